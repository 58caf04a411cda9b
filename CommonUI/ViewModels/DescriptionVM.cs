/*
 * Supplies the header, content key and window title for the checklist description dialog.
 */
using CommonUI.Converters;
using System.Globalization;

namespace CommonUI.ViewModels
{
    public class DescriptionVM : ViewModelSupport.ViewModelBase
    {
        public DescriptionVM(string header, string content)
        {
            Header = header;
            ContentKey = content;

        }

        public string WindowTitle
        {
            get
            {
                // The header passes through CheckListNameConverter and is followed by the
                // localised Description text, joined by a space.
                return string.Join(" ", new[] { new CheckListNameConverter().Convert(Header, typeof(string), null, CultureInfo.CurrentCulture) as string,
                                                        Properties.Resources.Description});
            }
        }

        public string Header { get; }

        public string ContentKey { get; }
    }
}
