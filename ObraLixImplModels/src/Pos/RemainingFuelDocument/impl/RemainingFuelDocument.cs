/*
 * Keeps a local, observable copy of one remaining-fuel document, found by its Id, and sends user
 * actions back to the gateway manager. A full refresh reads the comment and the two capability
 * flags, then rebuilds the tank list from scratch. A partial refresh always re-reads the flags and
 * then, depending on which device list changed, re-reads the comment or patches the tank list in
 * place using the removed, added and updated ids. The three Set methods only forward to the
 * manager with this document's Id. Local values change only when a refresh runs.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Catel;
using Catel.Collections;
using CoreCs.BaseTypes;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using VelveTo;
using VelveTo.SalesManager.RemainingFuelManager;
using ObraLix.Models.Pos.RemainingFuelDocument;
using ObraLix.Models.Pos.RemainingFuelDocument.factories;
using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.Pos.RemainingFuelDocument.impl
{
    /// <summary>
    /// Документ снятого остатка.
    /// </summary>
    internal class RemainingFuelDocument : DocumentBase<IGkRemainingFuelDocument, IGkSalesRemainingFuelManager>, IRemainingFuelDocument
    {
        #region members
        /// <summary>
        /// Менеджер остатков.
        /// </summary>
        private readonly IGkSalesRemainingFuelManager m_SalesRemainingFuelManager;

        /// <summary>
        /// Фабрика данных резервуаров.
        /// </summary>
        private readonly IFuelTankDataFactory m_FuelTankDataFactory;

        /// <summary>
        /// Данные резервуаров.
        /// </summary>
        private readonly FastObservableCollection<IFuelTankData> m_FuelTanks = new FastObservableCollection<IFuelTankData>();

        /// <summary>
        /// Признак, что есть возможность корректировки по журналу.
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsCanAdjustByJournal = new ValidatableValue<bool?>();

        /// <summary>
        /// Признак, что есть возможность обновления по счетчикам уровня.
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsCanUpdateByLevelMeters = new ValidatableValue<bool?>();

        /// <summary>
        /// Коментарий.
        /// </summary>
        private readonly ValidatableValue<string> m_Comment = new ValidatableValue<string>();
        #endregion

        #region constructors
        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="Id">Идентификатор.</param>
        /// <param name="SalesRemainingFuelManager">Менеджер остатков.</param>
        /// <param name="Log">Лог.</param>
        /// <param name="FuelTankDataFactory">Фабрика данных резервуаров.</param>
        /// <exception cref="ArgumentException">Генерируется, если не задано одно из полей.</exception>
        public RemainingFuelDocument(
            Id<CDocument> Id,
            IGkSalesRemainingFuelManager SalesRemainingFuelManager,
            CoreCli.Log.ILog Log,
            IFuelTankDataFactory FuelTankDataFactory)
            : base(Id, SalesRemainingFuelManager, Log)
        {
            // The field initializers for the tank collection and the three values run before the
            // base constructor call, so they already exist if the base constructor reaches this
            // class's code.
            Argument.IsNotNull("FuelTankDataFactory", FuelTankDataFactory);
            // This check runs after the same manager has already been passed to the base
            // constructor, so it guards this class's own field rather than the base call.
            Argument.IsNotNull("SalesRemainingFuelManager", SalesRemainingFuelManager);

            m_SalesRemainingFuelManager = SalesRemainingFuelManager;
            m_FuelTankDataFactory = FuelTankDataFactory;

            // Update runs last, after both fields are assigned, so any UpdateData override it
            // reaches can use the factory and the manager.
            Update();
        }
        #endregion

        /// <summary>
        /// Обновляет данные из шлюза.
        /// </summary>
        /// <param name="GkRemainingFuelManager">Шлюз.</param>
        protected override void UpdateData(IGkSalesRemainingFuelManager GkRemainingFuelManager)
        {
            // If the Id is unknown or the item is not a remaining-fuel document, the method
            // returns and the comment, flags and tanks keep their previous values.
            var document = GkRemainingFuelManager.GetListItemById(Id) as IGkRemainingFuelDocument;
            if (document == null)
            {
                return;
            }

            // Order matters only for observers: the comment and flags change first, then the tank
            // list is rebuilt.
            UpdateComment(document);
            UpdateProp(document);
            CreateFuelTanks(document);
        }

        /// <summary>
        /// Обновляет данные из шлюза.
        /// </summary>
        /// <param name="ItemSource">Шлюз.</param>
        /// <param name="UpdateData">Опорные данные.</param>
        protected override void UpdateData(IGkSalesRemainingFuelManager ItemSource, ItemsListChangedData UpdateData)
        {
            // If this lookup fails, the method returns early. The tank patch is then skipped too,
            // even though it does not use the document.
            var document = ItemSource.GetListItemById(Id) as IGkRemainingFuelDocument;
            if (document == null)
            {
                return;
            }

            // The flags are refreshed on every change notification, whatever its DeviceListKind.
            UpdateProp(document);
            
            // Any kind other than these two leaves the comment and tanks as they are.
            switch (UpdateData.DeviceListKind)
            {
                case DeviceListKind.RemainingFuelTankData:
                    UpdateComment(document);
                    break;

                case DeviceListKind.FuelTank:
                    UpdateFuelTanks(UpdateData);
                    break;
            }
        }

        /// <summary>
        /// Обновляет свойства.
        /// </summary>
        /// <param name="GkRemainingFuelDocument">Шлюз.</param>
        private void UpdateProp(IGkRemainingFuelDocument GkRemainingFuelDocument)
        {
            // The gateway writes into the same readonly value instances that the public properties
            // return, so bound consumers keep a single object and see each change.
            GkRemainingFuelDocument.IsCanAdjustByJournal(m_IsCanAdjustByJournal);
            GkRemainingFuelDocument.IsCanUpdateByLevelMeters(m_IsCanUpdateByLevelMeters);
        }

        /// <summary>
        /// Создает данные резервуаров.
        /// </summary>
        /// <param name="Document">Документ.</param>
        private void CreateFuelTanks(IGkRemainingFuelDocument Document)
        {
            // Clear runs before notifications are suspended, so it raises its own change. The adds
            // below are held until the using block ends.
            m_FuelTanks.Clear();
            using (m_FuelTanks.SuspendChangeNotifications())
            {
                // The count is read once at loop start. Indexes that return null are skipped, so
                // the list can hold fewer items than the count.
                for (uint i = 0, count = Document.GetFuelTankDataCount(); i < count; ++i)
                {
                    var item = Document.GetFuelTankDataByIndex(i);
                    if (item != null)
                    {
                        var id = item.GetFTankId();
                        // Each tank entry gets its tank id, this document's Id and the shared
                        // manager, so it can look up its own data later.
                        m_FuelTanks.Add(m_FuelTankDataFactory.CreateItem(id, Id, m_SalesRemainingFuelManager));
                    }
                }
            }
        }

        /// <summary>
        /// Обновляет коментарий.
        /// </summary>
        /// <param name="Document">Документ.</param>
        private void UpdateComment(IGkRemainingFuelDocument Document)
        {
            // The gateway fills m_Comment in place; the value exposed through Comment is this same
            // instance.
            Document.GetDocumentComment(m_Comment);
        }

        /// <summary>
        /// Обновляет данные резервуаров.
        /// </summary>
        /// <param name="UpdateData">Обновление.</param>
        private void UpdateFuelTanks(ItemsListChangedData UpdateData)
        {
            // Removals run before additions. An id listed in both ends up with one fresh entry
            // created by the factory. For an id with no match, FirstOrDefault yields null and
            // Remove removes nothing. Only the first matching entry is removed.
            if (UpdateData.Removed != null)
            {
                UpdateData.Removed.ForEach(Any =>
                    m_FuelTanks.Remove(
                        m_FuelTanks.FirstOrDefault(FuelTank => FuelTank.FuelTankId == Any.To<CFuelTank>())));
            }

            // Each added id creates a new entry without checking whether that tank is already in
            // the list.
            if (UpdateData.Added != null)
            {
                UpdateData.Added.ForEach(Any =>
                    m_FuelTanks.Add(
                        m_FuelTankDataFactory.CreateItem(Any.To<CFuelTank>(), Id, m_SalesRemainingFuelManager)));
            }

            // Updates are matched by OwnerDeviceId converted to a tank id. Updates for tanks not
            // in the list are ignored.
            if (UpdateData.Updated != null)
            {
                foreach (var updateData in UpdateData.Updated)
                {
                    var item = m_FuelTanks.FirstOrDefault(FuelTank => FuelTank.FuelTankId == updateData.OwnerDeviceId.To<CFuelTank>());
                    if (item != null)
                    {
                        item.Update(updateData);
                    }
                }
            }
        }
        #region Implementation of IRemainingFuelDocument
        /// <summary>
        /// Выполняет корректировку по журналу.
        /// </summary>
        /// <returns>Результат выполнения операции.</returns>
        public CoreCli.Result SetDocumentFuelTankDataAdjustByJournal()
        {
            // The result comes from the manager. Local flags and tanks change only when a later
            // refresh reads them.
            return m_SalesRemainingFuelManager.SetDocumentFuelTankDataAdjustByJournal(Id);
        }

        /// <summary>
        /// Выполняет обновление по счетчикам уровня.
        /// </summary>
        /// <returns>Результат выполнения операции.</returns>
        public CoreCli.Result SetDocumentFuelTankDataUpdateByLevelMeters()
        {
            return m_SalesRemainingFuelManager.SetDocumentFuelTankDataUpdateByLevelMeters(Id);
        }

        /// <summary>
        /// Задает коментарий.
        /// </summary>
        /// <param name="Comment">Коментарий.</param>
        /// <returns>Результат выполнения операции.</returns>
        public CoreCli.Result SetComment(string Comment)
        {
            // m_Comment is not set here. The local value changes only through UpdateComment during
            // a refresh.
            return m_SalesRemainingFuelManager.SetDocumentFuelTankDataComment(Id, Comment);
        }

        /// <summary>
        /// Данные резервуаров.
        /// </summary>
        public ObservableCollection<IFuelTankData> FuelTanks
        {
            // Returns the live FastObservableCollection instance, typed as ObservableCollection.
            // Callers that modify it change the document's own list.
            get { return m_FuelTanks; }
        }

        /// <summary>
        /// Признак, что есть возможность корректировки по журналу.
        /// </summary>
        public IValue<bool?> IsCanAdjustByJournal
        {
            get { return m_IsCanAdjustByJournal; }
        }

        /// <summary>
        /// Признак, что есть возможность обновления по счетчикам уровня.
        /// </summary>
        public IValue<bool?> IsCanUpdateByLevelMeters
        {
            get { return m_IsCanUpdateByLevelMeters; }
        }

        /// <summary>
        /// Коментарий.
        /// </summary>
        public IValidatableValue<string> Comment
        {
            // Unlike the flags, the comment is exposed as a validatable value.
            get { return m_Comment; }
        }
        #endregion
    }
}
