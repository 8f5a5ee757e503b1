using CoreCs.Collections;
using ObraLix.Models.Configuration.Manager;

namespace ObraLix.ViewModels.Configuration.AccessRole.Permissions.Groups
{
    /// <summary>
    ///   View model for permission group in the tree in GasKit core. It can hold
    ///   instances of LeafPermissionGroup and Permission viewmodels.
    /// </summary>
    public class LeafPermissionGroup : PermissionGroup
    {
        #region Constructor

        public LeafPermissionGroup(PermissionGroupName Name, IPermissionGroup Parent, ITransactionControl TransactionControl, IItemsCollectionViewFactory CollectionViewFactory)
            : base(Name, Parent, TransactionControl, CollectionViewFactory) {}

        #endregion
    }
}
