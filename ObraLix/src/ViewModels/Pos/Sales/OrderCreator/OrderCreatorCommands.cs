/*
 * Builds two asynchronous commands that create a new sales basket and then open it in the POS
 * window. Each command calls the basket manager synchronously and returns the Result, which the
 * command factory turns into a Blocking status message. On success, navigation is queued through
 * the dispatcher. The queued Open methods look the basket up again by Id, report a missing basket,
 * and otherwise call navigation. The fuel command first turns a pump Id into the pump and its
 * first taken nozzle. That nozzle decides whether a fuel purchase or a fuel selector opens with
 * the basket.
 */
using System;
using Catel;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;


namespace ObraLix.ViewModels.Pos.Sales.OrderCreator
{
   public class OrderCreatorCommands : IDisposable
   {
      private readonly ISalesBasketManager           m_SalesBasketManager;
      private readonly IFuelPumpsManager              m_FuelPumpsManager;
      private readonly IGasKitNavigation              m_GasKitNavigation;
      private readonly IGasKitStatusService           m_GasKitStatusService;
      private readonly IDispatcherService             m_DispatcherService;
      private readonly ILog                           m_Log;

      public OrderCreatorCommands(ISalesBasketManager SalesBasketManager, IFuelPumpsManager FuelPumpsManager, IGasKitNavigation GasKitNavigation, IGasKitStatusService GasKitStatusService, IGkCommandFactory GkCommandFactory, IAsyncExecutorFactory ExecutorFactory, IDispatcherService DispatcherService, ILog Log)
      {
         Argument.IsNotNull("SalesBasketManager", SalesBasketManager);
         Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
         Argument.IsNotNull("GasKitStatusService", GasKitStatusService);
         Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
         Argument.IsNotNull("ExecutorFactory", ExecutorFactory);
         Argument.IsNotNull("DispatcherService", DispatcherService);
         Argument.IsNotNull("Log", Log);

         m_SalesBasketManager = SalesBasketManager;
         m_FuelPumpsManager = FuelPumpsManager;
         m_GasKitNavigation = GasKitNavigation;
         m_GasKitStatusService = GasKitStatusService;
         m_DispatcherService = DispatcherService;
         m_Log = Log;

         // WithStatus wraps the command's Result in a Blocking message for the basket-creation
         // event, so success or failure of creation is shown.
         CreateBasket =
            GkCommandFactory
            .CreateAsyncCommand(OnCreateEmptyBasketExecute, "CreateEmptyBasket")
            .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.SalesBasketManager_CreateNewBasket, Result))
            .Build();

