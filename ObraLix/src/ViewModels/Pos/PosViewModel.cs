/*
 * Backs the main POS screen: it exposes commands that open the POS screens and dialogs, one
 * permission object per screen, and the report templates listed on the main screen. The
 * constructor stores the injected managers and creates the fiscal-register operations helper, then
 * runs InitProperties, InitCommands and InitPermissions in that order; the later steps read the
 * helper and the shift and session managers, so those must be set first. Most commands navigate
 * straight to a screen path. The others call a private Execute method and may add a CanExecute
 * method that returns MessageIsNull to allow the command and another result code to refuse it.
 */
namespace ObraLix.ViewModels.Pos
{
   #region Using directives

   using System;
   using System.Diagnostics.CodeAnalysis;
   using System.Linq;
   using Catel.Data;
   using Catel.MVVM;
   using CoreCs.BaseTypes;
   using CoreCs.Collections.impl;
   using CoreCs.Events.impl;
   using CoreCs.Values.common.Value;
   using VelveTo.AccessManager;
   using ObraLix.Models.Configuration.Manager;
   using ObraLix.Models.DBaseGoods.Office.Goods.GngSession;
   using ObraLix.Models.Pos.FiscalReg;
   using ObraLix.Models.Pos.Report;
   using ObraLix.Models.Pos.Sales;
   using ObraLix.Models.Pos.Shift;
   using ObraLix.Models.TheChief;
   using ObraLix.Screens.Navigation;
   using ObraLix.Screens.Pos;
   using ObraLix.Services.GkStatus;
   using ObraLix.ViewModels.Commands.factories;
   using ObraLix.ViewModels.Helpers;
   using LibCsMvvm.Commands;
   #endregion

   /// <summary>
   /// RegisterDisposable, RegisterCommand, CreateLog and OnForbiddenCommandExecuteWithoutParam are
   /// not declared here and are used as members inherited through GkViewModelBase.
   /// </summary>
   public class PosViewModel : GkViewModelBase
   {
      #region Constructors

      /// <summary>
      ///    Инициализирует экземпляр класса <see cref="PosViewModel" />.
      /// </summary>
      [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
      [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
      public PosViewModel(IPosScreen PosScreen, IConfigurationManager ConfigurationManager,
                          IGasKitNavigation GasKitNavigation, IUserRightsManager UserRightsManager,
                          IReportManager ReportManager,
                          IFiscalRegManager FiscalRegManager,
                          IGngSessionManager GngSessionManager,
                          IShiftManager ShiftManager,
                          IGasKitStatusService GasKitStatusService,
                          IGoodsReturnBasketManager GoodsReturnBasketManager,
                          IGkCommandFactory GkCommandFactory,
                          CoreCli.Log.ILog Log)
      {
      // Each Catel guard throws on a null argument before any field is assigned or any helper,
      // subscription or command is created, so a failed check leaves nothing half-built.
      Catel.Argument.IsNotNull("FiscalRegManager", FiscalRegManager);
      Catel.Argument.IsNotNull("PosScreen", PosScreen);
      Catel.Argument.IsNotNull("ConfigurationManager", ConfigurationManager);
      Catel.Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
      Catel.Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
      Catel.Argument.IsNotNull("ReportManager", ReportManager);
      Catel.Argument.IsNotNull("UserRightsManager", UserRightsManager);
      Catel.Argument.IsNotNull("GngSessionManager", GngSessionManager);
      Catel.Argument.IsNotNull("GoodsReturnBasketManager", GoodsReturnBasketManager);
      Catel.Argument.IsNotNull("Log", Log);

      // m_Log is derived through CreateLog, while the fiscal-register helper below receives the
      // raw Log; the report-permissions listener in InitProperties derives its own log from m_Log.
      m_Log = CreateLog(Log);
      m_GasKitNavigation = GasKitNavigation;
      m_FiscalRegManager = FiscalRegManager;
      m_GngSessionManager = GngSessionManager;
      m_ShiftManager = ShiftManager;
      m_GasKitStatusService = GasKitStatusService;
      m_GoodsReturnBasketManager = GoodsReturnBasketManager;

      // The helper must exist before InitProperties and InitCommands run, because they take its
      // IsFiscalRegSelectorOpen value and its SelectFiscalRegOperation command, and it is also
      // exposed as FiscalRegSelector.
      m_FiscalRegOperationsHelper = new FiscalRegOperationsHelper(GkCommandFactory, FiscalRegManager, GasKitStatusService, GasKitNavigation,Log);
      RegisterDisposable(m_FiscalRegOperationsHelper);
      // InitProperties assigns the ConfigurationManager model that CanReadConfiguration maps from,
      // and InitCommands then makes OpenConfigurator depend on CanReadConfiguration, so this call
      // has to come first.
      InitProperties(ConfigurationManager, ReportManager, UserRightsManager);
      InitCommands(GkCommandFactory);
      // Permissions are fetched last, and none of the commands built above read the CanAccess
      // properties.
      InitPermissions(UserRightsManager);


      }

      #endregion

      #region Fields

      /// <summary>
      ///    Регистрация свойства CanReadConfiguration.
      /// </summary>
      /// <returns>Свойство CanReadConfiguration.</returns>
      [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline",
         Justification = "Reviewed.")]
      [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods",
         Justification = "Reviewed.")]
      public static readonly PropertyData CanReadConfigurationProperty = RegisterProperty(
         Catel.Reflection.ExpressionHelper.GetPropertyName<PosViewModel>(
            x => x.CanReadConfiguration), typeof(bool));

