using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Common.Enums;
using ObraLix.Models.Configuration.BankCardTerminal;
using ObraLix.Models.Configuration.BankCardTerminal.Params;
using ObraLix.Models.Configuration.Module;
using ObraLix.Screens.Configuration.BankCardTerminal;
using ObraLix.Screens.Navigation;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;
using LibCommonCs.Values.ValueEditor.factories;
using LibCsMvvm.Commands;
using TModuleTypes = VelveTo.Configurator.TModuleTypes;

namespace ObraLix.ViewModels.Configuration.BankCardTerminal
{
	/// <summary>
	///   Модель представления для редактирования Банковского согласующего устройства 
	/// </summary>
	public class BankCardTerminalEditorViewModel : CheckableConfiguratorViewModelBase<IBankCardTerminal, CBankCardTerminal>
	{
		#region Ctor

		/// <summary>
		///   Создание контроллера
		/// </summary>
		/// <param name="Screen">Контроллер банковского согласующего устройства</param>
		/// <param name="ModuleConfigurator">Контекст модулей</param>
		/// <param name="GasKitNavigation">Контроллер навигации по экранам и окнам</param>
		/// <param name="AsyncItemsCollectionViewFactory">Фабрика асинхронных контекстов коллекций</param>
		/// <param name="ValueEditorFactory">Фабрика редакторов</param>
		/// <param name="ItemEditorCommandFactory">Фабрика команд радактирования элементов групп коллекций</param>
		/// <param name="LocalizedMessageService">Сервис вывода сообщений</param>
		/// <param name="GkCommandFactory">Фабрика команд</param>
		public BankCardTerminalEditorViewModel(IBankCardTerminalScreen Screen, IModuleConfigurator ModuleConfigurator, IGasKitNavigation GasKitNavigation,
			IItemsCollectionViewFactory AsyncItemsCollectionViewFactory, IValueEditorFactory ValueEditorFactory,
			IItemEditorCommandFactory ItemEditorCommandFactory, ILocalizedMessageService LocalizedMessageService, IGkCommandFactory GkCommandFactory)
			: base(Screen, GasKitNavigation, LocalizedMessageService, GkCommandFactory)
		{
			Catel.Argument.IsNotNull("ModuleConfigurator", ModuleConfigurator);
			Catel.Argument.IsNotNull("Screen", Screen);
			Catel.Argument.IsNotNull("Screen.ConfiguratorItem", Screen.ConfiguratorItem);
			Catel.Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
			Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
			Catel.Argument.IsNotNull("ItemEditorCommandFactory", ItemEditorCommandFactory);

			m_ModuleConfigurator = ModuleConfigurator;
			BankCardTerminal     = Screen.ConfiguratorItem;

			Num = ValueEditorFactory.Create(BankCardTerminal.Num, Param => BankCardTerminal.SetNum(Param), "BankCardTerminal_SetNum")
				.Async()
				.Build();

			UserComment = ValueEditorFactory.Create(BankCardTerminal.UserComment, Param => BankCardTerminal.SetUserComment(Param), "BankCardTerminal_SetUserComment")
				.Async()
				.Build();

			RegisterCommand(OpenModuleEditor = ItemEditorCommandFactory.Create(m_ModuleConfigurator, Param => GasKitNavigation.Window.Cfg.Module(Param), "OpenModuleEditor")
				.OpenItem(BankCardTerminal.ModuleId)
				.Build());

			RegisterCommand(AddAndOpenModuleEditor = ItemEditorCommandFactory.Create(m_ModuleConfigurator, Module => GasKitNavigation.Window.Cfg.Module(Module), "AddAndOpenModuleEditor")
				.OnItemAdded(BankCardTerminal.SetModuleId)
				.OnItemAdded(M => M.SetModuleType(TModuleTypes.MTGkTerminal))
				.CheckCanEdit(BankCardTerminal.ModuleId)
				.CheckItemDeleted(BankCardTerminal)
				.Build());

			InitModules(AsyncItemsCollectionViewFactory);
			InitProtocols(AsyncItemsCollectionViewFactory);
		}
		#endregion
		#region CommandProperties

		/// <summary>
		///   Комментарий модуля
		/// </summary>
		public IValueEditor<string> ModuleComment { get; private set; }

		/// <summary>
		///   Коллекция модулей, доступных для выбора
		/// </summary>
		public IItemsCollectionView<IModule> Modules { get; set; }

		/// <summary>
		///   Комментарий пользователя банковского согласующего устройства
		/// </summary>
		public IValueEditor<string> UserComment { get; private set; }

		/// <summary>
		///   Коллекция протоколов банковского согласующего устройства, доступных для выбора
		/// </summary>
		public IItemsCollectionView<TBankCardTerminalProtocols?> Protocols { get; set; }
		#endregion

		#region Properties

		/// <summary>
		///   Модель банковского согласующего устройства
		/// </summary>
		private IBankCardTerminal BankCardTerminal { get; set; }

		/// <summary>
		///   Параметры подключения банковского терминала
		/// </summary>
		public CoreCs.Values.common.Value.IValue<IParams> Params
		{
			get { return BankCardTerminal.Params; }
		}
		#endregion

		#region Command properties

		/// <summary>
		///   Редактор для номера
		/// </summary>
		public IValueEditor<Num<CBankCardTerminal>> Num { get; private set; }

		/// <summary>
		///   Создать и открыть модуль
		/// </summary>
		public ICommand AddAndOpenModuleEditor { get; private set; }

		/// <summary>
		///   Открыть модуль
		/// </summary>
		public ICommand OpenModuleEditor { get; private set; }
		#endregion

		/// <summary>
		///   Создать список моделей модулей, отображаемых в комбо боксе
		/// </summary>
		/// <param name="AsyncItemsCollectionViewFactory">Фабрика асинхронных коллекций</param>
		private void InitModules(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory) {
			DestroyDisposable(m_ModulesMap);
			m_ModulesMap = ItemsCollectionMappingFactory<IModule, Id<CModule>>.CreateUniq(m_ModuleConfigurator.Items, BankCardTerminal.AppropriateModuleIds, (Module, Id) => Module.Id == Id);
			RegisterDisposable(m_ModulesMap);
			Modules = AsyncItemsCollectionViewFactory.Create(m_ModulesMap.Items, BankCardTerminal.ModuleId, Item => Item != null ? Item.Id : default(Id<CModule>), param => BankCardTerminal.SetModuleId(param),
				"BankCardTerminal_SetModuleId")
				.Async()
				.Build();
		}

		/// <summary>
		///   Создать список протоколов банковского терминала, отображаемых в комбо боксе
		/// </summary>
		/// <param name="AsyncItemsCollectionViewFactory">Фабрика асинхронных коллекций</param>
		private void InitProtocols(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory) {
			Protocols = AsyncItemsCollectionViewFactory.Create(BankCardTerminal.AppropriateProtocols, BankCardTerminal.Protocol,
				Item => Item,
				param => BankCardTerminal.SetProtocol(param),
				"BankCardTerminal_SetProtocol")
				.Async()
				.Build();
		}
		#region Private fields

		/// <summary>
		///   Таблица доступных модулей
		/// </summary>
		private IItemsCollectionMapping<IModule> m_ModulesMap;

		/// <summary>
		///   Контекст модулей
		/// </summary>
		private readonly IModuleConfigurator m_ModuleConfigurator;
		#endregion
	}
}
