/*
 * Builds the concrete helper factories that a working screen needs. Each method takes the services
 * its product depends on, constructs the matching implementation with them and returns it through
 * its interface, so callers depend only on the interfaces. No state is kept between calls, and
 * every call creates a new factory object.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Units.common.v2.Editor;
using ObraLix.Localization;
using ObraLix.Models.Configuration.Manager;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Goods;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;
using ObraLix.ViewModels.Pos.Sales.Basket;

namespace ObraLix.Screens.Sys.impl.Helpers
{
    [ExcludeFromCodeCoverage]
    public class WorkingScreenFactories : IWorkingScreenFactories
    {
        public IExecutorWithStatusFactory CreatExecutorWithStatusFactory(IAsyncExecutorFactory ExecutorFactory,
            IGasKitStatusService GasKitStatusService)
        {
            return new ExecutorWithStatusFactory(ExecutorFactory, GasKitStatusService);
        }

        public IItemEditorCommandFactory CreaItemEditorCommandFactory(ITransactionControl TransactionControl,
            IDispatcherService DispatcherService,
            IAsyncExecutorFactory ExecutorFactory,
            IGasKitNavigation GasKitNavigation,
            IGasKitStatusService GasKitStatusService,
            ILog Log)
        {
            // ItemEditorCommandFactory takes its arguments in a different order from this method's
            // parameters: the executor factory moves after the navigation and status services. A
            // change to either signature must keep this mapping straight.
            return new ItemEditorCommandFactory(TransactionControl, DispatcherService, GasKitNavigation, GasKitStatusService, ExecutorFactory, Log);
        }

        public IBackgroundMeasurableEditorWithStatusFactory CreateMeasurableEditorWithStatusFactory(IAsyncMeasurableEditorFactory AsyncMeasurableEditorFactory,
            IGasKitStatusService GasKitStatusService)
        {
            return new BackgroundMeasurableEditorWithStatusFactory(AsyncMeasurableEditorFactory, GasKitStatusService);
        }

        public IBasketNotificationsHandlerFactory CreateBasketNotificationsHandlerFactory(IFuelKindsManager FuelKindsManager,
            IFuelPumpsManager FuelPumpsManager,
            ISalesDepartmentsManager SalesDepartmentsManager,
            IMessageService MessageService,
            IAsyncExecutorFactory ExecutorFactory,
            IUIEnumLocalizator UiEnumLocalizator,
            IGasKitNavigation GasKitNavigation)
        {
            // Passes all seven services in the same order as the parameters. Nothing is checked
            // for null here, so a null argument reaches the constructor as is.
            return new BasketNotificationsHandlerFactory(FuelKindsManager, FuelPumpsManager, SalesDepartmentsManager, MessageService, ExecutorFactory, UiEnumLocalizator, GasKitNavigation);
        }
    }
}
