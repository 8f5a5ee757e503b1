/*
 * Picks the action a status message runs when the user reacts to it. A callback attached by the
 * caller wins. Next come rules tied to specific event types. After that comes a rule tied only to
 * shift-related result codes. Each action is a lambda that opens a POS window, either the shift
 * screen or the fuel prices screen, through the navigation passed to the constructor. When no rule
 * matches, the result is null.
 */
namespace ObraLix.Services.GkStatus {
    using System;

    using Catel;

    using CoreCli;
    using CoreCli.Log;

    using ObraLix.Screens.Navigation;

    public class ReactionResolver : IReactionResolver {
        readonly IGasKitNavigation m_GasKitNavigation;
        readonly ILog m_Log;

        public ReactionResolver(IGasKitNavigation GasKitNavigation, ILog Log) {
            Catel.Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            m_GasKitNavigation = GasKitNavigation;
            m_Log = Log;
        }

        /// <summary>
        /// An event-specific handler that returns null falls through to the result-code rules. For
        /// example, Basket_CreateEmptyBasket with ShiftIsNotOpened gets null from its handler, then
        /// matches the shift case below and yields the shift navigation.
        /// </summary>
        public Action GetReaction(MessageData<GkEvents> Message, Action ReactionCallback) {
            Action reaction = null;
            Action defaultAction = null;

            if(ReactionCallback != null) {
                if(Logs.IsTrace(m_Log)) {
                    Logs.Trace(m_Log, "GetReaction() - Event: {0}, Result: {1}. ReactionCallback set by user.", Message.EventType, Message.Res);
                }
                return ReactionCallback;
            }

            reaction = null;
            switch (Message.EventType) {
                case GkEvents.Basket_SetPayMode:
                    reaction = OnBasketSetPayMode(Message.Res);
                    break;
                case GkEvents.Basket_CreateBasketWithPurchase:
                    reaction = BasketCreateBasketWithPurchase(Message.Res);
                    break;
                case GkEvents.Basket_CreateEmptyBasket:
                    reaction = BasketCreateEmptyBasket(Message.Res);
                    break;
                case GkEvents.FuelPurchase_SetFuel:
                    reaction = OnFuelPurchaseSetFuel(Message.Res);
                    break;
                case GkEvents.SalesBasketManager_CreateNewBasket:
                    reaction = SalesBasketManagerCreateNewBasket(Message);
                    break;
            }

            if(reaction != null) {
                if(Logs.IsTrace(m_Log)) {
                    Logs.Trace(m_Log, "GetReaction() - Event: {0}, Result: {1}. Concrete ReactionCallback found.", Message.EventType, Message.Res);
                }
                return reaction;
            }

            // The common rule covers the four shift-state codes whatever the event type is, and
            // each of them leads to the shift screen.
            switch (Message.Res.GetValue()) {
                case ResCode.SessionShiftAlreadyOpened:
                case ResCode.SessionShiftAlreadyOpenedByAnotherUser:
                case ResCode.ShiftIsOpened:
                case ResCode.ShiftIsNotOpened:
                    if(defaultAction == null) {
                        // The lambda reads m_GasKitNavigation.Window.Pos when it is invoked, not
                        // when it is built, so it uses whatever window navigation exists at click
                        // time.
                        defaultAction = () => m_GasKitNavigation.Window.Pos.Shift();
                    }
                    reaction = defaultAction;
                    break;
            }

            if(reaction == null) {
                if(Logs.IsTrace(m_Log)) {
                    Logs.Trace(m_Log, "GetReaction() - Event: {0}, Result: {1}. ReactionCallback not found.", Message.EventType, Message.Res);
                }
            } else {
                if(Logs.IsTrace(m_Log)) {
                    Logs.Trace(m_Log, "GetReaction() - Event: {0}, Result: {1}. Common ReactionCallback found.", Message.EventType, Message.Res);
                }
            }

            return reaction;
        }

        /// <summary>
        /// Only ShiftIsNotOpened gives an action here. Other results return null and fall back to
        /// the common rules.
        /// </summary>
        Action SalesBasketManagerCreateNewBasket(MessageData<GkEvents> Message) {
            Action defaultAction = null;

            if(Message.Res == ResCode.ShiftIsNotOpened) {
                if(defaultAction == null) {
                    defaultAction = () => m_GasKitNavigation.Window.Pos.Shift();
                }
                return defaultAction;
            }

            return null;
        }

        static void SetAsBlocking(MessageData<GkEvents> Message) {
            Message.Level = SeverityLevels.Blocking;
        }

        /// <summary>
        /// Both basket creation handlers react only to ShiftIsOpened by opening the shift screen.
        /// Other results return null.
        /// </summary>
        Action BasketCreateEmptyBasket(Result Res) {
            Action defaultAction = null;
            if(Res == ResCode.ShiftIsOpened) {
                if(defaultAction == null) {
                    defaultAction = () => m_GasKitNavigation.Window.Pos.Shift();
                }
                return defaultAction;
            }
            return null;
        }

        Action BasketCreateBasketWithPurchase(Result Res) {
            Action defaultAction = null;
            if(Res == ResCode.ShiftIsOpened) {
                if(defaultAction == null) {
                    defaultAction = () => m_GasKitNavigation.Window.Pos.Shift();
                }
                return defaultAction;
            }
            return null;
        }

        /// <summary>
        /// A missing price, whether it comes from setting fuel or setting the payment mode, leads
        /// to the fuel prices screen.
        /// </summary>
        Action OnFuelPurchaseSetFuel(Result Res) {
            Action defaultAction = null;
            if(Res == ResCode.PriceNotFound) {
                if(defaultAction == null) {
                    defaultAction = () => m_GasKitNavigation.Window.Pos.FuelPrices();
                }
                return defaultAction;
            }
            return null;
        }

        Action OnBasketSetPayMode(Result Res) {
            Action defaultAction = null;
            if(Res == ResCode.PriceNotFound) {
                if(defaultAction == null) {
                    defaultAction = () => m_GasKitNavigation.Window.Pos.FuelPrices();
                }
                return defaultAction;
            }
            return null;
        }
    }
}
