using Autodesk.Inventor.InvRibbonUIResources;
using Xunit;

namespace InvRibbonUIResources.Tests
{
    public class UIUtilTests
    {
        // The README's test command runs Xvfb at -dpi 144.
        [Fact]
        public void ScaleComesFromTheScreenDpi()
        {
            Assert.Equal(1.5, UIUtil.GetScaleFactor());
            Assert.False(UIUtil.IsMultipleDPI());
        }
    }
}
