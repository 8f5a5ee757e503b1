#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Collections.impl;
using CoreCs.Comparers;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using ObraLix.Localization;
using ObraLix.Models.ModulesAgent.ModuleStateData;
using ObraLix.Models.Pos.Shift;
using ObraLix.Screens.Pos;
using ObraLix.Services.FileDialog;
using ObraLix.Services.GkStatus;
using ObraLix.Services.IPleaseWaitService;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Pos.Common;
using Infralution.Localization.Wpf;
using LibCsMvvm.Commands;

#endregion

namespace ObraLix.ViewModels.Pos.ModulesStateData.DBaseServer
{
    /// <summary>
    ///   Описывает модель представления модуля "RtDBaseServer"
    /// </summary>
    public class ModuleStateDataDBaseServerViewModel : GkViewModelBase
    {
        #region Fields

        #region Dependency properties

        /// <summary>
        ///   Шаблон отображаемой в данный момент смены.
        /// </summary>
        public static readonly PropertyData SelectedShiftItemProperty = RegisterProperty<ModuleStateDataDBaseServerViewModel, IShift>(Vm => Vm.SelectedShiftItem);

        #endregion Dependency properties

        /// <summary>
        ///   Модель экрана.
        /// </summary>
        private readonly IModulesStateDataDBaseServerScreen m_Screen;

        /// <summary>
        ///   Модель состояния также БД модуля ГНФ.
        /// </summary>
        private readonly IModuleStateData m_Module;

        /// <summary>
        ///   Менеджер смен.
        /// </summary>
        private readonly IShiftManager m_ShiftManager;

        /// <summary>
        ///   Фабрика команд.
        /// </summary>
        private readonly IGkCommandFactory m_GkCommandFactory;

        /// <summary>
        ///   Локализатор строк.
        /// </summary>
        private readonly IUIEnumLocalizator m_UiEnumLocalizator;

        /// <summary>
        ///   Сервис ожидания.
        /// </summary>
        private readonly IPleaseWaitService m_PleaseWaitService;

        /// <summary>
        ///   Фабрика диалогов для выбора файла.
        /// </summary>
        private readonly IFileDialogFactory m_FileDialogFactory;

        /// <summary>
        ///   Диспетчер асинхронной обработки событий.
        /// </summary>
        private readonly IDispatcherService m_DispatcherService;

        /// <summary>
        ///   Логгер событий.
        /// </summary>
        private readonly ILog m_Log;

        /// <summary>
        ///   получает список смен совмещенных с данными BRADETOCommSrv
        /// </summary>
        private readonly ShiftMerger m_ShftMerger;

        /// <summary>
        ///   Данные о последнем запросе на отправку параметров смены.
        /// </summary>
        private readonly IShiftData m_BradetoLastShiftData;

        /// <summary>
        ///   Смены, собранные в BRADETOCommSrv-е.
        /// </summary>
        private FilteredCollection<IShift> m_Shifts;

        #endregion Fields

        #region Constructors

        /// <summary>
        ///  Конструктор модели представления диалогового окна.
        /// </summary>
        /// <param name="Screen">Модель экрана.</param>
        /// <param name="ShiftManager">Менеджер смен.</param>
        /// <param name="GkCommandFactory">Фабрика команд GasKit.</param>
        /// <param name="UiEnumLocalizator">Локализатор строк.</param>
        /// <param name="PleaseWaitService">Сервис ожидания.</param>
        /// <param name="FileDialogFactory">Фабрика диалогов для выбора файла.</param>
        /// <param name="DispatcherService">Диспетчер асинхронной обработки событий.</param>
        /// <param name="Log">Лог.</param>
        public ModuleStateDataDBaseServerViewModel(IModulesStateDataDBaseServerScreen Screen, IShiftManager ShiftManager, IGkCommandFactory GkCommandFactory, IUIEnumLocalizator UiEnumLocalizator,
                                                   IPleaseWaitService PleaseWaitService, IFileDialogFactory FileDialogFactory, IDispatcherService DispatcherService, ILog Log)
        {
            Catel.Argument.IsNotNull("Screen", Screen);
            Catel.Argument.IsNotNull("ShiftManager", ShiftManager);
            Catel.Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
            Catel.Argument.IsNotNull("UiEnumLocalizator", UiEnumLocalizator);
            Catel.Argument.IsNotNull("PleaseWaitService", PleaseWaitService);
            Catel.Argument.IsNotNull("FileDialogFactory", FileDialogFactory);
            Catel.Argument.IsNotNull("DispatcherService", DispatcherService);

            m_Log = CreateLog(Log);

            m_Screen = Screen;
            m_Module = m_Screen.ModuleStateData;
            m_ShiftManager = ShiftManager;
            m_GkCommandFactory = GkCommandFactory;
            m_UiEnumLocalizator = UiEnumLocalizator;
            m_PleaseWaitService = PleaseWaitService;
            m_FileDialogFactory = FileDialogFactory;
            m_DispatcherService = DispatcherService;

            m_ShftMerger = new ShiftMerger(m_ShiftManager, m_DisposeHelper, m_Log);

            m_BradetoLastShiftData = FindShiftData();
            RegisterDisposable(m_BradetoLastShiftData);
            Init();
        }

