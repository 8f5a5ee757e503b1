/*
 * Maps a fuel pump and the basket bound to it onto one LegacyPumpStates value for the legacy sales
 * flow. ResolveState is the only entry point. It lets the basket's legacy end and pay flags win
 * first, then branches on the pump's display status. Idle and End go to HandleIdleState and
 * HandleEndState, which weigh the legacy purchase's transaction status and whether the basket is
 * active; every other known status goes to GetPumpState for a direct mapping. Apart from the
 * logger no state is kept between calls, and each decision point is traced under its own
 * InternalState tag with the basket id as prefix.
 */
using System;

using VelveTo.SalesManager.FuelManager;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.LegacySales;
using ObraLix.Models.Pos.Sales;
using Catel;
using Catel.MVVM;
using ObraLix.ViewModels;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using LibCommonCs.Log;

using VelveTo.SalesManager;
using VelveTo.SalesManager.LocalProcessing.CardsGroupManager;
using Object = System.Object;

namespace ObraLixImpl.Models.Pos.LegacySales.impl
{
    /// <summary>
    /// Every call reads the pump and basket afresh, so a caller can resolve again whenever their
    /// values change and get a result based only on the current values.
    /// </summary>
    class LegacyPumpStateResolver : ILegacyPumpStateResolver
    {
        /// <summary>
        /// One tag per decision branch, handed to m_NoDupLog with the matching message; the part
        /// before the underscore names the method that produced it (Resolve, GetPump, Idle, End). A
        /// new branch should get its own tag rather than reuse an existing one.
        /// </summary>
        private enum InternalState
        {
            Resolve_PumpIsNull,
            Resolve_LegacyEndState,
            Resolve_LegacyPayState,
            Resolve_Default,
            GetPump_NoPurchase,
            GetPump_Idle,
            GetPump_End,
            GetPump_DrvFail,
            GetPump_ModuleFail,
            GetPump_Resume,
            GetPump_Pause,
            GetPump_Filling,
            GetPump_Disconnect,
            GetPump_Invalid,
            GetPump_Stop,
            GetPump_Close,
            GetPump_Error,
            GetPump_Run,
            GetPump_UnhandledState,
            GetPump_Default,
            Idle_NoBasket,
            Idle_InactiveBasketNoPurchase,
            Idle_ActiveBasketNoPurchase,
            Idle_ActiveBasketTransFailed,
            Idle_InactiveBasketTransFailed,
            Idle_TransStop,
            Idle_InactiveBasketTransClosedComplete,
            Idle_ActiveBasketTransStopped,
            Idle_TransStarting,
            Idle_TransNotIdle,
            Idle_PumpTakenByBasket,
            Idle_NoUserInput,
            Idle_Default,
            End_NoBasket,
            End_NoPurchase,
            End_InactiveBasketTransEnded,
            End_TransStarting,
            End_TransStopped,
            End_Default
        }

        /// <summary>
        /// Every message goes through this logger together with an InternalState tag; each call is
        /// guarded by IsTrace or IsWarning, so per-message work such as
        /// LogId.MakePrefix(purchase.Id) runs only when that level is enabled.
        /// </summary>
        private NoDupLog<InternalState> m_NoDupLog;

        /// <summary>
        /// Argument.IsNotNull throws when Log is null, so m_NoDupLog always wraps a real logger.
        /// </summary>
        public LegacyPumpStateResolver(ILog Log)
        {
            Argument.IsNotNull("Log", Log);

            m_NoDupLog = new NoDupLog<InternalState>(Log);
        }

