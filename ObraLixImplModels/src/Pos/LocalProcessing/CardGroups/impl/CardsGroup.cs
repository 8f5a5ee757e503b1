/*
 * Mirrors one local-processing card group from an IGkSalesCardsGroupManager source into observable
 * values and two collections: fuel prices and department sale parameters. The constructor stores
 * its dependencies and then calls UpdateHelper.InitCardsGroup. That call looks the group up by Id,
 * rebuilds both collections from scratch, and reads the metrics and the fund. Afterwards, each
 * change notification reaches UpdateImpl, which switches on DeviceListKind and hands the group to
 * one UpdateHelper handler. The nested static helper works directly on the group's private fields.
 * Its handlers raise the static HandlerCalled event with the kind they processed.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Diagnostics;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo;
using VelveTo.SalesManager.LocalProcessing.CardsGroupManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.LocalProcessing.CardGroups;
using ObraLix.Models.Pos.LocalProcessing.CardGroups.factories;
using ObraLixImpl.Models.Common.impl;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Catel.Collections;
using CoreCs.Values.common;
using CoreCli.Log;
using EGkSalesDevice = Selsavio.SalesManagerAgent.UpdateDeviceList;

namespace ObraLixImpl.Models.Pos.LocalProcessing.CardGroups.impl
{
    /// <summary>
    /// Items in both collections are created by m_CardSaleParamFactory. Each item receives this
    /// group's Id, the same manager and a child log, and later updates are forwarded to it by owner
    /// id.
    /// </summary>
    internal class CardsGroup : UpdatableModel<CLocalCardsGroup, IGkSalesCardsGroupManager>, ICardsGroup
    {
        private readonly IGkSalesCardsGroupManager m_GkSalesCardsGroupManager; //!< Источник обновлений картоплатежей. 
        /// <summary>
        /// Builds one ICardFuelPrice per fuel kind and one IGoodsSaleParam per department, each
        /// bound to this group.
        /// </summary>
        private readonly ICardSaleParamFactory m_CardSaleParamFactory;
        private readonly ILog m_Log;

        //! Констуктор - инициализация. Логами логгит, но кидает исключение в случае проблем.
        public CardsGroup(Id<CLocalCardsGroup> Id, IGkSalesCardsGroupManager GkSalesCardsGroupManager, ICardSaleParamFactory CardSaleParamFactory, ILog Log)
            : base(Id, GkSalesCardsGroupManager)
        {
            Catel.Argument.IsNotNull("GkSalesCardsGroupManager", GkSalesCardsGroupManager);
            Catel.Argument.IsNotNull("CardFuelPriceFactory", CardSaleParamFactory);
            Catel.Argument.IsNotNull("Log", Log);

            m_GkSalesCardsGroupManager = GkSalesCardsGroupManager;
            m_CardSaleParamFactory = CardSaleParamFactory;
            m_Log = Log;

            // This must stay after the assignments, because initialization reads
            // m_GkSalesCardsGroupManager, m_CardSaleParamFactory and m_Log. The collections and
            // values are field initializers, so they already exist at this point.
            UpdateHelper.InitCardsGroup(this);
        }

        /// <summary>
        /// Intentionally empty: changes are applied only by the overload that receives
        /// ItemsListChangedData.
        /// </summary>
        protected override void UpdateImpl(IGkSalesCardsGroupManager ItemSource)
        {}

        //! Метод вызывается как только произошло обновление. С CardsGroupManager'a. 
        protected override void UpdateImpl(IGkSalesCardsGroupManager GkSalesCardsGroupManager, ItemsListChangedData UpdateData)
        {
            Logs.Trace(m_Log, "DeviceListKind: {0}", UpdateData.DeviceListKind.ToString());

            // The group is fetched again on every update. If the source no longer knows this Id,
            // the model keeps its current state unchanged.
            IGkCardsGroup GkCardsGroup = GkSalesCardsGroupManager.GetCardsGroupById(Id);
            if (GkCardsGroup == null)
            {
                Logs.Warning(m_Log, "UpdateImpl for non existing {0} {1}", typeof(CardsGroup).Name, Id);
                return;
            }                      

            // Each case returns right after its handler. A kind that is not listed is only logged,
            // and HandlerCalled is not raised.
            switch(UpdateData.DeviceListKind)
            {
                case EGkSalesDevice.gcSalesLocalProcessingCardGroupMetrics:
                    UpdateHelper.Handle_gcSalesLocalProcessingCardGroupMetrics(this, GkCardsGroup); return;

                case EGkSalesDevice.gcSalesLocalProcessingCardGroupFund:
                    UpdateHelper.Handle_gcSalesLocalProcessingCardGroupFund(this, GkCardsGroup); return;

                case EGkSalesDevice.gcSalesLocalProcessingCardGroupFuelsList:
                    UpdateHelper.Handle_gcSalesLocalProcessingCardGroupFuelsList(this, GkCardsGroup, UpdateData); return;

                case EGkSalesDevice.gcSalesLocalProcessingCardGroupGoodsList:
                    UpdateHelper.Handle_gcSalesLocalProcessingCardGroupGoodsList(this, GkCardsGroup, UpdateData); return;
                default: Logs.Warning(m_Log, "Unhandled {0} update kind: {1}", typeof(CardsGroup).Name, UpdateData.DeviceListKind); break;
            }            
        }

        #region ICardFuelPrice

        /// <summary>
        /// No duplicate check is made, so adding the same fuel kind twice yields two entries.
        /// RemoveCardFuelPrice then drops only the first match.
        /// </summary>
        private void AddCardFuelPrice(Id<CFuelKind> FuelKindId)
        {
            // An id that converts to false counts as invalid; it is logged and skipped.
            if (!FuelKindId)
            {
                Logs.Warning(m_Log, "AddCardFuelPrice(Id<CFuelKind>) - not valid id");
                return;
            }

            ICardFuelPrice CurCardFuelPrice = m_CardSaleParamFactory.CreateFuelParam(Id, FuelKindId, m_GkSalesCardsGroupManager, m_Log.DuplicateAdd("FuelSaleParam"));
            m_CardFuelPrices.Add(CurCardFuelPrice);
        }

        private void RemoveCardFuelPrice(IdAny FuelKindId)
        {
            if (!FuelKindId)
            {
                Logs.Warning(m_Log, "RemoveCardFuelPrice(IdAny) - not valid id");
                return;
            }

            // Source lists carry untyped ids, so the id is retyped before comparing it with
            // FuelKindId of existing items.
            Id<CFuelKind> FuelKindIdTyped = FuelKindId.To<CFuelKind>();
            ICardFuelPrice CurCardFuelPrice = m_CardFuelPrices.FirstOrDefault<ICardFuelPrice>(FuelPrice => FuelPrice.FuelKindId == FuelKindIdTyped);
            if (CurCardFuelPrice == null)
            {
                Logs.Warning(m_Log, "RemoveCardFuelPrice(IdAny) - Collection doesn't contain {0}", FuelKindIdTyped);
                return;
            }

            m_CardFuelPrices.Remove(CurCardFuelPrice);
        }

        /// <summary>
        /// This untyped overload is the one picked as the ForEach target for added ids in
        /// Handle_gcSalesLocalProcessingCardGroupFuelsList. Validity is checked here and again in
        /// the typed overload.
        /// </summary>
        private void AddCardFuelPrice(IdAny DepartmentId)
        {
            if (!DepartmentId)
            {
                Logs.Warning(m_Log, "AddCardFuelPrice(IdAny) - not valid id");
                return;
            }

            Id<CFuelKind> FuelKindIdTyped = DepartmentId.To<CFuelKind>();
            AddCardFuelPrice(FuelKindIdTyped);
        }

        #endregion

        #region IDepartmentSaleParam

        /// <summary>
        /// Mirrors AddCardFuelPrice for departments and likewise does not detect duplicates.
        /// </summary>
        private void AddDepartmentSaleParam(Id<CDepartment> DepartmentId)
        {
            if (!DepartmentId)
            {
                Logs.Warning(m_Log, "AddDepartmentSaleParam(Id<CDepartment>) - not valid id");
                return;
            }

            IGoodsSaleParam CurDepartmentSaleParam = m_CardSaleParamFactory.CreateDepartmentSaleParam(Id, DepartmentId, m_GkSalesCardsGroupManager, m_Log.DuplicateAdd("DepartmentSaleParam"));
            m_GoodsSaleParam.Add(CurDepartmentSaleParam);
        }

        private void RemoveDepartmentSaleParam(IdAny DepartmentId)
        {
            if (!DepartmentId)
            {
                Logs.Warning(m_Log, "RemoveDepartmentSaleParam(IdAny) - not valid id");
                return;
            }

            Id<CDepartment> FuelKindIdTyped = DepartmentId.To<CDepartment>();
            // Only the first item with a matching DepartmentId is removed. A missing item is
            // logged and leaves the collection unchanged.
            IGoodsSaleParam CurDepartmentSaleParam = m_GoodsSaleParam.FirstOrDefault<IGoodsSaleParam>(Param => Param.DepartmentId == FuelKindIdTyped);
            if (CurDepartmentSaleParam == null)
            {
                Logs.Warning(m_Log, "RemoveDepartmentSaleParam(IdAny) - Collection doesn't contain {0}", FuelKindIdTyped);
                return;
            }

            m_GoodsSaleParam.Remove(CurDepartmentSaleParam);
        }

        /// <summary>
        /// Untyped entry point used by ForEach for added department ids and by
        /// InitCardGoodsSaleParam.
        /// </summary>
        private void AddDepartmentSaleParam(IdAny DepartmentId)
        {
            if (!DepartmentId)
            {
                Logs.Warning(m_Log, "AddDepartmentSaleParam(IdAny) - not valid id");
                return;
            }

            Id<CDepartment> FuelKindIdTyped = DepartmentId.To<CDepartment>();
            AddDepartmentSaleParam(FuelKindIdTyped);
        }

        #endregion

        /// <summary>
        /// A FastObservableCollection is used so that InitCardFuelPrices can suspend change
        /// notifications while it bulk-adds items.
        /// </summary>
        private readonly FastObservableCollection<ICardFuelPrice> m_CardFuelPrices = new FastObservableCollection<ICardFuelPrice>();    //!< Цены по котрорым продаются стоимости групп. 
        /// <summary>
        /// Returns the live collection instance, so subscribers see every add and remove made by
        /// the handlers.
        /// </summary>
        public ObservableCollection<ICardFuelPrice> CardFuelPrices { get { return m_CardFuelPrices; } }

        /// <summary>
        /// Set together with Id by the metrics handler.
        /// </summary>
        private readonly ValidatableValue<Id<CLocalCardsGroup>> m_GroupId = new ValidatableValue<Id<CLocalCardsGroup>>();        //!< Идентификатор группы
        public IValue<Id<CLocalCardsGroup>> GroupId { get { return m_GroupId; } }

        private readonly ValidatableValue<String> m_GroupName = new ValidatableValue<String>();                                   //!< Имя группы.
        public IValue<String> GroupName { get { return m_GroupName; } }

        /// <summary>
        /// Fund and Overdraft are filled in place by the source in
        /// Handle_gcSalesLocalProcessingCardGroupFund; the Sum objects themselves are never
        /// replaced.
        /// </summary>
        private readonly Sum m_Fund = new Sum();                                                                                     //!< Фонд поощрения.
        public ISum Fund { get { return m_Fund; } }

        private readonly Sum m_Overdraft = new Sum();                                                                                //!< Овердрафт.
        public ISum Overdraft { get { return m_Overdraft; } }

        /// <summary>
        /// Null when the source has not supplied a value.
        /// </summary>
        private readonly ValidatableValue<Nullable<Boolean>> m_IsGroupDenied = new ValidatableValue<Nullable<Boolean>>();           //!< Запрещена ли группа. TRUE означает что группа запрещена.
        public IValue<Nullable<Boolean>> IsGroupDenied { get { return m_IsGroupDenied; } }

        //! Параметры продажи для департаментов этой группы.
        private readonly System.Collections.ObjectModel.ObservableCollection<IGoodsSaleParam> m_GoodsSaleParam = new System.Collections.ObjectModel.ObservableCollection<IGoodsSaleParam>();
        /// <summary>
        /// A plain ObservableCollection, so each add during initialization raises its own
        /// notification.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<IGoodsSaleParam> DepartmentSaleParams { get { return m_GoodsSaleParam; } }

        //! Помощнек обновления. Обновляет картоплатежную группу при срабатывании события обновления картоплатежной группы.
        internal static class UpdateHelper
        {
            /// <summary>
            /// Carries the update kind that a handler has just processed.
            /// </summary>
            public class UpdateKindEventArgs : EventArgs
            {
                public UpdateKindEventArgs(int UpdateKind) { this.UpdateKind = UpdateKind; }

                public int UpdateKind { get; private set; }
            }

            //! Вспомогательное событие. Обычно используется только при тестировании.
            internal static event EventHandler<UpdateKindEventArgs> HandlerCalled;

            //! Инициализатор одного класса по заданному источнику.
            public static void InitCardsGroup(CardsGroup CardsGroupToUpdate)
            {
                Catel.Argument.IsNotNull("CardsGroupToUpdate", CardsGroupToUpdate);

                // If the source has no group with this Id, both collections stay empty and every
                // value keeps its default.
                IGkCardsGroup GkCardsGroup = CardsGroupToUpdate.m_GkSalesCardsGroupManager.GetCardsGroupById(CardsGroupToUpdate.Id);
                if (GkCardsGroup == null)
                    return;

                // The collections are rebuilt first, then the metrics and the fund are read. Only
                // the last two calls raise HandlerCalled.
                InitCardFuelPrices(CardsGroupToUpdate, GkCardsGroup);
                InitCardGoodsSaleParam(CardsGroupToUpdate, GkCardsGroup);
                Handle_gcSalesLocalProcessingCardGroupMetrics(CardsGroupToUpdate, GkCardsGroup);
                Handle_gcSalesLocalProcessingCardGroupFund(CardsGroupToUpdate, GkCardsGroup);           
            }

            private static void InitCardGoodsSaleParam(CardsGroup CardsGroupToUpdate, IGkCardsGroup GkCardsGroup)
            {
                // Cleared first so that a repeated initialization replaces entries instead of
                // appending to them.
                CardsGroupToUpdate.m_GoodsSaleParam.Clear();

                uint DepartmentsCount = GkCardsGroup.GetDepartmentsCount();
                // Walks indices 0 to count-1. An index that yields null is reported through
                // TraceEx.Fail and skipped, so the collection can end up with fewer items than the
                // count.
                for (uint i = 0U; i < DepartmentsCount; ++i)
                {
                    IGkCardsGroupDepartment GkGroupDepartment = GkCardsGroup.GetDepartmentGroupByIndex(i);
                    if (GkGroupDepartment == null)
                    {
                        TraceEx.Fail("GetDepartmentGroupByIndex() - null. Index: {0}", i);
                        continue;
                    }

                    CardsGroupToUpdate.AddDepartmentSaleParam(GkGroupDepartment.GetDepartmentId());
                }
            }

            //! Обновление кодов.
            public static void Handle_gcSalesLocalProcessingCardGroupMetrics(CardsGroup CardsGroupToUpdate, IGkCardsGroup GkCardsGroup)
            {
                if (CardsGroupToUpdate == null || GkCardsGroup == null)
                    return;

                // Id is reassigned from the source's group id, and the same value is stored in
                // GroupId.
                CardsGroupToUpdate.Id = GkCardsGroup.GetGroupId();
                CardsGroupToUpdate.m_GroupId.Value = GkCardsGroup.GetGroupId();
                // These getters write into the value objects passed to them rather than returning
                // a result.
                GkCardsGroup.GetGroupName(CardsGroupToUpdate.m_GroupName);
                GkCardsGroup.IsGroupDenied(CardsGroupToUpdate.m_IsGroupDenied);

                OnHandlerCalled(new UpdateKindEventArgs(EGkSalesDevice.gcSalesLocalProcessingCardGroupMetrics));
            }

            //!Обновление фонда и овердрафта.
            public static void Handle_gcSalesLocalProcessingCardGroupFund(CardsGroup CardsGroupToUpdate, IGkCardsGroup GkCardsGroup)
            {
                if (CardsGroupToUpdate == null || GkCardsGroup == null)
                    return;

                GkCardsGroup.GetFund(CardsGroupToUpdate.m_Fund);
                GkCardsGroup.GetOverdraft(CardsGroupToUpdate.m_Overdraft);

                OnHandlerCalled(new UpdateKindEventArgs(EGkSalesDevice.gcSalesLocalProcessingCardGroupFund));
            }

            //!Обновление списка видов топлива.
            public static void Handle_gcSalesLocalProcessingCardGroupFuelsList(CardsGroup CardsGroupToUpdate, IGkCardsGroup GkCardsGroup, ItemsListChangedData UpdateData)
            {
                if (CardsGroupToUpdate == null || GkCardsGroup == null)
                    return;

                // Removals run before additions, which run before item updates. For example, if
                // fuel kind 5 appears both in Removed and in Added, its old entry is dropped and a
                // freshly created one takes its place.
                if (UpdateData.Removed != null)
                    UpdateData.Removed.ForEach(CardsGroupToUpdate.RemoveCardFuelPrice);

                if (UpdateData.Added != null)
                    UpdateData.Added.ForEach(CardsGroupToUpdate.AddCardFuelPrice);

                if (UpdateData.Updated != null)
                    foreach (ItemsListChangedData listChangedData in UpdateData.Updated)
                    {
                        // Each nested change is routed to the item whose fuel kind equals its
                        // OwnerDeviceId. Changes for kinds that have no item are ignored.
                        var updatedItem = CardsGroupToUpdate.m_CardFuelPrices.FirstOrDefault<ICardFuelPrice>((FuelPrice => (FuelPrice.FuelKindId == listChangedData.OwnerDeviceId.To<CFuelKind>())));
                        if (updatedItem != null)
                            updatedItem.Update(listChangedData);
                    }

                OnHandlerCalled(new UpdateKindEventArgs(EGkSalesDevice.gcSalesLocalProcessingCardGroupFuelsList));
            }

            //! Инициализация видов топлива продаваемых по карте. Из исходного источника.
            private static void InitCardFuelPrices(CardsGroup CardsGroupToUpdate, IGkCardsGroup GkCardsGroup)
            {
                // The clear happens before the suspension starts, so it raises its own
                // notification. Notifications for the adds inside the using block are held until
                // the block is disposed.
                CardsGroupToUpdate.m_CardFuelPrices.Clear();
                using (CardsGroupToUpdate.m_CardFuelPrices.SuspendChangeNotifications())
                {
                    uint uiFuelKindsCount = GkCardsGroup.GetFuelKindsCount();

                    // Same index walk as for departments: null entries are reported and skipped.
                    for (var uiFuelKindIndex = 0U; uiFuelKindIndex < uiFuelKindsCount; ++uiFuelKindIndex)
                    {
                        var GkGroupFuel = GkCardsGroup.GetFuelGroupByIndex(uiFuelKindIndex);

                        if (GkGroupFuel == null)
                        {
                            TraceEx.Fail("GetFuelGroupByIndex() - null. Index: {0}", uiFuelKindIndex);
                            continue;
                        }

                        CardsGroupToUpdate.AddCardFuelPrice(GkGroupFuel.GetFuelKindId());
                    }
                }
            }
            //! Обработчик вспомогательного события.
            private static void OnHandlerCalled(UpdateKindEventArgs E)
            {
                // The delegate is copied first so that a subscriber leaving between the null check
                // and the call cannot cause a null invocation.
                var handlerCalled = HandlerCalled;
                if (handlerCalled != null)
                {
                    handlerCalled(null, E);
                }
            }

            //!Обновление параметров продажи по департаментам.
            public static void Handle_gcSalesLocalProcessingCardGroupGoodsList(CardsGroup CardsGroupToUpdate, IGkCardsGroup GkCardsGroup, ItemsListChangedData UpdateData)
            {
                if (CardsGroupToUpdate == null || GkCardsGroup == null)
                    return;

                // Same order as for fuels: removals, then additions, then per-item updates.
                if (UpdateData.Removed != null)
                    UpdateData.Removed.ForEach(CardsGroupToUpdate.RemoveDepartmentSaleParam);

                if (UpdateData.Added != null)
                    UpdateData.Added.ForEach(CardsGroupToUpdate.AddDepartmentSaleParam);

                if (UpdateData.Updated != null)
                    foreach (ItemsListChangedData listChangedData in UpdateData.Updated)
                    {
                        // The nested change's OwnerDeviceId is retyped to a department id and
                        // matched against DepartmentId. Changes for unmatched departments are
                        // dropped.
                        IGoodsSaleParam updatedItem = CardsGroupToUpdate.m_GoodsSaleParam.FirstOrDefault<IGoodsSaleParam>(Param => Param.DepartmentId == listChangedData.OwnerDeviceId.To<CDepartment>());
                        if (updatedItem != null)
                            updatedItem.Update(listChangedData);
                    }

                OnHandlerCalled(new UpdateKindEventArgs(EGkSalesDevice.gcSalesLocalProcessingCardGroupGoodsList));
            }
        }
    }
}
