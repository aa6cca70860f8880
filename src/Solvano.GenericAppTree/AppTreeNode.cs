/*
 * Base for tree nodes that carry a header, a selection group, a parent link and an arbitrary data
 * context. Selection state is reported two ways: PropertyChanged for bindings, and
 * SelectionChanged, which containers relay upward.
 */
using System;
using System.ComponentModel;

namespace Solvano.GenericAppTree
{
    public abstract class AppTreeNode : INotifyPropertyChanged
    {
        protected string group;
        private bool isSelected;

        public AppTreeNode(string selectionGroup, string header)
        {
            group = selectionGroup;
            Header = header;
        }

        /// <summary>
        /// Both events start with an empty handler, so raising them needs no null check.
        /// </summary>
        public event Action<AppTreeNode> SelectionChanged = delegate { };

        public AppTreeContainer Parent { get; set; }
        public string Header { get; set; }

        public bool IsSelected
        {
            get
            {
                return isSelected;
            }
            set
            {
                isSelected = value;
                On_PropertyChanged("IsSelected");
                // Clearing the flag raises only PropertyChanged; setting it true also raises
                // SelectionChanged.
                if (value)
                    On_SelectionChanged(this);
            }
        }
        public object DataContext { get; set; }
        public string Group
        {
            get
            {
                return group;
            }
        }
        /// <summary>
        /// Marks this node and then each ancestor selected, recursing through Parent until it
        /// reaches a node without one.
        /// </summary>
        public void Select()
        {
            IsSelected = true;
            On_SelectionChanged(this);
            if (Parent != null)
                Parent.Select();

        }
        protected void On_SelectionChanged(AppTreeNode sender)
        {
            SelectionChanged(sender);
        }
        private void On_PropertyChanged(string name)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        public event PropertyChangedEventHandler PropertyChanged = delegate { };
    }
}
