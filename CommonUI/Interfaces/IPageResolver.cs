/*
 * Stores WPF pages by alias, with lookup, push, removal, last alias, title and reset.
 */
using System.Windows.Controls;

namespace CommonUI.Interfaces
{
    public interface IPageResolver
    {
        Page GetPageInstance(string alias);
        bool PushPageInstance(Page page, string pageAlias);
        bool RemovePageInstance(string alias);
        string GetLastPageAlias();
        string GetTitle();
        void Reset();
    }
}
