/*
 * Keeps a model of one cards group inside a local-processing document, mirroring the data that the
 * sales cards-group document manager holds for it. On construction it finds the document by
 * DocumentId and the group by its own Id through the manager. It then fills the fuel and goods
 * price lists and reads the group's scalar values and sums. Later, UpdateImpl receives change
 * notices, looks the group up again and routes each one by list kind to an UpdateHelper handler,
 * which either rereads values in place or applies removed, added and updated id sets to a price
 * list. The Set methods leave local state alone and only forward the value, with the document and
 * group ids, to the manager; local fields change only when an update is handled.
 */
namespace ObraLixImpl.Models.Pos.LocalProcessing.CardsGroupDocument.impl
{
    using System;
    using System.Diagnostics;
    using System.Linq;
    using Catel.Collections;
    using CoreCli;
    using CoreCli.Log;
    using CoreCs.BaseTypes;
    using CoreCs.Units.common.v2;
    using CoreCs.Units.common.v2.concrete;
    using CoreCs.Values.common.Value;
    using VelveTo;
    using VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager;
    using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;
    using ObraLixImpl.Models.Common.impl;
    using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument.factories;
    using ListKind = Selsavio.SalesManagerAgent.UpdateDeviceList;
    using Logs = CoreCli.Log.Logs;

    #region Класс DocCardsGroup

    /// <summary>
    /// Группа карт в документе
    /// </summary>
    internal class DocCardsGroup : UpdatableModel<CMisc, IGkSalesCardsGroupDocManager>, IDocCardsGroup
    {
        #region Поля
        #region Контекст
        /// <summary>
        /// Обработчик данных
        /// </summary>
        private readonly IGkSalesCardsGroupDocManager m_GkSalesCardsGroupDocManager;
        /// <summary>
        /// Builds one fuel price item from the document id, this group's id, a fuel kind id and the
        /// manager; used for every entry of the fuel list.
        /// </summary>
        private readonly IDocCardFuelPriceFactory m_DocCardFuelPriceFactory;
        /// <summary>
        /// Builds one goods price item keyed by department, from the same document id, group id and
        /// manager.
        /// </summary>
        private readonly IDocCardGoodsPriceFactory m_DocCardGoodsPriceFactory;

        /// <summary>
        /// Интерфейс протоколирования
        /// </summary>
        private readonly ILog m_Log;
        #endregion
        /// <summary>
        /// Список цен на топливо
        /// </summary>
        private readonly FastObservableCollection<IDocCardFuelPrice> m_DocCardFuelPrices =
            new FastObservableCollection<IDocCardFuelPrice>();

        /// <summary>
        /// Список цен на прочее
        /// </summary>
        private readonly System.Collections.ObjectModel.ObservableCollection<IDocCardGoodsPrice> m_DocCardGoodsPrices =
            new System.Collections.ObjectModel.ObservableCollection<IDocCardGoodsPrice>();

        /// <summary>
        /// ID Группы
        /// </summary>
        private readonly ValidatableValue<Id<CLocalCardsGroup>> m_GroupId =
            new ValidatableValue<Id<CLocalCardsGroup>>();

        /// <summary>
        /// Название группы карт
        /// </summary>
        private readonly ValidatableValue<string> m_GroupName = new ValidatableValue<string>();

        /// <summary>
        /// Признак возможности удаления группы карт
        /// </summary>
        private readonly ValidatableValue<bool?> m_CanRemove = new ValidatableValue<bool?>();

        /// <summary>
        /// Денежный фонд
        /// </summary>
        private readonly Sum m_Fund = new Sum();

        /// <summary>
        /// Максимальный перерасход (абсолютная величина)
        /// </summary>
        private readonly Sum m_Overdraft = new Sum();

        /// <summary>
        /// Признак запрета авторизации по любой из карт в данной группе
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsGroupDenied = new ValidatableValue<bool?>();
        #endregion