        /// <summary>
        /// Example of the precedence: a basket with IsLegacyEndState true yields End even while the
        /// pump shows Filling, and with no basket at all the display status alone decides, so Idle
        /// gives Idle. A null pump is the only case here that logs a warning before returning
        /// Error.
        /// </summary>
        public LegacyPumpStates ResolveState(IFuelPump FuelPump, IValue<IBasket> Basket)
        {
            if (FuelPump == null)
            {
                if (m_NoDupLog.IsWarning())
                {
                    m_NoDupLog.Warning(InternalState.Resolve_PumpIsNull, "ResolveState() - Error: FuelPump is null");
                }

                return LegacyPumpStates.Error;
            }

            // Without a basket there is no purchase to inspect, so the display status is mapped
            // directly and the messages carry the invalid basket id as prefix.
            if (Basket == null || Basket.Value == null)
            {
                return GetPumpState(FuelPump, LogId.MakePrefix<CBasket>(Id<CBasket>.Invalid));
            }

            Prefix prefix = GetPrefix(Basket.Value);
            // The end flag is tested before the pay flag, so a basket with both flags set resolves
            // to End.
            if (Basket.Value.IsLegacyEndState.GetVal())
            {
                if (m_NoDupLog.IsTrace())
                {
                    m_NoDupLog.Trace(InternalState.Resolve_LegacyEndState, prefix, "ResolveState() - Pay: Basket.IsLegacyEndState == true. Ignore any other cases.");
                }

                return LegacyPumpStates.End;
            }

            if (Basket.Value.IsLegacyPayState.GetVal())
            {
                if (m_NoDupLog.IsTrace())
                {
                    m_NoDupLog.Trace(InternalState.Resolve_LegacyPayState, prefix, "ResolveState() - Pay: Basket.IsLegacyPayState == true. Ignore any other cases.");
                }

                return LegacyPumpStates.Pay;
            }

            // GetVal yields a nullable status; a null value matches no case, falls into default
            // and resolves to Error.
            IValue<PumpStates?> displayStatusHolder = FuelPump.DisplayData.DisplayStatus;
            switch (displayStatusHolder.GetVal())
            {
                // Idle and End need the purchase's transaction status to tell cases such as
                // awaiting input or awaiting payment apart, so they go to the dedicated handlers.
                case PumpStates.Idle:
                    {
                        return HandleIdleState(FuelPump, Basket);
                    }
                case PumpStates.End:
                    {
                        return HandleEndState(FuelPump, Basket);
                    }
                // These statuses are resolved from the pump alone, exactly as when no basket
                // exists.
                case PumpStates.Invalid:
                case PumpStates.Close:
                case PumpStates.Error:
                case PumpStates.Disconnect:
                case PumpStates.Filling:
                case PumpStates.Pause:
                case PumpStates.Stop:
                case PumpStates.DrvFail:
                case PumpStates.ModuleFail:
                case PumpStates.Resume:
                case PumpStates.Run:
                    {
                        return GetPumpState(FuelPump, prefix);
                    }
                default:
                    if (m_NoDupLog.IsTrace())
                    {
                        m_NoDupLog.Trace(InternalState.Resolve_Default, prefix, "ResolveState() - Error: switch did not work");
                    }
                    return LegacyPumpStates.Error;
            }
        }