        /// <summary>
        ///   Инициализация.
        /// </summary>
        private void Init()
        {
            InitCommands();

            var comp = new CustomComparer<IShift>((Data1, Data2) => Data1.Id.GetValue().CompareTo(Data2.Id.GetValue()));
            m_Shifts = new FilteredCollection<IShift>(m_ShiftManager.Items) {Comparer = comp};

            RegisterDisposable(m_Shifts);

            InitSelectedShiftItem();
        }

        protected override void OnClosed(bool? Result)
        {
            m_ShftMerger.OnClosed();

            base.OnClosed(Result);
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        ///   Сетевой адрес модуля.
        /// </summary>
        public IValue<string> NetAddress
        {
            get { return m_Module.NetAddress; }
        }

        /// <summary>
        ///   Сетевая информация о компьютере.
        /// </summary>
        public IValue<string> ComputerNetInfo
        {
            get { return m_Module.ComputerNetInfo; }
        }

        /// <summary>
        ///   Версия ГНФ.
        /// </summary>
        public IValue<string> ModuleAppFileVersion
        {
            get { return m_Module.ModuleAppFileVersion; }
        }

        /// <summary>
        ///   Версия продукта.
        /// </summary>
        public IValue<string> ModuleAppProductVersion
        {
            get { return m_Module.ModuleAppProductVersion; }
        }

        /// <summary>
        ///   Комментарий к состоянию ГНФ.
        /// </summary>
        public IValue<string> ModuleComment
        {
            get { return m_Module.ModuleComment; }
        }

        /// <summary>
        ///   Признак правильности конфигурации подключения к БД.
        /// </summary>
        public IValue<bool?> IsDBaseParamsValid
        {
            get { return m_Module.IsDBaseParamsValid; }
        }

        /// <summary>
        ///   Число ошибок в файле общей БД.
        /// </summary>
        public IValue<uint?> DBaseTotalDbFileCorrupt
        {
            get { return m_Module.DBaseTotalDbFileCorrupt; }
        }

        /// <summary>
        ///   Число ошибок в файле БД смен.
        /// </summary>
        public IValue<uint?> DBaseShiftDbFileCorrupt
        {
            get { return m_Module.DBaseShiftDbFileCorrupt; }
        }

        /// <summary>
        ///   Время последней ошибки в файле БД.
        /// </summary>
        public IValue<DateTime?> DBaseLastDbCorruptFailTime
        {
            get { return m_Module.DBaseLastDbCorruptFailTime; }
        }

        /// <summary>
        ///   Число ошибок создания общей БД.
        /// </summary>
        public IValue<uint?> DBaseTotalDbRecreateFail
        {
            get { return m_Module.DBaseTotalDbRecreateFail; }
        }

        /// <summary>
        ///   Число ошибок создания БД смен.
        /// </summary>
        public IValue<uint?> DBaseShiftDbRecreateFail
        {
            get { return m_Module.DBaseShiftDbRecreateFail; }
        }

        /// <summary>
        ///   Признак сконфигурированности на отправку параметров смен в FuelCaps.
        /// </summary>
        public IValue<bool> IsBradetoConfigured
        {
            get { return m_ShiftManager.IsBradetoConfigured; }
        }

        /// <summary>
        ///   Список запросов на отправку данных о смене в FuelCaps.
        /// </summary>
        public ObservableCollection<IBradetoSendQuery> BradetoSendQueries
        {
            get { return m_ShiftManager.BradetoSendQuerys; }
        }

        /// <summary>
        ///   Идентификатор последней открытой смены.
        /// </summary>
        public IValue<Id<CShift>> BradetoLastSendShiftId
        {
            get { return m_ShiftManager.BradetoLastSendShiftId; }
        }

        /// <summary>
        ///   Параметры последней отправленной смены.
        /// </summary>
        public IBradetoSendQuery BradetoLastSendData
        {
            get { return m_ShiftManager.BradetoLastSendData; }
        }

        /// <summary>
        ///   Время последней отправки.
        /// </summary>
        public IValue<DateTime?> BradetoLastSendTime
        {
            get { return m_ShiftManager.BradetoLastSendTime; }
        }

        /// <summary>
        ///   время открытия смены
        /// </summary>
        public IValue<DateTime?> OpenTime
        {
            get { return m_BradetoLastShiftData.OpenTime; }
        }

        /// <summary>
        ///   информация об использованных режимах при открытой смене
        /// </summary>
        public ObservableCollection<IValue<string>> DisplayNames
        {
            get { return m_BradetoLastShiftData.DisplayNames; }
        }

        /// <summary>
        ///   Смены, собранные в BRADETOCommSrv-е.
        /// </summary>
        public ObservableCollection<IShift> Shifts
        {
            get { return m_Shifts; }
        }

        /// <summary>
        ///   Отображаемая смена.
        /// </summary>
        public IShift SelectedShiftItem
        {
            get { return GetValue<IShift>(SelectedShiftItemProperty); }
            set { SetValue(SelectedShiftItemProperty, value); }
        }

        #endregion Properties

        #region Commands

        /// <summary>
        ///   Добавить смены из архива.
        /// </summary> 
        public ICommand AddShifts { get; private set; }

        /// <summary>
        ///   Удалить смену из архива.
        /// </summary> 
        public ICommand RemoveShift { get; private set; }

        /// <summary>
        ///   Выбрать смену.
        /// </summary>
        public ICommand SelectShift { get; private set; }

        /// <summary>
        ///   Обработчик команды добавления смен из архива.
        /// </summary>
        /// <returns>Код результата выполнения команды.</returns>
        private Result OnAddShiftsExecute(Result IsCanAddArhivedShifts)
        {
            IOpenFileDialog dlg = m_FileDialogFactory.CreateOpenFileDialog();
            dlg.Title = ResourceEnumConverter.ConvertToString(UIMessages.RemoveArchivedShiftOpenDialogTitle);
            dlg.IsMultiSelect = true;

            if (!m_DispatcherService.InvokeWithResult(dlg.DetermineFile))
                return CommonResultCodes.OK;

            var fileNames = new List<string>(dlg.FileNames);

            m_DispatcherService.Invoke(() => m_PleaseWaitService.Push(PleaseWaitStatus.SalesShiftManager_ShiftsAdding));

            m_Log.Debug("Adding archived shifts...");

            Result ret = m_ShiftManager.AddArchivedShift(fileNames);

            m_DispatcherService.Invoke(() => m_PleaseWaitService.Pop(PleaseWaitStatus.SalesShiftManager_ShiftsAdding));

            return ret;
        }

        /// <summary>
        ///   Обработчик команды удаления смены из архива.
        /// </summary>
        /// <returns>Код результата выполнения команды.</returns>
        private Result OnRemoveShiftExecute(RemoveItemCommandData Data)
        {
            if (!Data.SelectedItemId.IsValid)
                return CommonResultCodes.UiInvalidSignal;

            return m_ShiftManager.RemoveArchivedShift(Data.SelectedItemId);
        }

        /// <summary>
        ///   Обработчик команды выбор смены.
        /// </summary>
        /// <returns>Код результата выполнения команды.</returns>
        private Result OnSelectShiftExecute(IList Objects)
        {
            if (SelectedShiftItem == null)
                return CommonResultCodes.UiNoSourceExist;

            return CommonResultCodes.OK;
        }

        /// <summary>
        ///   Обработчик команды проверки выполнения "Добавить смены из архива".
        /// </summary>
        /// <returns>Код результата выполнения команды.</returns>
        private Result OnAddShiftsCanExecute(Result IsCanAddArhivedShifts)
        {
            return m_ShiftManager.IsCanAddArhivedShifts.GetVal(CommonResultCodes.NotImplemented);
        }

        /// <summary>
        ///   Обработчик команды проверки выполнения "Удалить смену из архива".
        /// </summary>
        /// <returns>Код результата выполнения команды.</returns>
        private Result OnRemoveShiftCanExecute(RemoveItemCommandData Data)
        {
            if (!Data.SelectedItemId.IsValid)
                return CommonResultCodes.InvalidParameter;

            return m_ShiftManager.IsCanRemoveArchivedShift.GetVal(CommonResultCodes.NotImplemented);
        }

        private struct RemoveItemCommandData
        {
            #region Ctor

            public RemoveItemCommandData(IShift SelectedItem)
                : this()
            {
                if (SelectedItem == null)
                    return;

                SelectedItemId = SelectedItem.Id;
            }

            #endregion Ctor

            #region Prop

            /// <summary>
            ///   Идентификатор выбранного элемента.
            /// </summary>
            public Id<CShift> SelectedItemId { get; private set; }

            #endregion Prop
        }

        /// <summary>
        ///   Инициализация команд.
        /// </summary>
        private void InitCommands()
        {
            RegisterCommand(
                AddShifts =
                    m_GkCommandFactory.CreateAsyncCommand(() => m_ShiftManager.IsCanAddArhivedShifts.GetVal(), OnAddShiftsExecute)
                                      .CanExecute(OnAddShiftsCanExecute, (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.ModuleStateDataDBaseServer_AddShifts))
                                      .DependsOn(m_ShiftManager.Items)
                                      .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.ModuleStateDataDBaseServer_AddShifts, Result))
                                      .Build());

