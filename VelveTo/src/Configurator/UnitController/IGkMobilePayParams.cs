/*
 * Gives read access to a unit controller's mobile payment settings, and can be checked through
 * IGkCheckable. Most getters return nothing: the caller passes in an IUpdatableValue holder that
 * receives the setting, and most of these settings are nullable or ids. The GetAppropriate methods
 * return lists of candidate values for the settings, for example to fill a selection.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using CoreCs;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;

using CoreCli;
using LibCoreCli;

namespace VelveTo.Configurator.UnitController
{
    public interface IGkMobilePayParams : IGkCheckable
    {
        void GetMobilePayAppKind(IUpdatableValue<TUnitControllerMobilePayAppKind?> Value);
        void GetMobilePayServerUrl(IUpdatableValue<String> Value);
        void GetMobilePaySsl(IUpdatableValue<String> Value);
        void GetDefaultPayModeId(IUpdatableValue<Id<CPayMode>> Value);
        void GetFiscalRegId(IUpdatableValue<Id<CFiscalReg>> Value);
        void GetSbpBankCardTerminalId(IUpdatableValue<Id<CBankCardTerminal>> Value);
        void GetSbpPaymentPayModeId(IUpdatableValue<Id<CPayMode>> Value);
        void GetBankCard1TerminalId(IUpdatableValue<Id<CBankCardTerminal>> Value);
        void GetBankCard1PaymentPayModeId(IUpdatableValue<Id<CPayMode>> Value);
        void GetBankCard2TerminalId(IUpdatableValue<Id<CBankCardTerminal>> Value);
        void GetBankCard2PaymentPayModeId(IUpdatableValue<Id<CPayMode>> Value);

        void GetfNeedPrintCheque(IUpdatableValue<Boolean?> Value);
        /// <summary>
        /// This getter returns its Boolean directly, not through an IUpdatableValue, and the value
        /// is marshalled as one byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        Boolean GetIsUseIdleTimeoutMinute();
        void GetIdleTimeoutMinute(IUpdatableValue<UInt32?> Value);

        IList<TUnitControllerMobilePayAppKind> GetAppropriateMobilePayAppKinds();
        IList<Id<CPayMode>> GetAppropriateDefaultPayModes();
        /// <summary>
        /// Pay modes and bank card terminals each have two candidate lists, one for SBP and one for
        /// non-SBP, so the two kinds of slot can be offered different choices.
        /// </summary>
        IList<Id<CPayMode>> GetAppropriateSbpPaymentPayModes();
        IList<Id<CBankCardTerminal>> GetAppropriateSbpBankCardTerminals();
        IList<Id<CPayMode>> GetAppropriateNonSbpPaymentPayModes();
        IList<Id<CBankCardTerminal>> GetAppropriateNonSbpBankCardTerminals();
    }
}