        #region Конструктор
        /// <summary>
        /// Конструктор
        /// </summary>
        public DocCardsGroup(Id<CMisc> Id, Id<CDocument> DocumentId,
                             IGkSalesCardsGroupDocManager GkSalesCardsGroupDocManager,
                             IDocCardFuelPriceFactory DocCardFuelPriceFactory,
                             IDocCardGoodsPriceFactory DocCardGoodsPriceFactory,
                             ILog Log)
            : base(Id, GkSalesCardsGroupDocManager)
        {
            // Catel throws ArgumentNullException for a null dependency, so construction fails
            // before any lookup or list filling is attempted.
            Catel.Argument.IsNotNull("DocCardGoodsPriceFactory", DocCardGoodsPriceFactory);
            Catel.Argument.IsNotNull("GkSalesCardsGroupDocManager", GkSalesCardsGroupDocManager);
            Catel.Argument.IsNotNull("DocCardFuelPriceFactory", DocCardFuelPriceFactory);
            Catel.Argument.IsNotNull("Log", Log);

            // All four fields must be set before InitDocCardsGroup runs, since it reads the
            // manager to find the group and the log to write timings and warnings.
            this.m_GkSalesCardsGroupDocManager = GkSalesCardsGroupDocManager;
            this.m_DocCardFuelPriceFactory = DocCardFuelPriceFactory;
            this.m_DocCardGoodsPriceFactory = DocCardGoodsPriceFactory;
            this.m_Log = Log;

            // Set before initialisation because the group is searched for inside the document with
            // this id; UpdateImpl uses the same id for every later lookup.
            this.DocumentId = DocumentId;

            // If the document or group cannot be found, initialisation returns quietly and the
            // object keeps empty lists and unread values.
            UpdateHelper.InitDocCardsGroup(this);
        }
        #endregion


        #region UpdatableModel<CMisc, IGkSalesCardsGroupDocManager> overrides

        /// <summary>
        /// Обновление данных объекта - переопределяемый метод
        /// </summary>
        protected override void UpdateImpl(IGkSalesCardsGroupDocManager ItemSource)
        {
            // Метод не используется, т.к. обновление должно происходить согласно ItemsListChangedData!
        }

        /// <summary>
        /// Обновление данных объекта
        /// </summary>
        protected override void UpdateImpl(IGkSalesCardsGroupDocManager ItemSource, ItemsListChangedData UpdateData)
        {
            Logs.Trace(this.m_Log, "DeviceListKind: {0}", UpdateData.DeviceListKind.ToString());
            // The document is fetched afresh on every update rather than cached, and the as cast
            // yields null when the item with this id is of another type, which is treated like a
            // missing document.
            IGkCardsGroupDocument gkDoc = ItemSource.GetListItemById(this.DocumentId) as IGkCardsGroupDocument;
            if (gkDoc == null)
                Logs.Warning(this.m_Log, "UpdateImpl for non existing CardsGroupDocument {0}", this.DocumentId);
            else
            {
                IGkDocCardsGroup gkCardsGroup = gkDoc.GetCardsGroupById(this.Id);
                if (gkCardsGroup == null)
                    Logs.Warning(this.m_Log, "UpdateImpl for non existing CardsGroup {0}", this.Id);
                else
                {
                    // Metrics and fund kinds reread whole values from the group and use nothing
                    // from UpdateData but its kind; the two list kinds apply its Removed, Added
                    // and Updated sets. Any other kind only logs a warning and changes nothing.
                    switch (UpdateData.DeviceListKind)
                    {
                        case ListKind.gcSalesLocalProcessingDocGroupMetrics:
                            UpdateHelper.Handle_gcSalesLocalProcessingDocGroupMetrics(this, gkCardsGroup);
                            break;
                        case ListKind.gcSalesLocalProcessingDocGroupFund:
                            UpdateHelper.Handle_gcSalesLocalProcessingDocGroupFund(this, gkCardsGroup);
                            break;
                        case ListKind.gcSalesLocalProcessingDocGroupFuelsList:
                            UpdateHelper.Handle_gcSalesLocalProcessingDocGroupFuelsList(this,
                                                                                        gkCardsGroup,
                                                                                        UpdateData);
                            break;
                        case ListKind.gcSalesLocalProcessingDocGroupGoodsList:
                            UpdateHelper.Handle_gcSalesLocalProcessingDocGroupGoodsList(this,
                                                                                        gkCardsGroup,
                                                                                        UpdateData);
                            break;
                        default:
                            Logs.Warning(this.m_Log, "Unhandled CardsGroup update kind: {0}", UpdateData.DeviceListKind);
                            break;
                    }
                }
            }
        }
        #endregion


