/*
 * Data model for ribbon tooltips that can be loaded from XAML. Each InvRibbonToolTip holds a
 * command id plus plain and FlowDocument forms of its description and expanded content, and raises
 * change notifications through a shared base class. Its Pro property bundles the current display
 * values into a new read-only InvRibbonToolTipProvider. InvRibbonToolTipRoot exposes an observable
 * collection of tooltips as its XAML content. A separate helper deep-copies one FlowDocument into
 * another.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Markup;

namespace Autodesk.Inventor.InvRibbonUIResources.ToolTip
{
    /// <summary>
    /// Base for change notification; _NotifyPropertyChanged raises one PropertyChanged event per
    /// name, in the order given, and does nothing when no handler is attached.
    /// </summary>
    public class INotifyPropertyChangedImpl : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected void _NotifyPropertyChanged(params string[] props)
        {
            if (PropertyChanged == null)
            {
                return;
            }
            foreach (string prop in props)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(prop));
            }
        }

    }




    /// <summary>
    /// Holds the extension method that copies FlowDocument content by serializing it rather than by
    /// sharing block objects.
    /// </summary>
    static class InvFlowDocumentHelper
    {
        /// <summary>
        /// Flow Documents cannot be copied by assigning references, as the two documents are actually the 
        /// same document.  This is obviously problematic, as we want to use a constant Flow Document for the 
        /// Ribbon UI itself, and a separate instance for ToolTips, where HTML formatting is applied.
        /// 
        /// These static main classes handles the deep copying of Flow Documents.
        /// </summary>
        internal static FlowDocument CopyFlowDocument(this FlowDocument documentTo, FlowDocument documentFrom)
        {
            // When either document is null, documentTo is returned as is and is not cleared.
            if (documentFrom == null || documentTo == null)
            {
                return documentTo;
            }

            // Clear out the destination document, if there is any content in it
            documentTo.Blocks.Clear();

            // The source content is saved as a XamlPackage into memory and loaded back into the
            // destination, so the destination gets its own new blocks.
            try
            {
                // create a memory stream onto which we copy the contents of the document
                System.IO.MemoryStream mem = new System.IO.MemoryStream();
                var sourceRange = new System.Windows.Documents.TextRange(documentFrom.ContentStart, documentFrom.ContentEnd);
                // After Blocks.Clear, this range is empty and sits at the end of the destination,
                // so the loaded content fills the whole document.
                var destinationRange = new System.Windows.Documents.TextRange(documentTo.ContentEnd, documentTo.ContentEnd);

                // copy the contents of the old document into the new one
                // save the contents of the source document in memory
                sourceRange.Save(mem, DataFormats.XamlPackage);
                // Rewinds the stream after Save; without it, Load would start reading at the end
                // of the written data.
                mem.Position = 0;

                // retrieve the contents from memory and place them into the destination document
                destinationRange.Load(mem, DataFormats.XamlPackage);
            }
            catch (Exception exception)
            {
                // Failures are reported in a message box and not rethrown, and the cleared
                // destination is still returned.
                System.Windows.MessageBox.Show(exception.Message);
            }
            return documentTo;
        }

    }

    /// <summary>
    /// Read-only snapshot of a tooltip's display values; the constructor is internal, so only this
    /// assembly creates instances.
    /// </summary>
    public class InvRibbonToolTipProvider
    {
        internal InvRibbonToolTipProvider(string title, string description, FlowDocument formattedDescription, string expandedContent, FlowDocument formattedExpandedContent, string expandedImage)
        {
            Title = title;
            Description = description;
            FormattedDescription = formattedDescription;
            ExpandedContent = expandedContent;
            FormattedExpandedContent = formattedExpandedContent;
            ExpandedImage = expandedImage;
        }

        public string Title { get; private set; }
        public string Description { get; private set; }
        public FlowDocument FormattedDescription { get; private set; }
        public string ExpandedContent { get; private set; }
        public FlowDocument FormattedExpandedContent { get; private set; }
        public string ExpandedImage { get; private set; }
    }

    /// <summary>
    /// Each setter compares first and raises events only on a real change; besides its own name,
    /// every display property also raises "Pro", so bindings on Pro read a fresh snapshot.
    /// </summary>
    public class InvRibbonToolTip : INotifyPropertyChangedImpl 
    {
        public const string CommandIdPropertyName = "CommandId";
        public const string ProPropertyName = "Pro";
        public const string TitlePropertyName = "Title";
        public const string DescriptionPropertyName = "Description";
        private string _Description = null;
        public const string FormattedDescriptionPropertyName = "FormattedDescription";
        private FlowDocument _FormattedDescription = null;
        public const string ExpandedContentPropertyName = "ExpandedContent";
        private string _ExpandedContent = null;
        public const string FormattedExpandedContentPropertyName = "FormattedExpandedContent";
        private FlowDocument _FormattedExpandedContent = null;
        public const string ExpandedImagePropertyName = "ExpandedImage";
        private string _ExpandedImage = null;
        /// <summary>
        /// CommandId and Title start as empty strings while the other values start as null, so
        /// assigning "" to Title at first raises nothing.
        /// </summary>
        private string _CommandId = "";
        private string _Title = "";

        public string CommandId 
        {
            get
            {
                return _CommandId;
            }
            set
            {
                if (string.Equals(_CommandId, value) == false)
                {
                    _CommandId = value;
                    // Only CommandId is raised here, because Pro does not include the command id.
                    _NotifyPropertyChanged(CommandIdPropertyName);
                }
            }
        }

        public InvRibbonToolTipProvider Pro
        {
            get
            {
                // A new provider is built on every read; it does not follow later changes to this
                // tooltip.
                return new InvRibbonToolTipProvider(Title, Description, FormattedDescription, ExpandedContent, FormattedExpandedContent, ExpandedImage);
            }
        }

        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                if (string.Equals(_Title, value) == false)
                {
                    _Title = value;
                    _NotifyPropertyChanged(TitlePropertyName, ProPropertyName);
                }
            }
        }

        [DefaultValue(null)]
        public string Description
        {
            get 
            {
              return _Description; 
            }
            set 
            {
                if (string.Equals(_Description, value) == false)
                {
                    _Description = value;
                    _NotifyPropertyChanged(DescriptionPropertyName, ProPropertyName);
                }
            }
        }

        [DefaultValue(null)]
        public FlowDocument FormattedDescription
        {
            get
            {
                return _FormattedDescription;
            }
            set
            {
                // FlowDocument inherits the DependencyObject equality, which compares references,
                // so assigning a different document with identical content still raises the
                // events.
                if (object.Equals(_FormattedDescription, value) == false)
                {
                    _FormattedDescription = value;
                    _NotifyPropertyChanged(FormattedDescriptionPropertyName, ProPropertyName);
                }
            }
        }

        [DefaultValue(null)]
        public string ExpandedContent 
        {
            get
            {
                return _ExpandedContent;
            }
            set
            {
                if (string.Equals(_ExpandedContent, value) == false)
                {
                    _ExpandedContent = value;
                    _NotifyPropertyChanged(ExpandedContentPropertyName, ProPropertyName);
                }
            }
        }

        [DefaultValue(null)]
        public FlowDocument FormattedExpandedContent
        {
            get
            {
                return _FormattedExpandedContent;
            }
            set
            {
                if (object.Equals(_FormattedExpandedContent, value) == false)
                {
                    _FormattedExpandedContent = value;
                    _NotifyPropertyChanged(FormattedExpandedContentPropertyName, ProPropertyName);
                }
            }
        }

        [DefaultValue(null)]
        public string ExpandedImage 
        {
            get
            {
                return _ExpandedImage;
            }
            set
            {
                if (string.Equals(_ExpandedImage, value) == false)
                {
                    _ExpandedImage = value;
                    _NotifyPropertyChanged(ExpandedImagePropertyName, ProPropertyName);
                }
            }
        }

        /// <summary>
        /// By the ShouldSerialize naming rule, serializers write ExpandedImage only when it is
        /// neither null nor empty.
        /// </summary>
        public Boolean ShouldSerializeExpandedImage()
        {
            return !string.IsNullOrEmpty(_ExpandedImage);
        }
    }

    public class InvRibbonToolTips : ObservableCollection<InvRibbonToolTip> 
    {     
    }

    /// <summary>
    /// ContentProperty lets tooltip elements written directly inside the root in XAML go into
    /// Items.
    /// </summary>
    [ContentProperty("Items")]
    public class InvRibbonToolTipRoot
    {
        /// <summary>
        /// Content visibility makes the serializer write the items of this get-only collection
        /// instead of replacing the collection object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public InvRibbonToolTips Items { get; } = new InvRibbonToolTips();
    }
}