        /// <summary>
        /// Maps a display status straight onto a legacy state without looking at any basket:
        /// DrvFail, ModuleFail and Disconnect become Disconnected; Invalid, Close and Error become
        /// Error; Idle, End, Resume, Pause, Filling, Stop and Run keep their names. Prefix only
        /// labels the log messages.
        /// </summary>
        private LegacyPumpStates GetPumpState(IFuelPump FuelPump, Prefix Prefix)
        {
            if (FuelPump == null)
            {
                if (m_NoDupLog.IsTrace())
                {
                    m_NoDupLog.Trace(InternalState.GetPump_NoPurchase, Prefix, "GetPumpState() - Error: FuelPump is null");
                }

                return LegacyPumpStates.Error;
            }

            switch (FuelPump.DisplayData.DisplayStatus.GetVal())
            {
                case PumpStates.Idle:
                    if (m_NoDupLog.IsTrace())
                    {
                        m_NoDupLog.Trace(InternalState.GetPump_Idle, Prefix, "GetPumpState() - Idle: FuelPump.DisplayData.DisplayStatus == Idle");
                    }

                    return LegacyPumpStates.Idle;

                case PumpStates.End:
                    if (m_NoDupLog.IsTrace())
                    {
                        m_NoDupLog.Trace(InternalState.GetPump_End, Prefix, "GetPumpState() - End: FuelPump.DisplayData.DisplayStatus == End");
                    }

                    return LegacyPumpStates.End;

                case PumpStates.DrvFail:
                    if (m_NoDupLog.IsTrace())
                    {
                        m_NoDupLog.Trace(InternalState.GetPump_DrvFail, Prefix, "GetPumpState() - Disconnected: FuelPump.DisplayData.DisplayStatus == DrvFail");
                    }

                    return LegacyPumpStates.Disconnected;

                case PumpStates.ModuleFail:
                    if (m_NoDupLog.IsTrace())
                    {
                        m_NoDupLog.Trace(InternalState.GetPump_ModuleFail, Prefix, "GetPumpState() - Disconnected: FuelPump.DisplayData.DisplayStatus == ModuleFail");
                    }

                    return LegacyPumpStates.Disconnected;

                case PumpStates.Resume:
                    if (m_NoDupLog.IsTrace())
                    {
                        m_NoDupLog.Trace(InternalState.GetPump_Resume, Prefix, "GetPumpState() - Resume: FuelPump.DisplayData.DisplayStatus == Resume");
                    }

                    return LegacyPumpStates.Resume;

                case PumpStates.Pause:
                    if (m_NoDupLog.IsTrace())
                    {
                        m_NoDupLog.Trace(InternalState.GetPump_Pause, Prefix, "GetPumpState() - Pause: FuelPump.DisplayData.DisplayStatus == Pause");
                    }

                    return LegacyPumpStates.Pause;

                case PumpStates.Filling:
                    if (m_NoDupLog.IsTrace())
                    {
                        m_NoDupLog.Trace(InternalState.GetPump_Filling, Prefix, "GetPumpState() - Filling: FuelPump.DisplayData.DisplayStatus == Filling");
                    }

                    return LegacyPumpStates.Filling;

                case PumpStates.Disconnect:
                    if (m_NoDupLog.IsTrace())
                    {
                        m_NoDupLog.Trace(InternalState.GetPump_Disconnect, Prefix, "GetPumpState() - Disconnect: FuelPump.DisplayData.DisplayStatus == Disconnect");
                    }

                    return LegacyPumpStates.Disconnected;

                case PumpStates.Invalid:
                    if (m_NoDupLog.IsTrace())
                    {
                        m_NoDupLog.Trace(InternalState.GetPump_Invalid, Prefix, "GetPumpState() - Error: FuelPump.DisplayData.DisplayStatus == Invalid");
                    }

                    return LegacyPumpStates.Error;

                case PumpStates.Stop:
                    if (m_NoDupLog.IsTrace())
                    {
                        m_NoDupLog.Trace(InternalState.GetPump_Stop, Prefix, "GetPumpState() - Stop: FuelPump.DisplayData.DisplayStatus == Stop");
                    }

                    return LegacyPumpStates.Stop;

                case PumpStates.Close:
                    if (m_NoDupLog.IsTrace())
                    {
                        m_NoDupLog.Trace(InternalState.GetPump_Close, Prefix, "GetPumpState() - Error: FuelPump.DisplayData.DisplayStatus == Close");
                    }

                    return LegacyPumpStates.Error;

                case PumpStates.Error:
                    if (m_NoDupLog.IsTrace())
                    {
                        m_NoDupLog.Trace(InternalState.GetPump_Error, Prefix, "GetPumpState() - Error: FuelPump.DisplayData.DisplayStatus == Error");
                    }

                    return LegacyPumpStates.Error;

                case PumpStates.Run:
                    if (m_NoDupLog.IsTrace())
                    {
                        m_NoDupLog.Trace(InternalState.GetPump_Run, Prefix, "GetPumpState() - Run: FuelPump.DisplayData.DisplayStatus == Run");
                    }

                    return LegacyPumpStates.Run;

                // A status outside the cases above logs a warning, which carries no basket prefix,
                // as well as a trace, and returns Error.
                default:
                    if (m_NoDupLog.IsWarning())
                    {
                        m_NoDupLog.Warning(InternalState.GetPump_UnhandledState, "GetPumpState() - Not handled pump state");
                    }

                    if (m_NoDupLog.IsTrace())
                    {
                        m_NoDupLog.Trace(InternalState.GetPump_Default, Prefix, "GetPumpState() - Error: switch did not work");
                    }

                    return LegacyPumpStates.Error;
            }
        }