        #region Методы особых списков
        /// <summary>
        /// Добавление Id в список цен на топливо - особый метод
        /// </summary>
        private void AddCardFuelPrice(Id<CFuelKind> FuelKindId)
        {
            // The id's bool conversion serves as its validity check; an invalid id is logged and
            // ignored, so no item is built for it.
            if (!FuelKindId)
            {
                Logs.Warning(this.m_Log, "AddCardFuelPrice(Id<CFuelKind>) - not valid FuelKindId");
                return;
            }

            // No duplicate check is made: adding the same fuel kind twice yields two items, and a
            // later remove takes out only the first match.
            IDocCardFuelPrice item = this.m_DocCardFuelPriceFactory.CreateItem(this.DocumentId, this.Id,
                                                                               FuelKindId,
                                                                               this.m_GkSalesCardsGroupDocManager);
            this.m_DocCardFuelPrices.Add(item);
        }

        /// <summary>
        /// Удаление Id из списка цен на топливо - особый метод
        /// </summary>
        private void RemoveCardFuelPrice(IdAny FuelKindId)
        {
            if (!FuelKindId)
            {
                Logs.Warning(this.m_Log, "RemoveCardFuelPrice(IdAny) - not valid FuelKindId");
                return;
            }

            // The untyped id from an update set is read as a fuel kind id so it can be compared
            // with each item's FuelKindId.
            Id<CFuelKind> fuelKindId = FuelKindId.To<CFuelKind>();

            // Linear search; the first item whose fuel kind matches is the one removed.
            IDocCardFuelPrice item = this.m_DocCardFuelPrices.FirstOrDefault(FuelPrice => FuelPrice.FuelKindId == fuelKindId);

            if (item == null)
            {
                Logs.Warning(this.m_Log, "RemoveCardFuelPrice(IdAny) - Collection doesn't contain this FuelPrice");
                return;
            }

            this.m_DocCardFuelPrices.Remove(item);
        }

        /// <summary>
        /// Overload passed as the ForEach callback for UpdateData.Added, whose entries are untyped
        /// ids; it validates, converts and hands on to the typed overload, which checks validity
        /// again.
        /// </summary>
        private void AddCardFuelPrice(IdAny FuelKindId)
        {
            if (!FuelKindId)
            {
                Logs.Warning(this.m_Log, "AddCardFuelPrice(IdAny) - not valid FuelKindId");
                return;
            }

            Id<CFuelKind> fuelKindId = FuelKindId.To<CFuelKind>();
            this.AddCardFuelPrice(fuelKindId);
        }

        /// <summary>
        /// Добавление Id в список цен на прочее - особый метод
        /// </summary>
        private void AddCardGoodsPrice(Id<CDepartment> DepartmentId)
        {
            if (!DepartmentId)
            {
                Logs.Warning(this.m_Log, "AddCardGoodsPrice(Id<CDepartment>) - not valid DepartmentId");
                return;
            }

            // Same pattern as the fuel list, but goods prices are keyed by department rather than
            // by fuel kind.
            IDocCardGoodsPrice item = this.m_DocCardGoodsPriceFactory.CreateItem(this.DocumentId, this.Id, DepartmentId,
                                                                                 this.m_GkSalesCardsGroupDocManager);
            this.m_DocCardGoodsPrices.Add(item);
        }

