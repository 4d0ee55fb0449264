/*
 * Checks AssertUtil's tracing with the dialog turned off. A passing assert writes nothing, a
 * failed one traces its message, and WriteLine always traces.
 */
using System.Diagnostics;
using System.IO;
using Autodesk.Inventor.InvRibbonUIResources;
using Xunit;

namespace InvRibbonUIResources.Tests
{
    public class AssertUtilTests
    {
        [Fact]
        public void AssertTracesOnlyAFailedConditionWithTheDialogOffAndWriteLineAlwaysTraces()
        {
            var written = new StringWriter();
            var listener = new TextWriterTraceListener(written);
            Trace.Listeners.Add(listener);
            try
            {
                AssertUtil.UsingAssertDialog = false;
                AssertUtil.Assert(true, FailureType.Error, "holding assert");
                AssertUtil.Assert(false, FailureType.Error, "traced assert");
                AssertUtil.WriteLine("traced line");
                listener.Flush();

                // Only the failed assert and the WriteLine appear, each followed by a newline.
                // CRLF is folded to LF so the check holds on Windows as well.
                Assert.Equal("traced assert\ntraced line\n", written.ToString().Replace("\r\n", "\n"));
            }
            finally
            {
                // Resets the static flag and removes the listener so later tests don't inherit
                // this test's trace setup.
                AssertUtil.UsingAssertDialog = true;
                Trace.Listeners.Remove(listener);
            }
        }
    }
}
