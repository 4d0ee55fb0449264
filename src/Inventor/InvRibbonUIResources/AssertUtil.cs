/*
 * Debug-only assertion and trace output helpers for the ribbon UI. A failed Assert either opens
 * the trace failure dialog, headed by a warning or error caption from the shared string resources,
 * or only writes the message to the trace listeners, depending on UsingAssertDialog.
 */
using System;
using System.Diagnostics;

namespace Autodesk.Inventor.InvRibbonUIResources
{
    public enum FailureType
    {
        Warning,
        Error
    };

    public sealed class AssertUtil
    {
        /// <summary>
        /// Process-wide switch read by every Assert call; setting it false sends failures to the
        /// trace output instead of a dialog.
        /// </summary>
        private static bool bUsingAssertDialog = true;
        public static bool UsingAssertDialog
        {
            get { return bUsingAssertDialog; }
            set { bUsingAssertDialog = value; }
        }

        static private string debugWarning;
        static private string DebugWarning
        {
            get
            {
                // Loaded lazily and cached; a missing or empty resource is looked up again on each
                // failed assertion.
                if (String.IsNullOrEmpty(debugWarning))
                {
                    debugWarning = ResourceModules.StringResources["Assert_DebugWarning"] as string;
                }
                return debugWarning;
            }
        }

        static private string debugError;
        static private string DebugError
        {
            get
            {
                if (String.IsNullOrEmpty(debugError))
                {
                    debugError = ResourceModules.StringResources["Assert_DebugError"] as string;
                }
                return debugError;
            }
        }

        /// <summary>
        /// Calls to this method are removed wherever the calling code is built without DEBUG, so
        /// the condition argument is not even evaluated there.
        /// </summary>
        [Conditional("DEBUG")]
        public static void Assert(bool condition, FailureType type, string message)
        {
            if (condition)
                return;
            if (UsingAssertDialog)
            {
                Trace.Fail(type != FailureType.Warning ? DebugError : DebugWarning, message);
            }
            else
            {
                Trace.WriteLine(message);
            }
        }

        [Conditional("DEBUG")]
        public static void Fail(FailureType type, string message)
        {
        }

        public static void Fail(bool condition)
        {
        }

        /// <summary>
        /// With two Conditional attributes, calls are kept when either DEBUG or TRACE is defined in
        /// the caller's build.
        /// </summary>
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public static void WriteLine(string message)
        {
            Trace.WriteLine(message);
        }
    }
}
