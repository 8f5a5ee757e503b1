/*
 * Holds eight hot key lists and hands each back through its own getter: pumps, pay modes and
 * additional-payment pay modes (each with a legacy variant), plus report forms and screen actions.
 * The lists are kept by reference, not copied, so a change a caller makes to a list it passed in
 * or got back is seen by every other holder of that list. Update swaps in all eight lists at once
 * and only then raises ItemsChanged, so subscribers can re-read any getter and get the new set.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;
using VelveTo.Configurator;

namespace VelveTo.Keyboard.impl
{
    public class GkHotKeysManager : IGkHotKeysManager
    {
        public GkHotKeysManager(
            IList<HotKey<Id<CoreCs.BaseTypes.CPump>>> PumpHotKeys,
            IList<HotKey<Id<CoreCs.BaseTypes.CPump>>> LegacyPumpHotKeys,
            IList<HotKey<Id<CoreCs.BaseTypes.CPayMode>>> PayModeHotKeys,
            IList<HotKey<Id<CoreCs.BaseTypes.CPayMode>>> LegacyPayModeHotKeys,
            IList<HotKey<Id<CoreCs.BaseTypes.CPayMode>>> AdditionalPaymentPayModeHotKeys,
            IList<HotKey<Id<CoreCs.BaseTypes.CPayMode>>> LegacyAdditionalPaymentPayModeHotKeys,
            IList<HotKey<Id<CoreCs.BaseTypes.CReportForm>>> ReportFormHotKeys,
            IList<HotKey<TUserActions>> ScreenHotKeys)
        {
            m_PumpHotKeys = PumpHotKeys;
            m_LegacyPumpHotKeys = LegacyPumpHotKeys;
            m_PayModeHotKeys = PayModeHotKeys;
            m_LegacyPayModeHotKeys = LegacyPayModeHotKeys;
            m_AdditionalPaymentPayModeHotKeys = AdditionalPaymentPayModeHotKeys;
            m_LegacyAdditionalPaymentPayModeHotKeys = LegacyAdditionalPaymentPayModeHotKeys;
            m_ReportFormHotKeys = ReportFormHotKeys;
            m_ScreenHotKeys = ScreenHotKeys;
        }

        /// <summary>
        /// Leaves every list field null, so the getters return null until Update is called, for
        /// example through CKeyboardSettingsReader.Update.
        /// </summary>
        public GkHotKeysManager()
        {
        }

        public void Update(
            IList<HotKey<Id<CoreCs.BaseTypes.CPump>>> PumpHotKeys,
            IList<HotKey<Id<CoreCs.BaseTypes.CPump>>> LegacyPumpHotKeys,
            IList<HotKey<Id<CoreCs.BaseTypes.CPayMode>>> PayModeHotKeys,
            IList<HotKey<Id<CoreCs.BaseTypes.CPayMode>>> LegacyPayModeHotKeys,
            IList<HotKey<Id<CoreCs.BaseTypes.CPayMode>>> AdditionalPaymentPayModeHotKeys,
            IList<HotKey<Id<CoreCs.BaseTypes.CPayMode>>> LegacyAdditionalPaymentPayModeHotKeys,
            IList<HotKey<Id<CoreCs.BaseTypes.CReportForm>>> ReportFormHotKeys,
            IList<HotKey<TUserActions>> ScreenHotKeys)
        {
            m_PumpHotKeys = PumpHotKeys;
            m_LegacyPumpHotKeys = LegacyPumpHotKeys;
            m_PayModeHotKeys = PayModeHotKeys;
            m_LegacyPayModeHotKeys = LegacyPayModeHotKeys;
            m_AdditionalPaymentPayModeHotKeys = AdditionalPaymentPayModeHotKeys;
            m_LegacyAdditionalPaymentPayModeHotKeys = LegacyAdditionalPaymentPayModeHotKeys;
            m_ReportFormHotKeys = ReportFormHotKeys;
            m_ScreenHotKeys = ScreenHotKeys;
            // Raised only after every field is assigned; raising it earlier would let a handler
            // read a mix of old and new lists.
            raise_ItemsChanged(this, System.EventArgs.Empty);
        }


        #region IGkHotKeysManager Members

        /// <summary>
        /// Within this class it is fired only from Update; the constructors do not raise it.
        /// </summary>
        public virtual event System.EventHandler<System.EventArgs> ItemsChanged;

        protected virtual void raise_ItemsChanged(object sender, System.EventArgs e)
        {
            // Copying the delegate to a local first means a handler that unsubscribes between the
            // null check and the call cannot make the invocation hit null.
            System.EventHandler<System.EventArgs> handler = ItemsChanged;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Returns the stored list itself, which is null for a manager built with the parameterless
        /// constructor and not yet updated.
        /// </summary>
        public virtual IList<HotKey<Id<CoreCs.BaseTypes.CPump>>> GetPumpHotKeys()
        {
            return m_PumpHotKeys;
        }

        public virtual IList<HotKey<Id<CoreCs.BaseTypes.CPump>>> GetLegacyPumpHotKeys()
        {
            return m_LegacyPumpHotKeys;
        }

        public virtual IList<HotKey<Id<CoreCs.BaseTypes.CPayMode>>> GetPayModeHotKeys()
        {
            return m_PayModeHotKeys;
        }

        public virtual IList<HotKey<Id<CoreCs.BaseTypes.CPayMode>>> GetLegacyPayModeHotKeys()
        {
            return m_LegacyPayModeHotKeys;
        }

        public virtual IList<HotKey<Id<CoreCs.BaseTypes.CPayMode>>> GetAdditionalPaymentPayModeHotKeys()
        {
            return m_AdditionalPaymentPayModeHotKeys;
        }

        public virtual IList<HotKey<Id<CoreCs.BaseTypes.CPayMode>>> GetLegacyAdditionalPaymentPayModeHotKeys()
        {
            return m_LegacyAdditionalPaymentPayModeHotKeys;
        }

        public virtual IList<HotKey<Id<CoreCs.BaseTypes.CReportForm>>> GetReportFormHotKeys()
        {
            return m_ReportFormHotKeys;
        }

        public virtual IList<HotKey<TUserActions>> GetScreenHotKeys()
        {
            return m_ScreenHotKeys;
        }

        #endregion

        #region Fields

        /// <summary>
        /// These fields have no initializer; each is replaced wholesale by the list passed to the
        /// constructor or Update, and this class never edits a list in place.
        /// </summary>
        IList<HotKey<Id<CoreCs.BaseTypes.CPump>>> m_PumpHotKeys;
        IList<HotKey<Id<CoreCs.BaseTypes.CPump>>> m_LegacyPumpHotKeys;
        IList<HotKey<Id<CoreCs.BaseTypes.CPayMode>>> m_PayModeHotKeys;
        IList<HotKey<Id<CoreCs.BaseTypes.CPayMode>>> m_LegacyPayModeHotKeys;
        IList<HotKey<Id<CoreCs.BaseTypes.CPayMode>>> m_AdditionalPaymentPayModeHotKeys;
        IList<HotKey<Id<CoreCs.BaseTypes.CPayMode>>> m_LegacyAdditionalPaymentPayModeHotKeys;
        IList<HotKey<Id<CoreCs.BaseTypes.CReportForm>>> m_ReportFormHotKeys;
        IList<HotKey<TUserActions>> m_ScreenHotKeys;

        #endregion
    }
}
