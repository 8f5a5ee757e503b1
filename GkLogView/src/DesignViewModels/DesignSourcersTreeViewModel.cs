/*
 * Nodes for the designer's sourcer tree. DesignSourcersTree holds the top-level list, and each
 * DesignSourcersTreeItem holds an optional sourcer and its list of children.
 */
using System.Collections.Generic;

namespace GkLogView.DesignViewModels
{
    class DesignSourcersTree
    {
        public List<DesignSourcersTreeItem> Root{ get; set; }
        public DesignSourcersTree()
        {
            Root = new List<DesignSourcersTreeItem>();
        }
    }

    class DesignSourcersTreeItem
    {
        public List<DesignSourcersTreeItem> Childrens { get; set; }
        public DesignSourcerListItemViewModel Sourcer { get; set; }
        /// <summary>
        /// Keeps the given list itself, not a copy, and leaves Sourcer null, as for the grouping
        /// root built in DesignLogViewModel.
        /// </summary>
        public DesignSourcersTreeItem(List<DesignSourcersTreeItem> Childrens)
        {
             this.Childrens = Childrens;
        }
        /// <summary>
        /// Leaves both Childrens and Sourcer null.
        /// </summary>
        public DesignSourcersTreeItem()
        {

        }
        public DesignSourcersTreeItem(DesignSourcerListItemViewModel Sourcer)
        {
            Childrens = new List<DesignSourcersTreeItem>();
            this.Sourcer = Sourcer;
        }
    }
}
