/*
 * Declares the pump states and a pump model that exposes display readings, order modes, cheque
 * flags and checks on which actions are possible. Most actions come in pairs: a Get…Data method
 * builds the argument, and the matching method, such as GetStartPumpData then StartPump, carries
 * it out and returns a Result. The Can… members hold a Result rather than a bool. State updating
 * can be switched on and off through IStateUpdateController.
 */
using System.Collections.ObjectModel;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;
using System.ComponentModel;
using System;

namespace ObraLix.Models.Pos.LegacySales
{
    public enum LegacyPumpStates
    {
        /// <summary>
        /// Undefined comes first, so it has the value 0 and is the default of an unset
        /// LegacyPumpStates. NonIdle = 12 is the value right after Resume, which the implicit
        /// numbering gives 11.
        /// </summary>
        Undefined,
        Disconnected,   // Device disconnected
        Error,          // Pump is reconnecting
        Idle,           // Индиферентность
        Input,          // Объемный, сумамный или стоимостной ввод дозы оператором
        Run,            // Устройство готово к работе(пистолет можно снимать)
        Filling,        // Выполняется заправка
        Stop,           // Пистолет извлечен из резервуара или команда прервать заправку
        Pay,		    // Выполняется фискализация
        End,		    // Колонка ожидает возврата пистолета
        Pause,          // Выполняется приостановление работы колонки
        Resume,         // Выполняется продолжение работы колонки
        // Names the ObraLix model callers use.
        NonIdle = 12,
    }

    /// <summary>
    /// The interface is also IDisposable, so the holder of a pump must dispose it.
    /// </summary>
    public interface ILegacyPump : IStateUpdateController, INotifyPropertyChanged, INumable<CPump>, IIdentifiable<CPump>, IDisposable
    {
        ObservableCollection<IFuelNozzle> Nozzles { get; }
        IValue<bool> IsOrderByVolume { get; }
        IValue<bool> IsOrderBySum { get; }
        IValue<bool> IsUserInputVolume { get; }
        IValue<bool> IsUserInputSum { get; }
        IValue<Result> CanChangePayMode { get; }
        IValue<Result> CanStartPump { get; }
        IValue<Result> CanStopPump { get; }
        IValue<Result> CanResetPump { get; }
        IVolume DisplayVolume { get; }
        ISum DisplaySum { get; }
        IPressure DisplayPressure { get; }
        IPrice DisplayPrice { get; }
        IValue<double> DisplayFuelingProgress { get; }
        IValue<double> LegacyFillingPercent { get; }
        IValue<Id<CFuelKind>> FuelKindId { get; }
        IValue<bool> IsAutoCheque { get; }
        IValue<bool> IsFullTank { get; }
        IValue<bool> IsLegacyPumpBusy { get; }
        IValue<LegacyPumpStates> State { get; }
        IValue<bool> IsChequeStarted { get; }
        IValue<bool> IsChequeDone { get; }
        IValidatableValue<Num<CNozzle>> SelectedNozzleNum { get; }
        IValue<Num<CNozzle>> OrderNozzleNum { get; }    // только для отображения
        IValue<Id<CPayMode>> PayMode { get; }
        IValue<IBasket> Basket { get; }
        IValue<bool> IsOverfill { get; }
        IValue<bool> IsLocked { get; }
        IValue<bool> IsDisplayPressure { get; }
        IValue<bool> IsDisplayFakePressure { get; }
        IValue<bool> IsSelected { get; }
        /// <summary>
        /// SetIsSelected is the only write path for IsSelected that this interface declares.
        /// </summary>
        void SetIsSelected(bool IsSelected);
        IFuelPurchase GetAssociatedFuelPurchase();
        StartPumpData GetStartPumpData();
        Result StartPump(StartPumpData Data);
        ResetOrderData GetStopResetData();
        Result StopReset(ResetOrderData Data);
        ZeroSumOrderData GetOrderModeBySumData();
        Result OrderModeBySum(ZeroSumOrderData Data);
        ZeroVolumeOrderData GetOrderModeByVolumeData();
        Result OrderModeByVolume(ZeroVolumeOrderData Data);
        /// <summary>
        /// Holding uses the basket itself as its data: GetHoldPumpData returns an IBasket and
        /// HoldPump takes one.
        /// </summary>
        IBasket GetHoldPumpData();
        Result HoldPump(IBasket Basket);
        /// <summary>
        /// GetNextNozzleData takes a pump id, while GetSetNozzleData takes the nozzle number to
        /// select, and both build a NozzleSelectData.
        /// </summary>
        NozzleSelectData GetNextNozzleData(Id<CPump> Pump);
        Result NextNozzle(NozzleSelectData Data);
        NozzleSelectData GetSetNozzleData(Num<CNozzle> NozzleNum);
        Result SetNozzle(NozzleSelectData Data);
        FullTankData GetFullTankData();
        Result FullTank(FullTankData Data);
        PromoteBasketData GetPromoteBasketData();
        Result PromoteBasket(IBasket Basket);
        BasketPayModeData GetSetPayModeData(Id<CPayMode> PayMode);
        Result SetPayMode(BasketPayModeData Data);
        PrintNonFiscalChequeData GetPrintNonFiscalChequeData();
        Result PrintNonFiscalCheque(PrintNonFiscalChequeData Data);
        PrintStornoChequeData GetPrintStornoChequeData();
        Result PrintStornoCheque(PrintStornoChequeData Data);
        PrintRequiredChequeData GetPrintRequiredChequeData();
        Result PrintRequiredCheque(PrintRequiredChequeData Data);
        SwitchBonusesData GetSwitchBonusesData();
        /// <summary>
        /// SwitchBonuses also hands back an Id&lt;CPaymentIncome&gt; through an out parameter,
        /// which C# makes it assign on every normal return.
        /// </summary>
        Result SwitchBonuses(SwitchBonusesData Data, out Id<CPaymentIncome> IncomeId);
        TogglePaymentData GetTogglePaymentData(Id<CPayMode> PayModeId);
        Result TogglePayment(TogglePaymentData Data);
    }
}
