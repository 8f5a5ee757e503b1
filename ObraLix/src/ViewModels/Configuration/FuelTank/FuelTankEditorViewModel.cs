/*
 * Builds the editing surface for one fuel tank held by the fuel tank screen. The constructor
 * checks its dependencies, takes the tank from the screen and only then wires everything that
 * reads it. It creates three commands, value editors that write each field back through the tank's
 * setters, and two selection lists. Two id mappers keep FuelKind and LevelMeter matched to the
 * tank's ids in the configurators' item collections. A validation helper holds the grad table
 * message for the tank, and every mapper and helper is registered for disposal with the view
 * model.
 */
using CoreCli;
using CoreCs;
using VelveTo.Configurator;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.FuelKind;
using ObraLix.Models.Configuration.FuelTank;
using ObraLix.Models.Configuration.LevelMeter;
using ObraLix.Screens.Configuration.FuelTank;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Configuration.Helpers;
using ObraLix.ViewModels.Helpers.impl;
using Catel.Data;
using Catel.MVVM;
using CoreCs.Builders;
using CoreCs.Values.common.Value;
using ObraLix.ViewModels.Commands.ItemEditorCommands.New.factories;
using ObraLix.ViewModels.Helpers;
using LibCommonCs.Values.ValueEditor.factories;
using LibCsMvvm.Commands;
using CoreCli.Log;


namespace ObraLix.ViewModels.Configuration.FuelTank
{
    /// <summary>
    /// Fuel tank editor view model.
    /// </summary>
    public class FuelTankEditorViewModel : ItemEditorViewModel<IFuelTank, CFuelTank>
                {
        /// <summary>
        /// Initializes a new instance of the <see cref="FuelTankEditorViewModel"/> class.
        /// </summary>
        public FuelTankEditorViewModel(IFuelTankScreen FuelTankScreen,
            IGasKitNavigation GasKitNavigation,
            IValueEditorFactory ValueEditorFactory,
            IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
            IItemEditorCommandFactory ItemEditorCommandFactory,
            ILevelMeterConfigurator LevelMeterConfigurator,
            IFuelKindConfigurator FuelKindConfigurator,
            ILocalizedMessageService LocalizedMessageService,
            IGkCommandFactory GkCommandFactory,
            ILog Log)
            : base(FuelTankScreen, GasKitNavigation, LocalizedMessageService,GkCommandFactory)
        {
            // Each Catel check throws before any state is stored, so a missing screen, screen
            // item, factory or configurator stops construction at once.
            Catel.Argument.IsNotNull("FuelTankScreen", FuelTankScreen);
            Catel.Argument.IsNotNull("FuelTankScreen.ConfiguratorItem", FuelTankScreen.ConfiguratorItem);
            Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            Catel.Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
            Catel.Argument.IsNotNull("ItemEditorCommandFactory", ItemEditorCommandFactory);
            Catel.Argument.IsNotNull("LevelMeterConfigurator", LevelMeterConfigurator);
            Catel.Argument.IsNotNull("FuelKindConfigurator", FuelKindConfigurator);
            this.FuelTankScreen = FuelTankScreen;
            // This must run before any command, editor or list below, because each of them reads
            // the tank through this property while being built.
            FuelTank = FuelTankScreen.ConfiguratorItem;
            m_LevelMeterConfigurator = LevelMeterConfigurator;
            m_FuelKindConfigurator = FuelKindConfigurator;
            // The command calls the screen's grad table editor. Its status wraps the returned
            // result in a Blocking message tagged Navigation_Open.
            RegisterCommand(OpenGradTableEditor = GkCommandFactory
                .CreateCommand(OnOpenGradTableEditorExecute, "OpenGradTableEditor")
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open,Result)).Build());
            // Works against the fuel kind configurator and opens the new item through navigation.
            // OnItemAdded binds SetFuelKindId of the tank present now, so the new fuel kind is
            // linked to this tank.
            RegisterCommand(AddAndOpenFuelKindEditor = ItemEditorCommandFactory
                .Create(m_FuelKindConfigurator, Param => GasKitNavigation.Window.Cfg.FuelKind(Param),
                        "AddAndOpenFuelKindEditor")
                        .OnItemAdded(FuelTank.SetFuelKindId)
                        .CheckCanEdit(FuelTank.FuelKindId)
                        .CheckItemDeleted(FuelTank).Build());
            // Unlike the command above, this one adds nothing and opens the fuel kind whose id the
            // tank holds.
            RegisterCommand(OpenFuelKindEditor = ItemEditorCommandFactory
                .Create(m_FuelKindConfigurator, FuelKind => GasKitNavigation.Window.Cfg.FuelKind(FuelKind),
                        "OpenFuelKindEditor")
                        .OpenItem(FuelTank.FuelKindId).Build());
            // Each value editor starts from the tank's current value and writes edits back through
            // the matching setter. The string names the operation, and Async makes the write
            // asynchronous.
            Num = ValueEditorFactory
                    .Create(FuelTank.Num, param => FuelTank.SetNum(param), "FuelTank_SetNum")
                    .Async()
                    .Build();

