/*
 * Runs the library the way a caller would. Main prints the assembly version and screen scale,
 * sends Trace output to the console, and fires a failing assert with the dialog off so its message
 * is traced. UseWpfParts then sets the ribbon resource hooks, reads a string through one of them,
 * sets the app font and builds a tooltip.
 */
using System;
using System.Diagnostics;
using Autodesk.Inventor.InvRibbonUIResources;
using Autodesk.Inventor.InvRibbonUIResources.ToolTip;
using Autodesk.Ribbon.FlowRibbon;

namespace RibbonResourcesExample
{
    /// <summary>
    /// Uses the library as a caller does. Under Mono, the steps in UseWpfParts stop where WPF is
    /// first needed; on Windows all of them run.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Console.WriteLine("Library version: " + typeof(UIUtil).Assembly.GetName().Version);
            Console.WriteLine("Scale factor: " + UIUtil.GetScaleFactor() + ", multiple of 96 DPI: " + UIUtil.IsMultipleDPI());

            // The listener must be added before the assert below, or its traced message never
            // reaches the console.
            Trace.Listeners.Add(new ConsoleTraceListener());
            AssertUtil.UsingAssertDialog = false;
            AssertUtil.Assert(false, FailureType.Error, "Traced assert: the example's condition failed");

            UseWpfParts();
        }

        static void UseWpfParts()
        {
            ResourceModules.OverrideFlowResources();
            // FlowStringResourceOverrider is a static delegate field with no initializer, so
            // OverrideFlowResources must run first.
            Console.WriteLine("Ribbon string: " + Module.FlowStringResourceOverrider("Assert_DebugWarning"));

            UIGlobal.SetFont("Arial", 9);
            Console.WriteLine("App font size: " + UIGlobal.AppFontSize);

            var toolTip = new InvRibbonToolTip { CommandId = "ExampleCommand", Title = "Example", Description = "What the example command does" };
            Console.WriteLine("Tooltip: " + toolTip.Pro.Title + ": " + toolTip.Pro.Description);
        }
    }
}
