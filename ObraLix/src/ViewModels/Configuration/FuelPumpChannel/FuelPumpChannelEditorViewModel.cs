/*
 * Binds a fuel pump channel's settings to editable view properties. The constructor takes the
 * channel from the screen, wraps each scalar setting in a value editor whose setter calls the
 * matching Set method on the channel, and builds drop-down views for protocols, modules, baud
 * rates, parity, stop bits and data bits. Module choices come from a mapping between the module
 * configurator's items and the module ids the channel allows. Two registered commands create or
 * open a module editor and keep the channel's ModuleId linked to that module.
 */
using Catel;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.FuelPumpChannel;
using ObraLix.Models.Configuration.Module;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;
using ObraLix.ViewModels.Commands.ItemEditorCommands.New.factories;
using ObraLix.Screens.Configuration.FuelPumpChannel;
using ObraLix.ViewModels.Configuration.Helpers;
using ObraLix.Screens.Navigation;
using ObraLix.Services.Message;
using VelveTo.Common.Enums;
using LibCsMvvm.Commands;
using TModuleTypes = VelveTo.Configurator.TModuleTypes;

namespace ObraLix.ViewModels.Configuration.FuelPumpChannel
{
	/// <summary>
	/// Edits one IFuelPumpChannel; every editor and view reads its current value from that channel
	/// and writes changes back only through the channel's Set methods.
	/// </summary>
	public class FuelPumpChannelEditorViewModel : FindableConfiguratorViewModelBase<IFuelPumpChannel, CPumpChannel>
	{
		/// <summary>
		/// Source of all modules; both module commands and the module mapping draw on its items.
		/// </summary>
		private readonly IModuleConfigurator m_ModuleConfigurator;
		/// <summary>
		/// Rebuilt by InitModules; it is registered as a disposable so the base class can release
		/// it.
		/// </summary>
		private IItemsCollectionMapping<IModule> m_ModulesMap;
		/// <summary>
		/// Taken from the screen's ConfiguratorItem in the constructor and never replaced
		/// afterwards.
		/// </summary>
		private readonly IFuelPumpChannel m_FuelPumpChannel;

		/// <summary>
		/// Возвращает список доступных модулей, которые можно ассоциировать с данным каналом
		/// </summary>
		public IItemsCollectionView<IModule> Modules
		{
			get;
			private set;
		}

		/// <summary>
		/// Список доступных протоколов каналов
		/// Используется для отображения в пользовательском интерфейсе в выпадающем списке
		/// </summary>
		public IItemsCollectionView<TPumpProtocols?> Protocols
		{
			get;
			private set;
		}

		/// <summary>
		/// Номер COM-порта
		/// </summary>
		public IValueEditor<uint?> ComPortNumber
		{
			get;
			private set;
		}

		/// <summary>
		/// Требуется ли использовать за эмуляция эхо
		/// </summary>
		public IValueEditor<bool?> ComPortEcho
		{
			get;
			private set;
		}

		/// <summary>
		/// Требуется ли использовать "хитрый" способ обнаружения Топаз/Гамма
		/// </summary>
		public IValueEditor<bool?> ComPortSetupTopaz
		{
			get;
			private set;
		}

		/// <summary>
		/// Требуется ли переоткрывать порт в случае сбоя
		/// </summary>
		public IValueEditor<bool?> ComPortIsOnFailReopen
		{
			get;
			private set;
		}

		/// <summary>
		/// Требуется ли использовать расширенные параметры интерфейса для работы с АЗС
		/// </summary>
		public IValueEditor<bool?> IsExtendedComPortParams
		{
			get;
			private set;
		}

		/// <summary>
		/// Паритет порта
		/// </summary>
		public IItemsCollectionView<TComPortParity?> ComPortParity
		{
			get;
			private set;
		}

		/// <summary>
		/// Стоп-бит порта
		/// </summary>
		public IItemsCollectionView<TComPortStopBits?> ComPortStopBits
		{
			get;
			private set;
		}