            // This writes the same setter as the FuelKinds list, so both feed the tank's fuel kind
            // id.
            FuelKindId = ValueEditorFactory
                .Create(FuelTank.FuelKindId, param => FuelTank.SetFuelKindId(param), "FuelTank_SetFuelKindId")
                .Async()
                .Build();
            MaxLevel = ValueEditorFactory
                .Create(FuelTank.MaxLevel, param => FuelTank.SetMaxLevel(param), "FuelTank_SetMaxLevel")
                .Async()
                .Build();
            MinLevel = ValueEditorFactory
                .Create(FuelTank.MinLevel, param => FuelTank.SetMinLevel(param), "FuelTank_SetMinLevel")
                .Async()
                .Build();
            MaxVolume = ValueEditorFactory
                .Create(FuelTank.MaxVolume, param => FuelTank.SetMaxVolume(param), "FuelTank_SetMaxVolume")
                .Async()
                .Build();
            MinVolume = ValueEditorFactory
                .Create(FuelTank.MinVolume, param => FuelTank.SetMinVolume(param), "FuelTank_SetMinVolume")
                .Async()
                .Build();
            AlarmVolume = ValueEditorFactory
                .Create(FuelTank.AlarmVolume, param => FuelTank.SetAlarmVolume(param), "FuelTank_SetAlarmVolume")
                .Async()
                .Build();
            // IsLocked follows the same pattern, with a nullable bool in place of a nullable
            // double.
            IsLocked = ValueEditorFactory
                .Create(FuelTank.IsLocked, param => FuelTank.SetIsLocked(param), "FuelTank_SetIsLocked")
                .Async()
                .Build();
            // Инициализация FuelKind

