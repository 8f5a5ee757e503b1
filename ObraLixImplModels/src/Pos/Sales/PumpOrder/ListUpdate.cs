/*
 * Wraps a list-change record in typed views: the owner id, the added and removed item ids and the
 * updated entries are converted to typed ids once, in the constructor. Each updated entry is
 * itself a list-change record, so the data nests. CastUpdated turns each nested entry into a list
 * update one level down. For example, a manager-to-basket update becomes basket-to-purchase
 * updates, one for each changed basket. The UpdateWrapper extensions build these views straight
 * from the raw record and pick out updated entries by their list kind.
 */
namespace ObraLixImpl.Models.Pos.Sales.PumpOrder
{
    using System.Collections.Generic;
    using System.Linq;
    using CoreCs.BaseTypes;

    public class ListUpdate<TObjectId, TItemId>
    {
        private readonly VelveTo.ItemsListChangedData m_Data;
        private readonly Id<TObjectId> m_ObjectId;
        private readonly IList<Id<TItemId>> m_Added;
        private readonly IList<Id<TItemId>> m_Removed;
        private readonly IList<ItemUpdate<TItemId>> m_Updated;
        private readonly int m_DeviceListKind;

        /// <summary>
        /// All typed collections are built here from Data and kept, so later changes to Data's
        /// lists are not seen through Added, Removed or Updated.
        /// </summary>
        public ListUpdate(VelveTo.ItemsListChangedData Data)
        {
            m_Data = Data;

            m_ObjectId = Data.OwnerDeviceId.To<TObjectId>();
            m_Added = Data.Added.ConvertAll((CoreCs.BaseTypes.IdAny Id) => Id.To<TItemId>());
            m_Removed = Data.Removed.ConvertAll((Id) => Id.To<TItemId>());
            m_Updated = Data.Updated.ConvertAll((ChangedData) => new ItemUpdate<TItemId>(ChangedData));
            m_DeviceListKind = Data.DeviceListKind;
        }

        public Id<TObjectId> ObjectId
        {
            get { return m_ObjectId; }
        }

        public IList<Id<TItemId>> Added
        {
            get { return m_Added; }
        }

        public IList<Id<TItemId>> Removed
        {
            get { return m_Removed; }
        }

        public IList<ItemUpdate<TItemId>> Updated
        {
            get { return m_Updated; }
        }

        /// <summary>
        /// The nested entry's item id type becomes the new update's object id type. Each nested
        /// entry is passed to Factory, so the result has one element per updated entry, in the same
        /// order.
        /// </summary>
        protected IList<TConcrete> CastUpdated<TConcrete, TInnerId>(System.Func<ItemUpdate<TItemId>, TConcrete> Factory)
            where TConcrete : ListUpdate<TItemId, TInnerId>
        {
            return m_Updated.Select(Factory).ToList();
        }

        public int DeviceListKind
        {
            get { return m_DeviceListKind; }
        }

        public VelveTo.ItemsListChangedData Data
        {
            get { return m_Data; }
        }
    }

    /// <summary>
    /// One changed child of a list update. Its own owner id is read as the child's item id, because
    /// the child owns the nested list.
    /// </summary>
    public class ItemUpdate<TItemId>
    {
        private readonly VelveTo.ItemsListChangedData m_Data;
        private readonly Id<TItemId> m_ItemId;

        public ItemUpdate(VelveTo.ItemsListChangedData Data)
        {
            m_Data = Data;
            m_ItemId = Data.OwnerDeviceId.To<TItemId>();
        }

        public Id<TItemId> ItemId
        {
            get { return m_ItemId; }
        }

        public int DeviceListKind
        {
            // Read from Data on every call rather than copied into a field.
            get { return Data.DeviceListKind; }
        }

        public VelveTo.ItemsListChangedData Data
        {
            get { return m_Data; }
        }
    }

    public class BasketManagerListUpdate : ListUpdate<CSalesManager, CBasket>
    {
        public BasketManagerListUpdate(VelveTo.ItemsListChangedData Data)
            : base(Data)
        {
        }

        /// <summary>
        /// Each updated basket entry is rewrapped as a basket-to-purchase update through
        /// BasketPurchaseListUpdate.Create.
        /// </summary>
        public IList<BasketPurchaseListUpdate> ToPurchaseUpdate()
        {
            return CastUpdated<BasketPurchaseListUpdate, CPurchase>(BasketPurchaseListUpdate.Create);
        }
    }

    public class BasketPurchaseListUpdate : ListUpdate<CBasket, CPurchase>
    {
        public BasketPurchaseListUpdate(VelveTo.ItemsListChangedData Data)
            : base(Data)
        {
        }

        /// <summary>
        /// Method-group shape that CastUpdated needs as a factory. It reuses the entry's raw
        /// record, so that basket's id becomes the new update's ObjectId.
        /// </summary>
        public static BasketPurchaseListUpdate Create(ItemUpdate<CBasket> Arg)
        {
            return new BasketPurchaseListUpdate(Arg.Data);
        }
    }

    public static class UpdateWrapper
    {
        public static BasketPurchaseListUpdate ToBasketPurchases(this VelveTo.ItemsListChangedData Data)
            => new BasketPurchaseListUpdate(Data);

        public static BasketManagerListUpdate ToBasketManagerUpdate(this VelveTo.ItemsListChangedData Data)
            => new BasketManagerListUpdate(Data);

        /// <summary>
        /// Keeps the updated entries whose DeviceListKind appears in UpdateKinds, in their original
        /// order. With kinds (2, 5), entries of kinds 1, 2 and 5 give the 2 and 5 entries. Passing
        /// no kinds gives an empty list.
        /// </summary>
        public static IList<ItemUpdate<TChildId>> FilterByUpdate<TObjectId, TChildId>(
            this ListUpdate<TObjectId, TChildId> UpdateUpdateData, params int[] UpdateKinds)
        {
            var result = new List<ItemUpdate<TChildId>>();

            foreach (var element in UpdateUpdateData.Updated)
            {
                if (System.Array.IndexOf(UpdateKinds, element.DeviceListKind) >= 0)
                {
                    result.Add(element);
                }
            }

            return result;
        }
    }
}
