/*
 * Checks that the version the library reports matches the one stamped from
 * VersionInfo.AssemblyVersion.
 */
using System;
using Autodesk.Inventor.InvRibbonUIResources;
using Xunit;

namespace InvRibbonUIResources.Tests
{
    public class VersionStampTests
    {
        [Fact]
        public void LibraryReportsTheVersionFromVersionInfo()
        {
            Assert.Equal(new Version(29, 0, 16200, 0), typeof(UIUtil).Assembly.GetName().Version);
        }
    }
}
