using System.Collections;
using System.Collections.Generic;
using ViewModelSupport;

namespace CommonUI.Controls
{
    /// <summary>
    /// One row of a tree built from an ITreeModel. Tag is the model's item (a product group, a
    /// device family or a device); its children are asked from the model when first read.
    /// </summary>
    public class TreeNode : ViewModelBase
    {
        private readonly ITreeModel model;
        private List<TreeNode> children;
        private bool isExpanded;

        public TreeNode(ITreeModel model, object tag, TreeNode parent = null)
        {
            this.model = model;
            Tag = tag;
            Parent = parent;
        }

        public object Tag { get; }

        public TreeNode Parent { get; }

        public bool HasChildren => model.HasChildren(Tag);

        public IEnumerable<TreeNode> Children
        {
            get
            {
                if (children == null)
                {
                    children = new List<TreeNode>();
                    foreach (var item in model.GetChildren(Tag) ?? new object[0])
                    {
                        children.Add(new TreeNode(model, item, this));
                    }
                }
                return children;
            }
        }

        public bool IsExpanded
        {
            get => isExpanded;
            set
            {
                isExpanded = value;
                RaisePropertyChanged();
            }
        }
    }
}