        /// <summary>
        /// Удаление Id из списка цен на прочее - особый метод
        /// </summary>
        private void RemoveCardGoodsPrice(IdAny DepartmentId)
        {
            if (!DepartmentId)
            {
                Logs.Warning(this.m_Log, "RemoveCardGoodsPrice(IdAny) - not valid GoodsKindId");
                return;
            }

            // Goods prices are keyed by department, so the untyped id is read as a department id
            // before matching.
            Id<CDepartment> departmentId = DepartmentId.To<CDepartment>();

            IDocCardGoodsPrice item = this.m_DocCardGoodsPrices.FirstOrDefault(GoodsPrice => GoodsPrice.DepartmentId == departmentId);

            if (item == null)
            {
                Logs.Warning(this.m_Log, "RemoveCardGoodsPrice(IdAny) - Collection doesn't contain this GoodsPrice");
                return;
            }

            this.m_DocCardGoodsPrices.Remove(item);
        }

        /// <summary>
        /// Overload used as the ForEach callback for added goods entries; converts the untyped id
        /// and delegates to the typed overload.
        /// </summary>
        private void AddCardGoodsPrice(IdAny DepartmentId)
        {
            if (!DepartmentId)
            {
                Logs.Warning(this.m_Log, "AddCardGoodsPrice(IdAny) - not valid DepartmentId");
                return;
            }

            Id<CDepartment> departmentId = DepartmentId.To<CDepartment>();
            this.AddCardGoodsPrice(departmentId);
        }
        #endregion


        #region IDocCardsGroup Members

        /// <summary>
        /// Установить ID группы
        /// </summary>
        public Result SetGroupId(Id<CLocalCardsGroup> GroupId)
        {
            // Returns the manager's Result unchanged; m_GroupId is not touched here and takes the
            // new value only when a metrics update is later handled.
            return this.m_GkSalesCardsGroupDocManager.SetGroupId(this.DocumentId, this.Id, GroupId);
        }

        public Result SetGroupName(string GroupName)
        {
            // Forwards the name to the manager; m_GroupName is refilled only by a metrics update.
            return this.m_GkSalesCardsGroupDocManager.SetGroupName(this.DocumentId, this.Id, GroupName);
        }

        /// <summary>
        /// Установить денежный фонд
        /// </summary>
        public Result SetFund(MeasureData<ISum> Fund)
        {
            // The local m_Fund is not changed here; it is refilled in place when a fund update
            // arrives.
            return this.m_GkSalesCardsGroupDocManager.SetFund(this.DocumentId, this.Id, Fund);
        }

        /// <summary>
        /// Установить максимальный перерасход
        /// </summary>
        public Result SetOverdraft(MeasureData<ISum> Overdraft)
        {
            return this.m_GkSalesCardsGroupDocManager.SetOverdraft(this.DocumentId, this.Id, Overdraft);
        }

        public Result SetIsGroupDenied(bool? IsGroupDenied)
        {
            // The manager takes a plain bool, so null is rejected here with GkInvalidInputData:
            // SetIsGroupDenied(null) returns that code, while SetIsGroupDenied(true) passes true
            // on.
            if (IsGroupDenied == null)
                return ResCode.GkInvalidInputData;

            return this.m_GkSalesCardsGroupDocManager.SetIsGroupDenied(this.DocumentId, this.Id, (bool) IsGroupDenied);
        }

        /// <summary>
        /// ID документа
        /// </summary>
        public Id<CDocument> DocumentId { get; private set; }

        /// <summary>
        /// Список цен на топливо
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<IDocCardFuelPrice> DocCardFuelPrices
        {
            // The same collection instance is returned for the object's lifetime, so bindings see
            // the in-place additions and removals made by the update handlers.
            get { return this.m_DocCardFuelPrices; }
        }

        /// <summary>
        /// Список цен на прочее
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<IDocCardGoodsPrice> DocCardGoodsPrices
        {
            // Unlike the fuel list this is a plain ObservableCollection, so each addition during
            // initialisation raises its own change notice.
            get { return this.m_DocCardGoodsPrices; }
        }

        /// <summary>
        /// ID Группы
        /// </summary>
        public IValidatableValue<Id<CLocalCardsGroup>> GroupId
        {
            get { return this.m_GroupId; }
        }

        /// <summary>
        /// Название группы карт
        /// </summary>
        public IValidatableValue<string> GroupName
        {
            get { return this.m_GroupName; }
        }

