/*
 * Plays configured sound effects in response to events from fuel pumps, legacy pumps, fiscal
 * registrars, the status service and message boxes. The constructor checks and stores its
 * dependencies, then Init subscribes to their events, and OnDisposing removes the same
 * subscriptions. For fuel pumps and fiscal registrars, the Updating event stores a snapshot of the
 * item in a field, and the Updated event compares that snapshot with a fresh one to find
 * transitions: a nozzle taken or returned, a pump starting to fill, a registrar starting to print.
 * Legacy pump states, status levels and message box types map straight to sound names. Every sound
 * passes through PlaySoundEffect, which checks the manager's entry and its enabled flag before
 * asking the service to play it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.MethodExt;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.SalesManager.FiscalRegManager;
using VelveTo.SalesManager.FuelManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.LegacySales;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.SoundEffectManager;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.Services.SoundEffectService;
using ObraLix.Services.Status;
using ObraLix.ViewModels.Sys;
using Catel;

namespace ObraLix.ViewModels.Helpers.impl
{
    /// <summary>
    /// Helper class to produce SoundsEffect
    /// </summary>
    internal class SoundEffectHelper: ObservableObjectBase
    {
        #region Fields
        /// <summary>
        /// Салонный менеджер
        /// </summary>
        private readonly ISalesBasketManager m_BasketManager;
        /// <summary>
        /// LegacyPump менеджер
        /// </summary>
        private readonly ILegacyPumpManager m_LegacyPumpManager;
        /// <summary>
        /// FuelPumps manager
        /// </summary>
        private readonly IFuelPumpsManager m_FuelPumpsManager;
        /// <summary>
        /// Менеджер моделей SoundEffect
        /// </summary>
        private readonly ISoundEffectManager m_SoundEffectManager;
        /// <summary>
        /// Fiscal registrar manager
        /// </summary>
        private readonly IFiscalRegManager m_FiscalRegManager;
        /// <summary>
        /// SoundEffect Service
        /// </summary>
        private readonly ISoundEffectService m_SoundEffectService;
        /// <summary>
        /// Status Service
        /// </summary>
        private readonly IStatusService m_StatusService;
        /// <summary>
        /// MessageBox
        /// </summary>
        private readonly IShowMessageBox m_ShowMessageBox;
        /// <summary>
        /// Log
        /// </summary>
        private readonly ILog m_Log;

        /// <summary>
        /// Fuel pump details
        /// </summary>
        private FuelPumpData m_FuelPumpData;
        /// <summary>
        /// FiscalReg details
        /// </summary>
        private FiscalRegData m_FiscalRegData;
        #endregion

        #region Constructions and distructions
        /// <summary>
        /// Инициализирует новый экземпляр класса SoundEffectHelper.
        /// </summary>
        /// <param name="BasketManager">BasketManager.</param>
        /// <param name="LegacyPumpManager">LegacyPumpManager.</param>
        /// <param name="FuelPumpsManager">FuelPumps manager</param>
        /// <param name="SoundEffectManager">SoundEffectManager.</param>
        /// <param name="FiscalRegManager">Fiscal registrar manager</param>
        /// <param name="SoundEffectService">SoundEffectService</param>
        /// <param name="StatusService">StatusService</param>
        /// <param name="ShowMessageBox">Message Box</param>
        /// <param name="Log">Log.</param>
        public SoundEffectHelper(ISalesBasketManager BasketManager, ILegacyPumpManager LegacyPumpManager,
                                 IFuelPumpsManager FuelPumpsManager, ISoundEffectManager SoundEffectManager,
                                 IFiscalRegManager FiscalRegManager,
                                 ISoundEffectService SoundEffectService, IStatusService StatusService,
                                 IShowMessageBox ShowMessageBox, ILog Log)
        {
            // Each dependency is checked before any field is set, so a null argument stops
            // construction before Init subscribes to anything.
            Argument.IsNotNull("BasketManager", BasketManager);
            Argument.IsNotNull("LegacyPumpManager", LegacyPumpManager);
            Argument.IsNotNull("FuelPumpsManager", FuelPumpsManager);
            Argument.IsNotNull("SoundEffectManager", SoundEffectManager);
            Argument.IsNotNull("FiscalRegManager", FiscalRegManager);
            Argument.IsNotNull("SoundEffectService", SoundEffectService);
            Argument.IsNotNull("StatusService", StatusService);
            Argument.IsNotNull("ShowMessageBox", ShowMessageBox);
            Argument.IsNotNull("Log", Log);

            m_BasketManager = BasketManager;
            m_LegacyPumpManager = LegacyPumpManager;
            m_FuelPumpsManager = FuelPumpsManager;
            m_SoundEffectManager = SoundEffectManager;
            m_FiscalRegManager = FiscalRegManager;
            m_SoundEffectService = SoundEffectService;
            m_StatusService = StatusService;
            m_ShowMessageBox = ShowMessageBox;
            m_Log = Log;
            // Init runs last because it subscribes through the fields assigned above, which must
            // already hold the checked dependencies.
            Init();
        }

        private void Init()
        {
            // The snapshot starts as data taken from NullFuelPump, so it is never null before the
            // first Updating event; an Updated event arriving before any Updating is compared
            // against this placeholder's data.
            m_FuelPumpData = new FuelPumpData(NullFuelPump.Instance);
            m_BasketManager.Updating += BasketManagerOnUpdating;
            m_BasketManager.Updated += BasketManagerOnUpdated;
            m_FuelPumpsManager.Updating += FuelPumpsManagerOnUpdating;
            m_FuelPumpsManager.Updated += FuelPumpsManagerOnUpdated;
            // LegacyPumpState
            m_LegacyPumpManager.Items.ForEach(SubscribeToLegacyPumpStateChangedEvent);
            m_LegacyPumpManager.Added += LegacyPumpManagerOnAdded;
            m_LegacyPumpManager.Deleted += LegacyPumpManagerOnDeleted;
            m_StatusService.Changed += StatusServiceOnChanged;
            // Status changes and message boxes carry their level in the event arguments, so they
            // need no snapshot and go straight to a mapping method.
            m_ShowMessageBox.OnMessageBoxShown += MessageBoxOnShown;
            // FiscalRegistrar
            m_FiscalRegManager.Updating += FiscalRegManagerOnUpdating;
            m_FiscalRegManager.Updated += FiscalRegManagerOnUpdated;
        }
        /// <summary>
        /// Called to perform additional initialization while disposing the model.
        /// </summary>
        protected override void OnDisposing()
        {
            // OnDisposing removes exactly the handlers Init added, so the long-lived managers and
            // services stop holding references to this helper and no sound plays after disposal.
            m_BasketManager.Updating -= BasketManagerOnUpdating;
            m_BasketManager.Updated -= BasketManagerOnUpdated;
            m_FuelPumpsManager.Updating -= FuelPumpsManagerOnUpdating;
            m_FuelPumpsManager.Updated -= FuelPumpsManagerOnUpdated;
            // LegacyPumpState
            m_LegacyPumpManager.Items.ForEach(UnSubscribeFromLegacyPumpStateChangedEvent);
            m_LegacyPumpManager.Added -= LegacyPumpManagerOnAdded;
            m_LegacyPumpManager.Deleted -= LegacyPumpManagerOnDeleted;
            m_StatusService.Changed -= StatusServiceOnChanged;
            m_ShowMessageBox.OnMessageBoxShown -= MessageBoxOnShown;
            // FiscalRegistrar
            m_FiscalRegManager.Updating -= FiscalRegManagerOnUpdating;
            m_FiscalRegManager.Updated -= FiscalRegManagerOnUpdated;
        }

        private void SubscribeToLegacyPumpStateChangedEvent(ILegacyPump Pump)
        {
            // A pump with no State value has nothing to observe, so it is skipped, and the same
            // check in the unsubscribe method keeps both paths symmetric.
            if (Pump.State == null) return;
            Pump.State.ValueChanged += LegacyPumpStateOnValueChanged;
        }
        private void UnSubscribeFromLegacyPumpStateChangedEvent(ILegacyPump Pump)
        {
            if (Pump.State == null) return;
            Pump.State.ValueChanged -= LegacyPumpStateOnValueChanged;
        }
        private void LegacyPumpStateOnValueChanged(object Sender, EventArgs EventArgs)
        {
            // The sender is the state value that changed, not the pump; a sender of any other type
            // is ignored without logging.
            var value = Sender as IValue<LegacyPumpStates>;
            if (value == null) return;
            CheckLegacyPumpState(value);
        }

        /// <summary>
        /// Called when item is updating.
        /// </summary>
        /// <param name="Sender">Manager, containing the item</param>
        /// <param name="E">Event arguments.</param>
        private void BasketManagerOnUpdating(object Sender, ManagerItemChangeEventArg<IBasket> E)
        {
        }

        /// <summary>
        /// Called when item is updated.
        /// </summary>
        /// <param name="Sender">Manager, containing the item</param>
        /// <param name="E">Event arguments</param>
        private void BasketManagerOnUpdated(object Sender, ManagerItemChangeEventArg<IBasket> E)
        {
        }
        /// <summary>
        /// Called when item is updating.
        /// </summary>
        /// <param name="Sender">Manager, containing the item</param>
        /// <param name="E">Event arguments.</param>
        private void FuelPumpsManagerOnUpdating(object Sender, ManagerItemChangeEventArg<IFuelPump> E)
        {
            // Updating fires before the item changes, so the snapshot taken here holds the state
            // from before the update.
            PrepareFuelPumpDataOnUpdating(E.Item);
        }
        private void PrepareFuelPumpDataOnUpdating(IFuelPump FuelPump)
        {
            if (FuelPump == null)
            {
                // A null item is logged and the previous snapshot is kept, so the next Updated
                // compares against older data.
                Logs.Error(m_Log, "Updating FuelPump is null");
                return;
            }
            // One snapshot is shared by all fuel pumps, so this relies on each pump's Updating
            // being followed by its own Updated before another pump's Updating arrives.
            m_FuelPumpData = new FuelPumpData(FuelPump);
        }
        private void FuelPumpsManagerOnUpdated(object Sender, ManagerItemChangeEventArg<IFuelPump> E)
        {
            if (E.Item == null)
            {
                Logs.Error(m_Log, "Updated FuelPump is null");
                return;
            }
            // The fresh snapshot of the updated item is compared with the one stored by the
            // matching Updating event; that pairing is what turns two states into a transition.
            CheckFuelPumpData(m_FuelPumpData, new FuelPumpData(E.Item));
        }

        private void LegacyPumpManagerOnDeleted(object Sender, ManagerItemChangeEventArg<ILegacyPump> E)
        {
            if (E.Item == null)
            {
                Logs.Error(m_Log, "Deleted LegacyPump is null");
                return;
            }
            // A deleted pump's state subscription is removed so later changes to that value no
            // longer play sounds.
            UnSubscribeFromLegacyPumpStateChangedEvent(E.Item);
        }
        private void LegacyPumpManagerOnAdded(object Sender, ManagerItemChangeEventArg<ILegacyPump> E)
        {
            if (E.Item == null)
            {
                Logs.Error(m_Log, "Added LegacyPump is null");
                return;
            }
            // A newly added pump is subscribed the same way as pumps present at Init.
            SubscribeToLegacyPumpStateChangedEvent(E.Item);
        }

        private void StatusServiceOnChanged(object Sender, StatusServiceMessageChangedEventArgs Args)
        {
            CheckStatusServiceMessageType(Args.MessageType);
        }
        private void MessageBoxOnShown(object Sender, MessageBoxShownEventArgs Args)
        {
            CheckMessageBoxMessageType(Args.MessageType);
        }

        private void FiscalRegManagerOnUpdating(object Sender, ManagerItemChangeEventArg<IFiscalReg> E)
        {
            PrepareFiscalRegDataOnUpdating(E.Item);
        }
        private void PrepareFiscalRegDataOnUpdating(IFiscalReg FiscalReg)
        {
            if (FiscalReg == null)
            {
                Logs.Error(m_Log, "Updating FiscalReg is null");
                return;
            }
            m_FiscalRegData = new FiscalRegData(FiscalReg);
        }
        private void FiscalRegManagerOnUpdated(object Sender, ManagerItemChangeEventArg<IFiscalReg> E)
        {
            if (E.Item == null)
            {
                Logs.Error(m_Log, "Updated FiscalReg is null");
                return;
            }
            CheckFiscalRegData(m_FiscalRegData, new FiscalRegData(E.Item));
        }
        #endregion

        #region Methods
        #region FuelPump
        /// <summary>
        /// Each changed nozzle plays its own sound, so if two nozzles flip in one update, two
        /// sounds are requested, followed by the filling sound if the pump state also changed.
        /// </summary>
        private void CheckFuelPumpData(FuelPumpData OldFuelPumpData, FuelPumpData NewFuelPumpData)
        {
            // Check when nozzle removed from or returned to nozzle holder
            foreach (KeyValuePair<Id<CNozzle>, Boolean> item in NewFuelPumpData.Nozzles)
            {
                // The nozzle loop runs over the new snapshot, so a nozzle present only in the old
                // snapshot is never checked.
                if (IsNozzleFlagChanged(item, OldFuelPumpData))
                {
                    NotifyIsNozzleTakenChanged(item.Value);
                }
            }
            // Check when pump starts fuelling
            if (IsPumpStartedFuelling(OldFuelPumpData.PumpState, NewFuelPumpData.PumpState))
            {
                NotifyPumpStartedFuelling();
            }
        }
        private bool IsNozzleFlagChanged(KeyValuePair<Id<CNozzle>, Boolean> NozzleFlag, FuelPumpData OldFuelPumpData)
        {
            // A nozzle missing from the old snapshot, for example when comparing against the
            // NullFuelPump placeholder, counts as unchanged and plays nothing.
            if (!OldFuelPumpData.Nozzles.ContainsKey(NozzleFlag.Key)) return false;
            // Example: old value false and new value true gives a change, and
            // NotifyIsNozzleTakenChanged then receives true.
            return OldFuelPumpData.Nozzles[NozzleFlag.Key] != NozzleFlag.Value;
        }
        private void NotifyIsNozzleTakenChanged(Boolean IsTaken)
        {
            // The new flag value picks the sound: true plays SENozzleUp, false plays SENozzleDown.
            var name = IsTaken ? TSoundEffects.SENozzleUp : TSoundEffects.SENozzleDown;
            PlaySoundEffect(name);
        }
        private bool IsPumpStartedFuelling(PumpStates OldPumpState, PumpStates NewPumpState)
        {
            // Only a move from any other state into Filling counts; an update that stays in
            // Filling plays nothing, so the sound fires once per start.
            if (NewPumpState == OldPumpState) return false;
            return NewPumpState == PumpStates.Filling;
        }
        private void NotifyPumpStartedFuelling()
        {
            var name = TSoundEffects.SEPumpStartedFuelling;
            PlaySoundEffect(name);
        }
        #endregion
        #region LegacyPump
        private void CheckLegacyPumpState(IValue<LegacyPumpStates> PumpState)
        {
            // Check when unattended sales starts
            if (IsLegacyPumpStartedPayment(PumpState.GetVal()))
            {
                NotifyPumpStartedPayment();
            }
        }
        private bool IsLegacyPumpStartedPayment(LegacyPumpStates LegacyPumpState)
        {
            return LegacyPumpState == LegacyPumpStates.Pay;
        }
        private void NotifyPumpStartedPayment()
        {
            var name = TSoundEffects.LegacyPumpIsStarted;
            PlaySoundEffect(name);
        }
        #endregion

        private void CheckStatusServiceMessageType(EventLevels MessageType)
        {
            // Error and Critical share one sound, and any other level plays nothing.
            switch (MessageType)
            {
                case EventLevels.Info:
                    PlaySoundEffect(TSoundEffects.SEMessage);
                    break;
                case EventLevels.Warning:
                    PlaySoundEffect(TSoundEffects.SEWarning);
                    break;
                case EventLevels.Error:
                case EventLevels.Critical:
                    PlaySoundEffect(TSoundEffects.SEError);
                    break;
            }
        }
        private void CheckMessageBoxMessageType(MessageBoxType MessageType)
        {
            // Info, Warning and Error reuse the same sounds as the matching status levels; any
            // other message box type plays nothing.
            switch (MessageType)
            {
                case MessageBoxType.Info:
                    PlaySoundEffect(TSoundEffects.SEMessage);
                    break;
                case MessageBoxType.Warning:
                    PlaySoundEffect(TSoundEffects.SEWarning);
                    break;
                case MessageBoxType.Error:
                    PlaySoundEffect(TSoundEffects.SEError);
                    break;
            }
        }
        #region FiscalReg
        private void CheckFiscalRegData(FiscalRegData OldFiscalRegData, FiscalRegData NewFiscalRegData)
        {
            // Check when fiscal registrar starts printing cheque
            if (IsFiscalRegPrintingCheque(OldFiscalRegData, NewFiscalRegData))
            {
                // This plays only on the change into printing, so a registrar that stays in the
                // printing state across several updates plays the sound once.
                NotifyFiscalRegStartedPrintingCheque();
            }
        }
        private bool IsFiscalRegPrintingCheque(FiscalRegData OldFiscalRegData, FiscalRegData NewFiscalRegData)
        {
            if (NewFiscalRegData.DriverProtocol != TDriverProtocol.MAIN) return false; // only main FR can print fiscal cheque
            if (!(NewFiscalRegData.IsMyWorkPlaceExplicitBinding || NewFiscalRegData.IsMyWorkPlaceImplicitBinding)) return false; // only if this work place is allowed to print fiscal cheque
            // After the protocol and binding checks pass, only a change of FrStatus into
            // Active_IsPrinting counts; for example, a status that goes from Active_IsPrinting to
            // Active_IsPrinting plays nothing.
            if (NewFiscalRegData.FrStatus == OldFiscalRegData.FrStatus) return false;
            return NewFiscalRegData.FrStatus == FiscalRegStates.Active_IsPrinting;
        }
        private void NotifyFiscalRegStartedPrintingCheque()
        {
            var name = TSoundEffects.SEDemoChequePrinting;

            PlaySoundEffect(name);
        }
        #endregion

        private void PlaySoundEffect(TSoundEffects SoundEffect)
        {
            // The sound is looked up by its enum value; a missing entry or one whose IsEnabled
            // value is false plays nothing, and the service is then given the enum value, not the
            // found entry.
            var soundEffect = m_SoundEffectManager.FindSoundEffect(SoundEffect);
            if (soundEffect == null) return;
            if (!soundEffect.IsEnabled.GetVal()) return;
            m_SoundEffectService.PlaySoundEffect(SoundEffect);
        }
        #endregion
    }
}
