/*
 * Code-behind for the role editor screen. After loading the layout, it attaches two tree behaviors
 * that key on each permission group's Selectable flag.
 */
using System.Windows.Controls;
using System.Windows.Interactivity;
using ObraLix.ViewModels.Configuration.AccessRole;
using ObraLix.ViewModels.Configuration.AccessRole.Permissions;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsControls.Behaviors;


namespace GasKitUI.Views.Configuration.AccessRole
{
    /// <summary>
    ///     Вид редатирования роли
    /// </summary>
    [ViewModelType(typeof(GroupedAccessRoleEditorViewModel))]
    public partial class AccessRoleEditorView : GkScreenControl
    {
        public AccessRoleEditorView()
        {
            InitializeComponent();

            // Must come after InitializeComponent, because that call assigns the Tree field used
            // here.
            var treeItemsBehaviors = Interaction.GetBehaviors(Tree);
            treeItemsBehaviors?.Add(new TreeViewSelectFirstAvailableItem<IPermissionGroup>(g => g.Selectable));
            // Uses the same predicate as the behavior above, so one group's Selectable value
            // governs both behaviors.
            treeItemsBehaviors?.Add(new TreeViewNonSelectableItems<IPermissionGroup>(g => g.Selectable));
        }
    }
}
