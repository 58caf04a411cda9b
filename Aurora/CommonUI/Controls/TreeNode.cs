using System.Collections.ObjectModel;
using System.Collections.Specialized;
using ViewModelSupport;

namespace CommonUI.Controls
{
    /// <summary>
    /// One row of a tree built from an ITreeModel. Tag is the model's item (a product group, a
    /// device family or a device); its children are asked from the model when first read. The
    /// root (CreateRoot, Tag null) asks again whenever the model reports a collection change
    /// (the model raises one with no arguments when the whole tree is to be re-read).
    /// </summary>
    public class TreeNode : ViewModelBase
    {
        private readonly ITreeModel model;
        private ObservableCollection<TreeNode> children;
        private bool isExpanded;

        public TreeNode(ITreeModel model, object tag, TreeNode parent = null)
        {
            this.model = model;
            Tag = tag;
            Parent = parent;
        }

        /// <summary>
        /// The invisible root of the model's tree; its Children are the top rows.
        /// </summary>
        public static TreeNode CreateRoot(ITreeModel model)
        {
            var root = new TreeNode(model, null);
            if (model is INotifyCollectionChanged notifier)
            {
                notifier.CollectionChanged += root.Model_CollectionChanged;
            }
            return root;
        }

        public object Tag { get; }

        public TreeNode Parent { get; }

        public bool HasChildren => model.HasChildren(Tag);

        public ObservableCollection<TreeNode> Children
        {
            get
            {
                if (children == null)
                {
                    children = new ObservableCollection<TreeNode>();
                    Fill();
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

        private void Fill()
        {
            foreach (var item in model.GetChildren(Tag) ?? new object[0])
            {
                children.Add(new TreeNode(model, item, this) { IsExpanded = true });
            }
        }

        private void Model_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (children != null)
            {
                children.Clear();
                Fill();
            }
        }
    }
}
