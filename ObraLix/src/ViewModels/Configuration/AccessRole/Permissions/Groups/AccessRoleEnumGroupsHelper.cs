/*
 * Turns the members of TAccessPermissions into a tree keyed by their underscore-separated name
 * segments, and hands each root to a permission group factory that fills a shared list of groups.
 * CreateGroups drops the members the factory says to ignore and wraps the rest in TreeParseNode.
 * It then passes them, with the factory's special keys, to BuildTree. BuildTree works one path
 * segment per recursion level, making TreeNode branches and TreeLeaf ends, and it merges
 * same-named siblings into a GroupedNode. The groups are sorted internally and against each other
 * before being returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Catel;
using VelveTo.AccessManager;
using ObraLix.Models.Configuration.AccessRole;
using ObraLix.Models.Configuration.Manager;
using CoreCs.Collections;

namespace ObraLix.ViewModels.Configuration.AccessRole.Permissions.Groups {
    public class AccessRoleEnumGroupsHelper : IAccessRoleEnumGroupsHelper {
        private readonly IPermissionGroupFactory m_GroupsFactory;

        public AccessRoleEnumGroupsHelper(IPermissionGroupFactory GroupsFactory) {
            Argument.IsNotNull(() => GroupsFactory);
            m_GroupsFactory = GroupsFactory;
        }

        /// <summary>
        /// The factory appends to the groups list passed in, so the returned order comes only from
        /// the two sorts at the end.
        /// </summary>
        public IList<IPermissionGroup> CreateGroups(ITransactionControl TransactionControl, IItemsCollectionViewFactory CollectionViewFactory, IAccessRole AccessRole) {
            var groups = new List<IPermissionGroup>();
            // ToList runs the lazy query once, so the node objects and their parent links are
            // built a single time before the factory sees them.
            var tree = BuildTree(
                Enum<TAccessPermissions>.GetValues()
                    .Where(t => !m_GroupsFactory.NeedIgnorePermission(t))
                    .Select(t => new TreeParseNode(t)), m_GroupsFactory.SpecialKeys)
                .ToList();

            foreach (var root in tree) {
                m_GroupsFactory.CreatePermissionGroups(root, AccessRole, CollectionViewFactory, TransactionControl, groups);
            }

            // Each group sorts its own content first, and then the list is ordered by
            // IPermissionGroup.CompareTo.
            groups.ForEach(t => t.Sort());
            groups.Sort((Left, Rigth) => Left.CompareTo(Rigth));
            return groups;
        }

        /// <summary>
        /// ParentNode becomes the Parent of every node made at this level; it is null for roots.
        /// </summary>
        private static IEnumerable<ITreeNode> BuildTree(IEnumerable<TreeParseNode> Nodes, IEnumerable<String> SpecialKeys, IEditableTreeNode ParentNode = null) {
            if(Nodes == null || !Nodes.Any())
                return new List<IEditableTreeNode>();

            // A node is a leaf when one segment is left, or when two are left and the second is in
            // SpecialKeys. With special key View, path [Orders, View] is a leaf, while [Orders,
            // Edit] goes into a branch.
            return Nodes.Select(node => new { node, isLeaf = node.Path.Length < 2 || (node.Path.Length == 2 && SpecialKeys.Contains(node.Path[1])) })
                   .GroupBy(e => e.isLeaf, e => e.node)
                   .SelectMany(typeGroup => {
                       if (!typeGroup.Key) {
                           // Non-leaf paths sharing a first segment become one TreeNode named
                           // after it. Their paths, minus that segment, are built recursively with
                           // the new node as parent, so [Orders, Edit] ends up as leaf Edit under
                           // branch Orders.
                           return typeGroup.GroupBy(treeNode => treeNode.Path[0], treeNode => treeNode)
                               .Select(nameGroup => new {nameGroup, newNode = new TreeNode(nameGroup.Key, ParentNode)})
                               .Select(e => e.newNode.AddNodes(BuildTree(
                                       e.nameGroup.Select(groupedElement => groupedElement.ProcessPathNode()),
                                       SpecialKeys,
                                       e.newNode)));
                       }
                       // After leaves are made, all nodes of this level are regrouped by Name. A
                       // lone node is kept as is, while several become a GroupedNode that takes
                       // each node's children, or the node itself if it has none. In the example,
                       // leaf Orders and branch Orders merge into GroupedNode Orders, which holds
                       // leaf Orders and leaf Edit.
                       return typeGroup.Select(treeNode => new TreeLeaf(treeNode.Path, ParentNode, treeNode.Value));
                   }, (typeGroup, all) => new {typeGroup, all})
                   .GroupBy(e => e.all.Name, e => e.all)
                   .Select(groupedByName => groupedByName.Count() <= 1 
                        ? groupedByName.First() 
                        : groupedByName.Aggregate(new GroupedNode(groupedByName.Key, groupedByName.First().Parent), (Seed, TreeNode) => Seed.AddNodes(TreeNode.Nodes.Any()? TreeNode.Nodes : new[] {TreeNode}) as GroupedNode));
        }

        /// <summary>
        /// Carries a permission value together with the path segments still to be placed in the
        /// tree.
        /// </summary>
        private class TreeParseNode {
            public TreeParseNode(TAccessPermissions Value) {
                this.Value = Value;
                // Drops as many leading characters as "Permission" has, then splits the rest on
                // underscores and discards empty segments, so PermissionOrders_Edit gives [Orders,
                // Edit].
                Path = this.Value.ToString().Remove(0, "Permission".Length).Split(new[] {"_"}, StringSplitOptions.RemoveEmptyEntries);
            }

            /// <summary>
            /// Chains to the public constructor to copy Value, then replaces the recomputed Path
            /// with the source path minus its first segment.
            /// </summary>
            private TreeParseNode(TreeParseNode OtherNode) : this(OtherNode.Value) {
                Path = OtherNode.Path.Skip(1).ToArray();
            }

            public TAccessPermissions Value { get; private set; }
            public String[] Path { get; private set; }

            public TreeParseNode ProcessPathNode() {
                return new TreeParseNode(this);
            }
        }

        /// <summary>
        /// Lets BuildTree attach children and repoint parents after construction, which ITreeNode
        /// alone does not allow.
        /// </summary>
        private interface IEditableTreeNode : ITreeNode {
            IEditableTreeNode AddNodes(IEnumerable<ITreeNode> NewNodes);
            void SetParent(ITreeNode Node);
        }

        /// <summary>
        /// Holds merged same-named siblings; it is the only node kind whose IsNodeMixed is true,
        /// and, like TreeNode, it reports Value as 0.
        /// </summary>
        private class GroupedNode : IEditableTreeNode {
            public GroupedNode(string Name, ITreeNode Parent, IEnumerable<ITreeNode> Children = null) {
                this.Name = Name;
                this.Parent = Parent;
                Nodes = Children ?? new List<ITreeNode>();
            }

            public string Name { get; private set; }
            public string SubType { get; private set; }

            public TAccessPermissions Value {
                get { return 0; }
            }

            public IEnumerable<ITreeNode> Nodes { get; private set; }

            public bool IsNodeMixed {
                get { return true; }
            }

            public ITreeNode Parent { get; private set; }

            /// <summary>
            /// Each added node is cast to IEditableTreeNode so that this node can become its
            /// parent.
            /// </summary>
            public IEditableTreeNode AddNodes(IEnumerable<ITreeNode> NewNodes) {
                foreach (var node in NewNodes) {
                    (node as IEditableTreeNode).SetParent(this);
                }
                // Concat stores the passed sequence instead of copying it, so later reads of Nodes
                // enumerate it again.
                Nodes = Nodes.Concat(NewNodes);
                return this;
            }

            public void SetParent(ITreeNode Node) {
                Parent = Node;
            }

            public override string ToString() {
                return String.Format("GroupedNode: {0}[{1}][{2}][{3}]", Name, Nodes.Count(t => t is TreeNode), Nodes.Count(t => t is GroupedNode), Nodes.Count(t => t is TreeLeaf));
            }
        }

        /// <summary>
        /// Branch for one shared path segment; Nodes is always a List, which AddNodes relies on
        /// when it casts to append.
        /// </summary>
        private class TreeNode : IEditableTreeNode {
            public TreeNode(string Name, ITreeNode Parent, IEnumerable<ITreeNode> Children = null) {
                this.Name = Name;
                this.Parent = Parent;
                Nodes = Children != null ? Children.ToList() : new List<ITreeNode>();
            }

            public string Name { get; private set; }
            public string SubType { get; private set; }
            public ITreeNode Parent { get; private set; }

            public TAccessPermissions Value {
                get { return 0; }
            }

            public bool IsNodeMixed {
                get { return false; }
            }

            public IEnumerable<ITreeNode> Nodes { get; private set; }

            /// <summary>
            /// The input is copied to a list so it is enumerated only once for both the parent
            /// updates and the append.
            /// </summary>
            public IEditableTreeNode AddNodes(IEnumerable<ITreeNode> NewNodes) {
                var nodes = NewNodes.ToList();
                foreach (var node in nodes) {
                    (node as IEditableTreeNode).SetParent(this);
                }
                (Nodes as List<ITreeNode>).AddRange(nodes);
                return this;
            }

            public void SetParent(ITreeNode Node) {
                Parent = Node;
            }

            public override string ToString() {
                return String.Format("Node: {0}[{1}][{2}][{3}]", Name, Nodes.Count(t => t is TreeNode), Nodes.Count(t => t is GroupedNode), Nodes.Count(t => t is TreeLeaf));
            }
        }

        /// <summary>
        /// End of a path carrying the real permission value, with the path's first segment as Name
        /// and the second, if present, as SubType.
        /// </summary>
        private class TreeLeaf : IEditableTreeNode {
            public TreeLeaf(String[] Path, ITreeNode Parent, TAccessPermissions Value) {
                this.Value = Value;
                this.Parent = Parent;
                Name = Path[0];
                if (Path.Length > 1)
                    SubType = Path[1];
            }

            public TAccessPermissions Value { get; private set; }

            public bool IsNodeMixed {
                get { return false; }
            }

            public string Name { get; private set; }
            public string SubType { get; private set; }
            public ITreeNode Parent { get; private set; }
            /// <summary>
            /// A new empty list on every read; AddNodes ignores its input, so a leaf never gains
            /// children.
            /// </summary>
            public IEnumerable<ITreeNode> Nodes { get { return new List<ITreeNode>(); } }

            public IEditableTreeNode AddNodes(IEnumerable<ITreeNode> NewNodes) {
                return this;
            }

            public void SetParent(ITreeNode Node) {
                Parent = Node;
            }

            public override string ToString() {
                return String.Format("Leaf: {0}({1})", Name, Value);
            }
        }
    }
}
