/*
 * Item factory whose data source is a list manager: an index is resolved to an Id by asking the
 * manager for the list item at that index and reading that item's Id. Because GetItemId always
 * reports S_OK, CreateItem by index never returns null through the result check.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo.Common;
using VelveTo.SalesManager;
using ObraLix.Models.Common;
using ObraLix.Models.Common.factories;

namespace ObraLixImpl.Models.Common.factories
{
    [ExcludeFromCodeCoverage]
    public abstract class ListManagerItemFactory<TId, TItem, TGkItem, TItemSource>
        : ItemFactory<TItem, TId, TItemSource>,
          IListManagerItemFactory<TItem, TGkItem, TId, TItemSource>
        where TId : struct
        where TItem : class, IUpdatableModel<TId>
        where TGkItem : IGkIdentifiable<TId>
        where TItemSource : class, IGkListManager<TGkItem, TId>
    {
        protected ListManagerItemFactory(Type ConcreteItemType = null) : base(ConcreteItemType) { }

        #region ItemFactory<TItem,TId,TItemSource> methods

        /// <summary>
        /// Sealed, so derived factories cannot change how an index maps to an Id.
        /// </summary>
        protected sealed override Id<TId> GetItemId(uint Index, TItemSource ItemDataSource, out CoreCli.Result Res)
        {
            Res = CoreCli.ResCode.S_OK;

            return ItemDataSource.GetListItemByIndex(Index).GetId();
        }

        #endregion //ItemFactory<TItem,TId,TItemSource> methods
    }
}
