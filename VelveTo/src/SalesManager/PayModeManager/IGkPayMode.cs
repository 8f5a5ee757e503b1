using System;
using System.Runtime.InteropServices;

using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

using CoreCli;
using VelveTo.Common;
using LibCoreCli;

namespace VelveTo.SalesManager.PayModeManager
{
    /// <summary>
    /// режим оплаты
    /// </summary>
    public interface IGkPayMode : IGkItem
    {
        /// <summary>
        /// id режима
        /// </summary>
        Id<CPayMode> GetId();

        /// <summary>
        /// проверка корректного состояния
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsValid();
    	
        /// <summary>
        /// Имя режима
    	/// </summary>
        Result GetName(IUpdatableValue<string> Value);	

        /// <summary>
        /// Код режима
    	/// </summary>
        Result GetNum(IUpdatableValue<Num<CPayMode>> Value);

        /// <summary>
        /// Признак видимости в окне отпуска
    	/// </summary>
        Result GetIsVisible(IUpdatableValue<bool?> Value);		

        /// <summary>
        /// Признак свободного выбора количества топлива
    	/// </summary>
        Result GetIsFreeChoice(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Признак невозможности использования режима
    	/// </summary>
        Result GetIsFailured(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Причина невозможности использования режима
    	/// </summary>
        Result GetFailureReason(IUpdatableValue<Result?> Value);

        /// <summary>
        /// Признак возможности наличной оплаты
    	/// </summary>
        Result IsPayCashAllowed(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Признак возможности безналичной оплаты
    	/// </summary>
        Result IsPayNonCashAllowed(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Признак фиксации собственных наличных цен
    	/// </summary>
        Result IsOwnFuelPricesCash(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Признак фиксации собственных безналичных цен
    	/// </summary>
        Result IsOwnFuelPricesNonCash(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Признак плагина - простая оплата
    	/// </summary>
        Result IsPayModePluginKindSimple(IUpdatableValue<bool> Value);

        /// <summary>
        /// Признак плагина - оплата картами ГазНет
    	/// </summary>
        Result IsPayModePluginKindSolroZoCards(IUpdatableValue<bool> Value);

        /// <summary>
        /// Признак плагина - оплата местными картами
    	/// </summary>
        Result IsPayModePluginKindLocalCards(IUpdatableValue<bool> Value);

        /// <summary>
        /// Признак плагина - Банк карт->Процессинг
    	/// </summary>
        Result IsPayModePluginKindBankCardProcessing(IUpdatableValue<bool> Value);

        /// <summary>
        /// Признак плагина - Топливный бизнес Сбербанк
    	/// </summary>
        Result IsPayModePluginKindFuelBusinessSberbank(IUpdatableValue<bool> Value);

        /// <summary>
        /// Признак возможности формирования фискального чека
    	/// </summary>
        Result IsQualifiedForFreeCheque(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Количество отпускаемых видов топлива для работы режима
    	/// </summary>
        uint GetFuelKindsCount();

        /// <summary>
        /// Вид топлива с индексом Index для работы режима
    	/// </summary>
        Id<CFuelKind> GetFuelKind(uint Index);

        /// <summary>
        /// Наличная цена заданного вида топлива
    	/// </summary>
        void GetFuelKindPriceCash(Id<CFuelKind> FuelKind, IUpdatableValue<MeasureData<IPrice>> Value);

        /// <summary>
        /// Наличная цена вида топлива с индексом Index
        /// </summary>
        void GetFuelKindPriceCash(uint Index, IUpdatableValue<MeasureData<IPrice>> Value);
	
        /// <summary>
        /// Безналичная цена заданного вида топлива
    	/// </summary>
        void GetFuelKindPriceNonCash(Id<CFuelKind> FuelKind, IUpdatableValue<MeasureData<IPrice>> Value);

        /// <summary>
        /// Безналичная цена вида топлива с индексом Index
        /// </summary>
        void GetFuelKindPriceNonCash(uint Index, IUpdatableValue<MeasureData<IPrice>> Value);
    }
}