        /// <summary>
        /// Decides what an idle display means for the basket by testing the legacy purchase in a
        /// fixed order where the first match returns. Reordering changes results: moving the
        /// TransStarting test after the not-idle test would turn Run into End.
        /// </summary>
        private LegacyPumpStates HandleIdleState(IFuelPump FuelPump, IValue<IBasket> Basket)
        {
            IBasket basket = null;
            IFuelPurchase purchase = null;

            basket = GetBasket(Basket);
            // The prefix is built before the null check so even the null-basket trace carries an
            // id, the invalid one.
            Prefix prefix = GetPrefix(basket);

            if (basket == null)
            {
                if (m_NoDupLog.IsTrace())
                {
                    m_NoDupLog.Trace(InternalState.Idle_NoBasket, prefix, "HandleIdleState() - Error: Basket is null");
                }

                return LegacyPumpStates.Error;
            }

            purchase = GetPurchase(Basket);

            // A missing purchase on an inactive basket reads as a finished sale (End), while on an
            // active basket it reports Error.
            if (purchase == null)
            {
                if (!basket.IsActive.GetVal())
                {
                    if (m_NoDupLog.IsTrace())
                    {
                        m_NoDupLog.Trace(InternalState.Idle_InactiveBasketNoPurchase, prefix, "HandleIdleState() - End: Purchase is null, basket is not active");
                    }

                    return LegacyPumpStates.End;
                }
 
                if (m_NoDupLog.IsTrace())
                {
                    m_NoDupLog.Trace(InternalState.Idle_ActiveBasketNoPurchase, prefix, "HandleIdleState() - Error: Purchase is null, basket is active");
                }

                return LegacyPumpStates.Error;
            }

            // A failed transaction on an active basket reports Pay; on an inactive basket the same
            // status reports Error.
            if (purchase.TransStatus == TTransStatus.TransFailed)
            {
                if (basket.IsActive.GetVal())
                {
                    if (m_NoDupLog.IsTrace())
                    {
                        m_NoDupLog.Trace(InternalState.Idle_ActiveBasketTransFailed, prefix, "HandleIdleState() - Pay: {0} TransStatus == {1}, basket is active",
                            LogId.MakePrefix(purchase.Id), purchase.TransStatus);
                    }

                    return LegacyPumpStates.Pay;
                }

                if (m_NoDupLog.IsTrace())
                {
                    m_NoDupLog.Trace(InternalState.Idle_InactiveBasketTransFailed, prefix, "HandleIdleState() - Error: {0} TransStatus == {1}, basket is not active",
                        LogId.MakePrefix(purchase.Id), purchase.TransStatus);
                }

                return LegacyPumpStates.Error;
            }

            // Because this test returns before any activity check, TransStop yields Stop whether
            // or not the basket is active.
            if (purchase.TransStatus == TTransStatus.TransStop)
            {
                if (m_NoDupLog.IsTrace())
                {
                    m_NoDupLog.Trace(InternalState.Idle_TransStop, prefix, "HandleIdleState() - Stop: {0} TransStatus == {1}", LogId.MakePrefix(purchase.Id), purchase.TransStatus);
                }

                return LegacyPumpStates.Stop;
            }

            // A closed or complete transaction on an inactive basket leaves the pump free again,
            // so Idle; on an active basket it falls through to the next test, which returns Pay.
            if (purchase.TransStatus == TTransStatus.TransClosed || purchase.TransStatus == TTransStatus.TransComplete)
            {
                if (!basket.IsActive.GetVal())
                {
                    if (m_NoDupLog.IsTrace())
                    {
                        m_NoDupLog.Trace(InternalState.Idle_InactiveBasketTransClosedComplete, prefix, "HandleIdleState() - Idle: {0} TransStatus == {1}, basket is not active", LogId.MakePrefix(purchase.Id), purchase.TransStatus);
                    }

                    return LegacyPumpStates.Idle;
                }
            }

            // TransClosed and TransComplete reach this point only with an active basket, while
            // TransEnd can arrive with either. Only the active case returns Pay, so TransEnd on an
            // inactive basket falls through to the not-idle test and gives End.
            if (purchase.TransStatus == TTransStatus.TransClosed || purchase.TransStatus == TTransStatus.TransStop || purchase.TransStatus == TTransStatus.TransComplete || purchase.TransStatus == TTransStatus.TransEnd)
            {
                if (basket.IsActive.GetVal())
                {
                    if (m_NoDupLog.IsTrace())
                    {
                        m_NoDupLog.Trace(InternalState.Idle_ActiveBasketTransStopped, prefix, "HandleIdleState() - Pay: {0} TransStatus == {1}, basket is active", LogId.MakePrefix(purchase.Id), purchase.TransStatus);
                    }

                    return LegacyPumpStates.Pay;
                }
            }

            // A transaction that is starting while the display still shows Idle is reported as
            // Run.
            if (purchase.TransStatus == TTransStatus.TransStarting)
            {
                if (m_NoDupLog.IsTrace())
                {
                    m_NoDupLog.Trace(InternalState.Idle_TransStarting, prefix, "HandleIdleState() - Run: {0} TransStatus == {1}", LogId.MakePrefix(purchase.Id), purchase.TransStatus);
                }

                return LegacyPumpStates.Run;
            }

            // Any remaining status other than TransIdle, for example TransEnd on an inactive
            // basket, gives End.
            if (purchase.TransStatus != TTransStatus.TransIdle)
            {
                if (m_NoDupLog.IsTrace())
                {
                    m_NoDupLog.Trace(InternalState.Idle_TransNotIdle, prefix, "HandleIdleState() - End: {0} TransStatus == {1} != TransIdle", LogId.MakePrefix(purchase.Id), purchase.TransStatus);
                }

                return LegacyPumpStates.End;
            }

            // From here the transaction is idle; when the pump's BasketId is this basket's id, the
            // basket holds the pump and the state is Input.
            if (basket.Id == FuelPump.BasketId.Value)
            {
                if (m_NoDupLog.IsTrace())
                {
                    m_NoDupLog.Trace(InternalState.Idle_PumpTakenByBasket, prefix, "HandleIdleState() - Input: {0} TransStatus == {1}", LogId.MakePrefix(purchase.Id), purchase.TransStatus);
                }

                return LegacyPumpStates.Input;
            }

            // Idle only when neither the expected volume nor the expected money is set; IsValueSet
            // treats 0 as set, so an expected volume of 0 still leads to Input below.
            if (!IsValueSet(purchase.DisplayExpectedOrderVolume) && !IsValueSet(purchase.DisplayExpectedOrderSumMoney))
            {
                if (m_NoDupLog.IsTrace())
                {
                    m_NoDupLog.Trace(InternalState.Idle_NoUserInput, prefix, "HandleIdleState() - Idle: Expected order data not set. Purchase.TransStatus == {0}", LogId.MakePrefix(purchase.Id), purchase.TransStatus);
                }

                return LegacyPumpStates.Idle;
            }

            // At least one expected order value is set, so an order has been entered and the state
            // is Input.
            if (m_NoDupLog.IsTrace())
            {
                m_NoDupLog.Trace(InternalState.Idle_Default, prefix, "HandleIdleState() - Input: {0} TransStatus == {1}", LogId.MakePrefix(purchase.Id), purchase.TransStatus);
            }

            return LegacyPumpStates.Input;
        }

