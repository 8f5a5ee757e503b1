/*
 * Builds the tree of permission view-models for an access role from an ITreeNode hierarchy by
 * recursive descent. Top-level nodes become root groups in a caller-supplied list. Below them,
 * nodes become leaf groups, simple permissions, editor-style permissions or master/slave
 * composites, depending on each node's Value, SubType, IsNodeMixed flag and the names of its
 * children. Node names are parsed into the PermissionGroupName and PermissionName enums. When
 * children form a combination that matches none of the expected patterns, that node is skipped
 * without an exception, and the rest of the tree is still built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Catel;
using CoreCs;
using CoreCs.Collections;
using CoreCs.MethodExt;
using VelveTo.AccessManager;
using ObraLix.Models.Configuration.AccessRole;
using ObraLix.Models.Configuration.Manager;

namespace ObraLix.ViewModels.Configuration.AccessRole.Permissions.Groups
{
    /// <summary>
    /// Класс, формирующий объекты класса IPermissionGroup в соответствии иерархией узлов класса ITreeNode
    /// При обнаружении непредусмотренных правилами создания разрешений комбинаций узлов формирование
    /// соответствующей группы разрешений обрывается и в качестве результата возвращается список формирования
    /// групп разрешений
    /// </summary>
    public class PermissionGroupFactory : IPermissionGroupFactory
    {
        /// <summary>
        /// Разрешения, формирование объектов для которых, нужно игнорировать при анализе иерархий узлов ITreeNode
        /// </summary>
        private static readonly TAccessPermissions[] m_IgnoredPermissions = new[]
        {
            // Должен быть, но устарел
            TAccessPermissions.apAIQuality,
            TAccessPermissions.apAccessConfig,

            // Пока не должны быть
            TAccessPermissions.apCleaningCostBudget,
            TAccessPermissions.apFreeInventory,
            TAccessPermissions.apCareTeam,

            // Вообще не нужен
            TAccessPermissions.apMaxValue,
            TAccessPermissions.apMinValue,
            TAccessPermissions.apNoChangesToParams,

            // Обработка реализована внутри других групп разрешений
            TAccessPermissions.apCheckAllowNoIdSampleEmpty,
            TAccessPermissions.apCheckAllowNoIdSampleFull,
            TAccessPermissions.apCheckAllowQualityTest,
            TAccessPermissions.apCheckAllowStorageTemperature,
            TAccessPermissions.apCheckCassetteSoftInventory,
            TAccessPermissions.apCheckCleaningCostAccruals,
            TAccessPermissions.apCheckCleaningCostBudget,
            TAccessPermissions.apCheckCleaningRetentionTime,
            TAccessPermissions.apCheckCshClegnLst,
            TAccessPermissions.apCheckDisableCommissionReports,
            TAccessPermissions.apCheckDisableCommissionRevisionReport,
            TAccessPermissions.apCheckDisableEquipmentRair2000,
            TAccessPermissions.apCheckDisableEquipmentUpm20,
            TAccessPermissions.apCheckDisableServiceOrders,
            TAccessPermissions.apCheckDisableStorageOrdersReport,
            TAccessPermissions.apCheckDisableTransportOrder,
            TAccessPermissions.apCheckDisableTransportOrderReport,
            TAccessPermissions.apCheckEquipmentCost,
            TAccessPermissions.apCheckEquipmentTime,
            TAccessPermissions.apCheckEquipmentTypes,
            TAccessPermissions.apCheckFreeInventory,
            TAccessPermissions.apCheckSchedule,
            TAccessPermissions.apCheckSettingBlankForm,
            TAccessPermissions.apCheckSettingLaboratory,
            TAccessPermissions.apCheckSettingPriorityWork,
            TAccessPermissions.apCheckSettingQualityTest,
            TAccessPermissions.apCheckSettingTimeCriterion,
            TAccessPermissions.apCheckSettingToxicity
        };

        /// <summary>
        /// Returns true for UNDEFINED, for apNone, for any value in m_IgnoredPermissions, and for
        /// any enum member whose name ends in "_Hidden". A numeric value with no named member
        /// prints as digits, so it never matches the suffix test.
        /// </summary>
        private static bool NeedIgnore(TAccessPermissions Permission)
        {
            // ReSharper disable ConditionIsAlwaysTrueOrFalse
            return Permission == TAccessPermissions.UNDEFINED ||
                Permission == TAccessPermissions.apNone || // Нет доступа - такие разрешения не должны быть вообще
                m_IgnoredPermissions.Contains(Permission) ||
                Permission.ToString().EndsWith(m_HiddenPermissionsPostfix);
            // ReSharper restore ConditionIsAlwaysTrueOrFalse
        }

        /// <summary>
        /// SubType markers that TryGetPermission looks for among sibling nodes to find the view,
        /// edit, password and re-hold parts of one editor permission. Either of the two re-hold
        /// spellings is accepted.
        /// </summary>
        private const string m_ViewKey = "View";
        private const string m_EditKey = "Edit";
        private const string m_PassKey = "Password";
        private const string m_ReHoldKey = "ReHold";
        private const string m_ReHoldKey2 = "ReHoldDocument";

        /// <summary>
        /// SubType on a lone valued child that makes PermissionSelector build a
        /// SimpleWithPasswordSubPermission.
        /// </summary>
        private const string m_SimpleWithPassword = "Pw";

        /// <summary>
        /// SubType on a lone valued child that makes PermissionSelector build a
        /// SimpleSubPermission.
        /// </summary>
        private const string m_DependsOnParentView = "V";

        /// <summary>
        /// Name suffix that NeedIgnore treats as hidden. As a const it can be used in NeedIgnore
        /// even though it is declared further down.
        /// </summary>
        private const string m_HiddenPermissionsPostfix = "_Hidden";

        /// <summary>
        /// Every instance returns the same static array. The list therefore has a fixed size, and
        /// writing an element through it changes the array for all instances.
        /// </summary>
        public IList<string> SpecialKeys { get { return m_SpecialKeys; } }
        private static readonly string[] m_SpecialKeys = new[]
        {
            m_ViewKey, m_EditKey, m_PassKey, m_ReHoldKey, m_ReHoldKey2, m_SimpleWithPassword, m_DependsOnParentView
        };

        /// <summary>
        /// Call with Parent null on a top-level node. The method then recurses with the group just
        /// created as Parent, so results reach the caller only through Rootlist and through
        /// Parent.Add on groups that are already attached.
        /// </summary>
        public void CreatePermissionGroups(
            ITreeNode Node,
            IAccessRole AccessRole,
            IItemsCollectionViewFactory CollectionViewFactory,
            ITransactionControl TransactionControl,
            IList<IPermissionGroup> Rootlist, IPermissionGroup Parent = null)
        {
            // Parent and Node.Parent must both be null or both non-null. A top-level node passed
            // with a parent, or a child node passed without one, is ignored.
            if ((Parent == null && Node.Parent != null) ||
                (Parent != null && Node.Parent == null))
            {
                return;
            }

            // Формирование корневой группы разрешения
            if (Parent == null)
            {
                // A root name that does not parse becomes PermissionGroupName.Invalid instead of
                // failing.
                var root = new RootPermissionGroup(GetGroupName(Node.Name), TransactionControl, CollectionViewFactory);

                // The root goes into Rootlist before its children are built. The children attach
                // only through root.Add.
                Rootlist.Add(root);

                foreach (var child in Node.Nodes)
                {
                    CreatePermissionGroups(child, AccessRole, CollectionViewFactory, TransactionControl, Rootlist, root);
                }

                return;
            }

            // Формирование вложенных разрешений если они есть
            if (Node.Value != TAccessPermissions.UNDEFINED)
            {
                // A valued node that also has a SubType is one part of a combined permission. It
                // is built when its mixed parent groups its children, so creating it here would
                // duplicate it.
                if (Node.SubType != null)
                {
                    // На данный момент простые разрешения пропускаем, т.к. могут появиться узлы субпростых разрешений
                    return;
                }

                // Простое разрешение
                var simple = new SimplePermission(Parent, GetPermissionName(Node.Name), TransactionControl, CollectionViewFactory, GetPermission(AccessRole, Node));
                // A valued node without a SubType becomes a standalone SimplePermission. Its model
                // permission may be null if the role has no entry for Node.Value.
                Parent.Add(simple);
                return;
            }

            // Формирование листовой группы
            if (Node.IsNodeMixed == false)
            {
                // The leaf is filled by recursion before it is added to Parent, so Parent receives
                // it with its children already in place.
                var leaf = new LeafPermissionGroup(GetGroupName(Node.Name), Parent, TransactionControl, CollectionViewFactory);

                foreach (var child in Node.Nodes)
                {
                    CreatePermissionGroups(child, AccessRole, CollectionViewFactory, TransactionControl, Rootlist, leaf);
                }

                Parent.Add(leaf);

                return;
            }

            // Создание разрешения на основе нескольких дочерних
            if (Node.Nodes.Any())
            {
                // Группируем
                List<IGrouping<string, ITreeNode>> groups = Node.Nodes.GroupBy(t => t.Name).ToList();

                // Если всего одна группа ключей - формируем единичное разрешение в Parent
                if (groups.Count == 1)
                {
                    // All children share one name, so they form a single permission named after
                    // that shared name rather than after this node. For example, children with
                    // SubTypes View, Edit and Password give one EditorWithPasswordPermission.
                    string groupName = groups[0].Key;
                    List<ITreeNode> items = groups[0].ToList();
                    IPermission single;
                    if (TryGetPermission(
                        items, 
                        AccessRole, 
                        GetPermissionName(groupName),
                        TransactionControl,
                        CollectionViewFactory, 
                        Parent,
                        out single) == false)
                    {
                        // An unsupported combination leaves Parent unchanged for this node.
                        return;
                    }

                    Parent.Add(single);
                    return;
                }

                // Обработка сложных разрешений типа на основании SubType вложенных элементов
                // - При обнаружении не ожидаемых комбинаций - формирование разрешений прерывается
                var error = false;

                // Each group of same-named children is turned into one permission by a new
                // PermissionSelector. A failing group yields null and sets the captured error
                // flag. No later group can clear that flag, because SelectorFunc only ever sets it
                // to true.
                List<IPermission> permissions = groups.Select(t => new PermissionSelector(
                    AccessRole, 
                    CollectionViewFactory, 
                    TransactionControl, 
                    Parent).SelectorFunc(t, ref error)).ToList();

                // One bad group drops the whole mixed node, including the groups that did succeed.
                if (error)
                {
                    return;
                }

                PermissionName nodeName = GetPermissionName(Node.Name);

                // The master is the child permission whose name equals this node's own name. For
                // example, node X with children named X (View, Edit) and Y (SubType V) gives an
                // EditorPermission X as master and a SimpleSubPermission Y.
                IPermission masterPermission = permissions.FirstOrDefault(t => t.Name == nodeName);

                // The node is dropped when no master exists. It is also dropped when Parent
                // carries a concrete restriction (neither Invalid nor MixedNode) that differs from
                // the master's ValidPermissions.
                if (masterPermission == null || 
                    (Parent.ValidPermissions != ValidPermissions.Invalid && 
                    Parent.ValidPermissions != ValidPermissions.MixedNode && 
                    Parent.ValidPermissions != masterPermission.ValidPermissions))
                {
                    return;
                }

                // Only SlavePermission instances are passed to the composite. Any other non-master
                // permission in the list is not added anywhere.
                List<SlavePermission> slaves = permissions.OfType<SlavePermission>().ToList();

                // Slaves are linked to the master before the composite that holds them is
                // constructed.
                slaves.ForEach(t => t.SetMasterPermission(masterPermission));

                var masterWithSlaves = new CompositePermission(Parent, nodeName, TransactionControl, CollectionViewFactory, masterPermission, slaves);

                Parent.Add(masterWithSlaves);
            }
        }

        public bool NeedIgnorePermission(TAccessPermissions Permission)
        {
            return NeedIgnore(Permission);
        }

        /// <summary>
        /// Carries the role, factories and parent so that the lambda over name groups can build one
        /// permission per group with a single call.
        /// </summary>
        private class PermissionSelector
        {
            public PermissionSelector(
                IAccessRole AccessRole, 
                IItemsCollectionViewFactory CollectionViewFactory, 
                ITransactionControl TransactionControl, 
                IPermissionGroup Parent)
            {
                m_AccessRole = AccessRole;
                m_CollectionViewFactory = CollectionViewFactory;
                m_TransactionControl = TransactionControl;
                m_Parent = Parent;
            }

            private readonly IAccessRole m_AccessRole;
            private readonly IItemsCollectionViewFactory m_CollectionViewFactory;
            private readonly ITransactionControl m_TransactionControl;
            private readonly IPermissionGroup m_Parent;

            /// <summary>
            /// A group that is a lone valued node becomes a sub-permission chosen by its SubType.
            /// Any other group goes through TryGetPermission. On failure it returns null with Error
            /// set to true, and it never sets Error back to false.
            /// </summary>
            public IPermission SelectorFunc(IGrouping<string, ITreeNode> Group, ref bool Error)
            {
                string key = Group.Key;
                var permissionName = GetPermissionName(key);

                IPermission result = null;

                // A lone node with an UNDEFINED value falls to TryGetPermission. That call needs
                // both View and Edit, so it fails and flags an error.
                if (Group.Count() == 1 && Group.First().Value != TAccessPermissions.UNDEFINED)
                {
                    if (Group.First().SubType == m_SimpleWithPassword)
                    {
                        result = new SimpleWithPasswordSubPermission(
                            m_Parent, 
                            permissionName, 
                            m_TransactionControl, 
                            m_CollectionViewFactory, 
                            GetPermission(m_AccessRole, Group.First()));
                    }
                    else if (Group.First().SubType == m_DependsOnParentView)
                    {
                        result = new SimpleSubPermission(
                            m_Parent, 
                            permissionName, 
                            m_TransactionControl, 
                            m_CollectionViewFactory, 
                            GetPermission(m_AccessRole, Group.First()));
                    }
                    else
                    {
                        // A SubType that is neither Pw nor V on a lone valued node is unsupported.
                        // The result stays null.
                        Error = true;
                    }
                   
                }
                else
                {
                    // Получение разрешения при комбинации ключей
                    bool res = TryGetPermission(
                        Group,
                        m_AccessRole,
                        permissionName,
                        m_TransactionControl, 
                        m_CollectionViewFactory, 
                        m_Parent, 
                        out result);

                    if (res == false)
                    {
                        Error = true;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Succeeds only when both a View node and an Edit node are present. Password is checked
        /// before ReHold, and the total count must match exactly. For example, View+Edit gives an
        /// editor; View+Edit+Password gives an editor with password; View+Edit+ReHold gives an
        /// editor with re-hold. View+Edit+Password+ReHold has 4 nodes and fails, and View+Edit+V
        /// has 3 nodes with no password or re-hold and also fails.
        /// </summary>
        private static bool TryGetPermission(IEnumerable<ITreeNode> Nodes, IAccessRole AccessRole, PermissionName PermissionName, ITransactionControl TransactionControl, IItemsCollectionViewFactory CollectionViewFactory, IPermissionGroup Parent, out IPermission Permission)
        {
            Permission = null;

            if (Nodes.Any(t => t.SubType == m_ViewKey))
            {
                if (Nodes.Any(t => t.SubType == m_EditKey))
                {
                    // Each part is the role's first permission whose AccessPermission equals that
                    // node's Value. It is null when the role has none, and it is passed on
                    // unchanged.
                    var view = AccessRole.Permissions.FirstOrDefault(t => t.AccessPermission == Nodes.First(r => r.SubType == m_ViewKey).Value);

                    var edit = AccessRole.Permissions.FirstOrDefault(t => t.AccessPermission == Nodes.First(r => r.SubType == m_EditKey).Value);

                    if (Nodes.Any(t => t.SubType == m_PassKey))
                    {
                        if (Nodes.Count() != 3)
                        {
                            return false;
                        }

                        var pass = AccessRole.Permissions.FirstOrDefault(t => t.AccessPermission == Nodes.First(r => r.SubType == m_PassKey).Value);

                        Permission = new EditorWithPasswordPermission(Parent, PermissionName, TransactionControl, CollectionViewFactory, view, edit, pass);
                        return true;
                    }

                    if (Nodes.Any(t => t.SubType == m_ReHoldKey) ||
                        Nodes.Any(t => t.SubType == m_ReHoldKey2))
                    {
                        if (Nodes.Count() != 3)
                        {
                            return false;
                        }

                        // Uses whichever re-hold node comes first, whichever of the two SubType
                        // spellings it carries.
                        var rehold = AccessRole.Permissions.FirstOrDefault(
                            t => t.AccessPermission == Nodes.First(r => r.SubType == m_ReHoldKey || r.SubType == m_ReHoldKey2).Value);

                        Permission = new EditorWithReHoldPermission(Parent, PermissionName, TransactionControl, CollectionViewFactory, view, edit, rehold);
                        return true;
                    }

                    if (Nodes.Count() != 2)
                    {
                        return false;
                    }

                    Permission = new EditorPermission(Parent, PermissionName, TransactionControl, CollectionViewFactory, view, edit);
                    return true;
                }
            }

            // Without both View and Edit, Permission stays null.
            return false;
        }

        private static ObraLix.Models.Configuration.AccessRole.IPermission GetPermission(IAccessRole Role, ITreeNode Node)
        {
            // Returns null when the role has no permission for the node's Value.
            return Role.Permissions.FirstOrDefault(t => t.AccessPermission == Node.Value);
        }

        private static PermissionGroupName GetGroupName(string Node)
        {
            PermissionGroupName result;

            // Unparseable group names map to PermissionGroupName.Invalid.
            if (Enum<PermissionGroupName>.TryParse(Node, out result) == false)
            {
                return PermissionGroupName.Invalid;
            }

            return result;
        }

        private static PermissionName GetPermissionName(string Node)
        {
            PermissionName result;

            if (Enum<PermissionName>.TryParse(Node, out result) == false)
            {
                // Unparseable names become the enum's zero value. Two unparseable names therefore
                // compare equal, for example when the master is matched against the node name.
                result = default(PermissionName);
            }

            return result;
        }
    }
}
