/*
 * Wraps one entry of the editor's template list: either a saved template from the library or a
 * "<New>" placeholder that carries only the TemplateIdentifier to create from. TemplateItemType
 * records which one it is, and Name, TemplateIdendifier and the group name are derived from
 * whichever source was given.
 */
using DmsProtocol_V1;
using System.Linq;
using ViewModelSupport;

namespace TemplateEditor.ViewModels
{
    public class TemplateItemVM : ViewModelBase
    {
        /// <summary>
        /// Display name for placeholder entries.
        /// </summary>
        private const string NEWNAME = "<New>";

        /// <summary>
        /// Template is a new template containing the TemplateIdentifier
        /// </summary>
        /// <param name="tid"></param>
        public TemplateItemVM(TemplateIdentifier tid)
        {
            TemplateItemType = ETemplateItemType.New;
            // Used only for placeholders; saved entries derive their identifier from the template.
            _NewTemplateIdentifier = tid;
        }

        /// <summary>
        /// Template is a template from the template library
        /// </summary>
        /// <param name="template"></param>
        public TemplateItemVM(CC1Template template)
        {
            TemplateItemType = ETemplateItemType.Item;
            Template = template;
        }

        public enum ETemplateItemType { Item, New};

        private readonly TemplateIdentifier _NewTemplateIdentifier;

        private bool _IsSelected;

        public ETemplateItemType TemplateItemType { get; }

        public CC1Template Template { get; }

        public TemplateIdentifier TemplateIdendifier
        {
            get
            {
                // For a saved template the identifier is rebuilt on each read from its data type
                // and device flags; the cast through byte keeps only the low eight bits of
                // DeviceTypes.
                return TemplateItemType == ETemplateItemType.Item ?
                    new TemplateIdentifier(Template.BaseObject.DataType, (Common.EDeviceTypes)(byte)Template.DeviceTypes)
                    : _NewTemplateIdentifier;
            }
        }

        public string Name
        {
            get { return TemplateItemType == ETemplateItemType.Item ? Template.Name : NEWNAME; }
        }

        public bool IsSelected
        {
            get { return _IsSelected; }
            // Raises a change notice on every assignment, even of the same value.
            set { _IsSelected = value; RaisePropertyChanged("IsSelected"); }
        }

        public string TemplateGroupTypeName
        {
            get
            {
                return CTemplateLibrary.GetTemplateGroupName(TemplateIdendifier);
            }
        }

        /// <summary>
        /// Lets the owner raise a change notice for any property, for example Name after a rename
        /// is applied.
        /// </summary>
        public void UpdateProperty(string name)
        {
            RaisePropertyChanged(name);
        }
    }
}