        /// <summary>
        /// Признак возможности удаления группы карт
        /// </summary>
        public IValidatableValue<bool?> CanRemove
        {
            get { return this.m_CanRemove; }
        }

        /// <summary>
        /// Денежный фонд
        /// </summary>
        public ISum Fund
        {
            // The same Sum instance is returned every time; fund updates refill it rather than
            // replace it, so a held reference stays current.
            get { return this.m_Fund; }
        }

        /// <summary>
        /// Максимальный перерасход (абсолютная величина)
        /// </summary>
        public ISum Overdraft
        {
            get { return this.m_Overdraft; }
        }

        /// <summary>
        /// Признак запрета авторизации по любой из карт в данной группе
        /// </summary>
        public IValidatableValue<bool?> IsGroupDenied
        {
            get { return this.m_IsGroupDenied; }
        }
        #endregion


        #region Update - вспомогательные методы
        /// <summary>
        /// Вспомогательные методы для Update
        /// </summary>
        internal static class UpdateHelper
        {
            /// <summary>
            /// Static, so subscribers get notices from every DocCardsGroup, with a null sender; the
            /// arguments carry only the kind of update, not which group it was.
            /// </summary>
            internal static event System.EventHandler<UpdateKindEventArgs> HandlerCalled;

            /// <summary>
            /// Инициализация группы карт документа
            /// </summary>
            public static void InitDocCardsGroup(DocCardsGroup CardsGroupToUpdate)
            {
                Catel.Argument.IsNotNull("CardsGroupToUpdate", CardsGroupToUpdate);

                // Times the whole initialisation; the nested metrics and fund handlers time
                // themselves separately with the shared static stopwatch.
                Stopwatch initWatch = Stopwatch.StartNew();
                // Поиск группы
                IGkCardsGroupDocument gkDoc = CardsGroupToUpdate.m_GkSalesCardsGroupDocManager.GetListItemById(
                    CardsGroupToUpdate.DocumentId) as IGkCardsGroupDocument;
                if (gkDoc == null)
                    return;

                IGkDocCardsGroup gkGroup = gkDoc.GetCardsGroupById(CardsGroupToUpdate.Id);
                if (gkGroup == null)
                    return;

                // Lists are filled before the scalar handlers; since those two handlers raise
                // HandlerCalled, subscribers already receive metrics and fund notices during
                // construction.
                InitDocCardFuelPrices(CardsGroupToUpdate, gkGroup);
                InitDocCardGoodsPrices(CardsGroupToUpdate, gkGroup);
                Handle_gcSalesLocalProcessingDocGroupMetrics(CardsGroupToUpdate, gkGroup);
                Handle_gcSalesLocalProcessingDocGroupFund(CardsGroupToUpdate, gkGroup);
                initWatch.Stop();
                Logs.Debug(CardsGroupToUpdate.m_Log, "{0}({1} ms)", "InitDocCardsGroup", initWatch.ElapsedMilliseconds);
            }

            #region Обработчики Update-ов
            /// <summary>
            /// Обработчик обновления основных параметров
            /// </summary>
            public static void Handle_gcSalesLocalProcessingDocGroupMetrics(DocCardsGroup CardsGroupToUpdate,
                                                                            IGkDocCardsGroup GkDocGroup)
            {
                // A null argument makes the handler a no-op, and then no HandlerCalled notice is
                // raised either.
                if (CardsGroupToUpdate == null || GkDocGroup == null)
                    return;

                StartWatch();
                // Each getter fills an existing field object in place, so consumers holding
                // GroupId, CanRemove, GroupName or IsGroupDenied see new values without the
                // references changing; the group's lock state feeds IsGroupDenied.
                GkDocGroup.GetGroupId(CardsGroupToUpdate.m_GroupId);
                GkDocGroup.GetCanRemoveGroup(CardsGroupToUpdate.m_CanRemove);
                GkDocGroup.GetGroupName(CardsGroupToUpdate.m_GroupName);
                GkDocGroup.GetLock(CardsGroupToUpdate.m_IsGroupDenied);

                StopWatch(CardsGroupToUpdate.m_Log, "Handle_gcSalesLocalProcessingDocGroupMetrics");
                OnHandlerCalled(new UpdateKindEventArgs(ListKind.gcSalesLocalProcessingDocGroupMetrics));
            }