        /// <summary>
        /// Decides what an End display status means, first match winning. Unlike the idle handler,
        /// a missing purchase gives Error whether or not the basket is active.
        /// </summary>
        private LegacyPumpStates HandleEndState(IFuelPump FuelPump, IValue<IBasket> Basket)
        {
            IBasket basket = null;
            IFuelPurchase purchase = null;

            basket = GetBasket(Basket);
            Prefix prefix = GetPrefix(basket);

            if (basket == null)
            {
                if (m_NoDupLog.IsTrace())
                {
                    m_NoDupLog.Trace(InternalState.End_NoBasket, prefix, "HandleEndState() - Error: Basket is null");
                }

                return LegacyPumpStates.Error;
            }

            purchase = GetPurchase(Basket);

            if (purchase == null)
            {
                if (m_NoDupLog.IsTrace())
                {
                    m_NoDupLog.Trace(InternalState.End_NoPurchase, prefix, "HandleEndState() - Error: Purchase is null");
                }

                return LegacyPumpStates.Error;
            }

            // A closed or complete transaction on an inactive basket means the sale is finished,
            // so End; on an active basket it falls through to the Pay test below.
            if (purchase.TransStatus == TTransStatus.TransClosed || purchase.TransStatus == TTransStatus.TransComplete)
            {
                if (!basket.IsActive.GetVal())
                {
                    if (m_NoDupLog.IsTrace())
                    {
                        m_NoDupLog.Trace(InternalState.End_InactiveBasketTransEnded, prefix, "HandleEndState() - End: {0} TransStatus == {1}, basket is not active", 
                            LogId.MakePrefix(purchase.Id), purchase.TransStatus);
                    }

                    return LegacyPumpStates.End;
                }
            }

            // A transaction still starting while the display shows End is reported as Run.
            if (purchase.TransStatus == TTransStatus.TransStarting)
            {
                if (m_NoDupLog.IsTrace())
                {
                    m_NoDupLog.Trace(InternalState.End_TransStarting, prefix, "HandleEndState() - Run: {0} TransStatus == {1}", LogId.MakePrefix(purchase.Id), purchase.TransStatus);
                }

                return LegacyPumpStates.Run;
            }

            // Stop or end, or closed or complete on an active basket, still owes payment: Pay.
            if (purchase.TransStatus == TTransStatus.TransStop || purchase.TransStatus == TTransStatus.TransEnd || purchase.TransStatus == TTransStatus.TransClosed || purchase.TransStatus == TTransStatus.TransComplete)
            {
                if (m_NoDupLog.IsTrace())
                {
                    m_NoDupLog.Trace(InternalState.End_TransStopped, prefix, "HandleEndState() - Pay: {0} TransStatus == {1}", LogId.MakePrefix(purchase.Id), purchase.TransStatus);
                }

                return LegacyPumpStates.Pay;
            }

            // Every other status, such as TransIdle or TransFailed, reports End.
            if (m_NoDupLog.IsTrace())
            {
                m_NoDupLog.Trace(InternalState.End_Default, prefix, "HandleEndState() - End: {0} TransStatus == {1}", LogId.MakePrefix(purchase.Id), purchase.TransStatus);
            }

            return LegacyPumpStates.End;
        }

