/*
 * Builds model items by reflection. A caller passes either an Id or an index, and an index is
 * first turned into an Id by the derived GetItemId. The Id, data source and log are then passed,
 * followed by any extra arguments from GetAdditionalParams, to a constructor of the concrete type
 * given at construction. When the Id lookup reports failure, null is returned instead of an item.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using CoreCli.Log;
using CoreCs.BaseTypes;
using ObraLix.Models.Common;
using ObraLix.Models.Common.factories;

namespace ObraLixImpl.Models.Common.factories
{
    [ExcludeFromCodeCoverage]
    public abstract partial class ItemFactory<TItem, TId, TItemDataSource> : IItemFactory<TItem, TId, TItemDataSource>
        where TItem : class, IUpdatableModel<TId>
        where TId : struct
        where TItemDataSource : class
    {
        protected ItemFactory(Type ConcreteItemType = null)
        {
            // Must name a type deriving from TItem with a constructor taking Id<TId>,
            // TItemDataSource and ILog, then any additional params, in that order, unless a
            // derived class overrides CreateInstance(List<object>).
            this.ConcreteItemType = ConcreteItemType;
        }

        #region IItemFactory<TItem, TId, TItemDataSource>

        public virtual TItem CreateItem(Id<TId> Id, TItemDataSource ItemDataSource, ILog Log)
        {
            return CreateInstance(Id, ItemDataSource, Log);
        }

        public virtual TItem CreateItem(uint Index, TItemDataSource ItemDataSource, ILog Log)
        {
            var id = GetItemId(Index, ItemDataSource, out CoreCli.Result res);
            if (!res) return null;

            return CreateItem(id, ItemDataSource, Log);
        }

        #endregion //IItemFactory<TItem, TId, TItemDataSource>

        #region Methods

        protected abstract Id<TId> GetItemId(uint Index, TItemDataSource ItemDataSource, out CoreCli.Result Res);

        /// <summary>
        /// Three separate arguments select this params overload; a single List&lt;object&gt;
        /// argument would select the virtual overload instead.
        /// </summary>
        protected TItem CreateInstance(params object[] Params)
        {
            return CreateInstance(ComposeAllParams(Params));
        }

        protected virtual TItem CreateInstance(List<object> AllParams)
        {
            // The as-cast yields null rather than throwing when the built object is not a TItem.
            return Activator.CreateInstance(ConcreteItemType, AllParams.ToArray()) as TItem;
        }

        #endregion //Methods

        #region Helpful methods

        private List<object> ComposeAllParams(object[] Params)
        {
            var result = Params.ToList();
            var additionalParams = GetAdditionalParams();
            if (additionalParams != null)
            {
                result.AddRange(additionalParams);
            }
            return result;
        }

        protected virtual object[] GetAdditionalParams() { return null; }

        #endregion //Helpful methods

        private Type ConcreteItemType { get; set; }
    }
}