            public static void Handle_gcSalesLocalProcessingDocGroupFund(DocCardsGroup CardsGroupToUpdate,
                                                                         IGkDocCardsGroup GkDocGroup)
            {
                if (CardsGroupToUpdate == null || GkDocGroup == null)
                    return;

                StartWatch();
                // Fund and overdraft are read together into the same Sum instances that the Fund
                // and Overdraft properties return.
                GkDocGroup.GetMoneyFund(CardsGroupToUpdate.m_Fund);
                GkDocGroup.GetOverdraft(CardsGroupToUpdate.m_Overdraft);
                StopWatch(CardsGroupToUpdate.m_Log, "Handle_gcSalesLocalProcessingDocGroupFund");
                OnHandlerCalled(new UpdateKindEventArgs(ListKind.gcSalesLocalProcessingDocGroupFund));
            }

            public static void Handle_gcSalesLocalProcessingDocGroupFuelsList(DocCardsGroup CardsGroupToUpdate,
                                                                              IGkDocCardsGroup GkDocGroup,
                                                                              ItemsListChangedData UpdateData)
            {
                if (CardsGroupToUpdate == null || GkDocGroup == null)
                    return;

                // Removals run first, then additions, then updates; updates come last so that an
                // item added in the same batch is already in the list and can receive its data.
                if (UpdateData.Removed != null)
                {
                    UpdateData.Removed.ForEach(CardsGroupToUpdate.RemoveCardFuelPrice);
                }

                if (UpdateData.Added != null)
                {
                    UpdateData.Added.ForEach(CardsGroupToUpdate.AddCardFuelPrice);
                }

                if (UpdateData.Updated != null)
                {
                    foreach (ItemsListChangedData listChangedData in UpdateData.Updated)
                    {
                        // Each nested entry names the changed child by OwnerDeviceId, matched here
                        // by fuel kind; an entry with no matching price is skipped without a
                        // warning.
                        IDocCardFuelPrice fuelPrice =
                            CardsGroupToUpdate.m_DocCardFuelPrices.FirstOrDefault(
                                FuelPrice => FuelPrice.FuelKindId == listChangedData.OwnerDeviceId.To<CFuelKind>());

                        if (fuelPrice != null)
                        {
                            fuelPrice.Update(listChangedData);
                        }
                    }
                }

                // Raised even when all three sets were null and nothing changed; unlike the
                // metrics and fund handlers, no timing is logged.
                OnHandlerCalled(new UpdateKindEventArgs(ListKind.gcSalesLocalProcessingDocGroupFuelsList));
            }

            public static void Handle_gcSalesLocalProcessingDocGroupGoodsList(DocCardsGroup CardsGroupToUpdate,
                                                                              IGkDocCardsGroup GkDocGroup,
                                                                              ItemsListChangedData UpdateData)
            {
                if (CardsGroupToUpdate == null || GkDocGroup == null)
                    return;

                if (UpdateData.Removed != null)
                {
                    // Same order as the fuel list: removals, additions, then updates, so an added
                    // department can be updated within one notice.
                    UpdateData.Removed.ForEach(CardsGroupToUpdate.RemoveCardGoodsPrice);
                }

                if (UpdateData.Added != null)
                {
                    UpdateData.Added.ForEach(CardsGroupToUpdate.AddCardGoodsPrice);
                }

                if (UpdateData.Updated != null)
                {
                    foreach (ItemsListChangedData listChangedData in UpdateData.Updated)
                    {
                        // Matched by department id; updates for departments not in the list are
                        // dropped silently.
                        IDocCardGoodsPrice goodsPrice = CardsGroupToUpdate.m_DocCardGoodsPrices.FirstOrDefault(
                            GoodsPrice => GoodsPrice.DepartmentId == listChangedData.OwnerDeviceId.To<CDepartment>());

                        if (goodsPrice != null)
                        {
                            goodsPrice.Update(listChangedData);
                        }
                    }
                }

                OnHandlerCalled(new UpdateKindEventArgs(ListKind.gcSalesLocalProcessingDocGroupGoodsList));
            }
            #endregion

