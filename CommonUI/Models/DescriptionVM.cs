/*
 * Holds a header and a content key for a description window, reusing the header as its title.
 */
using ViewModelSupport;

namespace CommonUI.Models
{
    public class DescriptionVM : ViewModelBase
    {
        public DescriptionVM(string header, string content)
        {
            Header = header;
            ContentKey = content;
        }
        public string WindowTitle => Header;

        public string Header { get; }

        public string ContentKey { get; }
    }
}
