/*
 * Mirrors five values of an active pay mode into editable values: cash availability, card number,
 * additional card info and two group names. UpdateFromPayMode swaps the source. It detaches the
 * handlers from the previous pay mode, attaches them to the new one and copies every current
 * value. After that, each source change event refreshes only its own mirrored value. A null pay
 * mode is allowed and resets the strings to null and the cash flag to false, and Dispose detaches
 * from whichever pay mode is current.
 */
namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData {
    using System;
    using Catel;
    using CoreCli.Log;
    using CoreCs.Values.common.Value;
    using ObraLix.Models.Pos.Sales;

    internal class CardInfo : ICardInfo, IDisposable {
        private IActivePayMode m_ActivePayMode;
        private readonly ILog m_Log;
        private readonly DispatcherEditableValue<bool> m_IsCash = new DispatcherEditableValue<bool>();
        private readonly DispatcherEditableValue<string> m_CardNumber = new DispatcherEditableValue<string>();
        private readonly DispatcherEditableValue<string> m_CardAddInfo = new DispatcherEditableValue<string>();
        private readonly DispatcherEditableValue<string> m_OrgGroupName = new DispatcherEditableValue<string>();
        private readonly DispatcherEditableValue<string> m_GncGroupName = new DispatcherEditableValue<string>();

        /// <summary>
        /// The log is stored before the first update because computing the cash flag can write a
        /// warning; the pay mode itself may be null here.
        /// </summary>
        public CardInfo(IActivePayMode ActivePayMode, ILog Log) {
            Argument.IsNotNull("Log", Log);
            m_Log = Log;
            UpdateFromPayMode(ActivePayMode);
        }

        public IValue<string> CardNumber {
            get { return m_CardNumber; }
        }

        public IValue<bool> IsCash {
            get { return m_IsCash; }
        }

        public IValue<string> CardAddInfo {
            get { return m_CardAddInfo; }
        }

        public IValue<string> OrgGroupName {
            get { return m_OrgGroupName; }
        }

        public IValue<string> GncGroupName {
            get { return m_GncGroupName; }
        }

        public void UpdateFromPayMode(IActivePayMode ActivePayMode) {
            // Unsubscribe runs while the field still holds the old pay mode, so that mode's events
            // stop reaching this instance. Passing the same pay mode again does not
            // double-subscribe, because its handlers are removed first.
            Unsubscribe();
            m_ActivePayMode = ActivePayMode;
            if (m_ActivePayMode != null) {
                m_ActivePayMode.CashSumMoneyAvailable.ValueChanged += CashSumMoneyAvailableOnValueChanged;
                m_ActivePayMode.CardNumber.ValueChanged += CardNumberOnValueChanged;
                m_ActivePayMode.CardAddInfo.ValueChanged += CardAddInfoOnValueChanged;
                m_ActivePayMode.OrgGroupName.ValueChanged += OrgGroupNameOnValueChanged;
                m_ActivePayMode.GncGroupName.ValueChanged += GncGroupNameOnValueChanged;
            }
            // The handlers fire only on later changes, so the current values are copied here once.
            Update();
        }

        public void Dispose() {
            Unsubscribe();
        }

        private void Unsubscribe() {
            // There is nothing to detach when no pay mode is held, for example after a null
            // update.
            if (m_ActivePayMode == null)
                return;
            m_ActivePayMode.CashSumMoneyAvailable.ValueChanged -= CashSumMoneyAvailableOnValueChanged;
            m_ActivePayMode.CardNumber.ValueChanged -= CardNumberOnValueChanged;
            m_ActivePayMode.CardAddInfo.ValueChanged -= CardAddInfoOnValueChanged;
            m_ActivePayMode.OrgGroupName.ValueChanged -= OrgGroupNameOnValueChanged;
            m_ActivePayMode.GncGroupName.ValueChanged -= GncGroupNameOnValueChanged;
        }

        private void CardNumberOnValueChanged(object Sender, EventArgs Args) {
            UpdateCardNumber();
        }

        private void CashSumMoneyAvailableOnValueChanged(object Sender, EventArgs Args) {
            UpdateIsCashValue();
        }

        private void OrgGroupNameOnValueChanged(object Sender, EventArgs Args) {
            UpdateOrgGroupName();
        }

        private void GncGroupNameOnValueChanged(object Sender, EventArgs Args) {
            UpdateGncGroupName();
        }

        private void CardAddInfoOnValueChanged(object Sender, EventArgs Args) {
            UpdateCardAddInfo();
        }

        private void Update() {
            UpdateIsCashValue();
            UpdateCardNumber();
            UpdateOrgGroupName();
            UpdateGncGroupName();
            UpdateCardAddInfo();
        }

        private void UpdateCardAddInfo() {
            // With no pay mode the mirrored text is cleared to null rather than left at its last
            // value; the other string updates follow the same rule.
            if (m_ActivePayMode == null) {
                m_CardAddInfo.Value = null;
                return;
            }
            m_CardAddInfo.Value = m_ActivePayMode.CardAddInfo.GetVal();
        }

        private void UpdateOrgGroupName() {
            if (m_ActivePayMode == null) {
                m_OrgGroupName.Value = null;
                return;
            }
            m_OrgGroupName.Value = m_ActivePayMode.OrgGroupName.GetVal();
        }

        private void UpdateGncGroupName() {
            if (m_ActivePayMode == null) {
                m_GncGroupName.Value = null;
                return;
            }
            m_GncGroupName.Value = m_ActivePayMode.GncGroupName.GetVal();
        }

        private void UpdateCardNumber() {
            if (m_ActivePayMode == null) {
                m_CardNumber.Value = null;
                return;
            }
            m_CardNumber.Value = m_ActivePayMode.CardNumber.GetVal();
        }

        private void UpdateIsCashValue() {
            if (m_ActivePayMode == null) {
                m_IsCash.Value = false;
                return;
            }
            // Cash and non-cash both being available only produces a warning; the mirrored flag
            // still follows the cash flag alone. The non-cash flag has no subscription here, so it
            // is read only when this method runs.
            if (m_ActivePayMode.CashSumMoneyAvailable.GetVal() && m_ActivePayMode.NonCashSumMoneyAvailable.GetVal())
                m_Log.Warning("m_ActivePayMode.CashSumMoneyAvailable.GetVal() && m_ActivePayMode.NonCashSumMoneyAvailable.GetVal()");
            m_IsCash.Value = m_ActivePayMode.CashSumMoneyAvailable.GetVal();
        }
    }
}