            #region Специализированные методы инициализации групп карт в документе
            private static void InitDocCardFuelPrices(DocCardsGroup CardsGroupToUpdate, IGkDocCardsGroup GkGroup)
            {
                // Clear runs before notifications are suspended, so subscribers get that reset
                // immediately and only the additions below are held back.
                CardsGroupToUpdate.m_DocCardFuelPrices.Clear();

                // Catel's suspension token holds back CollectionChanged until it is disposed, so a
                // group with many fuels produces one notification instead of one per item.
                using (IDisposable suspend = CardsGroupToUpdate.m_DocCardFuelPrices.SuspendChangeNotifications())
                {
                    // The count is read once; for a count of 3 the loop asks for indexes 0, 1 and
                    // 2, and a count of 0 leaves the list empty.
                    for (uint i = 0, cnt = GkGroup.GetFuelsCount(); i < cnt; i++)
                    {
                        IGkDocCardsGroupFuel fuel = GkGroup.GetFuelByIndex(i);
                        if (fuel == null)
                        {
                            // A missing entry is logged with its index and skipped, so the list
                            // can end up shorter than the reported count.
                            Logs.Warning(CardsGroupToUpdate.m_Log, "InitDocCardFuelPrices for non existing Fuel {0}", i);
                            continue;
                        }

                        Id<CFuelKind> fuelKindId = fuel.GetFuelKindId();
                        CardsGroupToUpdate.AddCardFuelPrice(fuelKindId);
                    }
                }
            }

            private static void InitDocCardGoodsPrices(DocCardsGroup CardsGroupToUpdate, IGkDocCardsGroup GkGroup)
            {
                CardsGroupToUpdate.m_DocCardGoodsPrices.Clear();

                // The loop bound is the department count while items are fetched as goods by
                // index, so the two are taken to address the same entries.
                for (uint i = 0, cnt = GkGroup.GetDepartmentsCount(); i < cnt; i++)
                {
                    IGkDocCardsGroupGoods goods = GkGroup.GetGoodsByIndex(i);

                    if (goods == null)
                    {
                        Logs.Warning(CardsGroupToUpdate.m_Log, "InitDocCardGoodsPrices for non existing Goods {0}", i);
                        continue;
                    }

                    Id<CDepartment> departmentId = goods.GetDepartmentId();
                    CardsGroupToUpdate.AddCardGoodsPrice(departmentId);
                }
            }
            #endregion

            #region Прочие методы UpdateHelper-а
            private static void OnHandlerCalled(UpdateKindEventArgs E)
            {
                // Copying the delegate first means a subscriber removed between the null check and
                // the call cannot lead to invoking null.
                EventHandler<UpdateKindEventArgs> handler = HandlerCalled;
                if (handler != null)
                {
                    handler(null, E);
                }
            }
            #endregion


            #region Диагностика производительности метода
            /// <summary>
            /// One stopwatch serves every instance and both timed handlers; Restart zeroes it, so
            /// each logged time covers only the span since the latest StartWatch.
            /// </summary>
            private static readonly Stopwatch m_Watch = new Stopwatch();

            private static void StopWatch(ILog Log, string Message)
            {
                m_Watch.Stop();
                Logs.Debug(Log, "{0}({1} ms)", Message, m_Watch.ElapsedMilliseconds);
            }

            private static void StartWatch()
            {
                m_Watch.Restart();
            }
            #endregion


            #region UpdateKindEventArgs
            /// <summary>
            /// Расширенные EventArgs, для описания типа Update-а (ListKind)
            /// </summary>
            public class UpdateKindEventArgs : System.EventArgs
            {
                /// <summary>
                /// The kind is held as an int; the handlers pass ListKind values, so subscribers
                /// compare against those to tell which list changed.
                /// </summary>
                public UpdateKindEventArgs(int UpdateKind)
                {
                    this.UpdateKind = UpdateKind;
                }

                public int UpdateKind { get; private set; }
            }
            #endregion
        }
        #endregion
    }
    #endregion
}
