/*
 * Wraps a CC1Template for selectable lists, raising change notification when IsSelected is set and
 * exposing the template's name and description.
 */
using Common;
using DmsProtocol_V1;
using System.Windows;

namespace CommonUI.Helpers
{
    public class SelectableTemplateItemWrapper : ViewModelSupport.ViewModelBase
    {
        private bool _isSelected;

        public SelectableTemplateItemWrapper(CC1Template template)
        {
            Template = template;
            // The identifier is computed once from the template passed in. Assigning Template
            // later changes Name and Description but not TemplateIdentifier or the identifier part
            // of SortIdentifier.
            TemplateIdentifier = new TemplateIdentifier(Template.TemplateType, (EDeviceTypes)Template.DeviceTypes);
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                RaisePropertyChanged(nameof(IsSelected));
            }
        }

        public string Name => Template.Name;

        public string Description => Template.Description;

        public TemplateIdentifier TemplateIdentifier { get; }

        public CC1Template Template { get; set; }

        /// <summary>
        /// Sorting key made from the identifier's string form followed by the name, so templates
        /// group by identifier first.
        /// </summary>
        public string SortIdentifier => TemplateIdentifier + Name;

    }
}
