/*
 * Keeps a local collection of card-group items for one cards-group document in step with the
 * document held by a sales manager. The constructor builds the collection once from the manager's
 * document. After that, list-change updates reach UpdateData, which hands kind 5311 to the nested
 * UpdateHelper. UpdateHelper removes, adds and refreshes groups, then raises a static event.
 * CreateNewGroup and RemoveGroup only forward requests to the manager; the local collection
 * changes only through the private add and remove methods that UpdateHelper calls.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using Catel;
using Catel.Collections;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo;
using VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument.factories;
using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.Pos.LocalProcessing.CardsGroupDocument.impl
{
    internal class CardsGroupDocument : DocumentBase<IGkCardsGroupDocument, IGkSalesCardsGroupDocManager>, ICardsGroupDocument
    {
        #region Fields
        /// <summary>
        /// Holds one item per card-group row id. Duplicates are not checked, so adding the same id
        /// twice gives two entries.
        /// </summary>
        private readonly FastObservableCollection<IDocCardsGroup>
            m_DocCardsGroups = new FastObservableCollection<IDocCardsGroup>();

        #region Infrastructure
        private readonly ILog m_Log;
        #endregion

        #region Managers
        private readonly IGkSalesCardsGroupDocManager m_GkCardsGroupDocManager;
        #endregion

        #region Models

        #region Factories
        private readonly IDocCardsGroupFactory m_DocCardsGroupFactory;
        #endregion 

        #endregion

        #endregion
        #region Constructors
        /// <summary>
        /// The fields must be assigned before InitCardsGroupDocument runs, because it reads
        /// m_GkCardsGroupDocManager and m_Log through this instance.
        /// </summary>
        public CardsGroupDocument(Id<CDocument> Id,
            IGkSalesCardsGroupDocManager GkCardsGroupDocManager,
            ILog Log,
            IDocCardsGroupFactory DocCardsGroupFactory)
            : base(Id, GkCardsGroupDocManager, Log)
        {
            Argument.IsNotNull("GkCardsGroupDocManager", GkCardsGroupDocManager);
            Argument.IsNotNull("DocCardsGroupFactory", DocCardsGroupFactory);
            Argument.IsNotNull("Log", Log);

            m_GkCardsGroupDocManager = GkCardsGroupDocManager;
            m_DocCardsGroupFactory = DocCardsGroupFactory;
            m_Log = Log;

            Update();

            UpdateHelper.InitCardsGroupDocument(this);
        }
        #endregion

        #region IImpl
        /// <summary>
        /// This overload does nothing. List changes are handled in the overload that receives
        /// ItemsListChangedData.
        /// </summary>
        protected override void UpdateData(IGkSalesCardsGroupDocManager ItemSource)
        {
        }

        /// <summary>
        /// Looks up this document's manager entry by Id before dispatching. If the entry is gone,
        /// the update is dropped with a warning. Any kind other than 5311 is only logged.
        /// </summary>
        protected override void UpdateData(IGkSalesCardsGroupDocManager ItemSource, ItemsListChangedData UpdateData)
        {
            Logs.Trace(m_Log, "DeviceListKind: {0}", UpdateData.DeviceListKind.ToString());

            IGkCardsGroupDocument gkDocuemnt = ItemSource.GetListItemById(Id) as IGkCardsGroupDocument;
            if (gkDocuemnt == null)
            {
                Logs.Warning(m_Log, "UpdateImpl for non existing CardsGroupDocument {0}", Id);
                return;
            }

            switch (UpdateData.DeviceListKind)
            {
                case 5311:
                    UpdateHelper.Handle_gcSalesLocalProcessingDocGroupsList(
                        this, gkDocuemnt, UpdateData);
                    break;
                default:
                    Logs.Warning(m_Log, "Unhandled CardsGroupDocument update kind: {0}",
                        UpdateData.DeviceListKind);
                break;
            }

        }
        #endregion

              #region Group
        /// <summary>
        /// Removes only the first item whose Id matches the converted row id. An id that fails the
        /// validity test, or that has no match, is logged and ignored.
        /// </summary>
        private void RemoveCardsGroup(IdAny RowId)
        {
            if (!RowId)
            {
                Logs.Warning(m_Log, "RemoveCardsGroup(IdAny) - not valid RowId");
                return;
            }

            var rowId = RowId.To<CMisc>();
            var group = m_DocCardsGroups.FirstOrDefault(Row => Row.Id == rowId);

            if (group == null)
            {
                Logs.Warning(m_Log, "RemoveCardsGroup(IdAny) - Collection doesn't contain this Group");
                return;
            }

            m_DocCardsGroups.Remove(group);
        }

        /// <summary>
        /// Converts the untyped id to Id&lt;CMisc&gt; and defers to the typed overload, which
        /// checks validity a second time.
        /// </summary>
        private void AddCardsGroup(IdAny RowId)
        {
            if (!RowId)
            {
                Logs.Warning(m_Log, "AddCardsGroup(IdAny) - not valid RowId");
                return;
            }

            var rowId = RowId.To<CMisc>();
            AddCardsGroup(rowId);
        }

        /// <summary>
        /// The factory builds each item from the row id, this document's Id and the shared manager,
        /// then appends it to the end of the collection.
        /// </summary>
        private void AddCardsGroup(Id<CMisc> RowId)
        {
            if (!RowId)
            {
                Logs.Warning(m_Log, "AddCardsGroup(Id<CMisc>) - not valid RowId");
                return;
            }

            var docCardsGroup = m_DocCardsGroupFactory.CreateItem(
                RowId, Id, m_GkCardsGroupDocManager);

            m_DocCardsGroups.Add(docCardsGroup);
        }

        /// <summary>
        /// Asks the manager to create the group and returns its Result. The new row id comes back
        /// through RowId, but no local item is added here.
        /// </summary>
        public Result CreateNewGroup(out Id<CMisc> RowId)
        {
            return m_GkCardsGroupDocManager.CreateNewGroup(Id, out RowId);
        }

        /// <summary>
        /// Forwards removal to the manager for this document. The local item stays until a removal
        /// reaches RemoveCardsGroup.
        /// </summary>
        public Result RemoveGroup(Id<CMisc> RowId)
        {
            return m_GkCardsGroupDocManager.RemoveGroup(Id, RowId);
        }
        #endregion

        #region Properties

        public ObservableCollection<IDocCardsGroup> DocCardsGroups
        {
            get { return m_DocCardsGroups; }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Holds the update routines, which reach into the document's private fields. It also holds
        /// a single static stopwatch and a static event, both shared by every CardsGroupDocument
        /// instance.
        /// </summary>
        internal static class UpdateHelper
        {
            private static readonly Stopwatch m_Watch = new Stopwatch();

            public class UpdateKindEventArgs : EventArgs
            {
                public UpdateKindEventArgs(int UpdateKind)
                {
                    this.UpdateKind = UpdateKind;
                }

                public int UpdateKind { get; private set; }
            }

            internal static event EventHandler<UpdateKindEventArgs> HandlerCalled;

            /// <summary>
            /// Builds the collection from the manager's current document and logs the time taken.
            /// If the manager has no entry for this Id, the method returns early.
            /// </summary>
            public static void InitCardsGroupDocument(CardsGroupDocument CardsGroupDocumentToUpdate)
            {
                Argument.IsNotNull("CardsGroupDocumentToUpdate", CardsGroupDocumentToUpdate);

                StartWatch();

                var gkDocument =
                    CardsGroupDocumentToUpdate.m_GkCardsGroupDocManager.GetListItemById(
                    CardsGroupDocumentToUpdate.Id
                    ) as IGkCardsGroupDocument;

                if (gkDocument == null)
                    return;

                CreateCardsGroups(CardsGroupDocumentToUpdate, gkDocument);

                StopWatch(CardsGroupDocumentToUpdate.m_Log, "InitCardsGroupDocument");
            }

            /// <summary>
            /// Removals run before additions. So an id listed in both, say 7, first loses its old
            /// item and then gets a fresh one. Updates run last, so a group added in the same call
            /// can receive its update. Each updated entry is matched by converting OwnerDeviceId to
            /// Id&lt;CMisc&gt;; entries with no match are skipped without a log.
            /// </summary>
            public static void Handle_gcSalesLocalProcessingDocGroupsList(
                CardsGroupDocument CardsGroupDocumentToUpdate,IGkCardsGroupDocument GkDocument,
                ItemsListChangedData UpdateData)
            {
                if (CardsGroupDocumentToUpdate == null
                    || GkDocument == null)
                    return;

                if (UpdateData.Removed != null)
                    UpdateData.Removed.ForEach(CardsGroupDocumentToUpdate.RemoveCardsGroup);

                if (UpdateData.Added != null)
                    UpdateData.Added.ForEach(CardsGroupDocumentToUpdate.AddCardsGroup);

                if (UpdateData.Updated != null)
                {
                    foreach (var listChangedData in UpdateData.Updated)
                    {
                        var group = CardsGroupDocumentToUpdate.m_DocCardsGroups.FirstOrDefault(Group =>
                            Group.Id == listChangedData.OwnerDeviceId.To<CMisc>());
                        if (group != null)
                            group.Update(listChangedData);
                    }
                }

                // Raised only when this handler runs to its end, not on the early return for null
                // arguments.
                OnHandlerCalled(new UpdateKindEventArgs(5311));

            }

            /// <summary>
            /// The count is read once into imax. A null entry is logged and skipped. For example, a
            /// count of 3 with index 1 null leaves two groups.
            /// </summary>
            private static void CreateCardsGroups(
                CardsGroupDocument CardsGroupDocumentToUpdate,
                IGkCardsGroupDocument GkDocument)
            {
                CardsGroupDocumentToUpdate.m_DocCardsGroups.Clear();

                // Notifications are suspended while the loop adds items, so observers are not
                // notified once per group.
                using (CardsGroupDocumentToUpdate.m_DocCardsGroups.SuspendChangeNotifications())
                {
                    for (uint i = 0, imax = GkDocument.GetCardsGroupCount(); i < imax; ++i)
                    {
                        var gkDevice = GkDocument.GetCardsGroupByIndex(i);

                        if (gkDevice == null)
                        {
                            Logs.Warning(CardsGroupDocumentToUpdate.m_Log,
                                "Requested cardsGroup is not exist");
                            continue;
                        }

                        var id = gkDevice.GetRowId();

                        CardsGroupDocumentToUpdate.AddCardsGroup(id);

                    }
                }
            }
            #region WhatchStuff
            /// <summary>
            /// Copying the delegate to a local means an unsubscribe between the null check and the
            /// call cannot cause a null invocation. The sender passed is always null.
            /// </summary>
            private static void OnHandlerCalled(UpdateKindEventArgs E)
            {
                var handler = HandlerCalled;
                if (handler != null)
                {
                    handler(null, E);
                }
            }

            /// <summary>
            /// Logs the elapsed time since the last StartWatch, for example
            /// "InitCardsGroupDocument(12 ms)".
            /// </summary>
            private static void StopWatch(ILog Log, string Message)
            {
                m_Watch.Stop();
                Logs.Debug(Log, "{0}({1} ms)",
                                Message, m_Watch.ElapsedMilliseconds);
            }

            /// <summary>
            /// Restart zeroes the elapsed time and starts timing again.
            /// </summary>
            private static void StartWatch()
            {
                m_Watch.Restart();
            }
            #endregion
        }
        #endregion
    }
}
