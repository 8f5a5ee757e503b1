/*
 * Stores navigation items in a flat list, each with an availability flag, and finds them by path
 * equality. Each path can be registered once, and new items start out available. Availability can
 * later be switched per path, and IsItemAvailable combines that flag with the screen's own
 * CanOpen. Parent lookup takes the parent path and searches it like any other path. Disposing the
 * tree disposes the screens of all stored items.
 */
using System;
using System.Collections.Generic;
using CoreCli.Log;
using System.Linq;
using CoreCli;

namespace LibCsServices.ScreenNavigation.Navigation.impl
{
    /// <summary>
    /// Pairs an item with a flag that the tree uses to turn it off for navigation without removing
    /// it.
    /// </summary>
    internal class NavigationItemWithAvailability
    {
        private bool m_IsAvailable;

        public NavigationItemWithAvailability(INavigationItem Item, bool IsAvailable)
        {
            Catel.Argument.IsNotNull("Item", Item);

            this.Item = Item;
            this.IsAvailable = IsAvailable;
        }

        public INavigationItem Item { get; private set; }
        public bool IsAvailable
        {
            get { return m_IsAvailable; }
            set { m_IsAvailable = value; }
        }
    }

    internal class NavigationTree : INavigationTreeBuilder, INavigationTree, IDisposable
    {
        private readonly List<NavigationItemWithAvailability> m_Tree;

        private readonly ILog m_Log;

        public NavigationTree(ILog Log)
        {
            m_Log = Log;
            m_Tree = new List<NavigationItemWithAvailability>();
        }

        /// <summary>
        /// Linear search in which the first item with an equal path wins. A miss returns null with
        /// FalseNotFound.
        /// </summary>
        public INavigationItem FindItem(INavigationPath NavigationPath, out CoreCli.Result Res)
        {
            NavigationItemWithAvailability node = m_Tree.FirstOrDefault(Node => Node.Item.Path.Equals(NavigationPath));
            if (node == null)
            {
                if (Logs.IsTrace(m_Log)) Logs.Trace(m_Log, "FindItem() - item '{0}' is not found", NavigationPath != null ? NavigationPath.Path : "NULL");

                Res = CoreCli.Result.FalseNotFound;
                return null;
            }

            Res = CoreCli.Result.True;
            return node.Item;
        }

        /// <summary>
        /// Checks in this order and returns the first failure: not registered, switched off, null
        /// item or screen, then the screen's CanOpen result passed back unchanged.
        /// </summary>
        public CoreCli.Result IsItemAvailable(INavigationPath NavigationPath)
        {
            Logs.Trace(m_Log, "IsItemAvailable() - ");

            NavigationItemWithAvailability node = m_Tree.Find(Node => Node.Item.Path.Equals(NavigationPath));
            if (node == null)
            {
                Logs.Trace(m_Log, "IsItemAvailable() - item is not found");
                return CoreCli.Result.FalseNotFound;
            }

            if (!node.IsAvailable)
            {
                Logs.Trace(m_Log, "IsItemAvailable() - item is not available");
                return CoreCli.Result.FalseNotAvailable;
            }

            INavigationItem item = node.Item;
            if(item == null)
            {
                Logs.Trace(m_Log, "IsItemAvailable() - item is null");
                return CoreCli.Result.FalseNull;
            }

            IScreen screen = item.Screen;
            if(screen == null)
            {
                Logs.Trace(m_Log, "IsItemAvailable() - screen is null");
                return CoreCli.Result.FalseNull;
            }

            CoreCli.Result res = screen.CanOpen;
            if (!res)
            {
                Logs.Trace(m_Log, "IsItemAvailable() - screen.CanOpen: {0}", res);
                return res;
            }

            Logs.Trace(m_Log, "IsItemAvailable() - success");
            return CoreCli.Result.True;
        }

        /// <summary>
        /// Paths not in the tree are ignored, and no result is reported.
        /// </summary>
        public void SetItemAvailability(INavigationPath NavigationPath, bool IsAvailable)
        {
            NavigationItemWithAvailability node = m_Tree.Find(Node => Node.Item.Path.Equals(NavigationPath));
            if (node == null) return;

            node.IsAvailable = IsAvailable;
        }

        #region INavigationTreeBuilder implementation

        /// <summary>
        /// A second item with an equal path is refused with FalseAlreadyExists. This keeps
        /// FindItem's first-match lookup unambiguous.
        /// </summary>
        public CoreCli.Result Add(INavigationItem Item)
        {
            if (Item == null || Item.Path == null)
            {
                Logs.Error(m_Log, "Add() - Item or Path is null");
                return CoreCli.Result.FalseNull;
            }

            INavigationPath path = Item.Path;
            CoreCli.Result res;
            if (FindItem(path, out res) != null) return CoreCli.Result.FalseAlreadyExists;

            m_Tree.Add(new NavigationItemWithAvailability(Item, true));

            return CoreCli.Result.True;
        }

        #endregion

        #region INavigationTree implementation

        /// <summary>
        /// Returns null when no item is registered under the parent path.
        /// </summary>
        public INavigationItem GetParent(INavigationPath ItemPath)
        {
            if (ItemPath == null)
            {
                Logs.Error(m_Log, "GetParent() - ItemPath is null");
                return null;
            }

            INavigationPath path = ItemPath.Parent;
            CoreCli.Result res;
            return FindItem(path, out res);
        }

        #endregion

        /// <summary>
        /// Only the screens are disposed; the entries stay in the list.
        /// </summary>
        public void Dispose()
        {
            foreach(NavigationItemWithAvailability entry in m_Tree)
            {
                if((entry != null) && (entry.Item != null) && (entry.Item.Screen != null))
                    entry.Item.Screen.Dispose();
            }
        }
    }
}
