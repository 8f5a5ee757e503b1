/*
 * Describes one pay mode entry of a basket, keyed by the pay mode token that
 * IGkBasket.GetPayModeInfo also accepts. Names, messages, card data and availability flags come
 * through IUpdatableValue arguments with a Result return. Three keyed tables (fuel prices, fuel
 * infos and department infos) each expose a count, an index-to-key getter and lookups by that key.
 */
using System;

using Config = CoreCs.BaseTypes;

using VelveTo.Common;
using VelveTo.SalesManager.BasketManager;

using LibCoreCli;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

using CoreCli;

namespace VelveTo.SalesManager
{
    public interface IGkPayModeInfo
    {
        Config::Id<Config::CPayModeToken> GetPayModeToken();

        Result GetPayModeId(IUpdatableValue<Config::Id<Config::CPayMode>> Value);

        Result GetCardNumber(IUpdatableValue<string> Value);

        Result GetPayModeName(IUpdatableValue<string> Value);

        /// <summary>
        /// The nullable Result lets the last operation result be absent, which callers must handle
        /// apart from any success or failure value.
        /// </summary>
        Result GetLastOperationResult(IUpdatableValue<Result?> Value);
        
        Result GetLastOperationMessage(IUpdatableValue<string> Value);
        
        Result GetMessageBalance(IUpdatableValue<string> Value);
        
        Result GetMessageCalculate(IUpdatableValue<string> Value);
        
        Result GetMessageRegister(IUpdatableValue<string> Value);

        Result GetMessageReturn(IUpdatableValue<string> Value);

        Result GetCardAddInfo(IUpdatableValue<string> Value);
        
        Result GetOrgGroupName(IUpdatableValue<string> Value);

        Result GetGncGroupName(IUpdatableValue<string> Value);

        /// <summary>
        /// These availability flags are nullable bools, so null has to be handled separately from
        /// false.
        /// </summary>
        Result IsCashSumMoneyAvailable(IUpdatableValue<bool?> Value);

        Result IsNonCashSumMoneyAvailable(IUpdatableValue<bool?> Value);

        Result IsBonusAvailable(IUpdatableValue<bool?> Value);

        Result IsNeedMoneySumAuthorize(IUpdatableValue<bool?> Value);

        Result IsBankCardTerminalBindAlarm(IUpdatableValue<bool> Value);

        Result GetGncCardType(IUpdatableValue<TSolroZoCardsTypes?> Value);

        Result IsLocalCards(IUpdatableValue<bool?> Value);

        /// <summary>
        /// To walk prices, take this count, map each index below it to a fuel kind with
        /// GetFuelKindForPrice, then ask for the cash and non-cash price of that kind.
        /// </summary>
        uint GetFuelPricesCount();

        void GetFuelPriceCash(Config::Id<Config::CFuelKind> FuelKindId, IUpdatableValue<MeasureData<IPrice>> Value);

        void GetFuelPriceNonCash(Config::Id<Config::CFuelKind> FuelKindId, IUpdatableValue<MeasureData<IPrice>> Value);

        Config::Id<Config::CFuelKind> GetFuelKindForPrice(uint Index);


        /// <summary>
        /// Fuel infos keep their own count and index space, so an index from the price table must
        /// not be passed to GetFuelKindForInfo.
        /// </summary>
        uint GetFuelInfosCount();

        Enums.TPayKind GetFuelPayKind(
            Config::Id<Config::CFuelKind> FuelKindId);

        Enums.TChequeKind GetFuelChequeKind(
            Config::Id<Config::CFuelKind> FuelKindId);

        Enums.TStornoKind GetFuelStornoKind(
            Config::Id<Config::CFuelKind> FuelKindId);
        
        Config::Id<Config::CFuelKind> GetFuelKindForInfo(uint Index);

        
        /// <summary>
        /// Departments follow the same count, index and key pattern, keyed by department id, and
        /// return pay, cheque and storno kinds directly rather than through an updatable value.
        /// </summary>
        uint GetDepartmentInfosCount();

        Enums.TPayKind GetDepartmentPayKind(
            Config::Id<Config::CDepartment> DepartmentId);

        Enums.TChequeKind GetDepartmentChequeKind(
            Config::Id<Config::CDepartment> DepartmentId);

        Enums.TStornoKind GetDepartmentStornoKind(
            Config::Id<Config::CDepartment> DepartmentId);
        
        Config::Id<Config::CDepartment> GetDepartmentForInfo(uint Index);
    };
}