      /// <summary>
      ///    Регистрация свойства ConfigurationManager.
      /// </summary>
      /// <returns>Свойство ConfigurationManager.</returns>
      [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline",
         Justification = "Reviewed.")]
      [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods",
         Justification = "Reviewed.")]
      public static readonly PropertyData ConfigurationManagerProperty =
         RegisterProperty(Catel.Reflection.ExpressionHelper
                            .GetPropertyName<PosViewModel>(
                            x => x.ConfigurationManager), typeof(IConfigurationManager));

      /// <summary>
      ///    Менеджер управления навигацией по экранам
      /// </summary>
      private readonly IGasKitNavigation m_GasKitNavigation;
      private readonly IFiscalRegManager m_FiscalRegManager;
      /// <summary>
      /// Handed to a new GoodReturnScreensNavigationHelper each time OpenGoodsReturn executes.
      /// </summary>
      private readonly IGoodsReturnBasketManager m_GoodsReturnBasketManager;
      /// <summary>
      /// Its IsCanStartSession value is both the dependency and the input of the OpenGngSession
      /// availability check.
      /// </summary>
      private readonly IGngSessionManager m_GngSessionManager;
      /// <summary>
      /// Its IsCanSendShiftToBradeto value is both the dependency and the input of the
      /// OpenGkdDataTransmit availability check.
      /// </summary>
      private readonly IShiftManager m_ShiftManager;
      private readonly IGasKitStatusService m_GasKitStatusService;
      /// <summary>
      /// Holds the fiscal-register selector state and the SelectFiscalRegOperation command that
      /// this view model re-exposes; it is registered as a disposable in the constructor.
      /// </summary>
      private readonly FiscalRegOperationsHelper m_FiscalRegOperationsHelper;

      private readonly CoreCli.Log.ILog m_Log;
      #endregion

      #region Properties

      /// <summary>
      ///    Получает или задает менеджер конфигурации.
      /// </summary>
      [Model]
      private IConfigurationManager ConfigurationManager
      {
         // Stored in Catel's property bag under ConfigurationManagerProperty; the [Model]
         // attribute makes it the source for ViewModelToModel mappings such as
         // CanReadConfiguration.
         get { return GetValue<IConfigurationManager>(ConfigurationManagerProperty); }
         set { SetValue(ConfigurationManagerProperty, value); }
      }

      /// <summary>
      ///    Получает или задает признак возможности чтения модели конфигурации.
      /// </summary>
      [ViewModelToModel("ConfigurationManager")]
      public bool CanReadConfiguration
      {
         // There is no setter: Catel fills this from the CanReadConfiguration property of the
         // ConfigurationManager model through the ViewModelToModel mapping, and
         // CanOpenConfiguratorExecute reads it to allow or refuse the configurator.
         get { return GetValue<bool>(CanReadConfigurationProperty); }
      }

      /// <summary>
      /// Built once in InitProperties over ReportManager.ReportTemplates; it keeps only templates
      /// shown on the main screen whose report-form permission grants access, and is re-filtered
      /// whenever one of those permissions changes.
      /// </summary>
      public FilteredCollection<IReportTemplate> AvailableReportTemplates { get; private set; }

      /// <summary>
      /// Taken from the fiscal-register helper in InitProperties rather than created by this view
      /// model.
      /// </summary>
      public IValue<bool> IsFiscalRegSelectorOpen
      {
         get;
         private set;
      }

      /// <summary>
      /// Set to the fiscal-register helper itself, which implements IFiscalRegSelector.
      /// </summary>
      public IFiscalRegSelector FiscalRegSelector { get; private set; }
      /// <summary>
      /// Each CanAccessScreen property holds the permission object returned by
      /// UserRightsManager.HasPermission for the matching TAccessPermissions value, fetched once in
      /// InitPermissions.
      /// </summary>
      public IUserPermission CanAccessScreenLegacyUi { get; private set; }
      public IUserPermission CanAccessScreenSales { get; private set; }
      public IUserPermission CanAccessScreenLocalProcessing { get; private set; }
      public IUserPermission CanAccessScreenGkStatus { get; private set; }
      public IUserPermission CanAccessScreenBasket { get; private set; }
      public IUserPermission CanAccessScreenRetailSales { get; private set; }
      public IUserPermission CanAccessScreenPumps { get; private set; }
      public IUserPermission CanAccessScreenFillingTest { get; private set; }
      public IUserPermission CanAccessScreenPumpParams { get; private set; }
      public IUserPermission CanAccessScreenPumpCounters { get; private set; }
      public IUserPermission CanAccessScreenTanks { get; private set; }
      public IUserPermission CanAccessScreenFuelIncomes { get; private set; }
      public IUserPermission CanAccessScreenFuelDecomes { get; private set; }
      public IUserPermission CanAccessScreenFuelPrices { get; private set; }
      public IUserPermission CanAccessScreenShift { get; private set; }
      public IUserPermission CanAccessScreenFiscalReport { get; private set; }
      public IUserPermission CanAccessScreenGoods { get; private set; }
      public IUserPermission CanAccessScreenGoodsReturn { get; private set; }
      public IUserPermission CanAccessScreenProblems { get; private set; }
      public IUserPermission CanAccessScreenBankCardTerminals { get; private set; }
      public IUserPermission CanAccessScreenFreeCheque { get; private set; }
      public IUserPermission CanAccessScreenCorrectionCheque { get; private set; }
      public IUserPermission CanAccessScreenGkDataTransmitStatus { get; private set; }
      public IUserPermission CanAccessScreenSolroZoGoodsSession { get; private set; }
      public IUserPermission CanAccessScreenArchiveOperation { get; private set; }

      public IUserPermission CanAccessScreenXmlExportData { get; private set; }

      public IUserPermission CanAccessScreenModulesStateData { get; private set; }


      /// <summary>
      /// Fetched from the CanOpenMoneyBox permission; no command in this view model reads it.
      /// </summary>
      public IUserPermission CanAccessOpenMoneyBox { get; private set; }

      /// <summary>
      /// Each of these four groups combines a no-print screen permission with the matching make
      /// permission under PermissionsGroupStrategy.Any; unlike the single permissions above, the
      /// groups are registered as disposables.
      /// </summary>
      public IUserPermissionsGroup CanAccessXReport { get; private set; }
      public IUserPermissionsGroup CanAccessZReport { get; private set; }
      public IUserPermissionsGroup CanAccessIncome { get; private set; }
      public IUserPermissionsGroup CanAccessOutcome { get; private set; }

      /// <summary>
      ///    Команда открытия экрана цен.
      /// </summary>
      /// <remarks>
      ///    Доступ к экрану запрещен если есть неразрешенная проблема в Гк, есть неотправленный на сторону ГК отчет .
      /// </remarks>
      public ICommand OpenFuelPrice { get; private set; }

      /// <summary>
      ///    Команда открытия экрана продаж.
      /// </summary>
      public ICommand OpenSale { get; private set; }

      /// <summary>
      ///    Команда открытия экрана старых продаж.
      /// </summary>
      public ICommand OpenLegacySale { get; private set; }

      /// <summary>
      ///    Команда открытия экрана продаж розничных корзин.
      /// </summary>
      public ICommand OpenRetailSale { get; private set; }

      /// <summary>
      ///    Команда открытия экрана счетчиков.
      /// </summary>
      /// <remarks>
      ///    Доступ к экрану запрещен если есть неразрешенная проблема в Гк, есть
      ///    неотправленный на сторону ГК отчет, есть открытая сессия насоса.
      /// </remarks>
      public ICommand OpenCounters { get; private set; }

      /// <summary>
      ///    Команда открытия экрана помощи.
      /// </summary>
      public ICommand OpenHelp { get; private set; }

      /// <summary>
      ///    Команда открытия экрана конфигуратора.
      /// </summary>
      /// <remarks>
      ///    Доступ к экрану запрещен если есть неразрешенная проблема в Гк, есть
      ///    неотправленный на сторону ГК отчет, есть открытая сессия насоса и есть не закрытая смена.
      /// </remarks>
      public ICommand OpenConfigurator { get; private set; }

      /// <summary>
      ///    Команда открытия экрана насосов.
      /// </summary>
      public ICommand OpenPumps { get; private set; }

      /// <summary>
      /// Plain path navigation to Pos/PumpTestFilling.
      /// </summary>
      public ICommand OpenFillingTest { get; private set; }

      /// <summary>
      ///    Команда открытия экрана расходомеров.
      /// </summary>
      public ICommand OpenPumpParams { get; private set; }

      /// <summary>
      ///    Команда открытия экрана товары и услуги.
      /// </summary>
      public ICommand OpenGoods { get; private set; }

      /// <summary>
      ///    Команда открытия экрана смена.
      /// </summary>
      /// <remarks>
      ///    Доступ к экрану запрещен если есть неразрешенная проблема в Гк, есть
      ///    неотправленный на сторону ГК отчет.
      /// </remarks>
      public ICommand OpenShift { get; private set; }

      /// <summary>
      /// Runs OpenGasKitLoadingExecute, which opens system init as a modal dialog; the command is
      /// created under the name NavigateToSystemInit.
      /// </summary>
      public ICommand OpenGasKitLoading { get; private set; }

      public ICommand OpenAbout { get; private set; }
      /// <summary>
      /// Plain path navigation to Pos/GasKitReports with no template; OpenReport instead reaches
      /// the reports window through the navigation service with a template.
      /// </summary>
      public ICommand OpenGasKitReport { get; private set; }

      /// <summary>
      ///    Команда открытие на форме отображения остатков топлива в резервуарах
      /// </summary>
      public ICommand OpenRemainingFuels { get; private set; }

      /// <summary>
      /// Does not navigate by path: each execution goes through GoodReturnScreensNavigationHelper,
      /// which is built with the return basket manager.
      /// </summary>
      public ICommand OpenGoodsReturn { get; private set; }

      /// <summary>
      /// Plain path navigation to Pos/Problems.
      /// </summary>
      public ICommand OpenProblemStatuses { get; private set; }

      /// <summary>
      /// Has a CanExecute step, but OpenLocalProcessingCanExecute always allows it.
      /// </summary>
      public ICommand OpenLocalProcessing { get; private set; }

      public ICommand OpenCashResults { get; private set; }

      /// <summary>
      /// Команда открытия экрана с кассовыми отчетами (Приходник, Расходник...) для фискального регистратора
      /// </summary>
      public ICommand<IReportTemplate> OpenReport { get; private set; }

      /// <summary>
      /// Команда открытия экрана терминалов банковских карт
      /// </summary>
      public ICommand OpenBankCardTerminals { get; private set; }

      /// <summary>
      /// Opens the data-transmit dialog modally, and is available only while the shift manager's
      /// IsCanSendShiftToBradeto result passes OnOpenGkdDataTransmitCanExecute.
      /// </summary>
      public ICommand OpenGkdDataTransmit { get; private set; }


      /// <summary>
      /// Available unless the session manager has no start result yet or reports
      /// TryOpenShiftFromGkBonus.
      /// </summary>
      public ICommand OpenGngSession { get; private set; }

      public ICommand OpenXmlExport { get; private set; }

      /// <summary>
      /// Plain path navigation to Pos/Sales/FuelMovement.
      /// </summary>
      public ICommand OpenFuelMovement { get; private set; }

      /// <summary>
      /// Plain path navigation to Pos/Archive.
      /// </summary>
      public ICommand OpenArchive { get; private set; }

      /// <summary>
      /// Plain path navigation to Pos/ModulesStateData.
      /// </summary>
      public ICommand OpenModulesStateData { get; private set; }


      /// <summary>
      /// Each of these six document commands navigates to its own document screen under
      /// Pos/Goods/Documents.
      /// </summary>
      public ICommand OpenRePriceDocument { get; private set; }
      public ICommand OpenWriteOffDocument { get; private set; }
      public ICommand OpenMoveDocument { get; private set; }
      public ICommand OpenSupplyDocument { get; private set; }
      public ICommand OpenReturnDocument { get; private set; }
      public ICommand OpenInventoryDocument { get; private set; }
      /// <summary>
      /// Plain path navigation to Pos/Goods/Documents/GoodDocumentsJournal.
      /// </summary>
      public ICommand OpenGoodDocumentsJournal { get; private set; }
      
      /// <value>SelectFiscalRegOperation.</value>
      public ICommand<FiscalRegOperationKinds> SelectFiscalRegOperation { get; private set; }

      #endregion

      #region Methods

      /// <summary>
      /// Wires the fiscal-register selector, assigns the configuration model and builds
      /// AvailableReportTemplates so that its contents follow both the template collection and each
      /// template's permission.
      /// </summary>
      void InitProperties(IConfigurationManager ConfigurationManager, IReportManager ReportManager, IUserRightsManager UserRightsManager)
      {
         FiscalRegSelector = m_FiscalRegOperationsHelper;
         IsFiscalRegSelectorOpen = m_FiscalRegOperationsHelper.IsFiscalRegSelectorOpen;
         
         this.ConfigurationManager = ConfigurationManager;

         // Pairs each report template with its CReportForm device permission, looked up by
         // template Id; a template with Id 7, for example, becomes the pair of that template and
         // CanUseDevice<CReportForm>(7).
         var mapper = new ObservableCollectionMapper<Tuple<IReportTemplate, IUserPermission>, IReportTemplate>(ReportManager.ReportTemplates, Template => new Tuple<IReportTemplate, IUserPermission>(Template, UserRightsManager.CanUseDevice<CReportForm>(Template.Id)));
         var listener = new ValueEventsListener<Tuple<IReportTemplate, IUserPermission>>(m_Log.DuplicateAdd("ReportFormsPermissionsListener"));
         // Subscribes to the HasAccess value in each pair's permission, so a grant or revoke for
         // any single template raises the listener's EventRaised.
         listener.SubscribeToIValue(mapper, permission => permission.Item2.HasAccess);
         RegisterDisposable(mapper);
         RegisterDisposable(listener);
         // Filters the same ReportTemplates collection that the mapper reads, so every template
         // the filter sees comes from the source the permission pairs are built from.
         var availableReportTemplates = new FilteredCollection<IReportTemplate>(ReportManager.ReportTemplates);
         // A template is kept only if IsShowOnMainScreen is true and its pair's HasAccess reads
         // true when the filter runs. The pair is found by comparing the template references,
         // since == on interface-typed operands compares references. For example, a main-screen
         // template whose permission reads false stays hidden until the listener fires and the
         // filter runs again.
         availableReportTemplates.Filter = Template => Template.IsShowOnMainScreen && mapper.FirstOrDefault(t => t.Item1 == Template).Item2.HasAccess.GetVal();
         // Assigning the property before the listener handler below is attached means the handler
         // always finds the collection in place when it calls FilterData.
         RegisterDisposable(AvailableReportTemplates = availableReportTemplates);

         // Without this handler the list would keep showing the permissions as they stood the last
         // time the filter ran; each permission change re-applies the filter to the whole
         // collection.
         listener.EventRaised += (Sender, Args) => AvailableReportTemplates.FilterData();

      }


      /// <summary>
      /// Builds every command and registers it through RegisterCommand. Path commands come from
      /// CreateNavigationCommand. Builder-made commands may add a CanExecute step, whose refusal
      /// code goes to OnForbiddenCommandExecuteWithoutParam with Navigation_Open, and a WithStatus
      /// step, which wraps the execute result as a Blocking Navigation_Open message.
      /// </summary>
      void InitCommands(IGkCommandFactory GkCommandFactory)
      {
         RegisterCommand(OpenSale = GkCommandFactory.CreateNavigationCommand("Pos/Sales"));
         // The legacy sales path is taken from the LegacySales.Path constant of the navigation
         // screens rather than written as a literal.
         RegisterCommand(OpenLegacySale = GkCommandFactory.CreateNavigationCommand(ObraLix.Screens.Navigation.Pos.LegacySales.Path));
         RegisterCommand(OpenRetailSale = GkCommandFactory.CreateNavigationCommand("Pos/Sales/BasketRetail"));
         RegisterCommand(OpenCounters = GkCommandFactory.CreateNavigationCommand("Pos/Sales/Counters"));
         RegisterCommand(OpenHelp = GkCommandFactory.CreateNavigationCommand("Pos/Help"));
         RegisterCommand(OpenPumps = GkCommandFactory.CreateNavigationCommand("Pos/Pumps"));
         RegisterCommand(OpenFillingTest = GkCommandFactory.CreateNavigationCommand("Pos/PumpTestFilling"));
         RegisterCommand(OpenPumpParams = GkCommandFactory.CreateNavigationCommand("Pos/Pumps/PumpParams"));
         RegisterCommand(OpenFuelMovement = GkCommandFactory.CreateNavigationCommand("Pos/Sales/FuelMovement"));
         // There is no CanExecute step, so only the execute result, wrapped as a blocking message,
         // can report a failure.
         RegisterCommand(OpenGoodsReturn =
                         GkCommandFactory
                            .CreateCommand(OpenGoodsReturnExecute)
                            .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result))
                            .Build());
         // OpenGoodsCanExecute always returns MessageIsNull, so this check never refuses the
         // command.
         RegisterCommand(OpenGoods = GkCommandFactory.CreateCommand(OpenGoodsExecute)
                                                     .CanExecute(OpenGoodsCanExecute, Res => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Navigation_Open))
                                                     .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result))
                                                     .Build());

                         RegisterCommand(OpenShift = GkCommandFactory.CreateNavigationCommand("Pos/Shift"));
         RegisterCommand(OpenFuelPrice = GkCommandFactory.CreateNavigationCommand("Pos/FuelPrices"));
         RegisterCommand(OpenAbout = GkCommandFactory.CreateNavigationCommand("Pos/About"));
         RegisterCommand(OpenGasKitReport = GkCommandFactory.CreateNavigationCommand("Pos/GasKitReports"));
         RegisterCommand(OpenRemainingFuels = GkCommandFactory.CreateNavigationCommand("Pos/Sales/RemainingFuel"));
         RegisterCommand(OpenProblemStatuses = GkCommandFactory.CreateNavigationCommand("Pos/Problems"));
         RegisterCommand(OpenArchive = GkCommandFactory.CreateNavigationCommand("Pos/Archive"));

         // OpenLocalProcessingCanExecute always returns MessageIsNull, so this check never refuses
         // the command.
         RegisterCommand(OpenLocalProcessing =
                         GkCommandFactory.CreateCommand(OpenLocalProcessingExecute)
                                  .CanExecute(OpenLocalProcessingCanExecute, Res => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Navigation_Open))
                                     .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result))
                                     .Build());
         RegisterCommand(OpenCashResults = GkCommandFactory.CreateNavigationCommand("Pos/CashResults"));

         // Created under the name NavigateToSystemInit; like OpenGoodsReturn it has no CanExecute
         // step.
         RegisterCommand(OpenGasKitLoading = GkCommandFactory.CreateCommand(OpenGasKitLoadingExecute, "NavigateToSystemInit")
                                                             .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
                                                                                                             GkEvents.Navigation_Open,
                                                                                                             Result)).Build());
         RegisterCommand(OpenBankCardTerminals = GkCommandFactory.CreateNavigationCommand("Pos/BankCardTerminals"));
         RegisterCommand(OpenRePriceDocument = GkCommandFactory.CreateNavigationCommand("Pos/Goods/Documents/RePriceDocuments/RePriceDocument"));
         RegisterCommand(OpenWriteOffDocument = GkCommandFactory.CreateNavigationCommand("Pos/Goods/Documents/WriteOffDocuments/WriteOffDocument"));
         RegisterCommand(OpenMoveDocument = GkCommandFactory.CreateNavigationCommand("Pos/Goods/Documents/MoveDocuments/MoveDocument"));
         RegisterCommand(OpenSupplyDocument = GkCommandFactory.CreateNavigationCommand("Pos/Goods/Documents/SupplyDocuments/SupplyDocument"));
         RegisterCommand(OpenReturnDocument = GkCommandFactory.CreateNavigationCommand("Pos/Goods/Documents/ReturnDocuments/ReturnDocument"));
         RegisterCommand(OpenInventoryDocument = GkCommandFactory.CreateNavigationCommand("Pos/Goods/Documents/InventoryDocuments/InventoryDocument"));

         // Takes an IReportTemplate parameter, which OpenReportExecute forwards to the reports
         // window.
         RegisterCommand(OpenReport = GkCommandFactory.CreateCommand<IReportTemplate>(OpenReportExecute)
                                                      .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result))
                                                      .Build());
         // The dependency on CanReadConfiguration ties the command to the same value that
         // CanOpenConfiguratorExecute reads, so a user without configuration read access is
         // refused with AccessDeniedForCurrentUser.
         RegisterCommand(OpenConfigurator =
                         GkCommandFactory.CreateCommand(OpenConfiguratorExecute)
                                         .DependsOn(this, x => x.CanReadConfiguration)
                                         .CanExecute(CanOpenConfiguratorExecute, Res => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Navigation_Open))
                                         .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result))
                                         .Build());
         // m_ShiftManager must already be assigned here, because its IsCanSendShiftToBradeto value
         // is both the dependency and the input of the CanExecute check.
         RegisterCommand(OpenGkdDataTransmit =
                         GkCommandFactory.CreateCommand(OnOpenGkdDataTransmitExecute, "OpenGkdDataTransmit")
                                         .CanExecute(OnOpenGkdDataTransmitCanExecute, Res => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Navigation_Open))
                                         .DependsOn(m_ShiftManager.IsCanSendShiftToBradeto)
                                         .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result))
                                         .Build());
         // m_GngSessionManager must already be assigned here, because its IsCanStartSession value
         // is both the dependency and the input of the CanExecute check.
         RegisterCommand(OpenGngSession = GkCommandFactory.CreateCommand(OpenGngSessionExecute, "OpenGngSessionExecute")
                                                          .CanExecute(OpenGngSessionCanExecute, Res => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Navigation_Open))
                                                          .DependsOn(m_GngSessionManager.IsCanStartSession)
                                                          .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result))
                                                          .Build());

         RegisterCommand(OpenXmlExport = GkCommandFactory.CreateNavigationCommand("Pos/XmlExport"));

         RegisterCommand(OpenGoodDocumentsJournal = GkCommandFactory.CreateNavigationCommand("Pos/Goods/Documents/GoodDocumentsJournal"));
         RegisterCommand(OpenModulesStateData = GkCommandFactory.CreateNavigationCommand("Pos/ModulesStateData"));

         // Registers the command instance built inside FiscalRegOperationsHelper rather than one
         // made by the factory.
         RegisterCommand(SelectFiscalRegOperation = m_FiscalRegOperationsHelper.SelectFiscalRegOperation);
      }

      /// <summary>
      /// Fetches one permission object per screen, plus four two-member groups that are registered
      /// for disposal.
      /// </summary>
      private void InitPermissions(IUserRightsManager UserRightsManager)
      {
         CanAccessScreenLegacyUi = UserRightsManager.HasPermission(TAccessPermissions.ScreenLegacyUi);
         CanAccessScreenSales = UserRightsManager.HasPermission(TAccessPermissions.ScreenSales);
         CanAccessScreenLocalProcessing = UserRightsManager.HasPermission(TAccessPermissions.ScreenLocalProcessing);
         CanAccessScreenGkStatus = UserRightsManager.HasPermission(TAccessPermissions.ScreenGkStatus);
         CanAccessScreenBasket = UserRightsManager.HasPermission(TAccessPermissions.ScreenBasket);
         CanAccessScreenRetailSales = UserRightsManager.HasPermission(TAccessPermissions.ScreenRetailSales);
         CanAccessScreenPumps = UserRightsManager.HasPermission(TAccessPermissions.ScreenPumps);
         CanAccessScreenFillingTest = UserRightsManager.HasPermission(TAccessPermissions.ScreenFillingTest);
         CanAccessScreenPumpParams = UserRightsManager.HasPermission(TAccessPermissions.ScreenPumpParams);
         CanAccessScreenPumpCounters = UserRightsManager.HasPermission(TAccessPermissions.ScreenPumpCounters);
         CanAccessScreenTanks = UserRightsManager.HasPermission(TAccessPermissions.ScreenTanks);
         CanAccessScreenFuelIncomes = UserRightsManager.HasPermission(TAccessPermissions.ScreenFuelIncomes);
         CanAccessScreenFuelDecomes = UserRightsManager.HasPermission(TAccessPermissions.ScreenFuelDecomes);
         CanAccessScreenFuelPrices = UserRightsManager.HasPermission(TAccessPermissions.ScreenFuelPrices);
         CanAccessScreenShift = UserRightsManager.HasPermission(TAccessPermissions.ScreenShift);
         CanAccessScreenFiscalReport = UserRightsManager.HasPermission(TAccessPermissions.ScreenFiscalReport);
         CanAccessScreenGoods = UserRightsManager.HasPermission(TAccessPermissions.ScreenGoods);
         CanAccessScreenGoodsReturn = UserRightsManager.HasPermission(TAccessPermissions.ScreenGoodsReturn);
         CanAccessScreenProblems = UserRightsManager.HasPermission(TAccessPermissions.ScreenProblems);
         CanAccessScreenBankCardTerminals = UserRightsManager.HasPermission(TAccessPermissions.ScreenBankCardTerminals);
         CanAccessScreenFreeCheque = UserRightsManager.HasPermission(TAccessPermissions.ScreenFreeCheque);
         CanAccessScreenCorrectionCheque = UserRightsManager.HasPermission(TAccessPermissions.ScreenCorrectionCheque);
         CanAccessScreenGkDataTransmitStatus = UserRightsManager.HasPermission(TAccessPermissions.ScreenGkDataTransmitStatus);
         CanAccessScreenSolroZoGoodsSession = UserRightsManager.HasPermission(TAccessPermissions.ScreenSolroZoGoodsSession);
         CanAccessScreenArchiveOperation = UserRightsManager.HasPermission(TAccessPermissions.ScreenArchiveOperation);
         CanAccessScreenXmlExportData = UserRightsManager.HasPermission(TAccessPermissions.ScreenXmlExportData);
         CanAccessScreenModulesStateData = UserRightsManager.HasPermission(TAccessPermissions.ScreenModulesStateData);

         CanAccessOpenMoneyBox = UserRightsManager.HasPermission(TAccessPermissions.CanOpenMoneyBox);
         // X report access groups Screen_X_Report_no_print with CanMakeXReport; the Z report,
         // income and outcome groups below follow the same pattern with their own permission
         // pairs.
         RegisterDisposable(CanAccessXReport = UserRightsManager.GetPermissionsGroup(new[] { TAccessPermissions.Screen_X_Report_no_print, TAccessPermissions.CanMakeXReport },
                                                                                     PermissionsGroupStrategy.Any));
         RegisterDisposable(CanAccessZReport = UserRightsManager.GetPermissionsGroup(new[] { TAccessPermissions.Screen_Z_Report_no_print, TAccessPermissions.CanMakeZReport },
                                                                                     PermissionsGroupStrategy.Any));
         RegisterDisposable(CanAccessIncome = UserRightsManager.GetPermissionsGroup(new[] { TAccessPermissions.Screen_Income_no_print,
                                                                                            TAccessPermissions.MakeIncomeToGasKit },
                                                                                    PermissionsGroupStrategy.Any));
         RegisterDisposable(CanAccessOutcome = UserRightsManager.GetPermissionsGroup(new[] { TAccessPermissions.Screen_Outcome_no_print, TAccessPermissions.MakeOutcomeFromGasKit },
                                                                                     PermissionsGroupStrategy.Any));
      }



      /// <summary>
      /// Opens local processing as a window through the navigation service and returns that result
      /// as the command result.
      /// </summary>
      CoreCli.Result OpenLocalProcessingExecute()
      {
         return m_GasKitNavigation.Window.Pos.LocalProcessing();
      }

      /// <summary>
      /// Always returns MessageIsNull, the code that CanOpenConfiguratorExecute also uses to allow
      /// a command, so local processing is never refused at this step.
      /// </summary>
      CoreCli.Result OpenLocalProcessingCanExecute()
      {
         return CoreCli.ResCode.MessageIsNull;
      }

      CoreCli.Result OpenGoodsExecute()
      {
         return m_GasKitNavigation.Window.Pos.Goods();
      }

      /// <summary>
      /// Gives the same unconditional allow result as OpenLocalProcessingCanExecute.
      /// </summary>
      CoreCli.Result OpenGoodsCanExecute()
      {
         return CoreCli.ResCode.MessageIsNull;
      }

      /// <summary>
      /// Opens the SolroZoGoodsSession window through the navigation service.
      /// </summary>
      CoreCli.Result OpenGngSessionExecute()
      {
         return m_GasKitNavigation.Window.Pos.SolroZoGoodsSession();
      }

      CoreCli.Result OpenGngSessionCanExecute()
      {
         // The session manager has no start result yet, so the command is refused with
         // PackNotLoad_14.
         if(!m_GngSessionManager.IsCanStartSession.HasValue())
         {
            return CoreCli.ResCode.PackNotLoad_14;
         }
         // Only TryOpenShiftFromGkBonus is passed on as a refusal; any other stored result falls
         // through to MessageIsNull and allows the command.
         if(m_GngSessionManager.IsCanStartSession.Value == CoreCli.ResCode.TryOpenShiftFromGkBonus)
         {
            return CoreCli.ResCode.TryOpenShiftFromGkBonus;
         }
         return CoreCli.ResCode.MessageIsNull;
      }

      /// <summary>
      /// Opens as a modal dialog, unlike the window-based openers.
      /// </summary>
      CoreCli.Result OnOpenGkdDataTransmitExecute()
      {
         return m_GasKitNavigation.Modal.Pos.GkdDataTransmit();
      }

      CoreCli.Result OnOpenGkdDataTransmitCanExecute()
      {
         // The shift manager has no send result yet, so the command is refused with
         // GkdDataTransmitForbiddenWithProbGk.
         if(!m_ShiftManager.IsCanSendShiftToBradeto.HasValue())
         {
            return CoreCli.ResCode.GkdDataTransmitForbiddenWithProbGk;
         }
         // Only CloseShiftFormIsOpen is passed on as a refusal; any other stored result falls
         // through to MessageIsNull and allows the command.
         if(m_ShiftManager.IsCanSendShiftToBradeto.Value == CoreCli.ResCode.CloseShiftFormIsOpen)
         {
            return CoreCli.ResCode.CloseShiftFormIsOpen;
         }
         return CoreCli.ResCode.MessageIsNull;
      }

      /// <summary>
      /// Opens the configuration window under the Cfg branch of window navigation rather than the
      /// Pos branch.
      /// </summary>
      CoreCli.Result OpenConfiguratorExecute()
      {
         return m_GasKitNavigation.Window.Cfg.Configuration();
      }

      /// <summary>
      /// Opens system init modally with false as its argument and returns that result unchanged.
      /// </summary>
      CoreCli.Result OpenGasKitLoadingExecute()
      {
         var Result = m_GasKitNavigation.Modal.Pos.SystemInit(false);
         return Result;
      }

      /// <summary>
      /// Returns MessageIsNull when CanReadConfiguration is true and AccessDeniedForCurrentUser
      /// when it is false.
      /// </summary>
      CoreCli.Result CanOpenConfiguratorExecute()
      {
         return CanReadConfiguration ? CoreCli.ResCode.MessageIsNull : CoreCli.ResCode.AccessDeniedForCurrentUser;
      }

      /// <summary>
      /// Builds a new navigation helper on each execution from the navigation service, the return
      /// basket manager and m_Log, and returns the result of its Navigate call.
      /// </summary>
      CoreCli.Result OpenGoodsReturnExecute()
      {
         return
            new ObraLix.ViewModels.Pos.GoodsReturn.Helpers.GoodReturnScreensNavigationHelper(m_GasKitNavigation, m_GoodsReturnBasketManager, m_Log).Navigate();
      }

      /// <summary>
      /// Forwards the template given as the command parameter to the reports window and returns
      /// that navigation result.
      /// </summary>
      CoreCli.Result OpenReportExecute(IReportTemplate Report)
      {
         return m_GasKitNavigation.Window.Pos.GasKitReports(Report);
      }
      #endregion
   }
}
