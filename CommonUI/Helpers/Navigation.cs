using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace CommonUI.Helpers
{
    /// <summary>
    /// The page history of the navigation frame (TranslucentFrame) with the title of each page,
    /// for the top bar: PushView shows a page, PopLastView goes back to the one before it.
    /// </summary>
    public static class Navigation
    {
        private static readonly Stack<KeyValuePair<Page, string>> _Views = new Stack<KeyValuePair<Page, string>>();

        /// <summary>The frame's navigation service; set by the frame when it is built.</summary>
        public static NavigationService Service { get; set; }

        /// <summary>Title of the page shown now; empty when none was pushed.</summary>
        public static string GetTitle()
        {
            return _Views.Count > 0 ? _Views.Peek().Value : string.Empty;
        }

        public static void PushView(Page page, string title)
        {
            _Views.Push(new KeyValuePair<Page, string>(page, title));
            Service?.Navigate(page);
        }

        /// <summary>Goes back to the page pushed before the current one; the first page stays.</summary>
        public static void PopLastView()
        {
            if (_Views.Count < 2)
            {
                return;
            }
            _Views.Pop();
            Service?.Navigate(_Views.Peek().Key);
        }

        /// <summary>Forgets the history (the frame was unloaded).</summary>
        public static void Reset()
        {
            _Views.Clear();
        }
    }
}
