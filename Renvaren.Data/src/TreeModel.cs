/*
 * Keeps a flat, bindable list of the visible nodes of a tree linked by first child and next
 * sibling, with each expanded node followed by its subtree. When an item-changed notice arrives,
 * OnNodeChanged compares the node's IsExpanded with whether its first child sits right after it.
 * It then inserts or removes the subtree to match.
 */
using System.ComponentModel;

namespace Renvaren.Data
{
    public interface ITreeNode : INotifyPropertyChanged
    {
        ITreeNode Sibling { get; set; }
        ITreeNode Child { get; set; }
        bool IsExpanded { get; set; }
    }

    public class TreeModel : BindingListEx<ITreeNode>
    {
        public TreeModel() { }

        public TreeModel(ITreeNode root)
        {
            int i = 0;
            InsertChildren(ref i, root);
        }

        protected override void OnListChanged(ListChangedEventArgs e)
        {
            base.OnListChanged(e);
            if (e.ListChangedType == ListChangedType.ItemChanged)
                OnNodeChanged(base[e.NewIndex]);
        }

        public void OnNodeChanged(ITreeNode node)
        {
            var idx = IndexOf(node);
            if (idx >= 0)
            {
                idx++;
                // True when the shown state and the expanded state disagree: children that are
                // shown while the node is collapsed are removed, and children that are missing
                // while it is expanded are inserted.
                if ((idx < Count && base[idx] == node.Child) ^ node.IsExpanded)
                {
                    if (node.IsExpanded)
                        InsertChildren(ref idx, node.Child);
                    else
                        RemoveChildren(idx, node.Child);
                }
            }
        }

        /// <summary>
        /// Works depth first. For example, A with children B (expanded, with child D) and C gives
        /// A, B, D, C, and childIndex ends just past the last inserted node.
        /// </summary>
        public void InsertChildren(ref int childIndex, ITreeNode node)
        {
            for (; node != null; node = node.Sibling)
            {
                Insert(childIndex++, node);
                var child = node.Child;
                if (node.IsExpanded && child != null)
                    InsertChildren(ref childIndex, child);
            }
        }

        public void RemoveChildren(int childIndex, ITreeNode node)
        {
            for (; node != null; node = node.Sibling)
            {
                // Removes at one index because later items shift up, and relies on descendants'
                // IsExpanded still matching what was inserted.
                RemoveAt(childIndex);
                var child = node.Child;
                if (node.IsExpanded && child != null)
                    RemoveChildren(childIndex, child);
            }
        }
    }
}
