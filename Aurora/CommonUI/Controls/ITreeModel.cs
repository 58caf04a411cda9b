using System.Collections;

namespace CommonUI.Controls
{
    /// <summary>
    /// Source of a tree of TreeNodes: the children of an item (null for the root) and whether it
    /// has any.
    /// </summary>
    public interface ITreeModel
    {
        IEnumerable GetChildren(object parent);

        bool HasChildren(object parent);
    }
}
