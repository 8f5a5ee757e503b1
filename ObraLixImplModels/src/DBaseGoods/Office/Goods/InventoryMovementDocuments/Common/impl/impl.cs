/*
 * Provides the shared base for goods inventory-movement documents, their line items and their
 * manager, each model wrapping an object held by a Gk document manager. A document model forwards
 * each edit (items, comment, number, owner) to the Gk manager under its own Id and does not change
 * its local state in those calls. Local state is refreshed when UpdateData runs: it reloads the
 * header values and rebuilds Items through the item factory. Item models refresh in UpdateImpl
 * from the Gk document, copying article, percent and alarm list, and derive an alarm state; the
 * document has its own routine that combines item states into one. Subclasses extend both refresh
 * paths through the virtual UpdateDocument and UpdateData hooks, and can apply incremental item
 * changes through UpdateItemList.
 */
using System;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Catel;
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.Logging;
using Catel.Runtime.Serialization;
using Catel.MVVM;
using Catel.Windows;
using VelveTo.Common;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using CoreCs.Helpers;
using CoreCs.Values.common.Value;
using VelveTo;
using VelveTo.Office.Goods;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.Common;
using ObraLix.Models.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.factories;
using ObraLix.Models.Helpers;
using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.impl
{
    /// <summary>
    /// The constraints tie the five type parameters together: the factory builds a
    /// TGoodDocumentItem from a TGkDocument, and the manager hands out TGkDocument instances that
    /// hold TGkItem entries.
    /// </summary>
    internal abstract class GoodDocument<TGoodDocumentItem, TGkItem, TGkDocument, TGkDocumentManager, TItemFactory> :
        DocumentBase<TGkDocument, TGkDocumentManager>, IGoodDocument<TGoodDocumentItem>
        where TGoodDocumentItem: class, IGoodDocumentItem 
        where TGkItem: class, IGkGoodDocumentItem 
        where TGkDocument: class, IGkGoodDocument<TGkItem>
        where TGkDocumentManager: class, IGkGoodDocumentManager<TGkDocument, TGkItem>
        where TItemFactory: class, IGoodDocumentItemFactory<TGoodDocumentItem, TGkItem, TGkDocument>

    {
        /// <summary>
        /// Turns a Gk item id plus its Gk document into an item model; used both by the full
        /// rebuild and by single inserts.
        /// </summary>
        protected TItemFactory GoodGoodDocumentItemFactory{get;private set;}
        /// <summary>
        /// Kept with its full TGkDocumentManager type so the goods-specific calls below are
        /// available; every edit method forwards to it with this document's Id.
        /// </summary>
        protected TGkDocumentManager GkDocumentManager { get; private set; }

        protected GoodDocument(Id<CoreCs.BaseTypes.CDocument> Id, TGkDocumentManager GkDocumentManager, CoreCli.Log.ILog Log,
            TItemFactory GoodGoodDocumentItemFactory)
            : base(Id, GkDocumentManager, Log)
        {
            // Only the factory is checked here; the manager and the log go straight to the base
            // constructor.
            Argument.IsNotNull("GoodGoodDocumentItemFactory", GoodGoodDocumentItemFactory);
            
            this.GoodGoodDocumentItemFactory = GoodGoodDocumentItemFactory;
            this.GkDocumentManager = GkDocumentManager;
        }
        

        #region Реализация интерфейса IDocment

        #region Модель Документ
        public abstract DocumentNameEnum DocumentTypeName { get; }

        /// <summary>
        /// Returns the same collection that UpdateDocumentBase and UpdateItemList change, so
        /// bindings see those changes.
        /// </summary>
        public ObservableCollection<TGoodDocumentItem> Items
        {
            get { return m_Items; }
        }
        #endregion

        #region Методы

        /// <summary>
        /// Starts with an empty delegate, so UpdateItemList can raise it without a null check even
        /// when nobody has subscribed.
        /// </summary>
        public event EventHandler ItemsChanged = delegate {};

        /// <summary>
        /// The Gk manager creates the item and returns its id through NewItemIndex; Items gets the
        /// entry only when a later update reaches UpdateData or UpdateItemList.
        /// </summary>
        public Result AddItem(out Id<CMisc> NewItemIndex)
        {
            return GkDocumentManager.CreateNewDocumentItem(Id, out NewItemIndex);
        }

        /// <summary>
        /// As with AddItem, the removal happens in the Gk manager and the local entry goes away
        /// only on a later update.
        /// </summary>
        public Result RemoveItem(Id<CMisc> Index)
        {
            return GkDocumentManager.RemoveDocumentItem(Id, Index);
        }

        public Result AddGoodsByDepartment(Id<CoreCs.BaseTypes.CDepartment> DepartmentId, List<Id<CMisc>> NewItemList)
        {
            return GkDocumentManager.AddGoodsByDepartment(Id, DepartmentId, NewItemList);
        }
        

        /// <summary>
        /// Сменить автора(владельца) документа на текущего пользователя.
        /// он же оператор.
        /// </summary>
        public Result ChangeOwner()
        {
            // No concrete user is passed: the invalid user token is sent as the new owner.
            return GkDocumentManager.ChangeDocumentOwner(Id, Id<CoreCs.BaseTypes.CUserToken>.Invalid);
        }
        

        /// <summary>
        /// Выбрать товарную позицию в  документе по артиклу
        /// </summary>
        public IGoodDocumentItem FindItemByCode(CoreCs.BaseTypes.Num<CoreCs.BaseTypes.COfficeGood> ItemCode)
        {
            // Scans Items in order, comparing each article value with ItemCode; with duplicates
            // the first match wins, and null is returned when nothing matches.
            return Items.FirstOrDefault(t => t.GoodArticle.GetVal() == ItemCode); 
        }

        /// <summary>
        /// Выбрать товарную позицию в  документе по идентификатору
        /// </summary>
        public IGoodDocumentItem FindItemById(Id<CMisc> ItemId)
        {
            // Same scan by item Id; null when the id is not in the local list, for example right
            // after AddItem and before an update has arrived.
            return Items.FirstOrDefault(t => t.Id == ItemId);
        }

        /// <summary>
        /// Установить комментарий любого документа, в нашем случае - документа, ДС и ДП
        /// </summary>
        public Result SetGoodDocumentComment(string Value)
        {
            // m_Comment is not set here; it changes when UpdateGoodsDocumentData next reads it
            // from the Gk document.
            return GkDocumentManager.SetGoodDocumentComment(Id, Value);
        }

        /// <summary>
        /// Установить номер любого документа, в нашем случае - документа, ДС и ДП
        /// </summary>
        /// <param name="Value">Номер</param>
        public Result SetGoodDocumentNumber(string Value)
        {
            // m_Number is likewise refreshed only by UpdateGoodsDocumentData.
            return GkDocumentManager.SetGoodDocumentNumber(Id, Value);
        }

        #endregion
        #endregion

        /// <summary>
        /// Обновление шапки и списка позиций
        /// </summary>
        private void UpdateDocumentBase(TGkDocument Document)
        {
            // Header values and number/comment are reloaded first, then the item list is rebuilt
            // from nothing out of the same Gk document.
            UpdateGoodsDocumentHeader(Document);
            UpdateGoodsDocumentData(Document);

            // The clear happens outside the suspension, so listeners get it as its own change; the
            // adds below are collected while notifications are suspended rather than raising one
            // event per item.
            m_Items.Clear();
            using (m_Items.SuspendChangeNotifications())
            {
                // Count is read once and indices run from 0 to Count - 1, so a document with zero
                // items leaves Items empty.
                for (uint i = 0, Count = Document.GetDocumentItemsCount(); i < Count; ++i)
                {
                    var DocumentItem = Document.GetDocumentItemByIndex(i);
                    
                    // A null entry for an index is skipped, so Items can end up shorter than
                    // Count.
                    if (DocumentItem != null)
                    {
                        var ItemId = DocumentItem.GetId();

                        // The factory gets this document's Id, the Gk item id and the Gk document,
                        // and the item model reads its own data from them.
                        m_Items.Add(GoodGoodDocumentItemFactory.Create(Id, ItemId, Document));
                    }
                }
            }
        }

        /// <summary>
        /// An Error on any item ends the scan at once; otherwise one Warning is enough. For
        /// example, [NoProblems, Warning] gives Warning, [Warning, Error] gives Error, and an empty
        /// list gives NoProblems.
        /// </summary>
        private void UpdateAlarmState()
        {
            var HaveWarning = false;
            foreach (var Item in m_Items)
            {
                if (Item.AlarmState.Value == AlarmStates.Error)
                {
                    m_AlarmState.Value = AlarmStates.Error;
                    return;
                }
                if (Item.AlarmState.Value == AlarmStates.Warning)
                {
                    HaveWarning = true;
                }
            }
            m_AlarmState.Value = HaveWarning
                ? AlarmStates.Warning
                : AlarmStates.NoProblems;
        }

        /// <summary>
        /// Applies a change set in a fixed order: removals, then additions, then updates. A null
        /// list is skipped. ItemsChanged is raised once at the end, even when all three lists were
        /// null.
        /// </summary>
        protected void UpdateItemList(TGkDocument Document, ItemsListChangedData UpdateData)
        {
            if (UpdateData.Removed != null)
            {
                UpdateData.Removed.ForEach(delegate(IdAny ItemId)
                {
                    // Ids arrive untyped as IdAny and are converted to CMisc so they compare with
                    // item ids.
                    DeleteItem(ItemId.To<CMisc>());
                });
            }

            if (UpdateData.Added != null)
            {
                UpdateData.Added.ForEach(delegate(IdAny ItemId)
                {
                    // New items are built by the factory from the passed Gk document, the same way
                    // as in the full rebuild.
                    InsertItem(ItemId.To<CMisc>(), Document);
                });
            }

            if (UpdateData.Updated != null)
            {
                // Each updated entry is itself an ItemsListChangedData; UpdateItem matches it to
                // an item by its OwnerDeviceId.
                UpdateData.Updated.ForEach(UpdateItem);
            }

            ItemsChanged(this, EventArgs.Empty);
        }

        protected void UpdateGoodsDocumentHeader(TGkDocument Document)
        {
            // Each holder is handed to the Gk document call of the same meaning; nothing else in
            // this class writes these holders.
            Document.IsDocCreatedByGK(m_IsGkDoc);
            Document.IsDocActivated(m_IsActivated);
            Document.IsDocNeedActivate(m_NeedsActivation);
            // The registration time goes into m_ActivationTime, which is exposed as
            // ActivationTime.
            Document.GetDocRegTime(m_ActivationTime); //Время регистрации
            // The document date goes into m_CreationTime, which is exposed as CreationTime.
            Document.GetDocDate(m_CreationTime); //Дата создания
            Document.GetActualDocDate(m_ActualDocDate);
        }

        /// <summary>
        /// Number and comment are kept apart from the header, so a subclass can refresh them on
        /// their own.
        /// </summary>
        protected void UpdateGoodsDocumentData(TGkDocument Document)
        {
            Document.GetNumber(m_Number);
            Document.GetGoodDocComment(m_Comment);
        }

        private void DeleteItem(Id<CMisc> Id)
        {
            // An id that is not in the list is ignored.
            var Item = m_Items.FirstOrDefault(t => t.Id == Id);
            if (Item != null)
            {
                m_Items.Remove(Item);
            }
        }

        private void InsertItem(Id<CMisc> ItemId, TGkDocument Catalog)
        {
            // Catalog is the Gk document the item reads from; Id here is this document's Id, not
            // the item's.
            TGoodDocumentItem Item = GoodGoodDocumentItemFactory.Create(Id, ItemId, Catalog);
            
            m_Items.Add(Item);
        }

        private void UpdateItem(ItemsListChangedData UpdateData)
        {
            // OwnerDeviceId is converted to a CMisc id for the match; an entry with no matching
            // item is dropped without error.
            var Item = m_Items.FirstOrDefault(t => t.Id == UpdateData.OwnerDeviceId.To<CMisc>());
            if (Item != null)
            {
                Item.Update(UpdateData);
            }
        }

        protected override void UpdateData(TGkDocumentManager ItemSource)
        {
            // If the manager has no entry for this Id, or the entry is not a TGkDocument, the
            // local state stays as it was, but the UpdateDocument hook below still runs.
            var Document = ItemSource.GetListItemById(Id) as TGkDocument;
            if (Document != null)
                UpdateDocumentBase(Document);
            UpdateDocument(ItemSource);
        }

        protected override void UpdateData(TGkDocumentManager ItemSource, ItemsListChangedData UpdateData)
        {
            // The incremental path does nothing here besides the hook; a subclass chooses whether
            // to pass the change data to UpdateItemList.
            UpdateDocument(ItemSource, UpdateData);
        }

        protected virtual void UpdateDocument(TGkDocumentManager ItemSource)
        {
        }

        protected virtual void UpdateDocument(TGkDocumentManager ItemSource, ItemsListChangedData UpdateData)
        {
        }

        #region Поля

        //Поля формы
        private readonly FastObservableCollection<TGoodDocumentItem> m_Items = new FastObservableCollection<TGoodDocumentItem>();
        /// <summary>
        /// Filled only by UpdateGoodsDocumentData and exposed as OfficeNumber and OfficeComment.
        /// </summary>
        private readonly ValidatableValue<string> m_Number = new ValidatableValue<string>();
        private readonly ValidatableValue<string> m_Comment = new ValidatableValue<string>();
        /// <summary>
        /// Filled only by UpdateGoodsDocumentHeader and exposed read-only through IValue.
        /// </summary>
        private readonly ValidatableValue<Boolean?> m_IsGkDoc = new ValidatableValue<Boolean?>();
        private readonly ValidatableValue<Boolean?> m_IsActivated = new ValidatableValue<Boolean?>();
        private readonly ValidatableValue<Boolean?> m_NeedsActivation = new ValidatableValue<Boolean?>();
        private readonly ValidatableValue<DateTime?> m_CreationTime = new ValidatableValue<DateTime?>();
        private readonly ValidatableValue<DateTime?> m_ActivationTime = new ValidatableValue<DateTime?>();
        private readonly ValidatableValue<DateTime?> m_ActualDocDate = new ValidatableValue<DateTime?>();
        private readonly EditableValue<AlarmStates> m_AlarmState = new DispatcherEditableValue<AlarmStates>();

        #endregion

        #region Общие свойства

        public IValidatableValue<string> OfficeNumber { get { return m_Number; } }
        
        public IValidatableValue<string> OfficeComment { get { return m_Comment; } }
        
        public IValue<Boolean?> IsGkDoc { get { return m_IsGkDoc; } }
        
        public IValue<Boolean?> IsActivatedGNG { get { return m_IsActivated; } }
        
        public IValue<Boolean?> NeedsActivationGNG { get { return m_NeedsActivation; } }

        public IValue<DateTime?> CreationTime { get { return m_CreationTime; } }
        
        public IValue<DateTime?> ActivationTime { get { return m_ActivationTime; } }

        public IValue<DateTime?> ActualDocDate { get { return m_ActualDocDate; } }

        /// <summary>
        /// Written only by UpdateAlarmState.
        /// </summary>
        public IValue<AlarmStates> AlarmState { get { return m_AlarmState; } }
        #endregion
    }

    /// <summary>
    /// Базовая товарная позиция
    /// </summary>
    /// <typeparam name="TGkItemSource">Источник данных, в нашем случае - документ gk</typeparam>
    /// <typeparam name="TGkItem">gk-позиция из источника данных документа</typeparam>
    internal abstract class GoodDocumentItem<TGkItemSource, TGkItem> :
        UpdatableModel<CoreCs.BaseTypes.CMisc, TGkItemSource>, IGoodDocumentItem
        where TGkItemSource: class, IGkGoodDocument<TGkItem>
        where TGkItem: class, IGkGoodDocumentItem
    {
        #region Protected members

        /// <summary>
        /// The Gk document this item reads from and writes through; the same reference is also the
        /// base's item source.
        /// </summary>
        protected TGkItemSource GkDocument { get; private set; }
        /// <summary>
        /// Id of the owning document, sent along with the item Id when writing through GkDocument.
        /// </summary>
        protected Id<CDocument> DocumentId { get; private set; }
        /// <summary>
        /// Filled from the Gk item in UpdateProps; protected so subclasses can use them.
        /// </summary>
        protected readonly ValidatableValue<Num<COfficeGood>> m_GoodArticle = new ValidatableValue<Num<COfficeGood>>();
        protected readonly ValidatableValue<int?> m_IncPercent = new ValidatableValue<int?>();

        #endregion

        #region Model members

        /// <summary>
        /// Holds the Gk item's alarm results, and their contents decide AlarmState.
        /// </summary>
        public ObservableCollection<Result> Alarms { get; private set; }
        private readonly EditableValue<AlarmStates> m_AlarmState = new EditableValue<AlarmStates>();
        public IValue<AlarmStates> AlarmState{get { return m_AlarmState; }}
        public IValue<int?> IncPercent { get { return m_IncPercent; } }
        public IValidatableValue<Num<COfficeGood>> GoodArticle { get { return m_GoodArticle; } }

        #endregion

        #region Constructors

        protected GoodDocumentItem(Id<CoreCs.BaseTypes.CDocument> DocumentId, Id <CoreCs.BaseTypes.CMisc> Id, TGkItemSource GkDocument):
            base(Id, GkDocument)
        {
            // By the time this check runs, the base constructor has already received the same
            // reference.
            Argument.IsNotNull("GkDocument", GkDocument);

            Alarms = new ObservableCollection<Result>();
            this.GkDocument = GkDocument;
            this.DocumentId = DocumentId;
        }
        #endregion

        #region Implementation of UpdateItemImplementation(TGkItemSource ItemSource)

        protected sealed override void UpdateImpl(TGkItemSource ItemSource)
        {
            // A null source makes the method return without changing anything.
            var Document = (IGkGoodDocument<TGkItem>)ItemSource;
            if (Document == null)
                return;

            // The item is looked up by this model's Id; if the Gk document no longer has it,
            // neither the properties nor the UpdateData hook are refreshed.
            var GoodsDocumentItem = Document.GetDocumentItemById(Id) as IGkGoodDocumentItem;

            if (GoodsDocumentItem == null)
                return;

            // Base properties are refreshed before the subclass hook, so the hook sees the current
            // article, percent and alarms.
            UpdateProps(GoodsDocumentItem);
            UpdateData(ItemSource);
        }

        protected sealed override void UpdateImpl(TGkItemSource ItemSource, ItemsListChangedData UpdateData)
        {
            // This path needs the item to be a TGkItem, which is stricter than the interface cast
            // in the other overload, and it leaves article, percent and alarms as they are; only
            // the hook gets the change data.
            var GkItem = ItemSource.GetDocumentItemById(Id) as TGkItem;
            
            if (GkItem == null)
                return;

            this.UpdateData(ItemSource, UpdateData);
        }
        #endregion
        #region Установка данных

        public Result SetGoodArticle(Num<COfficeGood> GoodArticle)
        {
            // Writes through the Gk document using the owning document id and this item's id;
            // m_GoodArticle is not set here and takes the new value on the next UpdateImpl.
            return GkDocument.SetGoodArticle(DocumentId, Id, GoodArticle);
        }

        #endregion

        #region Handlers

        private void UpdateProps(IGkGoodDocumentItem Item)
        {
            UpdateAlarms(Item);
            Item.GetIncPercent(m_IncPercent);
            Item.GetGoodsArticle(m_GoodArticle);
        }

        #endregion

        #region Update


        protected void UpdateAlarms(IGkGoodDocumentItem Item)
        {
            // Alarms is refreshed from the Gk item's current alarms first, so the state computed
            // next matches the new list.
            UpdateModelHelper.UpdateList(Alarms, Item.GetAlarm());
            UpdateAlarmState();
        }

        /// <summary>
        /// No alarms gives NoProblems, any Result that tests false gives Error, and a non-empty
        /// list where every Result tests true gives Warning. For example, two alarms with the
        /// second one false gives Error.
        /// </summary>
        private void UpdateAlarmState()
        {
            if (Alarms.Count == 0)
            {
                m_AlarmState.Value = AlarmStates.NoProblems;
                return;
            }
            foreach (var Alarm in Alarms)
            {
                if (!Alarm)
                {
                    m_AlarmState.Value = AlarmStates.Error;
                    return;
                }
            }
            m_AlarmState.Value = AlarmStates.Warning;
        }



        #endregion

        /// <summary>
        /// Получение данных для конкретной позиции документа - расход, перемещение
        /// </summary>
        /// <param name="ItemSource">Документ, полученный по GK</param>
        protected virtual void UpdateData(TGkItemSource ItemSource)
        {
        }

        /// <summary>
        /// Hook for the incremental path, called only when the Gk item is still present.
        /// </summary>
        protected virtual void UpdateData(TGkItemSource ItemSource, ItemsListChangedData UpdateData)
        {
        }

    }

    /// <summary>
    /// Базовый документ
    /// </summary>
    internal abstract class GoodDocumentManager<TDocument, TGkDocument, TGkItem, TItem, TGkDocumentManager, TItemFactory> :
        DocumentManager<TDocument, TGkDocument, TGkDocumentManager>, IGoodDocumentManager<TDocument, TItem>
        where TDocument: class, IGoodDocument<TItem>
        where TGkDocument: class, IGkGoodDocument<TGkItem>
        where TGkItem: class, IGkGoodDocumentItem
        where TItem: class, IGoodDocumentItem
        where TGkDocumentManager: class, IGkGoodDocumentManager<TGkDocument, TGkItem>
        where TItemFactory: class, IGoodDocumentFactory<TDocument, TItem, TGkItem, TGkDocument, TGkDocumentManager>

    {
        /// <summary>
        /// The same factory is also given to the base; here it is kept with its full TItemFactory
        /// type for subclasses.
        /// </summary>
        protected TItemFactory DocumentItemFactory { get; private set; }

        /// <summary>
        /// Конструктор
        /// </summary>
        protected GoodDocumentManager(TGkDocumentManager GkDocumentManager, TItemFactory ItemFactory,
            CoreCs.Services.IDispatcherService DispatcherService, CoreCli.Log.ILog Log)
            : base(GkDocumentManager, ItemFactory, DispatcherService, Log)
        {
            DocumentItemFactory = ItemFactory;
        }
    }
}
