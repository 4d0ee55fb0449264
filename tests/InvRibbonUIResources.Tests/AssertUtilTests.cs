using System.Diagnostics;
using System.IO;
using Autodesk.Inventor.InvRibbonUIResources;
using Xunit;

namespace InvRibbonUIResources.Tests
{
    public class AssertUtilTests
    {
        [Fact]
        public void AssertTracesOnlyWithTheDialogOffAndWriteLineAlwaysTraces()
        {
            var written = new StringWriter();
            var listener = new TextWriterTraceListener(written);
            Trace.Listeners.Add(listener);
            try
            {
                AssertUtil.UsingAssertDialog = false;
                AssertUtil.Assert(false, FailureType.Error, "traced assert");
                AssertUtil.UsingAssertDialog = true;
                AssertUtil.Assert(false, FailureType.Error, "dialog assert");
                AssertUtil.WriteLine("traced line");
                listener.Flush();

                Assert.Equal("traced assert\ntraced line\n", written.ToString().Replace("\r\n", "\n"));
            }
            finally
            {
                AssertUtil.UsingAssertDialog = true;
                Trace.Listeners.Remove(listener);
            }
        }
    }
}