         // Going by the types, GetCreateBasketWithFuelPurchaseData turns the Id<CPump> argument
         // into the CreateBasketWithFuelParam that OnCreateBasketWithFuelPurchaseExecute receives.
         CreateBasketWithFuelPurchase =
            GkCommandFactory
            .CreateAsyncCommand<Id<CPump>, CreateBasketWithFuelParam>(GetCreateBasketWithFuelPurchaseData, OnCreateBasketWithFuelPurchaseExecute, "CreateBasketWithFuelPurchase")
            .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Basket_CreateBasketWithPurchase, Result))
            .Build();
      }
     
      public ICommand CreateBasket
      { get; private set; }

      private Result OnCreateEmptyBasketExecute()
      {
         Id<CBasket> newBasketId;
         var res = m_SalesBasketManager.CreateNewBasket(out newBasketId);

         if (res)
         {
            Logs.Trace(m_Log, "Basket ready - OpenBasketScreen()");
            // Navigation is deferred to the dispatcher, and its Result is not returned here. The
            // command's status reflects only basket creation; a failure to open is reported only
            // through FindBasket's status.
            m_DispatcherService.BeginInvoke(() => OpenBasketScreen(newBasketId));
         }

         return res;
      }

      public ICommand<Id<CPump>> CreateBasketWithFuelPurchase
      { get; private set; }

      private CreateBasketWithFuelParam GetCreateBasketWithFuelPurchaseData(Id<CPump> IdFuelPump)
      {
         var pump = m_FuelPumpsManager.FindItem(IdFuelPump);
         // Only the first taken nozzle is used. A pump with taken nozzles [A, B] yields A, while a
         // missing pump or an empty list yields null.
         var nozzle = pump != null && pump.TakenNozzles.Count > 0 ? pump.TakenNozzles[0] : null;

         return new CreateBasketWithFuelParam(pump, nozzle);
      }

      private Result OnCreateBasketWithFuelPurchaseExecute(CreateBasketWithFuelParam data)
      {
         // The pump check runs before CreateNewBasket, so an unknown pump Id leaves no new basket
         // behind.
         if (data.FuelPump == null) { return ResCode.Pos_CreatePurchase_NullPump; }

         Id<CBasket> newBasketId;
         var res = m_SalesBasketManager.CreateNewBasket(out newBasketId);

         if (!res) { return res; }

         // A taken nozzle means a fuel purchase can be created right away; without one, the fuel
         // selector opens so a nozzle can be chosen.
         if (data.TakenFuelNozzle != null)
         {
            Logs.Trace(m_Log, "Nozzle is taken - OpenBasketWithFuelOrder()");
            m_DispatcherService.BeginInvoke(() => OpenBasketWithFuelOrder(newBasketId, data.FuelPump, data.TakenFuelNozzle));
         }
         else
         {
            Logs.Trace(m_Log, "Nozzle is not taken - OpenBasketWithFuelSelector()");
            m_DispatcherService.BeginInvoke(() => OpenBasketWithFuelSelector(newBasketId, data.FuelPump));
         }

         return res;
      }

      /// <summary>
      /// Disposes both commands made in the constructor.
      /// </summary>
      public void Dispose()
      {
         CreateBasket.Dispose();
         CreateBasketWithFuelPurchase.Dispose();
      }

      /// <summary>
      /// The basket is looked up again by Id because this runs later on the dispatcher. It opens
      /// with no extra task.
      /// </summary>
      private Result OpenBasketScreen(Id<CBasket> BasketId)
      {
         var basket = FindBasket(BasketId);
         if (basket == null) { return ResCode.Pos_FuelSalesManager_NullBasket; }

         return m_GasKitNavigation.Window.Pos.NewBasket(basket);
      }

      /// <summary>
      /// Opens the new basket together with a task that shows the fuel selector for the given pump.
      /// </summary>
      private Result OpenBasketWithFuelSelector(Id<CBasket> BasketId, IFuelPump FuelPump)
      {
         var basket = FindBasket(BasketId);
         if (basket == null) { return ResCode.Pos_FuelSalesManager_NullBasket; }

         return m_GasKitNavigation.Window.Pos.NewBasket(basket, new OpenFuelSelectorTask(FuelPump));
      }

      /// <summary>
      /// Opens the new basket together with a task that creates a fuel purchase for the pump and
      /// nozzle captured at execution time.
      /// </summary>
      private Result OpenBasketWithFuelOrder(Id<CBasket> BasketId, IFuelPump FuelPump, IFuelNozzle TakenFuelNozzle)
      {
         var basket = FindBasket(BasketId);
         if (basket == null) { return ResCode.Pos_FuelSalesManager_NullBasket; }

         return m_GasKitNavigation.Window.Pos.NewBasket(basket, new CreateFuelPurchaseTask(FuelPump, TakenFuelNozzle));
      }

      /// <summary>
      /// Returns null when the manager has no basket with this Id. In that case it logs an error
      /// and shows a Background status tagged with the basket-creation event, on both the plain and
      /// the fuel paths.
      /// </summary>
      private IBasket FindBasket(Id<CBasket> BasketId)
      {
         var basket = m_SalesBasketManager.FindItem(BasketId);

         if (basket == null)
         {
            Logs.Error(m_Log, "Basket {0} not found", BasketId);
            m_GasKitStatusService.ShowStatus(
               new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.SalesBasketManager_CreateNewBasket, ResCode.Pos_FuelSalesManager_NullBasket));
            return basket;
         }

         return basket;
      }
   }
}
