/*
 * Builds the basket's extra payment actions: one command wrapper per payment source, plus a single
 * command that activates a source chosen by pay mode id. The constructor must set m_Basket and the
 * factories before it creates the mapper and calls InitPayments, because both go through
 * PaymentSourceActivatorGenerator, which reads those fields. AdditionalCommands is a one-time list
 * of the sources that could activate at construction. The mapped collection
 * m_AllPaymentSourceCommands is what AdditionalPayment searches when it runs. The two collections
 * hold separate wrapper instances, because each one calls the generator itself.
 */
namespace ObraLix.ViewModels.Pos.Sales.Basket.AdditionalCommands
{
    using System.Linq;
    using System.Collections.ObjectModel;

    using CoreCs.Builders;
    using CoreCs.Collections;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;
    using CoreCs.Collections.impl;

    using CoreCli;
    using CoreCli.Log;

    using LibCsMvvm.Commands;

    using ObraLix.ViewModels.Helpers;
    using ObraLix.Services.GkStatus;
    using ObraLix.Models.Pos.PayMode;
    using ObraLix.Models.Pos.Sales;
    using ObraLix.Models.TheChief;
    using ObraLix.ViewModels.Commands.factories;
    using ObraLix.ViewModels.Pos.AdditionalCommands;


    public class AdditionalPaymentCommandsHelper : ObservableObjectBase
    {
        /// <summary>
        /// Wrappers mapped from m_Basket.PaymentSources by PaymentSourceActivatorGenerator, so each
        /// item is a PaymentAdditionalCommand; CheckActivator's cast relies on that. It is
        /// registered as a disposable, so it is disposed together with this helper.
        /// </summary>
        private readonly ObservableCollectionMapper<AdditionalCommandWrapper, IPaymentSource> m_AllPaymentSourceCommands;
        private readonly IPaymentIncomeContextManager m_PaymentIncomeContextManager;
        private readonly IPayModeManager m_PayModeManager;
        private readonly IGasKitUiSettings m_GasKitUiSettings;
        private readonly IGkCommandFactory m_GkCommandFactory;
        private readonly IExecutorWithStatusFactory m_ExecutorFactory;
        private readonly ILog m_Log;
        private readonly IBasket m_Basket;

        public AdditionalPaymentCommandsHelper(
            IPaymentIncomeContextManager PaymentIncomeContextManager,
            IPayModeManager PayModeManager,
            IGasKitUiSettings GasKitUiSettings,
            IGkCommandFactory GkCommandFactory,
            IExecutorWithStatusFactory ExecutorFactory,
            ILog Log
        )
        {
            Catel.Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
            Catel.Argument.IsNotNull("ExecutorFactory", ExecutorFactory);
            Catel.Argument.IsNotNull("Log", Log);
            Catel.Argument.IsNotNull("PaymentIncomeContextManager", PaymentIncomeContextManager);
            Catel.Argument.IsNotNull("PayModeManager", PayModeManager);

            m_PaymentIncomeContextManager = PaymentIncomeContextManager;
            // The basket is taken from the context manager, so the payment sources and the
            // activated commands belong to that same basket.
            m_Basket = PaymentIncomeContextManager.Basket;
            m_PayModeManager = PayModeManager;
            m_GasKitUiSettings = GasKitUiSettings;

            m_GkCommandFactory = GkCommandFactory;
            m_ExecutorFactory = ExecutorFactory;

            m_Log = Log;

            AdditionalCommands = new ObservableCollection<AdditionalCommandWrapper>();

            RegisterDisposable(
                m_AllPaymentSourceCommands = new ObservableCollectionMapper<AdditionalCommandWrapper, IPaymentSource>(
                    m_Basket.PaymentSources,
                    PaymentSourceActivatorGenerator
                )
            );

            InitPayments();
        }

        /// <summary>
        /// Filled only in InitPayments; a source whose CanActivate later changes is not added or
        /// removed here.
        /// </summary>
        public ObservableCollection<AdditionalCommandWrapper> AdditionalCommands { get; protected set; }

        /// <summary>
        /// Takes a pay mode id and runs the matching source's command; it is null until
        /// InitPayments has run in the constructor.
        /// </summary>
        public ICommand<Id<CPayMode>> AdditionalPayment { get; private set; }

        private void InitPayments()
        {
            foreach (var paymentSource in m_Basket.PaymentSources)
            {
                // The IsTrace check skips building the prefixes and sign strings when trace
                // logging is off.
                if (m_Log.IsTrace())
                {
                    m_Log.Trace(m_PaymentIncomeContextManager.Basket.Id.MakePrefix(), "{0}: {1}",
                        paymentSource.PayModeId.MakePrefix().Str,
                        paymentSource.CanActivate.ToSign("CanActivate")
                    );
                }

                // CanActivate is read once here, so only sources that are activatable at
                // construction get a visible wrapper.
                if (paymentSource.CanActivate.GetVal())
                {
                    AdditionalCommands.Add(PaymentSourceActivatorGenerator(paymentSource));
                }
            }

            // The status reports only errors, at background severity; a successful activation
            // produces no message.
            AdditionalPayment = m_GkCommandFactory
                .CreateCommand<Id<CPayMode>>(OnAdditionalPaymentExecute, "AdditionalPayment")
                .WithStatus(Result => MessageDataGenerator.ErrorsOnly(SeverityLevels.Background,
                    GkEvents.Basket_ActivatePaymentSoucer,
                Result))
                .Build();
        }

        private PaymentAdditionalCommand PaymentSourceActivatorGenerator(IPaymentSource PaymentSource)
        {
            return new PaymentAdditionalCommand(
                PaymentSource,
                m_Basket,
                m_PayModeManager,
                m_PaymentIncomeContextManager,
                m_GasKitUiSettings,
                m_GkCommandFactory,
                m_ExecutorFactory,
                m_Log.DuplicateAdd("PaymentAdditionalCommand")
            );
        }

        /// <summary>
        /// The search uses the mapped collection, not AdditionalCommands, and CanActivate is
        /// checked again at execution time. Example: two wrappers share the requested id; the first
        /// cannot activate and the second can, so the second one runs. If no wrapper matches, the
        /// result is NotFound and nothing runs.
        /// </summary>
        private Result OnAdditionalPaymentExecute(Id<CPayMode> PayModeId)
        {
            var PaymentSource =  m_AllPaymentSourceCommands.FirstOrDefault(
                    Wrapper=> CheckActivator((PaymentAdditionalCommand) Wrapper, PayModeId)
                );
            
            if (PaymentSource == null)
            {
                return Result.NotFound;
            }
            
            PaymentSource.Command.Execute();
            return Result.Ok;
        }

        /// <summary>
        /// A wrapper matches only if it can activate now and its PaymodeId equals the requested id.
        /// </summary>
        private bool CheckActivator(PaymentAdditionalCommand Wrapper, Id<CPayMode> PayModeId)
        {
            if (!Wrapper.CanActivate.GetVal())
            {
                return false;
            }

            if ( !(Wrapper.PaymodeId == PayModeId) )
            {
                return false;
            }
            return true;
        }
    }
}
