        /*
         * Declares two query contracts that client code uses to read an order and the limits that
         * apply to orders. Most queries return their answer through an IUpdatableValue argument,
         * not through the return value. Most of these also return a Result, while some return
         * void. A few methods return a bool, an Id or a count directly. IGkRestrictions exposes
         * its collections as a count plus an indexed getter, and the id that the getter returns
         * keys the per-item queries.
         */
        using System;
        using System.Runtime.InteropServices;

        using CoreCs.BaseTypes;
        using CoreCli;
        using LibCoreCli;
        using CoreCs.Units.common.v2;
        using CoreCs.Units.common.v2.concrete;

        namespace VelveTo.SalesManager {

            /// <summary>Заказ (чек) для клиентского использования, методы для получения информации о заказе.</summary>
            public interface IGkPurchase {
                /// <summary>
                /// The identity getters return their ids directly and take no output argument,
                /// unlike most of the interface.
                /// </summary>
                Id<CPurchase> GetId();
                Id<CBasket> GetBasketId();

                /// <summary>
                /// The discount and fixed-price getters return void, so the caller gets no Result
                /// from them. The only output is what gets written into the supplied value.
                /// </summary>
                void GetDiscountPercent(IUpdatableValue< MeasureData<IDiscount> > Value);
                void GetDiscountMoney(IUpdatableValue< MeasureData<IPrice> > Value);

                void GetFixedPrice(IUpdatableValue< MeasureData< IPrice > > Value);

                /// <summary>
                /// Quantities, prices and sums come wrapped in MeasureData tagged with a unit
                /// interface. Fuel quantities are typed as IVolume and goods quantities as
                /// IQuantity.
                /// </summary>
                Result GetDisplayOrderredFuelQuantity(IUpdatableValue< MeasureData< IVolume > > OrderredVolume);
                Result GetDisplayOrderredGoodsQuantity(IUpdatableValue< MeasureData< IQuantity > > OrderredQuantity);
                Result GetDisplayCurrentQuantity(IUpdatableValue< MeasureData< IVolume > > CurrentQuantity);

                Result GetDisplayBasePrice(IUpdatableValue< MeasureData< IPrice > > BasePrice);

                Result GetDisplayOrderredBaseSumMoney(IUpdatableValue< MeasureData< ISum > > OrderredBaseSumMoney);
                Result GetDisplayCurrentBaseSumMoney(IUpdatableValue< MeasureData< ISum > > CurrentBaseSumMoney);
                Result GetDisplayTotalBaseSumMoney(IUpdatableValue< MeasureData< ISum > > TotalBaseSumMoney);

                /// <summary>
                /// The expected order quantity and expected sum each come as a value plus separate
                /// minimum and maximum getters, one call per bound.
                /// </summary>
                Result GetDisplayExpectedOrderQuantityValue(IUpdatableValue< MeasureData< IVolume > > ExpectedOrderQuantity);
                Result GetDisplayExpectedOrderQuantityRangeMinValue(IUpdatableValue< MeasureData< IVolume > > ExpectedOrderQuantityRangeMinValue);
                Result GetDisplayExpectedOrderQuantityRangeMaxValue(IUpdatableValue< MeasureData< IVolume > > ExpectedOrderQuantityRangeMaxValue);

                Result GetDisplayExpectedOrderSumMoney(IUpdatableValue< MeasureData< ISum > > ExpectedOrderSumMoney);
                Result GetDisplayExpectedOrderSumMoneyRangeMinValue(IUpdatableValue< MeasureData< ISum > > ExpectedOrderSumMoneyRangeMinValue);
                Result GetDisplayExpectedOrderSumMoneyRangeMaxValue(IUpdatableValue< MeasureData< ISum > > ExpectedOrderSumMoneyRangeMaxValue);

                /// <summary>
                /// The filling percent is a plain double rather than MeasureData, so it carries no
                /// unit tag.
                /// </summary>
                Result GetDisplayFuelFillingPercent(IUpdatableValue<double> Value);

                /// <summary>
                /// Can* queries put a non-nullable Result inside the updatable value and also
                /// return their own Result. The call's outcome and the delivered permission are
                /// therefore two separate values.
                /// </summary>
                Result CanRemove(IUpdatableValue<Result> Value);

                Result CanStartPump(IUpdatableValue<Result> Value);
                Result CanStopPump(IUpdatableValue<Result> Value);
                Result CanSetFullTank(IUpdatableValue<Result> Value);

                Result CanIncrementGoodsAmount(IUpdatableValue<Result> Value);
                Result CanDecrementGoodsAmount(IUpdatableValue<Result> Value);
                Result CanModifyGoodsAmount(IUpdatableValue<Result> Value);

                Result CanChangeNozzle(IUpdatableValue<Result> Value);
                Result CanMoveFuelOrder(IUpdatableValue<Result> Value);

                Result CanChangeFuelOrder(IUpdatableValue<Result> Value);
                Result CanSale(IUpdatableValue<Result> Value);

                /// <summary>
                /// IsStatus* queries deliver a nullable Result, so the value written back may be
                /// null as well as a Result.
                /// </summary>
                Result IsStatusCanRemove(IUpdatableValue<Result?> Value);
                Result IsStatusSaleChequeEnable(IUpdatableValue<Result?> Value);
                Result IsStatusStornoChequeEnable(IUpdatableValue<Result?> Value);
                Result IsStatusOverfillChequeEnable(IUpdatableValue<Result?> Value);
                Result IsStatusNonRequiredEnable(IUpdatableValue<Result?> Value);
                Result IsStatusReceiptEnable(IUpdatableValue<Result?> Value);
                /// <summary>
                /// Order-by-volume and order-by-sum status each have two overloads that differ only
                /// in the element type, bool or nullable Result. The compiler picks one from the
                /// static type of the argument.
                /// </summary>
                Result IsStatusOrderByVolumeEnable(IUpdatableValue<bool> Value);
                Result IsStatusOrderByVolumeEnable(IUpdatableValue<Result?> Value);
                Result IsStatusOrderBySumEnable(IUpdatableValue<bool> Value);
                Result IsStatusOrderBySumEnable(IUpdatableValue<Result?> Value);

                Result IsStatusPumpStartEnable(IUpdatableValue<Result?> Value);
                Result IsStatusPumpResumeEnable(IUpdatableValue<Result?> Value);
                Result IsStatusPumpStopEnable(IUpdatableValue<Result?> Value);

                Result IsStatusCanChangePumpNozzle(IUpdatableValue<Result?> Value);
                Result IsStatusCanMoveFuelOrder(IUpdatableValue<Result?> Value);
                Result IsStatusCanIncreaseGoods(IUpdatableValue<Result?> Value);
                Result IsStatusCanDecreaseGoods(IUpdatableValue<Result?> Value);

                Result IsCanIncreaseVolumeByChange(IUpdatableValue<Result> Value);
                Result GetDisplayVolumeIncreaseByChange(IUpdatableValue< MeasureData<IVolume> > VolumeIncreaseByChange);
                Result GetDisplaySumIncreaseByChange(IUpdatableValue<decimal?> Value);

                /// <summary>
                /// These kind checks return bool directly. MarshalAs U1 marshals the bool as one
                /// byte instead of the default four-byte Win32 BOOL.
                /// </summary>
                [return: MarshalAs(UnmanagedType.U1)] bool IsFuel();
                [return: MarshalAs(UnmanagedType.U1)] bool IsGoods();
                [return: MarshalAs(UnmanagedType.U1)] bool IsReturnedGoods();

                Result GetOrderPayMode(IUpdatableValue< Id<CPayMode> > Value);
                /// <summary>
                /// Fills a list that the caller creates and passes in, and reports through a
                /// one-byte bool instead of a Result.
                /// </summary>
                [return: MarshalAs(UnmanagedType.U1)] bool GetPaymentPayModeList(System.Collections.Generic.List< Id<CPayMode> > PayModeList);
                /// <summary>
                /// GetPaymentQuantity is overloaded: one form takes a pay mode id and the other
                /// takes none. GetPaymentBasePrice and GetPaymentRealPrice have only the keyed
                /// form.
                /// </summary>
                Result GetPaymentQuantity(Id<CPayMode> PayModeId, IUpdatableValue<double?> Value);
                Result GetPaymentQuantity(IUpdatableValue<double?> Value);

                Result GetPaymentBasePrice(Id<CPayMode> PayModeId, IUpdatableValue<decimal?> Value);
                Result GetPaymentRealPrice(Id<CPayMode> PayModeId, IUpdatableValue<decimal?> Value);

                Result GetChequeQuantity(IUpdatableValue<double?> Value);

                /// <summary>
                /// The completion flag is a nullable bool, so the delivered value can be null as
                /// well as true or false.
                /// </summary>
                Result IsChequeComplete(IUpdatableValue<bool?> Value);

                /// <summary>
                /// The pump, fuel kind and tank are identified by Id, while the nozzle uses
                /// Num&lt;CNozzle&gt;.
                /// </summary>
                Result GetPumpId(IUpdatableValue< Id<CPump> > Value);
                Result GetNozzleId(IUpdatableValue< Num<CNozzle> > Value);
                Result GetFuelKindId(IUpdatableValue< Id<CFuelKind> > Value);
                Result GetTankId(IUpdatableValue< Id<CFuelTank> > Value);

                /// <summary>
                /// The order mode comes as TOrderModeBits. The Is* getters that follow each deliver
                /// a single bool.
                /// </summary>
                Result GetFuelOrderMode(IUpdatableValue<TOrderModeBits> Value);
                Result IsFuelOrderModeValid(IUpdatableValue<bool> Value);
                Result IsFuelOrderModeByVolume(IUpdatableValue<bool> Value);
                Result IsFuelOrderModeBySum(IUpdatableValue<bool> Value);
                Result IsFuelOrderModeByFullT(IUpdatableValue<bool> Value);
                Result IsFuelUserInputByVolume(IUpdatableValue<bool> Value);
                Result IsFuelUserInputBySum(IUpdatableValue<bool> Value);
                Result IsFuelUserInputValue(IUpdatableValue<bool> Value);
                Result IsWasOverfill(IUpdatableValue<bool> Value);

                Result GetFuelOrderBasePrice(IUpdatableValue<decimal?> Value);
                Result GetFuelOrderRealPrice(IUpdatableValue<decimal?> Value);

                Result GetFuelTransStatus(IUpdatableValue<TTransStatus> Value);

                Result IsButtonChequeAndPumpStart(IUpdatableValue<bool> Value);

                /// <summary>
                /// Current* getters pair with the order getters above: mode, base price and real
                /// price appear in both sets, and volume and pay mode are added here.
                /// </summary>
                Result GetFuelCurrentMode(IUpdatableValue<TOrderModeBits> Value);
                Result GetFuelCurrentVolume(IUpdatableValue<double?> Value);
                Result GetFuelCurrentBasePrice(IUpdatableValue<decimal?> Value);
                Result GetFuelCurrentRealPrice(IUpdatableValue<decimal?> Value);
                Result GetFuelCurrentPayMode(IUpdatableValue< Id<CPayMode> > Value);

                Result GetGoodsId(IUpdatableValue< Id<CGoods> > Value);
                Result GetDepartmentId(IUpdatableValue< Id<CDepartment> > Value);

                /// <summary>
                /// The result of the marked code check is delivered as a string.
                /// </summary>
                Result GetGoodsForcedMarkedCodeCheckResult(IUpdatableValue<string> Value);
            }

            /// <summary>Ограничения, методы для получения информации об ограничениях для заказов.</summary>
            public interface IGkRestrictions {
                /// <summary>
                /// Fuel limits are read as a count plus an indexed getter that returns a fuel kind
                /// id. That id then keys the volume and sum limit getters.
                /// </summary>
                UInt32 GetFuelLimitsCount();
                Id<CFuelKind> GetFuelKindLimit(UInt32 Index);
                void GetFuelVolumeLimit(Id<CFuelKind> FuelKindId, IUpdatableValue< MeasureData<IVolume> > Value);
                void GetFuelSumLimit(Id<CFuelKind> FuelKindId, IUpdatableValue< MeasureData<ISum> > Value);

                /// <summary>
                /// Purchase bonuses follow the same pattern. The indexed purchase id keys the
                /// available bonus, bonus price and bonus percent getters.
                /// </summary>
                UInt32 GetPurchaseBonusesCount();
                Id<CPurchase> GetPurchase(UInt32 Index);
                void GetPurchaseBonusAvailable(Id<CPurchase> PurchaseId, IUpdatableValue< MeasureData<IBonus> > Value);
                void GetPurchaseBonusPrice(Id<CPurchase> PurchaseId, IUpdatableValue< MeasureData<IPrice> > Value);

                void GetBonusPercent(Id<CPurchase> PurchaseId, IUpdatableValue< MeasureData<IDiscount> > Value);

                /// <summary>
                /// These totals take no key, unlike the per-fuel and per-purchase getters above.
                /// </summary>
                void GetTotalSumLimit(IUpdatableValue< MeasureData<ISum> > Value);
                void GetTotalAvailableBonusCount(IUpdatableValue< MeasureData<IBonus> > Value);
                void GetCommonBonusPrice(IUpdatableValue< MeasureData<IPrice> > Value);

                /// <summary>
                /// The overlimit flag returns void and delivers a plain bool, so it has no null
                /// state and no Result.
                /// </summary>
                void IsFuelOverlimit(IUpdatableValue<bool> Value);
            }
        }