		/// <summary>
		/// Бит данных порта 
		/// </summary>
		public IItemsCollectionView<TComPortDataBits?> ComPortDataBits
		{
			get;
			private set;
		}

		/// <summary>
		/// Пользовательские комментарии
		/// </summary>
		public IValueEditor<string> UserComment
		{
			get;
			private set;
		}

		/// <summary>
		/// Список доступных скоростей обмена для данного канала
		/// Используется для отображения в пользовательском интерфейсе в выпадающем списке
		/// </summary>
		public IItemsCollectionView<uint?> BaudRates
		{
			get;
			private set;
		}

		/// <summary>
		/// Для сетевых протоколов-owner'ов - сетевой адрес владельца
		/// </summary>
		public IValueEditor<string> NetworkAddress
		{
			get;
			private set;
		}

		#region Helpers

		/// <summary>
		/// Exposes the channel's own value object directly, with no editor and no setter.
		/// </summary>
		public IValue<TChannelType?> ChannelType => m_FuelPumpChannel.ChannelType;

		#endregion

		#region Commands

		/// <summary>
		///  Команда добавления нового модуля и переход к редактированию
		/// </summary>
		public ICommand AddAndOpenModuleEditor { get; private set; }

		/// <summary>
		/// Команда редактирования выбранного модуля.
		/// </summary>
		public ICommand OpenModuleEditor { get; private set; }

		#endregion

		#region Constructors

