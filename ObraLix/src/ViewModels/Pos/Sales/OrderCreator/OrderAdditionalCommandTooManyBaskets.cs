/*
 * Holds the data for the extra order command shown when queued purchases exceed the open basket
 * limit: the current purchase's pump and how many purchases are over the limit. The count is
 * computed once in the constructor and does not follow later changes to the queue. No hotkey hint
 * is bound, since false goes to the base.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;
using ObraLix.Screens.Navigation;

namespace ObraLix.ViewModels.Pos.Sales.OrderCreator
{
    /// <summary>
    /// Represents additional order command shown when maximum open baskets limit is exceeded.
    /// </summary>
    public sealed class OrderAdditionalCommandTooManyBaskets : OrderAdditionalCommandBase
    {
        #region Constructors

        public OrderAdditionalCommandTooManyBaskets(ICreateOrderCommandParams OrderCommandParams, IGasKitNavigation GasKitNavigation, ILog Log)
            : base(false)
        {
            Catel.Argument.IsNotNull("OrderCommandParams", OrderCommandParams);
            Catel.Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            Catel.Argument.IsNotNull("Log", Log);

            m_Log = Log;
            // The difference is not clamped. For example, 7 queued purchases against a limit of 5
            // give 2, while a queue at or under the limit gives zero or a negative number.
            MoreBasketsCount = OrderCommandParams.QueuedPurchases.Count - AdditionalOrderCommandsViewModel.OpenBasketLimit;
            m_OrderCommandParams = OrderCommandParams;
            m_GasKitNavigation = GasKitNavigation;
        }

        #endregion //Constructors

        #region Fields

        private readonly ICreateOrderCommandParams m_OrderCommandParams;
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly ILog m_Log;

        #endregion //Fields

        #region IOrderAdditionalCommand Members

        /// <value>Return pump object for current purchase.</value>
        public IFuelPump FuelPump
        {
            // Read through the parameters object on every access instead of being stored at
            // construction.
            get { return m_OrderCommandParams.FuelPump; }
        }

        #endregion //IOrderAdditionalCommand Members

        #region Properties

        /// <value>Return count of queued purchases exceeding the open basket limit.</value>
        public int MoreBasketsCount { get; private set; }

        #endregion //Properties
    }
}
