using System.Collections.ObjectModel;
using System.Linq;

using Catel;
using Catel.Data;

using CoreCli;
using CoreCli.Log;

using CoreCs.Services;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Values.common.ValueEditor;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using CoreCs.Builders;

using LibCommonCs.Values.ValueEditor.factories;
using CoreCs;
using LibCsControls;
using LibCsMvvm.Commands;
using LibCsServices.ScreenNavigation;

using ObraLix.Models.Common;
using ObraLix.Models.Pos.FuelCounterDocument;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos;
using ObraLix.Services.Message;
using ObraLix.Services.GkStatus;
using ObraLix.Services.SoundEffectService;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;
using ObraLix.ViewModels.Pos.Common;
using VelveTo.AccessManager;

namespace ObraLix.ViewModels.Pos.FuelCounters
{
    /// <summary>
    /// Класс описывает (без виджета навигации) главное рабочее место менеджера "Счетчики" <br/>
    /// </summary>
    public partial class CountersEditorViewModel :
        DocumentEditorViewModel<DocumentNozzleCounterData>
    {
        #region Константы, свойства, переменные 

        #region fields

        private readonly ICountersEditorScreen m_Screen;
        private readonly IBackgroundMeasurableEditorWithStatusFactory m_MeasurableEditorWithStatusFactory;

        private readonly IFuelCounterDocument m_FuelCounterDocument;

        private readonly IGkValueEditorFactory m_ValueEditorWithStatusFactory;
        public static readonly PropertyData SelectedProperty = RegisterProperty<CountersEditorViewModel, DocumentNozzleCounterData>(
            model => model.Selected);

        #endregion

        #region properties


        /// <summary>
        /// Команда "Начать изменения"
        /// </summary>
        public ICommand StartEditing { get; private set; }

        /// <summary>
        /// Команда "Закончить редактирование без сохранения результата"
        /// </summary>
        public ICommand CancelEditing { get; private set; }

        /// <summary>
        /// Команда "Сформировать отчет по счетчикам"
        /// </summary>
        public ICommand LeadToReport { get; private set; }

        /// <summary>
        /// Описывает текущее значение счетчики для выбранной колонки
        /// </summary>
        public ICounterEditor CurrentActualCounterEditor { get; private set; }

        /// <summary>
        /// Все колонки
        /// </summary>
        public ObservableCollection<DocumentNozzleCounterData> NozzlesList { get; private set; }

        public IGkDataGrid<DocumentNozzleCounterData> CountersGrid { get; set; }

        public DocumentNozzleCounterData Selected
        {
            get { return GetValue<DocumentNozzleCounterData>(SelectedProperty); }
            set { SetValue(SelectedProperty, value); }
        }
        /// <summary>
        /// ValueEditor для Комментария
        /// </summary>
        public IValueEditor<string> Comment { get; private set; }

        #endregion

        #region local variables

        private readonly ILog m_Log;
        private readonly IDispatcherService m_DispatcherService;
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly IGasKitStatusService m_GasKitStatusService;
        #endregion

        #endregion // fields

        #region Методы 

        #region constructors

        ///<summary>
        /// Конструктор
        /// <param name="CountersEditorScreen">Экран редактора</param>
        /// <param name="UserRightsManager">менеджер прав</param>
        /// <param name="MeasurableEditorWithStatusFactory">Создает значения Counter с Status</param>
        /// <param name="ValueEditorWithStatusFactory">Create value editor</param>
        /// <param name="GkCommandFactory">Команды</param>
        /// <param name="ExecutorWithStatusFactory">Фабрика создает Executor c event</param>
        /// <param name="DispatcherService">DispatcherService</param>
        /// <param name="GasKitNavigation">Перемещение между экранами</param>
        /// <param name="Log">Лог</param>
        /// <param name="GasKitStatusService"></param>
        /// <param name="MessageService"></param>
        /// <param name="SoundEffectService"></param>
        /// </summary>
        public CountersEditorViewModel(
            ICountersEditorScreen CountersEditorScreen,
            IUserRightsManager UserRightsManager,
            IBackgroundMeasurableEditorWithStatusFactory MeasurableEditorWithStatusFactory,
            IGkCommandFactory GkCommandFactory,
            IGkValueEditorFactory ValueEditorWithStatusFactory,
            IExecutorWithStatusFactory ExecutorWithStatusFactory,
            IDispatcherService DispatcherService,
            IGasKitNavigation GasKitNavigation,
            IGasKitStatusService GasKitStatusService,
            IMessageService MessageService,
            ISoundEffectService SoundEffectService,
            ILog Log)
            : base(CountersEditorScreen.FuelCounterDocument,
                UserRightsManager, 
                ExecutorWithStatusFactory, 
                MessageService, 
                SoundEffectService, 
                Log)
        {
            //-----arguments check
            Argument.IsNotNull("Log", Log);
            //-----local variables
            m_Log = CreateLog(Log);
            //-----trace issues
            using (m_Log.TraceRegion("ctor"))
            {
                //-----arguments check
                Argument.IsNotNull("CountersEditorScreen", CountersEditorScreen);
                Argument.IsNotNull("MeasurableEditorWithStatusFactory", MeasurableEditorWithStatusFactory);
                Argument.IsNotNull("CountersEditorScreen.FuelCounterDocument", CountersEditorScreen.FuelCounterDocument);
                Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
                Argument.IsNotNull("ValueEditorWithStatusFactory", ValueEditorWithStatusFactory);

                Argument.IsNotNull("DispatcherService", DispatcherService);
                Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
                Argument.IsNotNull("GasKitStatusService", GasKitStatusService);

                //-----local variables
                m_Screen = CountersEditorScreen;
                m_MeasurableEditorWithStatusFactory = MeasurableEditorWithStatusFactory;
                m_FuelCounterDocument = m_Screen.FuelCounterDocument;
                m_ValueEditorWithStatusFactory = ValueEditorWithStatusFactory;
                m_DispatcherService = DispatcherService;
                m_GasKitNavigation = GasKitNavigation;
                m_GasKitStatusService = GasKitStatusService;

                //-----Init
                Init();
                InitNozzlesList();
                InitCommands(GkCommandFactory);
            }
        }



        #endregion // constructors

        #region other methods

        /// <summary>
        /// Инициализация команд
        /// </summary>
        /// <param name="GkCommandFactory"></param>
        private void InitCommands(IGkCommandFactory GkCommandFactory)
        {
            //-----Команда "Начать изменения"
            RegisterCommand(StartEditing =
                GkCommandFactory
                    .CreateCommand(OnStartEditingExecute, "StartEditing")
                    .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
                        GkEvents.GkDataGrid_StartEditing, Result))
                    .Build());