        /// <summary>
        /// Goes through GetBasket so a null holder or null basket yields null instead of throwing;
        /// both handlers treat null as no purchase.
        /// </summary>
        private static IFuelPurchase GetPurchase(IValue<IBasket> BasketHolder)
        {
            IBasket basket = GetBasket(BasketHolder);
            if (basket == null)
            {
                return null;
            }

            return basket.GetLegacyPurchase();
        }

        /// <summary>
        /// Unwraps the holder, returning null when either the holder or its value is null.
        /// </summary>
        private static IBasket GetBasket(IValue<IBasket> BasketHolder)
        {
            if (BasketHolder == null || BasketHolder.Value == null)
            {
                return null;
            }

            return BasketHolder.Value;   
        }

        /// <summary>
        /// True only when the holder is non-null and holds a non-null value; 0.0 counts as set. The
        /// class constraint is what allows comparing Val with null.
        /// </summary>
        private static bool IsValueSet<T>(T Val)
            where T : class, IValue<double?>
        {
            if (Val == null)
            {
                return false;
            }
            if (Val.Value == null)
            {
                return false;
            }
            return true;

        }

        /// <summary>
        /// A null basket gets the prefix of Id&lt;CBasket&gt;.Invalid, so every message still has a
        /// prefix and Basket.Id is never read on null.
        /// </summary>
        private Prefix GetPrefix(IBasket Basket)
        {
            if (Basket == null)
            {
                return LogId.MakePrefix(Id<CBasket>.Invalid);
            }

            return LogId.MakePrefix(Basket.Id);
        }
    }
}
