/*
 * Holds a node's children in one collection and exposes them whole or filtered to containers or
 * items. Adding a child links it back to this container and relays its selection events, so they
 * climb parent by parent to the root.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Solvano.GenericAppTree
{
    public class AppTreeContainer : AppTreeNode
    {
        private ObservableCollection<AppTreeNode> childs;
        public AppTreeContainer(string selectionGroup, string header)
            : base(selectionGroup, header)
        {
            childs = new ObservableCollection<AppTreeNode>();
        }
        public IEnumerable<AppTreeContainer> ContainerChildren
        {
            get
            {
                return childs.OfType<AppTreeContainer>();
            }
        }
        public IEnumerable<AppTreeItem> ItemChildren
        {
            get
            {
                return childs.OfType<AppTreeItem>();
            }
        }
        public IEnumerable<AppTreeNode> Children
        {
            get
            {
                return childs;
            }
        }

        /// <summary>
        /// The subscription relays the child's SelectionChanged through this container's own event,
        /// with the child kept as sender.
        /// </summary>
        public void AddChild(AppTreeNode item)
        {
            item.SelectionChanged += On_SelectionChanged;
            item.Parent = this;
            childs.Add(item);
        }
        /// <summary>
        /// Undoes both links made by AddChild; the result is false when the item was not in the
        /// list.
        /// </summary>
        public bool RemoveChild(AppTreeNode item)
        {
            item.SelectionChanged -= On_SelectionChanged;
            item.Parent = null;
            return childs.Remove(item);
        }
    }
}
