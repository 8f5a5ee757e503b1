/*
 * Drives a prompt that spends bonuses from a card: the operator enters a PIN and a bonus amount,
 * then confirms or cancels. Both inputs are editors bound to getter and setter pairs on the
 * parameter model, and the amount starts at the maximum allowed. When confirmation parameters are
 * built, the amount, maximum, PIN and remaining attempts are frozen into an OkCommandData value
 * that the can-execute and execute overrides read back. The buttons are re-evaluated when any of
 * those inputs changes. Focus goes to the PIN field unless no attempts remain.
 */
using System;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Events;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Goods;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;
using Catel;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
    public class SolroZoCardsBonusParamViewModel : BaseNotificationParamViewModel<ISolroZoCardsBonusParam>
    {
        public SolroZoCardsBonusParamViewModel(
            ISolroZoCardsBonusParam Model,
            IGkCommandFactory CommandFactory,
            IValueEditorFactory ValueEditorFactory,
            IBlockingMeasurableEditorFactory MeasurableEditorFactory,
            ILog Log)
            : base(Model, CommandFactory, Log)
        {
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            Argument.IsNotNull("MeasurableEditorFactory", MeasurableEditorFactory);

            EnteredPin = ValueEditorFactory.Create(Params.EnteredPin, Params.SetPin, "SetPin").Build();
            EnteredBonusAmount = MeasurableEditorFactory.Create(Params.EnteredBonusCount, Params.SetBonusCount, "SetBonusCount", false);

            // Prefill: for a maximum of 500 the amount editor starts at 500, which passes
            // IsValidSum at once.
            EnteredBonusAmount.Value = MaxBonusCount.Value;
            // The override below returns early while either editor is null, so its dependencies
            // are registered here, after both editors exist.
            UpdateConfirmNotificationButtonsCanExecuteDepends();
        }

        public IValueEditor<string> EnteredPin { get; private set; }
        public ISumEditor EnteredBonusAmount { get; private set; }

        public IValue<string> CardNumber { get { return Params.CardNumber; } }
        public IValue<Result?> LastResult { get { return Params.LastResult; } }
        public IValue<UInt32> RestAttempts { get { return Params.RestAttempts; } }
        public ISum MaxBonusCount { get { return Params.MaxBonusCount; } }
        public ISum EnteredBonusSum { get { return Params.EnteredBonusSum; } }

        /// <summary>
        /// Focus flags the view binds to; only OnUpdateNotificationFocus changes them.
        /// </summary>
        readonly DispatcherEditableValue<bool> m_IsEnteredPinFocused = new DispatcherEditableValue<bool>();
        public IValue<bool> IsEnteredPinFocused { get { return m_IsEnteredPinFocused; } }
        readonly DispatcherEditableValue<bool> m_IsEnteredBonusAmountFocused = new DispatcherEditableValue<bool>();
        public IValue<bool> IsEnteredBonusAmountFocused { get { return m_IsEnteredBonusAmountFocused; } }

        /// <summary>
        /// Snapshot of the inputs taken when the confirmation parameters are made, so the check and
        /// the confirm call see the same values.
        /// </summary>
        private struct OkCommandData
        {
            public OkCommandData(MeasureData<ISum> EnteredBonusAmount, MeasureData<ISum> MaxBonusCount, string EnteredPin, UInt32 RestAttemps)
                : this()
            {
                this.EnteredBonusAmount = EnteredBonusAmount;
                this.MaxBonusCount = MaxBonusCount;
                this.EnteredPin = EnteredPin;
                this.RestAttemps = RestAttemps;
            }
            public MeasureData<ISum> EnteredBonusAmount { get; private set; }
            public MeasureData<ISum> MaxBonusCount { get; private set; }
            public string EnteredPin { get; private set; }
            public UInt32 RestAttemps { get; private set; }
        };
        /// <summary>
        /// The snapshot goes in as the custom state, together with the basket processing object,
        /// the notification id and the pressed button.
        /// </summary>
        protected override ConfirmNotificationParams CreateConfirmationParameters(TSalesBasketNotifyConfirmButtons Buttons)
        {
            return new ConfirmNotificationParams(
                    BasketProcessing,
                    NotificationId.GetVal(),
                    Buttons,
                    new OkCommandData(
                        EnteredBonusAmount.Data().CastTo<ISum>(),
                        MaxBonusCount.Data(),
                        EnteredPin.GetVal(),
                        RestAttempts.GetVal()));
        }

        protected override Result OnConfirmNotificationButtonsCanExecute(ConfirmNotificationParams Params)
        {
            // The Fail button is refused here with InvalidOperation, as it is again in the execute
            // override.
            if (Params.Button == TSalesBasketNotifyConfirmButtons.Fail)
                return ResCode.InvalidOperation;

            // ProcessCanExecute gets the validating check, which unpacks the snapshot, and Success
            // as the other check.
            return ProcessCanExecute(
                Params,
                () => SuccessCanExecute((OkCommandData)Params.CustomState),
                Success
            );
        }

        protected override Result OnConfirmNotificationButtonsExecute(ConfirmNotificationParams Params)
        {
            if (Params.Button == TSalesBasketNotifyConfirmButtons.Fail)
                return ResCode.InvalidOperation;

            var Data = ((OkCommandData)Params.CustomState);

            // The first delegate confirms with the entered amount and PIN; the second cancels
            // using only the notification id.
            return ProcessExecute(
                Params,
                (IBasketProcessing Processing, Id<CMisc> Id) => Processing.ConfirmNotificationSolroZoCardsBonus(Id, Data.EnteredBonusAmount, Data.EnteredPin),
                (IBasketProcessing Processing, Id<CMisc> Id) => Processing.ConfirmNotificationSolroZoCardsBonusCancel(Id)
            );
        }

        private Result SuccessCanExecute(OkCommandData Params)
        {
            if (!IsValidPin(Params.EnteredPin, Params.RestAttemps) || !IsValidSum(Params.EnteredBonusAmount, Params.MaxBonusCount))
                return Fail();

            return Success();
        }

        /// <summary>
        /// With attempts left the PIN must contain a non-blank character: 3 attempts and "  "
        /// fails; with 0 attempts any PIN, even null, passes.
        /// </summary>
        public bool IsValidPin(string EnteredPin, UInt32 RestAttempts)
        {
            return (RestAttempts == 0 || !string.IsNullOrWhiteSpace(EnteredPin));
        }

        /// <summary>
        /// Both values must be present and the entered amount may not exceed the maximum: 100
        /// against 100 passes, 150 against 100 fails.
        /// </summary>
        public bool IsValidSum(MeasureData<ISum> EnteredAmount, MeasureData<ISum> MaxBonusCount)
        {
            var e = EnteredAmount.Value;
            var o = MaxBonusCount.Value;
            return (e <= o && e.HasValue && o.HasValue);
        }

        /// <summary>
        /// Re-evaluates the confirmation buttons whenever the PIN, the amount, the maximum or the
        /// remaining attempts change.
        /// </summary>
        protected override sealed void UpdateConfirmNotificationButtonsCanExecuteDepends()
        {
            if (EnteredPin == null)
                return;
            if (EnteredBonusAmount == null)
                return;

            ConfirmNotificationButtons.UpdateCanExecuteDepends(
                Depends()
                    .On(EnteredPin)
                    .On(EnteredBonusAmount)
                    .On(MaxBonusCount)
                    .On(RestAttempts)
            );
        }

        /// <summary> Обновление фокуса на уведомлении</summary>
        protected override bool OnUpdateNotificationFocus()
        {
            if (m_IsEnteredPinFocused == null)
                return false;
            if (m_IsEnteredBonusAmountFocused == null)
                return false;

            // Both flags are cleared first so that at most one field ends up focused.
            m_IsEnteredPinFocused.Value = false;
            m_IsEnteredBonusAmountFocused.Value = false;

            // With no attempts left the PIN is not required (see IsValidPin), so focus goes to the
            // amount instead.
            if (RestAttempts.Value == 0)
            {
                Logs.Trace(m_Log, "m_IsEnteredBonusAmountFocused.Value = true");
                return (m_IsEnteredBonusAmountFocused.Value = true);
            }

            Logs.Trace(m_Log, "m_IsEnteredPinFocused.Value = true");
            return (m_IsEnteredPinFocused.Value = true);
        }
    }
}