		/// <summary>
		/// Catel's Argument.IsNotNull throws for the five checked arguments. GasKitNavigation,
		/// GkCommandFactory and LocalizedMessageService go to the base constructor without a check
		/// here.
		/// </summary>
		public FuelPumpChannelEditorViewModel(IFuelPumpChannelScreen FuelPumpChannelScreen, IModuleConfigurator ModuleConfigurator, IGasKitNavigation GasKitNavigation, IValueEditorFactory ValueEditorFactory, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory, IItemEditorCommandFactory ItemEditorCommandFactory, IGkCommandFactory GkCommandFactory, ILocalizedMessageService LocalizedMessageService)
			: base(FuelPumpChannelScreen, GasKitNavigation, LocalizedMessageService, GkCommandFactory)
		{
			Argument.IsNotNull(nameof(FuelPumpChannelScreen), FuelPumpChannelScreen);
			Argument.IsNotNull(nameof(ModuleConfigurator), ModuleConfigurator);
			Argument.IsNotNull(nameof(ValueEditorFactory), ValueEditorFactory);
			Argument.IsNotNull(nameof(AsyncItemsCollectionViewFactory), AsyncItemsCollectionViewFactory);
			Argument.IsNotNull(nameof(ItemEditorCommandFactory), ItemEditorCommandFactory);

			// Must come before any editor is built, because every Create call and setter lambda
			// below reads m_FuelPumpChannel.
			m_FuelPumpChannel = FuelPumpChannelScreen.ConfiguratorItem;
			m_ModuleConfigurator = ModuleConfigurator;

			// A cleared field yields null, which `param ?? default` turns into 0 before
			// SetComPortNumber is called. For example, erasing the port number stores 0u, not
			// null.
			ComPortNumber = ValueEditorFactory
				.Create(m_FuelPumpChannel.ComPortNumber, param => m_FuelPumpChannel.SetComPortNumber(param ?? default), "FuelPumpChannel_SetComPortNumber")
				.Async()
				.Build();

			// Unlike the port number, this editor and the ones below pass the possibly null value
			// through to the channel unchanged.
			ComPortEcho = ValueEditorFactory
				.Create(m_FuelPumpChannel.ComPortEcho, param => m_FuelPumpChannel.SetComPortEcho(param), "FuelPumpChannel_SetComPortEcho")
				.Async()
				.Build();

			ComPortSetupTopaz = ValueEditorFactory
				.Create(m_FuelPumpChannel.ComPortSetupTopaz, param => m_FuelPumpChannel.SetComPortSetupTopaz(param), "FuelPumpChannel_SetComPortSetupTopaz")
				.Async()
				.Build();

			ComPortIsOnFailReopen = ValueEditorFactory
				.Create(m_FuelPumpChannel.ComPortIsOnFailReopen, param => m_FuelPumpChannel.SetComPortIsOnFailReopen(param), "FuelPumpChannel_SetComPortIsOnFailReopen")
				.Async()
				.Build();

			IsExtendedComPortParams = ValueEditorFactory
				.Create(m_FuelPumpChannel.IsExtendedComPortParams, param => m_FuelPumpChannel.SetIsExtendedComPortParams(param), "FuelPumpChannel_IsExtendedComPortParams")
				.Async()
				.Build();

			UserComment = ValueEditorFactory
				.Create(m_FuelPumpChannel.UserComment, param => m_FuelPumpChannel.SetUserComment(param), "FuelPumpChannel_SetUserComment")
				.Async()
				.Build();

			NetworkAddress = ValueEditorFactory
				.Create(m_FuelPumpChannel.NetworkAddress, param => m_FuelPumpChannel.SetNetworkAddress(param), "FuelPumpChannel_SetNetworkAddress")
				.Async()
				.Build();

			#region init protocols

			// The collection views need m_FuelPumpChannel but not each other, and the commands
			// below do not depend on them.
			InitProtocols(AsyncItemsCollectionViewFactory);

			#endregion

			#region init modules

			InitModules(AsyncItemsCollectionViewFactory);

			#endregion

			#region init baudrates

			InitBaudRates(AsyncItemsCollectionViewFactory, ValueEditorFactory);

			#endregion

			#region init parity

			InitParity(AsyncItemsCollectionViewFactory);

			#endregion

			#region init stopbits

			InitStopBits(AsyncItemsCollectionViewFactory);

			#endregion

			#region init datatbits

			InitDataBits(AsyncItemsCollectionViewFactory);

			#endregion

			#region Commands

			// Runs both OnItemAdded handlers on the newly added module. The first sets its type to
			// MTGkFPumpServer, and the second hands it to the channel's SetModuleId. This links
			// the channel to the new module before GasKitNavigation opens the module's form. The
			// channel's ModuleId and the channel itself are also given to the builder through
			// CheckCanEdit and CheckItemDeleted.
			RegisterCommand(AddAndOpenModuleEditor = ItemEditorCommandFactory
				.Create(m_ModuleConfigurator, Module => GasKitNavigation.Window.Cfg.Module(Module), "AddAndOpenModuleEditor") // команда добавления + открытия формы редактирования
				.OnItemAdded(Module =>
				{
					Module.SetModuleType(TModuleTypes.MTGkFPumpServer);
				})
				.OnItemAdded(m_FuelPumpChannel.SetModuleId)
				.CheckCanEdit(m_FuelPumpChannel.ModuleId)
				.CheckItemDeleted(m_FuelPumpChannel)
				.Build()
			);

			// Uses the channel's current ModuleId to choose which module's editor to open.
			RegisterCommand(OpenModuleEditor = ItemEditorCommandFactory
				.Create(m_ModuleConfigurator, Module => GasKitNavigation.Window.Cfg.Module(Module), "OpenModuleEditor")
				.OpenItem(m_FuelPumpChannel.ModuleId)
				.Build()
			);
			#endregion
		}

		#endregion

		#region Init


