// Stand-in for the ribbon library's module: it holds only the two hooks that
// ResourceModules.OverrideFlowResources sets. The ribbon library reads them when it looks up
// its flow menus and strings.
using System;
using System.Windows.Controls;

namespace Autodesk.Ribbon.FlowRibbon
{
    public static class Module
    {
        public static Func<object, Menu> FlowMenuResourceOverrider;
        public static Func<object, string> FlowStringResourceOverrider;
    }
}
