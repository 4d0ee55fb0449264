// Stand-in for the ribbon library's module: it holds only the two hooks that
// ResourceModules.OverrideFlowResources sets. In the real library they serve its flow menu and
// string lookups; here only their callers read them.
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