		/// <summary>
		/// Options come from the channel's AppropriateProtocols, and the selection is bound to
		/// Protocol. The identity key means an item is matched to the current value by the protocol
		/// itself.
		/// </summary>
		private void InitProtocols(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
		{
			Protocols = AsyncItemsCollectionViewFactory
								.Create(
									m_FuelPumpChannel.AppropriateProtocols,
									m_FuelPumpChannel.Protocol,
									Item => Item,
									param => m_FuelPumpChannel.SetProtocol(param),
									"FuelPumpChannel_SetProtocol"
								)
								.Async()
								.Build();
		}

		/// <summary>
		/// Destroys the previous mapping before creating a new one, so repeated calls do not leave
		/// an old mapping registered. On the first call from the constructor the field is still
		/// null.
		/// </summary>
		private void InitModules(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
		{
			DestroyDisposable(m_ModulesMap);
			// Pairs each module from the configurator with an id from AppropriateModuleIds when
			// Module.Id equals that id. The result is the set of modules offered for this channel.
			m_ModulesMap = ItemsCollectionMappingFactory<IModule, Id<CModule>>
				.CreateUniq(
					m_ModuleConfigurator.Items,

					m_FuelPumpChannel.AppropriateModuleIds,
					(Module, Id) => Module.Id == Id,
					null
				);
			RegisterDisposable(m_ModulesMap);

			// Items are matched to the channel's ModuleId by their Id. A null item maps to
			// default(Id<CModule>), so a null entry stands for "no module".
			Modules = AsyncItemsCollectionViewFactory
				.Create(
					m_ModulesMap.Items,
					m_FuelPumpChannel.ModuleId,
					Item => Item != null ? Item.Id : default(Id<CModule>),
					param => m_FuelPumpChannel.SetModuleId(param),
					"FuelPumpChannel_SetModuleId"
				)
				.Async()
				.Build();
		}

		private void InitBaudRates(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory, IValueEditorFactory ValueEditorFactory)
		{
			// The allowed rates come from the channel, and the selection is written back through
			// SetComPortBaudRate, passed as a method group.
			BaudRates = AsyncItemsCollectionViewFactory
				.Create(
					m_FuelPumpChannel.AllowedBaudRates,
					m_FuelPumpChannel.ComPortBaudRate,
					U => U,
					m_FuelPumpChannel.SetComPortBaudRate,
					"FuelPumpChannel_SetComPortBaudRate"
				)
				.Async()
				.Build();
		}

		private void InitParity(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
		{
			// The parity options are generated from the TComPortParity enum rather than supplied
			// by the channel.
			var items = EnumItemsListGenerator.GetNullableItems<TComPortParity>();
			ComPortParity = AsyncItemsCollectionViewFactory
				.Create(
					items,
					m_FuelPumpChannel.ComPortParity,
					Parity => Parity,
					param => m_FuelPumpChannel.SetComPortParity(param),
					"FuelPumpChannel_ComPortParity"
				)
				.Async()
				.Build();
		}

		/// <summary>
		/// Built the same way as the parity list, using the TComPortStopBits enum, and bound to
		/// ComPortStopBits.
		/// </summary>
		private void InitStopBits(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
		{
			var items = EnumItemsListGenerator.GetNullableItems<TComPortStopBits>();
			ComPortStopBits = AsyncItemsCollectionViewFactory
				.Create(
					items,
					m_FuelPumpChannel.ComPortStopBits,
					StopBits => StopBits,
					param => m_FuelPumpChannel.SetComPortStopBits(param),
					"FuelPumpChannel_ComPortStopBits"
				)
				.Async()
				.Build();
		}

		/// <summary>
		/// Built the same way as the parity list, using the TComPortDataBits enum, and written back
		/// through SetComPortDataBits.
		/// </summary>
		private void InitDataBits(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
		{
			var items = EnumItemsListGenerator.GetNullableItems<TComPortDataBits>();
			ComPortDataBits = AsyncItemsCollectionViewFactory
				.Create(
					items,
					m_FuelPumpChannel.ComPortDataBits,
					DataBits => DataBits,
					param => m_FuelPumpChannel.SetComPortDataBits(param),
					"FuelPumpChannel_ComPortDataBits"
				)
				.Async()
				.Build();
		}
		#endregion
	}
}
