using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Autodesk.Ribbon;
using Autodesk.Ribbon.FlowRibbon;
using FlowRibbon = Autodesk.Ribbon.FlowRibbon.Module;

namespace Autodesk.Inventor.InvRibbonUIResources
{
    /// <summary>
    /// Provides for central resource management storage and control of attached resource modules,
    /// resources encapsulated by the localized resource modules that can be externalized
    /// from other assemblies or retrieved at runtime.
    /// Frequently the modules will contain indirectly defined resources and will return a value depending upon
    /// the Key parameter passed when retreiving the resource.
    /// </summary>
    public static class ResourceModules
    {
        /// <summary>
        /// context menu resource, It is a collections of context menus for Ribbonbar buttons and for tabs
        /// </summary>
        private static ResourceDictionary mMenuResources = null;

        /// <summary>
        ///  string resources,It is a collections of strings used in Ribbonbar UI
        /// </summary>
        private static ResourceDictionary mStringResources = null;

        /// <summary>
        /// dialog resource, It is a collections of Dialog boxes used in Ribbonbar Taskdialog UI
        /// </summary>
        private static ResourceDictionary mTaskDialogResources = null;

        /// <summary>
        /// mini toolbar resource, It is a collections of mini toolbar style used in Ribbonbar UI
        /// </summary>
        private static ResourceDictionary mContextualMiniToolbarResources = null;

        /// <summary>
        /// Cache for the ribbon library's flow menus. It is filled lazily by FlowMenuResource, not
        /// by a public property like the other sets.
        /// </summary>
        private static ResourceDictionary mFlowMenuResource = null;

        /// <summary>
        /// Gets the context menu resource.
        /// </summary>
        /// <value>This context menu resource, which caches the loaded resources.</value>
        /// <remarks>
        /// The returned context menu resource is cached and therefore must not be changed in
        /// your application code. If you need to, then please clone it first.
        /// </remarks>
        public static ResourceDictionary MenuResources  
        {
            get 
            { 
                // The set is loaded on first access and reused after that. A failed load leaves
                // null stored, so every later access tries the load again.
                if (mMenuResources == null)
                {
                    mMenuResources = LoadResourceDictionary("/InvRibbonUIResources;component/Resources/MenuRes.xaml");
                }
                return mMenuResources; 
            }
        }

        /// <summary>
        /// Gets the string resource.
        /// </summary>
        /// <value>This string resource, which caches the loaded resources.</value>
        /// <remarks>
        /// The returned string resource is cached and, therefore, must not be changed in
        /// your application code. If you need to, then please clone it first.
        /// </remarks>
        public static ResourceDictionary StringResources
        {
            get 
            { 
                // Every string lookup in this assembly, including AssertUtil and
                // FlowStringResource, goes through this one cached dictionary.
                if (mStringResources == null)
                {
                    mStringResources = LoadResourceDictionary("/InvRibbonUIResources;component/Resources/StringRes.xaml");
                }
                return mStringResources; 
            }
        }

        /// <summary>
        /// Gets the TaskDialog resource.
        /// </summary>
        /// <value>This string resource, which caches the loaded resources.</value>
        /// <remarks>
        /// The returned TaskDialog resource is cached and, therefore, must not be changed in
        /// your application code. If you need to, then please clone it first.
        /// </remarks>
        public static ResourceDictionary TaskDialogResources
        {
            get
            {
                if (mTaskDialogResources == null)
                {
                    mTaskDialogResources = LoadResourceDictionary("/InvRibbonUIResources;component/Resources/FWxTaskDialogs.xaml");
                }
                return mTaskDialogResources;
            }
        }

        /// <summary>
        /// Gets the contextual mini toolbar resource.
        /// </summary>
        /// <value>This contextual mini toolbar resource, which caches the loaded resources.</value>
        /// <remarks>
        /// The returned contextual mini toolbar resource is cached and, therefore, must not be changed in
        /// your application code. If you need to, then please clone it first.
        /// </remarks>
        public static ResourceDictionary ContextualMiniToolbarResources
        {
            get
            {
                if (mContextualMiniToolbarResources == null)
                {
                    mContextualMiniToolbarResources = LoadResourceDictionary("/InvRibbonUIResources;component/Resources/ContextualMiniToolbar.xaml");
                }
                return mContextualMiniToolbarResources;
            }
        }

        /// <summary>
        /// Loads the resource.
        /// </summary>
        /// <param name="uri">The URI.</param>
        private static ResourceDictionary LoadResourceDictionary(string uri)
        {
            // Returns null rather than throwing for any failure: a bad URI, a missing component,
            // or XAML whose root is not a ResourceDictionary.
            ResourceDictionary resourceDictionary = null;
            try
            {
                // LoadComponent accepts only relative URIs. RelativeOrAbsolute lets the
                // "/Assembly;component/..." form parse as relative, so the loader resolves it
                // against the named assembly.
                Uri parsedUri = new Uri(uri, UriKind.RelativeOrAbsolute);
                resourceDictionary = Application.LoadComponent(parsedUri) as ResourceDictionary;   
            }
            catch (ArgumentNullException)
            {

            }
            catch (ArgumentException)
            {

            }
            catch (Exception)
            {

            }
            return resourceDictionary;
        }

        /// <summary>
        /// Replaces both static overrider hooks on the ribbon library's module. After this call,
        /// the library's menu and string lookups are served from the resource sets in this class.
        /// </summary>
        public static void OverrideFlowResources()
        {
            FlowRibbon.FlowMenuResourceOverrider = FlowMenuResource;
            FlowRibbon.FlowStringResourceOverrider = FlowStringResource;
        }

        /// <summary>
        /// Loads the flow menu set on the first request. Returns null when the key is absent or its
        /// value is not a Menu.
        /// </summary>
        private static Menu FlowMenuResource(Object key)
        {
            if (mFlowMenuResource == null)
            {
                mFlowMenuResource = LoadResourceDictionary("/InvRibbonUIResources;component/Resources/FlowMenuResource.xaml");
            }
            // The ResourceDictionary indexer returns null for an unknown key instead of throwing.
            return mFlowMenuResource[key] as Menu;
        }

        /// <summary>
        /// Shares the StringResources dictionary, so ribbon text and the Ribbonbar UI strings come
        /// from the same set. Values that are not strings come back as null.
        /// </summary>
        private static string FlowStringResource(Object key)
        {
            return StringResources[key] as string;
        }
    }
}
