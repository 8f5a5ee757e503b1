/*
 * Presents a single fuel purchase from the sales basket to the UI by wrapping an IFuelPurchase
 * supplied at construction. Pump, full-tank and volume commands are built through the command
 * factory, and their execute and can-execute handlers delegate to the purchase. Two editors let
 * the user type an order sum or volume, and the purchase's state values are re-exposed for
 * binding. Focus flags choose which editor gets focus; they are recomputed when the basket runs
 * its "InitPurchaseDetailsUserInput" command, when the control becomes visible while active, and
 * after full-tank mode is set.
 */
using System.Linq;

using CoreCli.Log;

using Catel.MVVM;
using Catel.Data;

using LibCsMvvm.Commands;
using CoreCs.Builders;
using CoreCs.Services;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2.Editor.concrete;

using ObraLix.ViewModels.Commands.factories;
using ObraLix.Services.GkStatus;
using ObraLix.Models.Pos.Sales;
using ObraLix.ViewModels.Helpers;
using ObraLix.Models.Pos.Fuel;
using CoreCs.Collections;
using ObraLix.Models.Pos.PayMode;

using Catel;
using CoreCli;

namespace ObraLix.ViewModels.Pos.Sales.Basket
{

    /// <summary>
    /// The InterestedIn attribute lets this view model receive commands executed by BasketViewModel
    /// instances in OnViewModelCommandExecuted.
    /// </summary>
    [InterestedIn(typeof(BasketViewModel))]
    public class FuelPurchaseDispatcherViewModel
        : FuelPurchaseViewModelBase
    {
        #region Constants

        /// <summary>
        /// Stored but not read anywhere in this class.
        /// </summary>
        readonly ISalesBasketManager m_SalesBasketManager;
        /// <summary>
        /// Used only to post the focus update after full-tank mode succeeds, so it runs later on
        /// the dispatcher and not inside the command.
        /// </summary>
        readonly IDispatcherService m_DispatcherService;

        #endregion


        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FuelPurchaseDispatcherViewModel" /> class.
        /// </summary>
        public FuelPurchaseDispatcherViewModel(IFuelPurchase Purchase,
                                               IFuelKindsManager FuelKindsManager,
                                               IFuelPumpsManager FuelPumpsManager,
                                               IGkCommandFactory GkCommandFactory,
                                               ISalesBasketManager SalesBasketManager,
                                               IDispatcherService DispatcherService,
                                               IBackgroundMeasurableEditorWithStatusFactory MeasurableEditorWithStatusFactory,
                                               ILog Log)
            : base(Purchase, FuelKindsManager, FuelPumpsManager, Log)
        {
            // DispatcherService is checked before the base constructor's arguments;
            // FuelKindsManager, FuelPumpsManager and Log are not checked here.
            Argument.IsNotNull(() => DispatcherService);
            Argument.IsNotNull(() => Purchase);
            Argument.IsNotNull(() => GkCommandFactory);
            Argument.IsNotNull(() => SalesBasketManager);
            Argument.IsNotNull(() => MeasurableEditorWithStatusFactory);
            
            // Each command below follows the same chain. A PurchaseData factory captures the
            // constructor's Purchase argument and wraps it fresh for each run; a can-execute
            // handler is paired with a refusal callback that passes the command's GkEvents code; a
            // Depends chain names the purchase value the check is tied to. A failing result is
            // turned into a Blocking message with the same event code.
            m_SalesBasketManager = SalesBasketManager;
            m_DispatcherService = DispatcherService;

            #region Commands

            // StartPump

            RegisterCommand(this.StartPump = GkCommandFactory
                .CreateAsyncCommand<PurchaseData>(() => new PurchaseData(Purchase), this.OnStartPumpExecute, "Purchase_StartPump")
                .CanExecute(this.OnStartPumpCanExecute, (Param, Result) => this.OnForbiddenCommandExecuteWithParam<PurchaseData>(Param, Result, GkEvents.FuelPurchase_StartPump), this.Depends().On(Purchase.CanStartPump))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FuelPurchase_StartPump, Result))
                .Build());

            // StopPump

