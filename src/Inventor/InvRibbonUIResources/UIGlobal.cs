/*
 * Process-wide UI settings for the ribbon, namely the application font, the UI customization
 * folder and the presets folder, kept in static fields. Changes to the font and customization
 * folder are announced through a static PropertyChanged-style event with a null sender. A separate
 * static event lets the host request that the UI layout be reset.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using Autodesk.Ribbon;
using Autodesk.Ribbon.FlowRibbon;
using FlowRibbon = Autodesk.Ribbon.FlowRibbon.Module;

namespace Autodesk.Inventor.InvRibbonUIResources
{
    public delegate void delegate_UI_ResetLayout();

    public static class UIGlobal
    {
        public const string UICustomizationFolderPropertyName = "UICustomizationFolder";
        /// <summary>
        /// Static event, so its sender is null; handlers tell properties apart by PropertyName.
        /// </summary>
        public static event EventHandler<PropertyChangedEventArgs> StaticPropertyChanged;
        private static void _NotifyPropertyChanged(string prop)
        {
            if (StaticPropertyChanged != null)
            {
                StaticPropertyChanged(null, new PropertyChangedEventArgs(prop));
            }
        }

        /// <summary>
        /// Starts from the system message font, before any call to SetFont.
        /// </summary>
        private static FontFamily _FontFamily = SystemFonts.MessageFontFamily;
        public static FontFamily AppFontFamily
        {
            get { return _FontFamily; }
            set
            {
                // Compared by reference, so each SetFont call creates a new FontFamily and raises
                // the event even for the same family name.
                if (!Object.ReferenceEquals(_FontFamily, value))
                {
                    _FontFamily = value;
                    _NotifyPropertyChanged("AppFontFamily");
                }
            }
        }
        
        private static double _FontSize = SystemFonts.MessageFontSize;
        public static double AppFontSize
        {
            get { return _FontSize; }
            set
            {
                if (_FontSize != value)
                {
                    _FontSize = value;
                    _NotifyPropertyChanged("AppFontSize");
                }
            }
        }

        /// <summary>
        /// The size is given in points and stored in device-independent pixels: 9 becomes "9pt",
        /// which FontSizeConverter turns into 9 × 96 / 72 = 12.
        /// </summary>
        public static void SetFont(string fontFamily, UInt16 fontSize)
        {
            AppFontFamily = new FontFamily(fontFamily);

            FontSizeConverter converter = new FontSizeConverter();

            string fontSizeString = string.Format("{0}pt", fontSize);
            AppFontSize = (double) converter.ConvertFrom(fontSizeString);
        }

        private static string _UICustomizationFolder = null;
        public static string UICustomizationFolder
        {
            get { return _UICustomizationFolder; }
            set
            {
                if (!String.Equals(_UICustomizationFolder, value))
                {
                    _UICustomizationFolder = value;
                    _NotifyPropertyChanged(UICustomizationFolderPropertyName); 
                }
            }
        }

        // Folder path where Preset Export and Import dialog boxes are Launched.
        public static string PresetsFolderPath { get; set; }

        public static event delegate_UI_ResetLayout UI_ResetLayout;
        /// <summary>
        /// Raises UI_ResetLayout only when a handler is attached; with no handlers, the call does
        /// nothing.
        /// </summary>
        public static void fire_UI_ResetLayout()
        {
            if (UI_ResetLayout != null)
            {
                UI_ResetLayout();
            }
        }

    }
}
