/*
 * Watches the status of every cheque in a basket's observable cheque collection. When a cheque
 * reaches ChequeFailed, it shows a localized message describing the failure and queues removal of
 * that cheque from the basket through a status-reporting executor. The constructor subscribes to
 * collection changes and attaches a value-changed listener to each current cheque's status, and
 * add, remove, replace and reset notifications keep the listener list in step with the collection.
 * A status change on any cheque triggers a rescan of the whole collection. Disposing unsubscribes
 * from the collection and detaches every stored listener.
 */
namespace ObraLix.ViewModels.Helpers.impl
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Catel;
    using Catel.MVVM;
    using CoreCs.MethodExt;
    using CoreCs.Values.common.Value;
    using CoreCli.Log;
    using CoreCs.Tasks.Executor;
    using ObraLix.Localization;
    using ObraLix.Models.Pos.Common;
    using ObraLix.Models.Pos.FiscalReg;
    using ObraLix.Models.Pos.Sales;
    using ObraLix.Services.Message;

    internal class BasketChequesProcessingHelper : ObservableObjectBase, IBasketChequesProcessingHelper
    {
        #region Readonly & Static Fields

        /// <summary>
        /// Runs RemoveFailedChequeProc, and each run reports a background-severity
        /// Basket_RemoveFailedCheque status message carrying the result.
        /// </summary>
        private readonly IExecutor<CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CCheque>, CoreCli.Result> m_RemoveFailedChequeExecutor;
        private readonly IBasket m_Basket;
        private readonly ObservableCollection<ICheque> m_Cheques;
        private readonly IFiscalRegManager m_FiscalRegManager;
        private readonly IUIEnumLocalizator m_UiEnumLocalizator;
        private readonly IShowMessageBox m_ShowMessageBox;
        private readonly ILog m_Log;

        /// <summary>
        /// Holds one listener per watched cheque status. StopListenForChequeStatus finds an entry
        /// by comparing its Source by reference with a cheque's ChequeStatus object, so removal
        /// only works while that object is the same instance.
        /// </summary>
        private readonly IList<IWeakEventListener> m_ChequeStateListeners = new List<IWeakEventListener>();

        #endregion

        #region Constructors



	    public BasketChequesProcessingHelper(IBasket Basket, ObservableCollection<ICheque> Cheques, 
            IExecutorWithStatusFactory ExecutorWithStatusFactory, IFiscalRegManager FiscalRegManager,
            IUIEnumLocalizator UiEnumLocalizator, IShowMessageBox ShowMessageBox, ILog Log)
        {
            Argument.IsNotNull("Basket", Basket);
            Argument.IsNotNull("ExecutorWithStatusFactory", ExecutorWithStatusFactory);
            Argument.IsNotNull("FiscalRegManager", FiscalRegManager);
            Argument.IsNotNull("UiEnumLocalizator", UiEnumLocalizator);
            Argument.IsNotNull("ShowMessageBox", ShowMessageBox);
            Argument.IsNotNull("Log", Log);
		    m_Basket = Basket;
            m_Cheques = Cheques;
            m_FiscalRegManager = FiscalRegManager;
            m_UiEnumLocalizator = UiEnumLocalizator;
            m_ShowMessageBox = ShowMessageBox;
            m_Log = Log;

            m_RemoveFailedChequeExecutor =
                ExecutorWithStatusFactory.Create<CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CCheque>>(RemoveFailedChequeProc,
                        Result => new ObraLix.Services.GkStatus.MessageData<ObraLix.Services.GkStatus.GkEvents>(ObraLix.Services.GkStatus.SeverityLevels.Background, ObraLix.Services.GkStatus.GkEvents.Basket_RemoveFailedCheque, Result),
                        "Basket_RemoveFailedCheque");
            m_Cheques.CollectionChanged += ChequesOnCollectionChanged;
            // Cheques already present at construction are watched at once, and any that are
            // already failed are reported and queued for removal during construction.
            BeginWatchForCheques();
        }

        #endregion

        #region Methods

        protected override void OnDisposing()
        {
            m_Cheques.CollectionChanged -= ChequesOnCollectionChanged;
            StopListenForAllChequesStatuses();
        }

        #region Cheques state control

        private void BeginWatchForCheques()
        {
            foreach (ICheque cheque in m_Cheques)
            {
                ListenForChequeStatus(cheque);
            }
        }

        public void StopListenForAllChequesStatuses()
        {
            // Each listener is detached before the list is cleared, so no status object keeps
            // calling ChequeStateValueChanged afterwards.
            m_ChequeStateListeners.ForEach(Listener => Listener.Detach());
            m_ChequeStateListeners.Clear();
        }

        private void ListenForChequeStatus(ICheque Cheque)
        {
            // AddCheques filters its items with OfType, which drops nulls, so a null can only
            // arrive here from BeginWatchForCheques.
            if (Cheque == null)
            {
                m_Log.Warning(LogId.MakePrefix(m_Basket.Id), "ListenForChequeStatus() - Cheque is null");
                return;
            }

            // The returned listener is kept so that StopListenForChequeStatus or
            // StopListenForAllChequesStatuses can detach it later.
            m_ChequeStateListeners.Add(this.RegisterWeakValueChangedEvent<VelveTo.SalesManager.BasketManager.TChequeStatus>(Cheque.ChequeStatus, ChequeStateValueChanged));
            // A cheque that is already failed when watching starts raises no change event, so it
            // is handled here immediately.
            if (Cheque.ChequeStatus.Value == VelveTo.SalesManager.BasketManager.TChequeStatus.ChequeFailed)
            {
                ShowPrintChequeErrorMessage(Cheque);
                m_RemoveFailedChequeExecutor.Run(Cheque.Id);
            }
        }

        private void StopListenForChequeStatus(ICheque Cheque)
        {
            if (Cheque == null)
            {
                m_Log.Warning(LogId.MakePrefix(m_Basket.Id), "StopListenForChequeStatus() - Cheque is null");
                return;
            }

            IWeakEventListener listenerToDetach =
                m_ChequeStateListeners.FirstOrDefault(Listener => ReferenceEquals(Listener.Source, Cheque.ChequeStatus));

            // This happens when the cheque was never watched, for example a null that was skipped
            // earlier, or when its status object was replaced.
            if (listenerToDetach == null)
            {
                m_Log.Warning(LogId.MakePrefix(m_Basket.Id), "StopListenForChequeStatus() - listenerToDetach is null");
                return;
            }

            listenerToDetach.Detach();
            m_ChequeStateListeners.Remove(listenerToDetach);

            if (m_Log.IsTrace())
            {
                m_Log.Trace(LogId.MakePrefix(m_Basket.Id), "StopListenForChequeStatus() - Unsubscribed from FR{0}",
                    Cheque.FiscalRegId);
            }
        }

        /// <summary>
        /// Which cheque changed is ignored and the whole collection is rescanned. Any failed cheque
        /// still present, for example one whose removal has not yet completed, is reported and
        /// queued again.
        /// </summary>
        private void ChequeStateValueChanged(object Sender, EventArgs ChequeStateChangedEventArgs)
        {
            CheckChequesForFailedPrinting();
        }

        #endregion

        #region Cheques collection processing

        private void ChequesOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs CollectionChangedEventArgs)
        {
            // Move is not handled because the same cheques stay in the collection and their
            // listeners remain valid.
            switch (CollectionChangedEventArgs.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    if (m_Log.IsTrace())
                    {
                        m_Log.Trace(LogId.MakePrefix(m_Basket.Id), "ChequesCollectionChanged - Add");
                    }

                    AddCheques(CollectionChangedEventArgs.NewItems);
                    return;
                case NotifyCollectionChangedAction.Remove:
                    if (m_Log.IsTrace())
                    {
                        m_Log.Trace(LogId.MakePrefix(m_Basket.Id), "ChequesCollectionChanged - Remove");
                    }

                    RemoveCheques(CollectionChangedEventArgs.OldItems);
                    return;
                // Replacing cheque A with B detaches A's listener, then attaches one for B and
                // checks B for failure.
                case NotifyCollectionChangedAction.Replace:
                    if (m_Log.IsTrace())
                    {
                        m_Log.Trace(LogId.MakePrefix(m_Basket.Id), "ChequesCollectionChanged - Replace");
                    }
                    RemoveCheques(CollectionChangedEventArgs.OldItems);
                    AddCheques(CollectionChangedEventArgs.NewItems);
                    return;
                // Reset supplies no OldItems, so all listeners are dropped and rebuilt from the
                // collection's current contents.
                case NotifyCollectionChangedAction.Reset:
                    m_Log.Warning(LogId.MakePrefix(m_Basket.Id), "ChequesCollectionChanged - Reset");
                    StopListenForAllChequesStatuses();
                    BeginWatchForCheques();
                    return;
            }
        }

        private void AddCheques(IList ChequesToAdd)
        {
            // NewItems or OldItems is null when the notification carries no items of that kind.
            if (ChequesToAdd == null)
            {
                return;
            }

            foreach (ICheque cheque in ChequesToAdd.OfType<ICheque>())
            {
                if (m_Log.IsTrace())
                {
                    m_Log.Trace(LogId.MakePrefix(m_Basket.Id), "ChequesCollectionChanged - Add. Cheque: {0}",
                        cheque.Id);
                }

                ListenForChequeStatus(cheque);
            }
        }

        private void RemoveCheques(IList ChequesToRemove)
        {
            if (ChequesToRemove == null)
            {
                return;
            }

            foreach (ICheque cheque in ChequesToRemove.OfType<ICheque>())
            {
                if (m_Log.IsTrace())
                {
                    m_Log.Trace(LogId.MakePrefix(m_Basket.Id), "ChequesCollectionChanged - Remove. Cheque: {0}",
                        cheque.Id);
                }

                StopListenForChequeStatus(cheque);
            }
        }

        #endregion

        #region FiscalReg Printing Error processing

        public void CheckChequesForFailedPrinting()
        {
            // Returns early for an empty collection, where the loop would do nothing anyway.
            if (m_Cheques.Count == 0)
            {
                return;
            }

            foreach (ICheque cheque in m_Cheques)
            {
                if (cheque.ChequeStatus.Value == VelveTo.SalesManager.BasketManager.TChequeStatus.ChequeFailed)
                {
                    ShowPrintChequeErrorMessage(cheque);
                    m_RemoveFailedChequeExecutor.Run(cheque.Id);
                }
            }
        }

        private string FormatErrorMessage(ICheque Cheque)
        {
            // A fiscal register that is not found yields "n/a" instead of its number.
            IFiscalReg fiscalReg = m_FiscalRegManager.FindItem(Cheque.FiscalRegId.GetVal());
            string fiscalNum = fiscalReg == null ? "n/a" : fiscalReg.Num.Value.ToString();

            string fiscalRegNum = string.Format("{0} {1}",
                m_UiEnumLocalizator.Localize(UIMessages.FiscalReg),
                fiscalNum);

            string errorMessage = m_UiEnumLocalizator.Localize(UIMessages.FailedToPrintCheque);
            string errorCodeText = m_UiEnumLocalizator.Localize((CoreCli.ResCode)Cheque.ErrorCode.Value);

            // Produces "<failed-to-print text> (<fiscal register text> <number>) - <error text>".
            // The numeric ErrorCode value is cast to CoreCli.ResCode so the localizator can turn
            // it into text.
            string customErrorMessage = string.Format("{0} ({1}) - {2}",
                errorMessage,
                fiscalRegNum,
                errorCodeText);

            return customErrorMessage;
        }

        private void ShowPrintChequeErrorMessage(ICheque Cheque)
        {
            string message = FormatErrorMessage(Cheque);

            // Reports the failure as an info-type message box.
            m_ShowMessageBox.ShowInfo(message, ObraLix.ViewModels.Sys.MessageBoxType.Info, null);
        }

        /// <summary>
        /// Runs inside m_RemoveFailedChequeExecutor, and the Result it returns becomes the payload
        /// of the reported status message.
        /// </summary>
        private CoreCli.Result RemoveFailedChequeProc(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CCheque> ChequeId)
        {
            return m_Basket.RemoveFailedCheque(ChequeId);
        }

        #endregion
        #endregion
    }
}