            RegisterCommand(this.StopPump = GkCommandFactory
                .CreateAsyncCommand<PurchaseData>(() => new PurchaseData(Purchase), this.OnStopPumpExecute, "Purchase_StopPump")
                .CanExecute(this.OnStopPumpCanExecute, (Param, Result) => this.OnForbiddenCommandExecuteWithParam<PurchaseData>(Param, Result, GkEvents.FuelPurchase_StopPump), this.Depends().On(Purchase.CanStopPump))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FuelPurchase_StopPump, Result))
                .Build());

            // FullTank

            RegisterCommand(this.FullTank = GkCommandFactory
                .CreateAsyncCommand<PurchaseData>(() => new PurchaseData(Purchase), this.OnSetFullTankModeExecute, "Purchase_SetToFullTank")
                .CanExecute(this.OnSetFullTankModeCanExecute, (Param, Result) => this.OnForbiddenCommandExecuteWithParam<PurchaseData>(Param, Result, GkEvents.FuelPurchase_SetToFullTank), this.Depends().On(Purchase.CanModify))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FuelPurchase_SetToFullTank, Result))
                .Build());

            // Increase Volume

            RegisterCommand(this.IncreaseVolumeByChange = GkCommandFactory
                .CreateAsyncCommand<PurchaseData>(() => new PurchaseData(Purchase), this.OnIncreaseVolumeByChangeExecute, "Purchase_IncreaseVolumeByChange")
                .CanExecute(this.OnIncreaseVolumeByChangeCanExecute, (Param, Result) => this.OnForbiddenCommandExecuteWithParam<PurchaseData>(Param, Result, GkEvents.FuelPurchase_IncreaseVolumeByChange), this.Depends().On(Purchase.IsCanIncreaseVolumeByChange))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FuelPurchase_IncreaseVolumeByChange, Result))
                .Build());

            // ToggleFuelSelector

            RegisterCommand(this.ToggleFuelSelector = GkCommandFactory
                .CreateCommand(this.OnToggleFuelSelectorExecute, "ToggleFuelSelector")
                .CanExecute(this.OnToggleFuelSelectorCanExecute, Result => { }, this.Depends().On(Purchase.CanMoveOrder).On(Purchase.CanChangeNozzle))
                .Build());

            #endregion

            #region Order Editors

            // The editor starts from the purchase's current displayed order sum and writes changes
            // back through SetDisplayExpectedOrderSumMoney. A failed write is reported as a
            // Background-severity message with Error event level, so it does not block the screen
            // the way the command failures do.
            DisplayExpectedOrderSumMoney = MeasurableEditorWithStatusFactory.CreateSkippable(Purchase.DisplayExpectedOrderSumMoney,
                                                param => Purchase.SetDisplayExpectedOrderSumMoney(param),
                                                Result => new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelPurchase_SetOrderSum, Result) { EventLevel = EventLevels.Error },
                                                "Purchase_SetDisplayExpectedOrderSumMoney");


            // Mirrors the sum editor for volume. Only the setter and the event code differ.
            DisplayExpectedOrderVolume = MeasurableEditorWithStatusFactory.CreateSkippable(Purchase.DisplayExpectedOrderVolume,
                                                param => Purchase.SetDisplayExpectedOrderVolume(param),
                                                Result => new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelPurchase_SetOrderVolume, Result) { EventLevel = EventLevels.Error },
                                                "Purchase_SetDisplayExpectedOrderVolume");

            #endregion
        }

        #endregion


        #region Properties

        /// <summary>
        /// Enabled by the purchase's IsCanIncreaseVolumeByChange value. It runs
        /// IncreaseVolumeByChange on the wrapped purchase.
        /// </summary>
        public ICommand IncreaseVolumeByChange { get; private set; }
        /// <summary>
        /// Command parameter carrying the purchase the command acts on. It is a struct, so a
        /// default instance has a null Purchase; the execute handlers guard against that.
        /// </summary>
        private struct PurchaseData
        {
            public PurchaseData(IFuelPurchase Purchase)
                :this()
            {
                this.Purchase = Purchase;
            }

            public IFuelPurchase Purchase { get; private set; }
        }
        private Result OnIncreaseVolumeByChangeCanExecute(PurchaseData Data)
        {
            // Reads the view model's Purchase property rather than Data.Purchase, so the check
            // always uses the purchase currently bound.
            return Purchase.IsCanIncreaseVolumeByChange.Value;
        }
        private Result OnIncreaseVolumeByChangeExecute(PurchaseData Data)
        {
            // A null purchase is logged as a warning and reported as NullReference instead of
            // throwing.
            if (Data.Purchase == null)
            {
                Logs.Warning(m_Log, nameof(OnIncreaseVolumeByChangeExecute) + "(): Data.Purchase == null");
                return CoreCli.Result.NullReference;
            }
            return Data.Purchase.IncreaseVolumeByChange();
        }


        /// <summary>
        /// Puts the purchase into full-tank ordering. It is enabled by CanSetFullTank, while its
        /// Depends chain is tied to CanModify.
        /// </summary>
        public ICommand FullTank { get; private set; }
        private Result OnSetFullTankModeExecute(PurchaseData Data)
        {
            if (Data.Purchase == null)
            {
                Logs.Warning(m_Log, nameof(OnSetFullTankModeExecute) + "(): Data.Purchase == null");
                return CoreCli.Result.NullReference;
            }
            // The Result is tested as a boolean. A failure is returned unchanged, so focus is left
            // as it was.
            var r = Data.Purchase.SetToFullTank();
            if (!r)
                return r;

            // Runs InitFocus for the same purchase through the dispatcher after the mode change.
            // The focus flags then reflect the new order mode.
            m_DispatcherService.BeginInvoke(() =>  InitFocus(Data.Purchase));

            return r;
        }

        private Result OnSetFullTankModeCanExecute(PurchaseData Data)
        {
            return Purchase.CanSetFullTank.Value;
        }

        /// <summary>
        /// Enabled while the purchase reports CanStopPump.
        /// </summary>
        public ICommand StopPump { get; private set; }
        private Result OnStopPumpCanExecute(PurchaseData Data)
        {
            return Purchase.CanStopPump.Value;
        }
        private Result OnStopPumpExecute(PurchaseData Data)
        {
            // Unlike the other execute handlers, this one has no null check before calling
            // StopPump.
            return Data.Purchase.StopPump();
        }


        /// <summary>
        /// Enabled by CanStartPump, which is read through the forwarding property below and so
        /// resolves to the same purchase value.
        /// </summary>
        public ICommand StartPump { get; private set; }
        private Result OnStartPumpCanExecute(PurchaseData Data)
        {
            return this.CanStartPump.GetVal();
        }
        private Result OnStartPumpExecute(PurchaseData Data)
        {
            if (Data.Purchase == null)
            {
                Logs.Warning(m_Log, nameof(OnStartPumpExecute) + "(): Data.Purchase == null");
                return CoreCli.Result.NullReference;
            }
            return Data.Purchase.StartPump();
        }


        /// <summary>
        /// Opens or closes the fuel selector panel. It is built with CreateCommand, not the async
        /// form, and takes no parameter.
        /// </summary>
        public ICommand ToggleFuelSelector { get; private set; }
        private Result OnToggleFuelSelectorCanExecute()
        {
            // Either permission is enough. For example, if nozzle change is refused but moving the
            // order is allowed, the command is enabled.
            if (CanChangeNozzle.GetVal() || CanMoveOrder.GetVal())
                return Result.OK;
            
            // This is reached only when both values fail. The nozzle's failing Result is then
            // returned, so its reason is the one reported.
            if (!CanChangeNozzle.GetVal())
                return CanChangeNozzle.GetVal();

            if (!CanMoveOrder.GetVal())
                return CanMoveOrder.GetVal();

            return Result.OK;
        }
        private Result OnToggleFuelSelectorExecute()
        {
            // Only flips the flag. The bound view reacts to the IsFuelSelectorOpenProperty change.
            IsFuelSelectorOpen = !IsFuelSelectorOpen;
            return Result.OK;
        }


        /// <summary>
        /// Created in the constructor and not reassigned afterwards.
        /// </summary>
        public ISumEditor DisplayExpectedOrderSumMoney { get; private set; }
        public IVolumeEditor DisplayExpectedOrderVolume { get; private set; }


        /// <summary>
        /// Not assigned in this class.
        /// </summary>
        public IItemsCollectionView<IPayMode> PayModes { get; private set; }


        #region Проброшеные свойства FuelPurchase

        /// <summary>
        /// Catel maps this getter-only property to the Purchase model's property of the same name,
        /// so its value is pushed from the model. The same applies to the other properties marked
        /// ViewModelToModel("Purchase").
        /// </summary>
        [ViewModelToModel("Purchase")]
        public bool IsFuelOrderModeByFullT
        {
            get { return GetValue<bool>(IsFuelOrderModeByFullTProperty); }
        }

        [ViewModelToModel("Purchase")]
        public bool IsButtonChequeAndPumpStart
        {
            get { return GetValue<bool>(IsButtonChequeAndPumpStartProperty); }
        }

        /// <summary>
        /// The forwarding properties below return the purchase's own value objects, so bindings see
        /// the purchase's live state.
        /// </summary>
        public IValue<Result> CanMoveOrder
        {
            get { return Purchase.CanMoveOrder; }
        }

        public IValue<Result> CanChangeNozzle
        {
            get { return Purchase.CanChangeNozzle; }
        }

        public IValue<Result> CanStartPump
        {
            get { return Purchase.CanStartPump; }
        }

        public IValue<Result> CanStopPump
        {
            get { return Purchase.CanStopPump; }
        }

        public IValue<Result> CanModify
        {
            get { return Purchase.CanModify; }
        }

        public IVolume DisplayVolumeIncreaseByChange
        {
            get { return Purchase.DisplayVolumeIncreaseByChange; }
        }

        public IValue<bool> IsStatusOrderBySumEnabled
        {
            get { return Purchase.IsStatusOrderBySumEnabled; }
        }

        public IValue<bool> IsStatusOrderByVolumeEnabled
        {
            get { return Purchase.IsStatusOrderByVolumeEnabled; }
        }

        /// <summary>
        /// Mapped from the FuelKind model's Color property rather than from Purchase.
        /// </summary>
        [ViewModelToModel("FuelKind", "Color")]
        public System.Windows.Media.Color FuelColor
        {
            get { return GetValue<System.Windows.Media.Color>(FuelColorProperty); }
        }

        [ViewModelToModel("FuelKind", "ShortName")]
        public string FuelName
        {
            get { return GetValue<string>(FuelNameProperty); }
        }

        [ViewModelToModel("FuelKind", "")]
        public string FullName
        {
            get { return GetValue<string>(FullNameProperty); }
        }

        /// <summary>
        /// Set by InitFocus and also settable by the view. Together with IsOrderVolumeFocused it
        /// marks which order editor should take focus.
        /// </summary>
        public bool IsOrderSumFocused
        {
            get { return GetValue<bool>(IsOrderSumFocusedProperty); }
            set { SetValue(IsOrderSumFocusedProperty, value); }
        }

        public bool IsOrderVolumeFocused
        {
            get { return GetValue<bool>(IsOrderVolumeFocusedProperty); }
            set { SetValue(IsOrderVolumeFocusedProperty, value); }
        }

        [ViewModelToModel("Purchase")]
        public bool IsFuelOrderModeByVolume
        {
            get { return GetValue<bool>(IsFuelOrderModeByVolumeProperty); }
        }

        [ViewModelToModel("Purchase")]
        public bool IsFuelOrderModeBySum
        {
            get { return GetValue<bool>(IsFuelOrderModeBySumProperty); }
        }

        /// <summary>
        /// True - выбор нового ТСР.
        /// </summary>
        public bool IsFuelSelectorOpen
        {
            get { return GetValue<bool>(IsFuelSelectorOpenProperty); }
            set { SetValue(IsFuelSelectorOpenProperty, value); }
        }

        #endregion

        #region     DependencyProperty

        #region IsFuelSelectorOpen     (Открыта панель выбора ТСР.)

        /// <summary>
        /// The only property registered through an expression; the others use string names or
        /// nameof.
        /// </summary>
        public static readonly PropertyData IsFuelSelectorOpenProperty = RegisterProperty<FuelPurchaseDispatcherViewModel, bool>(m => m.IsFuelSelectorOpen);

        #endregion

        
        #region FullName

        /// <summary>
        /// Register the FullName property so it is known in the class.
        /// </summary>
        public static readonly PropertyData FullNameProperty = RegisterProperty<string>("FullName", typeof(string), null);

        #endregion

        #region IsOrderSumFocused

        /// <summary>
        /// Register the IsOrderSumFocused property so it is known in the class.
        /// </summary>
        public static readonly PropertyData IsOrderSumFocusedProperty = RegisterProperty("IsOrderSumFocused", typeof(bool));

        #endregion

        #region IsOrderVolumeFocused

        /// <summary>
        /// Register the IsOrderVolumeFocused property so it is known in the class.
        /// </summary>
        public static readonly PropertyData IsOrderVolumeFocusedProperty = RegisterProperty("IsOrderVolumeFocused", typeof(bool));

        #endregion

        #region FuelName

        /// <summary>
        /// Register the FuelName property so it is known in the class.
        /// </summary>
        public static readonly PropertyData FuelNameProperty = RegisterProperty("FuelName", typeof(string));

        #endregion

        #region FuelColor

        /// <summary>
        /// Register the FuelColor property so it is known in the class.
        /// </summary>
        public static readonly PropertyData FuelColorProperty = RegisterProperty("FuelColor", typeof(System.Windows.Media.Color));

        #endregion

        #region IsFuelOrderModeByVolume

        /// <summary>
        /// Defaults to false until Catel copies the value from the Purchase model.
        /// </summary>
        public static readonly PropertyData IsFuelOrderModeByVolumeProperty = RegisterProperty(nameof(IsFuelOrderModeByVolume), typeof(bool), false);

        #endregion

        #region IsFuelOrderModeBySum

        public static readonly PropertyData IsFuelOrderModeBySumProperty = RegisterProperty(nameof(IsFuelOrderModeBySum), typeof(bool), false);

        #endregion

        #region IsFuelOrderModeByFullT

        public static readonly PropertyData IsFuelOrderModeByFullTProperty = RegisterProperty(nameof(IsFuelOrderModeByFullT), typeof(bool), false);

        #endregion

        #region IsButtonChequeAndPumpStart

        public static readonly PropertyData IsButtonChequeAndPumpStartProperty = RegisterProperty<bool>(nameof(IsButtonChequeAndPumpStart), typeof(bool), false);

        #endregion
        #endregion
        #endregion


        #region Methods

        #region ViewModelBase

        /// <summary>
        /// The base handler runs first. Commands from any view model other than a BasketViewModel
        /// are ignored.
        /// </summary>
        protected override void OnViewModelCommandExecuted(IViewModel viewModel, ICatelCommand command, object commandParameter)
        {
            base.OnViewModelCommandExecuted(viewModel, command, commandParameter);

            var x = viewModel as BasketViewModel;
            if (x == null)
                return;

            // The tag is cast to string, so a command tag of any other type would throw here
            // instead of being skipped.
            if ((string)command.Tag == "InitPurchaseDetailsUserInput")
                InitFocus(this.Purchase);
        }

        /// <summary>
        /// Focus is recomputed only when the control is active, so a visible but inactive panel
        /// keeps its focus flags.
        /// </summary>
        protected override void OnIsVisibleWithChildrens()
        {
            base.OnIsVisibleWithChildrens();
            if (this.IsControlActive.Value)
                DoRefreshFocus();
        }

        /// <summary>
        /// Returns InitFocus's result: false when the purchase cannot be modified.
        /// </summary>
        protected override bool DoRefreshFocus()
        {
            return InitFocus(this.Purchase);
        }
        #endregion

        /// <summary>
        /// Chooses which order editor gets focus. The user's own input comes first, then the
        /// purchase's order mode. It is called directly, from the basket command, and through the
        /// dispatcher after full tank.
        /// </summary>
        private bool InitFocus(IFuelPurchase FuelPurchase)
        {
            // When the purchase cannot be modified, the method returns early. Both focus flags
            // keep their previous values.
            if (!CanModify.Value)
            {
                Logs.Trace(m_Log, nameof(InitFocus) + "() - can not modify. Focus will not set.");
                return false;
            }

            // Both flags are cleared before being set, so a field that was already focused goes
            // false then true and raises a fresh change.
            IsOrderVolumeFocused = false;
            IsOrderSumFocused = false;

            // No user input on either field: focus follows the order mode. For example, in
            // order-by-sum mode IsOrderSumFocused becomes true and volume stays false. In
            // full-tank mode, if neither flag is set, neither field gets focus.
            if (!FuelPurchase.IsFuelUserInputByVolume.Value &&
                !FuelPurchase.IsFuelUserInputBySum.Value)
            {
                Logs.Trace(m_Log, nameof(InitFocus) + "() - from order data");
                IsOrderVolumeFocused = IsFuelOrderModeByVolume;
                IsOrderSumFocused = IsFuelOrderModeBySum;
            }
            else
            {
                // Once the user has typed into a field, focus follows that input. For example,
                // volume input gives volume focus even when the order mode is by sum.
                Logs.Trace(m_Log, nameof(InitFocus) + "() - from user input");
                IsOrderVolumeFocused = FuelPurchase.IsFuelUserInputByVolume.Value;
                IsOrderSumFocused = FuelPurchase.IsFuelUserInputBySum.Value;
            }

            return true;
        }

        #endregion
    }
}