            //-----Команда "Закончить редактирование без сохранения результата"
            RegisterCommand(CancelEditing =
                GkCommandFactory
                    .CreateCommand(OnStopEditingExecute, "CancelEditing")
                    .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
                        GkEvents.GkDataGrid_CancelEditing, Result))
                    .Build());

            //-----Команда "Сохранить"
            RegisterCommand(ApplyChanges =
                GkCommandFactory
                    .CreateAsyncCommand(
                        () => new FuelCounterDocumentData(m_FuelCounterDocument),
                        OnApplyChangesExecute,
                        "CountersApplyChanges")
                    .CanExecute(OnApplyChangesCanExecute,
                        (Param, Result) =>
                            OnForbiddenCommandExecuteWithParam(
                                Param, Result,
                                GkEvents.FuelCounterDocument_ApplyDocument),
                        Depends()
                            .On(m_FuelCounterDocument.CanStopEditing)
                            .On(m_FuelCounterDocument.IsDocumentMine))
                    .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
                        GkEvents.FuelCounterDocument_ApplyDocument, Result))
                    .WithConfirmation(UIMessages.Document_ApplyDocument)
                    .Build());

            //-----Команда "Отменить исправление документа"
            RegisterCommand(CancelChanges =
                GkCommandFactory
                    .CreateAsyncCommand(
                        () => new FuelCounterDocumentData(m_FuelCounterDocument),
                        OnCancelChangesExecute,
                        "CountersCancelChanges")
                    .CanExecute(OnCancelChangesCanExecute,
                        (Param, Result) =>
                            OnForbiddenCommandExecuteWithParam(
                                Param, Result,
                                GkEvents.FuelCounterDocument_DiscardDocument),
                        Depends()
                            .On(m_FuelCounterDocument.IsEditingBegun)
                            .On(m_FuelCounterDocument.IsDocumentMine))
                    .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
                        GkEvents.FuelCounterDocument_DiscardDocument, Result))
                    .WithConfirmation(UIMessages.Document_DiscardDocument)
                    .Build());

            //-----Команду "Сформировать отчет по счетчикам"
            RegisterCommand(LeadToReport =
                GkCommandFactory
                    .CreateAsyncCommand(
                        () => new FuelCounterDocumentData(m_FuelCounterDocument),
                        OnLeadToReportExecute,
                        "CountersLeadToReport")
                    .CanExecute(OnLeadToReportCanExecute,
                        (Param, Result) =>
                            OnForbiddenCommandExecuteWithParam(
                                Param, Result,
                                GkEvents.FuelCounterDocument_SetCounterAdjustBySales),
                        Depends()
                            .On(m_FuelCounterDocument.IsCanAdjustBySales)
                            .On(m_FuelCounterDocument.IsDocumentMine))
                    .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
                        GkEvents.FuelCounterDocument_SetCounterAdjustBySales, Result))
                    .WithConfirmation(UIMessages.FuelCounters_AdjustByJournal)
                    .Build());
        }


        /// <summary>
        /// Data Initialization
        /// </summary>
        private void Init()
        {
            //-----Editor для Комментария
            Comment = m_ValueEditorWithStatusFactory
                .Create(m_FuelCounterDocument.Comment,
                    Param => m_FuelCounterDocument.SetComment(Param),
                    "FuelCounterDocument_SetComment")
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
                    GkEvents.FuelCounterDocument_SetComment, Result))
                .Async()
                .Build();
        }

        ///<inheritdoc />
        protected override TAccessPermissions GetDocumentReholdPermissionKind()
        {
            return (TAccessPermissions.ChangeLock | TAccessPermissions.Lock | TAccessPermissions.Refuse);
        }

        /// <summary>
        /// Инициализация списка колонок всех ТРК
        /// </summary>
        private void InitNozzlesList()
        {
            NozzlesList = new ObservableCollection<DocumentNozzleCounterData>();

            //-----собираем колонки всех ТРК
            foreach (var description in m_FuelCounterDocument.FuelPumpBinding
                .SelectMany(Pump => Pump.Nozzles))
            {
                NozzlesList.Add(new DocumentNozzleCounterData(description));
            }
        }

        /// <summary>
        /// Меняет статус документа на "Документ подготовлен", что означает "Готов к выгрузке в TheChief".
        /// Команда "Сохранить"
        /// </summary>
        /// <param name="Data">Данные с документом текущих остатоков</param>
        /// <returns>Does not return a value. Result passes void.</returns>
        private Result OnApplyChangesExecute(FuelCounterDocumentData Data)
        {
            //<<-----arguments check
            if (Data.Document == null)
            {
                m_Log.Warning("OnApplyChangesExecute(): Data.Document == null");
                return GkResultCode.Gk_DataDocumentIsNull;
            }
            //>>---------------------

            m_Log.Trace("Apply document");
            var ApplyDocumentResult = Data.Document.ApplyDocument();

            if (ApplyDocumentResult)
            {
                m_Log.Trace("Document is ready - OpenCountersScreen()");
                m_DispatcherService.BeginInvoke(() => OpenCountersScreen(GkEvents.FuelCounterDocument_ApplyDocument));
            }
            m_Log.Info("ApplyDocument Result: {0}", ApplyDocumentResult);
            return ApplyDocumentResult;
        }

        /// <summary>
        /// Открывает страницу с Журналом загруженных документов остатков
        /// </summary>
        /// <param name="GkEvent">Тип события, используемый для формирования сообщений в статусной строке</param>
        /// <returns>Does not return a value. Result passes void.</returns>
        private Result OpenCountersScreen(GkEvents GkEvent)
        {
            //-----Открываем страницу с Журналом загруженных документов остатков
            var GasKitNavigationResult = m_GasKitNavigation.Back();
            //-----проверяем результат перехода на другой экран
            if (!GasKitNavigationResult)
            {
                m_Log.Warning("Can't open CountersScreen");
                //<<---статус-строка-------------
                //-----сообщение об ошибке недопустимости операции
                m_GasKitStatusService.ShowStatus(
                    new MessageData<GkEvents>(SeverityLevels.Background, GkEvent, GasKitNavigationResult));
                //>>------------------------------
            }
            return GasKitNavigationResult;
        }

        /// <summary>
        /// Проверяем можно ли выполнять команду "Сохранить".
        /// Команда "ApplyChanges"
        /// </summary>
        /// <param name="Data">Модель знчений с документом</param>
        /// <returns>Возвращает Result. Результат Проверок состояний</returns>
        private Result OnApplyChangesCanExecute(FuelCounterDocumentData Data)
        {
            //-----если документ не мой
            if (!m_FuelCounterDocument.IsDocumentMine.GetVal())
            {
                return GkResultCode.DocumentNotMine;
            }
            //-----если нет возможности завершить редактирования документа
            if (!m_FuelCounterDocument.CanStopEditing.GetVal())
            {
                return
                    GkResultCode
                        .CannotStopEditing;
            }

            //-----выполняем команду
            return SharedResultCode.Success;
        }

        /// <summary>
        /// Обрабатывем отмену исправления документа
        /// </summary>
        /// <param name="Data">Данные с документом текущих остатоков</param>
        /// <returns>Does not return a value. Result passes void.</returns>
        private Result OnCancelChangesExecute(FuelCounterDocumentData Data)
        {
            //<<-----arguments check
            if (Data.Document == null)
            {
                m_Log.Warning("OnCancelChangesExecute(): Data.Document == null");
                return GkResultCode.Gk_DataDocumentIsNull;
            }
            //>>---------------------

            //-----отменяем внесенные изменения
            m_Log.Trace("Discard document");
            var DiscardDocumentResult = Data.Document.DiscardDocument();

            if (DiscardDocumentResult)
            {
                m_Log.Trace("Document changes canceled - OpenCountersScreen()");
                m_DispatcherService.BeginInvoke(() => OpenCountersScreen(GkEvents.FuelCounterDocument_DiscardDocument));
            }
            m_Log.Info("CancelChanges Result: {0}", DiscardDocumentResult);
            return DiscardDocumentResult;
        }

        /// <summary>
        /// Проверяем можно ли выполнять команду "Отменить исправление документа".
        /// </summary>
        /// <param name="Data">Модель знчений с документом</param>
        /// <returns>Возвращает Result. Результат Проверок состояний</returns>
        private Result OnCancelChangesCanExecute(FuelCounterDocumentData Data)
        {
            //-----если документ не мой
            if (!m_FuelCounterDocument.IsDocumentMine.GetVal())
            {
                return GkResultCode.DocumentNotMine;
            }
            //-----если стадия редактирования документа не начата
            if (!m_FuelCounterDocument.IsEditingBegun.GetVal())
            {
                return GkResultCode.EditingNotBegun;
            }

            //-----выполняем команду
            return SharedResultCode.Success;
        }

        /// <summary>
        /// Обрабатывем сформировать отчет по счетчикам
        /// </summary>
        /// <param name="Data">Данные с документом текущих остатоков</param>
        /// <returns>Does not return a value. Result passes void.</returns>
        private Result OnLeadToReportExecute(FuelCounterDocumentData Data)
        {
            //<<-----arguments check
            if (Data.Document == null)
            {
                m_Log.Warning("OnLeadToReportExecute(): Data.Document == null");
                return GkResultCode.Gk_DataDocumentIsNull;
            }
            //>>---------------------

            return Data.Document.SetDocumentFuelCounterAdjustBySales();
        }

        /// <summary>
        /// Проверяем можно ли выполнять команду "Сформировать отчет по счетчикам".
        /// </summary>
        /// <param name="Data">Модель знчений с документом</param>
        /// <returns>Возвращает Result. Результат Проверок состояний</returns>
        private Result OnLeadToReportCanExecute(FuelCounterDocumentData Data)
        {
            //-----если документ не мой
            if (!m_FuelCounterDocument.IsDocumentMine.GetVal())
            {
                return GkResultCode.DocumentNotMine;
            }
            //-----если недоступно изменение фактических значений счетчиков то мы не можем сформировать отчет
            if (!m_FuelCounterDocument.IsCanAdjustBySales.GetVal())
            {
                return GkResultCode.CannotExecute__IsCanAdjustBySales_NotTrue;
            }

            //-----выполняем команду
            return SharedResultCode.Success;
        }

        /// <summary>
        /// SetEditorGrid
        /// </summary>
        /// <param name="CountersGridControl"></param>
        protected override void SetEditorGrid(IGkDataGrid<DocumentNozzleCounterData> CountersGridControl)
        {
            //-----arguments check
            if (CountersGridControl == null)
            {
                return;
            }
            //-----set
            CountersGrid = CountersGridControl;
        }


        /// <summary>
        /// Обработчик изменения IsEditing в контроле
        /// </summary>
        /// <param name="DataGridIsEditingArgs">GkDataGridIsEditingArgs</param>
        protected override void HandleEditorGridIsEditingChanged(GkDataGridIsEditingArgs<DocumentNozzleCounterData>
            DataGridIsEditingArgs)
        {
            //-----если начат редакт колонки
            if (DataGridIsEditingArgs.IsEditing)
            {
                //-----получаем DocumentNozzle
                var Item = DataGridIsEditingArgs.Item;
                //-----если Item == null
                if (Item == null)
                {
                    return;
                }
                //-----обновляем счетчик выбранной шланга
                UpdateCurrentActualCounterEditor(Item.Nozzle);
            }
            else
            {
                CurrentActualCounterEditor = null;
            }
        }

        /// <summary>
        /// обновляем значение выбранного счетчика
        /// </summary>
        /// <param name="DocumentNozzle">IDocumentNozzle</param>
        public void UpdateCurrentActualCounterEditor(IDocumentNozzle DocumentNozzle)
        {
            //-----cоздаем CounterEditor
            CurrentActualCounterEditor = m_MeasurableEditorWithStatusFactory.Create(
                DocumentNozzle.ActualCounter.CounterValue,
                DocumentNozzle.SetCounterValue,
                Result => new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.DocumentNozzle_SetCounterValue, Result),
                "DocumentNozzle_SetCounterValue"
                );
        }

        /// <summary>
        /// Завершает редактирование таблицы счетчиков при закрытии
        /// </summary>
        protected override void OnClosing()
        {
            if (CountersGrid != null)
            {
                CountersGrid.CommitEditing();
            }
            base.OnClosing();
        }

        #endregion // other methods

        #endregion // Методы

        #region Nested types

        // ReSharper disable once MemberCanBePrivate.Global
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        private struct FuelCounterDocumentData
        {
            public IFuelCounterDocument Document { get; private set; }

            public FuelCounterDocumentData(IFuelCounterDocument Document) : this() { this.Document = Document; }
        }

        #endregion
    }

}
