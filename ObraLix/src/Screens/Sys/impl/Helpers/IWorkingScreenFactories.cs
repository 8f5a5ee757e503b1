/*
 * Groups creators of factories. Each method receives services and returns a factory, and every
 * parameter and result carries the NotNull annotation. Several methods take the same
 * IGasKitStatusService, IAsyncExecutorFactory or IGasKitNavigation. The caller can therefore pass
 * the same instances to each creator, so the produced factories share them.
 */
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Units.common.v2.Editor;
using ObraLix.Localization;
using ObraLix.Models.Configuration.Manager;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Goods;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Pos.Sales.Basket;
using JetBrains.Annotations;
using CoreCli.Log;

namespace ObraLix.Screens.Sys.impl.Helpers
{
    public interface IWorkingScreenFactories
    {
        /// <summary>
        /// Builds an executor-with-status factory from two inputs: the async executor factory and
        /// the status service. This is the narrowest creator here, alongside the measurable-editor
        /// one.
        /// </summary>
        [NotNull]
        IExecutorWithStatusFactory CreatExecutorWithStatusFactory( [NotNull] IAsyncExecutorFactory  ExecutorFactory,
                                                                   [NotNull] IGasKitStatusService  GasKitStatusService );

        /// <summary>
        /// Takes the widest set of inputs in this group. These are the transaction control, the
        /// dispatcher, the executor factory, the navigation, the status service and a log, all
        /// declared non-null.
        /// </summary>
        [NotNull]
        IItemEditorCommandFactory CreaItemEditorCommandFactory( [NotNull] ITransactionControl     TransactionControl,
                                                   [NotNull] IDispatcherService      DispatcherService,
                                                   [NotNull] IAsyncExecutorFactory   ExecutorFactory,
                                                   [NotNull] IGasKitNavigation       GasKitNavigation,
                                                   [NotNull] IGasKitStatusService    GasKitStatusService,
                                                   [NotNull] ILog                    Log );

        /// <summary>
        /// Builds a background measurable-editor factory with status from an async
        /// measurable-editor factory and the same status service used by the other creators.
        /// </summary>
        [NotNull]
        IBackgroundMeasurableEditorWithStatusFactory CreateMeasurableEditorWithStatusFactory( [NotNull] IAsyncMeasurableEditorFactory AsyncMeasurableEditorFactory,
                                                                                [NotNull] IGasKitStatusService        GasKitStatusService );

        /// <summary>
        /// Needs the fuel kinds, fuel pumps and sales departments managers, plus the message,
        /// executor, enum localization and navigation services, to produce the basket notifications
        /// handler factory.
        /// </summary>
        [NotNull]
        IBasketNotificationsHandlerFactory CreateBasketNotificationsHandlerFactory( [NotNull] IFuelKindsManager             FuelKindsManager,
                                                                                    [NotNull] IFuelPumpsManager             FuelPumpsManager,
                                                                                    [NotNull] ISalesDepartmentsManager SalesDepartmentsManager,
                                                                                    [NotNull] IMessageService            MessageService,
                                                                                    [NotNull] IAsyncExecutorFactory     ExecutorFactory,
                                                                                    [NotNull] IUIEnumLocalizator                 UiEnumLocalizator,
                                                                                    [NotNull] IGasKitNavigation         GasKitNavigation );
    }
}