            RegisterDisposable(
                new ObservableCollectionItemIdMapper<IFuelKind, CFuelKind>(Item.FuelKindId,
                    NullFuelKind.Instance, FKind => FuelKind = FKind,
                    m_FuelKindConfigurator.Items));
            // Инициализация LevelMeter
            RegisterDisposable(
                new ObservableCollectionItemIdMapper<ILevelMeter, CLevelMeter>(FuelTank.LevelMeterId,
                    NullLevelMeter.Instance, Meter => LevelMeter = Meter, m_LevelMeterConfigurator.Items));
            // Both lists read the tank, so they are built only after it has been assigned.
            InitLevelControlKinds(AsyncItemsCollectionViewFactory);
            InitFuelKinds(AsyncItemsCollectionViewFactory);
            GradTableValidationHelper = new ValidationResultsHelper(Log.DuplicateAdd("GradTableValidationHelper"));
            // Registers the tank with the result that says its grad table is not specified.
            GradTableValidationHelper.Add(FuelTank, new Result[]{GkPlanMessages.FuelTank_GradTable_Not_Specified});
            // Registering the helper ties its lifetime to the view model.
            RegisterDisposable(GradTableValidationHelper);
            }

        #region Properties

        /// <summary>
        /// Catel treats this property as the view model's model. It stays private, so views reach
        /// the tank only through the editors, lists and commands.
        /// </summary>
        [Model]
        private IFuelTank FuelTank
        {
            get { return GetValue<IFuelTank>(FuelTankProperty); }
            set { SetValue(FuelTankProperty, value); }
        }

        /// <summary>
        /// Catel registration backs GetValue and SetValue for FuelTank, and that is how property
        /// change notification is raised.
        /// </summary>
        public static readonly PropertyData FuelTankProperty = RegisterProperty("FuelTank", typeof(IFuelTank));

        /// <summary>
        /// Only the mapper built in the constructor sets this. It is given NullFuelKind.Instance as
        /// its fallback value.
        /// </summary>
        public IFuelKind FuelKind
        {
            get { return GetValue<IFuelKind>(FuelKindProperty); }
            private set { SetValue(FuelKindProperty, value); }
        }

        public static readonly PropertyData FuelKindProperty = RegisterProperty("FuelKind", typeof(IFuelKind));

        /// <summary>
        /// Only its mapper sets this, matched through the tank's LevelMeterId and given
        /// NullLevelMeter.Instance as its fallback.
        /// </summary>
        public ILevelMeter LevelMeter
        {
            get { return GetValue<ILevelMeter>(LevelMeterProperty); }
            private set { SetValue(LevelMeterProperty, value); }
        }

        public static readonly PropertyData LevelMeterProperty = RegisterProperty("LevelMeter", typeof(ILevelMeter));

        /// <summary>
        /// Read straight from the model on each access; it has no editor because the id is not
        /// edited here.
        /// </summary>
        public Id<CFuelTank> Id { get { return FuelTank.Id; } }
        public IValueEditor<Num<CFuelTank>> Num { get; private set; }
        public IValueEditor<Id<CLevelMeter>> LevelMeterId { get; private set; }
        public IValueEditor<Id<CFuelKind>> FuelKindId { get; private set; }
        public IValueEditor<double?> MaxLevel { get; private set; }
        public IValueEditor<double?> MinLevel { get; private set; }
        public IValueEditor<double?> MaxVolume { get;private set; }
        public IValueEditor<double?> MinVolume { get; private set; }
        public IValueEditor<double?> AlarmVolume { get; private set; }
        public IValueEditor<bool?> IsLocked { get; private set; }
        /// <summary>
        /// Selection list over the configurator's fuel kinds, matched to the tank by each item's
        /// Id.
        /// </summary>
        public IItemsCollectionView<IFuelKind> FuelKinds { get; private set; }
        #endregion



        #region Tables settings
        /// <summary>
        /// Holds the grad table validation result for the tank so that views can show it.
        /// </summary>
        public IValidationResultsHelper GradTableValidationHelper { get; private set; }
        #endregion
        #region LevelControlKind
        /// <summary>
        /// Choices of alarm level control kind, nullable so that the tank can hold no selection.
        /// </summary>
        public IItemsCollectionView<TAlarmLevelControlKind?> LevelControlKinds { get; private set; }
                #endregion
        #region OpenGradTableEditor

        public ICommand OpenGradTableEditor { get; private set; }
        #endregion
        #region AddAndOpenFuelKindEditor

        public ICommand AddAndOpenFuelKindEditor { get; private set; }
        #endregion

        #region OpenFuelKindEditor

        public ICommand OpenFuelKindEditor { get; private set; }
        #endregion




        /// <summary>
        /// The level meter configurator is used only to supply items to the LevelMeter mapper.
        /// </summary>
        private readonly ILevelMeterConfigurator m_LevelMeterConfigurator;
        /// <summary>
        /// The fuel kind configurator supplies the commands, the FuelKind mapper and the FuelKinds
        /// list.
        /// </summary>
        private IFuelKindConfigurator m_FuelKindConfigurator;

        private void InitFuelKinds(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            // The source is the configurator's live item collection. The selection starts at the
            // tank's FuelKindId, items are keyed by Id, and a choice is written back through
            // SetFuelKindId.
            FuelKinds = AsyncItemsCollectionViewFactory
                .Create(m_FuelKindConfigurator.Items, FuelTank.FuelKindId, param => param.Id, param => FuelTank.SetFuelKindId(param), "FuelTank_SetFuelKindId")
                .Async()
                .Build();
        }
        /// <summary>
        /// Инициализирует список способов контроля уровня для конфигурируемого итема
        /// </summary>
        private void InitLevelControlKinds(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            // Items come from EnumItemsListGenerator in nullable form, which matches the nullable
            // element type of LevelControlKinds.
            var items = EnumItemsListGenerator.GetNullableItems(new TAlarmLevelControlKind[1]);
            // Item => Item uses each enum value as its own key. A choice is written back through
            // SetLevelControlKind.
            LevelControlKinds =
                AsyncItemsCollectionViewFactory.Create(items, FuelTank.LevelControlKind, Item => Item, param => FuelTank.SetLevelControlKind(param), "FuelTank_SetLevelControlKind")
                    .Async()
                    .Build();
        }

        /// <summary>
        /// Returns the screen's result unchanged, and the command's status turns it into a Blocking
        /// navigation message.
        /// </summary>
        private CoreCli.Result OnOpenGradTableEditorExecute()
        {
            return FuelTankScreen.OpenGradTableEditor();
        }

        /// <summary>
        /// Stored once in the constructor so that the grad table command can reach the screen
        /// later.
        /// </summary>
        private IFuelTankScreen FuelTankScreen { get; set; }
        }
}