            RegisterCommand(
                RemoveShift =
                    m_GkCommandFactory.CreateAsyncCommand(() => new RemoveItemCommandData(SelectedShiftItem), OnRemoveShiftExecute, "ModuleStateDataDBaseServer_RemoveShift")
                                      .CanExecute(OnRemoveShiftCanExecute, (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.ModuleStateDataDBaseServer_RemoveShift))
                                      .DependsOn(m_ShiftManager.Items)
                                      .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.ModuleStateDataDBaseServer_RemoveShift, Result))
                                      .WithConfirmation(CreateRemoveItemConfirmationMessage)
                                      .Build());

            RegisterCommand(SelectShift =
                            m_GkCommandFactory.CreateCommand<IList>(OnSelectShiftExecute)
                                              .Build());
        }

        /// <summary>
        ///   Создает сообщение для команды "Удалить смену из архива".
        /// </summary>
        private string CreateRemoveItemConfirmationMessage()
        {
            return m_UiEnumLocalizator.Localize(UIMessages.RemoveArchivedShiftConfirmationMessage);
        }

        #endregion Commands

        /// <summary>
        ///   инициализирует выбранный элемент для отображения
        /// </summary>
        private void InitSelectedShiftItem()
        {
            SelectedShiftItem = Shifts.FirstOrDefault();
        }

        /// <summary>
        ///   поиск соответствующего объекта ShiftData
        /// </summary>
        private IShiftData FindShiftData()
        {
            Id<CShift> shiftId = BradetoLastSendShiftId.Value;

            if (!shiftId.IsValid)
                return new ShiftData(new Id<CShift>());

            foreach (IShiftData tempShift in m_ShftMerger.Merger)
            {
                if (tempShift.ShiftId.Equals(shiftId))
                    return tempShift;
            }

            return new ShiftData(new Id<CShift>());
        }
    }
}
