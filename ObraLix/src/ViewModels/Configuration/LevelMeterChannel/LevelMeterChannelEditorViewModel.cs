/*
 * Edits one level meter channel, taken from the screen's ConfiguratorItem, by wrapping each of its
 * settings in an async value editor or selectable item list whose setter lambda calls the matching
 * Set method on that channel. Two commands let the user create a new module for the channel or
 * open the module it already references. The Init methods fill the list properties, and
 * InitModules also owns a mapping from the module configurator's items to the channel's
 * appropriate module ids. The constructor assigns m_LevelMeterChannel and m_ModuleConfigurator
 * before building editors and calling the Init methods, because both are read by those calls and
 * lambdas.
 */
namespace ObraLix.ViewModels.Configuration.LevelMeterChannel
{
	using Catel;
	using CoreCs.BaseTypes;
	using CoreCs.Collections;
	using CoreCs.Collections.impl;
	using CoreCs.Values.common.Value;
	using CoreCs.Values.common.ValueEditor;
	using VelveTo.Common.Enums;
	using VelveTo.Configurator;
	using ObraLix.Models.Configuration.LevelMeterChannel;
	using ObraLix.Models.Configuration.Module;
	using ObraLix.Screens.Configuration.LevelMeterChannel;
	using ObraLix.Screens.Navigation;
	using ObraLix.Services.Message;
	using ObraLix.ViewModels.Commands.factories;
	using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;
	using ObraLix.ViewModels.Commands.ItemEditorCommands.New;
    using ObraLix.ViewModels.Configuration.Helpers;
	using LibCommonCs.Values.ValueEditor.factories;
	using LibCsMvvm.Commands;
	using TModuleTypes = VelveTo.Configurator.TModuleTypes;

	public class LevelMeterChannelEditorViewModel : FindableConfiguratorViewModelBase<ILevelMeterChannel, CLevelMeterChannel>
	{
		private readonly ILevelMeterChannel m_LevelMeterChannel;
		private readonly IModuleConfigurator m_ModuleConfigurator;
		/// <summary>
		/// Filtered view of the configurator's modules; it is recreated in InitModules and
		/// registered for disposal with the view model.
		/// </summary>
		private IItemsCollectionMapping<IModule> m_AppropriateModules;

		public LevelMeterChannelEditorViewModel(
			ILevelMeterChannelScreen LevelMeterChannelScreen, IModuleConfigurator ModuleConfigurator,
			IGasKitNavigation GasKitNavigation, IValueEditorFactory ValueEditorFactory, 
			IItemsCollectionViewFactory AsyncItemsCollectionViewFactory, IItemEditorCommandFactory ItemEditorCommandFactory,
			ILocalizedMessageService LocalizedMessageService, IGkCommandFactory GkCommandFactory)
			: base(LevelMeterChannelScreen, GasKitNavigation, LocalizedMessageService, GkCommandFactory)
		{
			// GasKitNavigation, LocalizedMessageService and GkCommandFactory are not checked here;
			// they go straight to the base constructor.
			Argument.IsNotNull("ModuleConfigurator", ModuleConfigurator);
			Argument.IsNotNull("LevelMeterChannelScreen", LevelMeterChannelScreen);
			Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
			Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
			Argument.IsNotNull("ItemEditorCommandFactory", ItemEditorCommandFactory);

			// Every editor, list and command below reads from and writes to this single channel
			// instance.
			m_LevelMeterChannel = LevelMeterChannelScreen.ConfiguratorItem;
			m_ModuleConfigurator = ModuleConfigurator;

			UserComment = ValueEditorFactory.Create(m_LevelMeterChannel.UserComment, param => m_LevelMeterChannel.SetUserComment(param), "LevelMeterChannel_SetUserComment").Async().Build();
			ReceiveDataFromPumps = ValueEditorFactory.Create(m_LevelMeterChannel.ReceiveDataFromPumps, param => m_LevelMeterChannel.SetReceiveDataFromPumps(param), "LevelMeterChannel_ReceiveDataFromPumps").Async().Build();
			NetworkAddress = ValueEditorFactory.Create(m_LevelMeterChannel.NetworkAddress, param => m_LevelMeterChannel.SetNetworkAddress(param), "LevelMeterChannel_SetNetworkAddress").Async().Build();
			// The editor holds a uint?, but the setter uses GetValueOrDefault, so clearing the
			// field stores 0 rather than null.
			ComPortNumber = ValueEditorFactory.Create(m_LevelMeterChannel.ComPortNumber, param => m_LevelMeterChannel.SetComPortNumber(param.GetValueOrDefault()), "LevelMeterChannel_SetComPortNumber").Async().Build();
			ComPortIsOnFailReopen = ValueEditorFactory.Create(m_LevelMeterChannel.ComPortIsOnFailReopen, param => m_LevelMeterChannel.SetComPortIsOnFailReopen(param), "LevelMeterChannel_ComPortIsOnFailReopen").Async().Build();
			IsExtendedComPortParams = ValueEditorFactory.Create(m_LevelMeterChannel.IsExtendedComPortParams, param => m_LevelMeterChannel.SetIsExtendedComPortParams(param), "LevelMeterChannel_IsExtendedComPortParams").Async().Build();

			// A module added through this command is given the MTGkFTankServer type, and the added
			// item is also passed to the channel's SetModuleId, so the new module becomes the
			// channel's module.
			AddAndOpenModuleEditor = ItemEditorCommandFactory.Create(m_ModuleConfigurator, Module => GasKitNavigation.Window.Cfg.Module(Module), "AddAndOpenModuleEditor")
				.OnItemAdded(M => M.SetModuleType(TModuleTypes.MTGkFTankServer))
				.OnItemAdded(m_LevelMeterChannel.SetModuleId)
				.CheckCanEdit(m_LevelMeterChannel.ModuleId)
				.CheckItemDeleted(m_LevelMeterChannel)
				.Build();
			RegisterCommand(AddAndOpenModuleEditor);
			// Unlike AddAndOpenModuleEditor, this command only opens the module referenced by the
			// channel's current ModuleId.
			OpenModuleEditor = ItemEditorCommandFactory.Create(m_ModuleConfigurator, Param => GasKitNavigation.Window.Cfg.Module(Param), "OpenModuleEditor")
				.OpenItem(m_LevelMeterChannel.ModuleId)
				.Build();
			RegisterCommand(OpenModuleEditor);

			// These run after both fields are assigned; InitModules in particular needs
			// m_ModuleConfigurator.
			InitParity(AsyncItemsCollectionViewFactory);
			InitStopBits(AsyncItemsCollectionViewFactory);
			InitDataBits(AsyncItemsCollectionViewFactory);
			InitBaudRates(AsyncItemsCollectionViewFactory);
			InitModules(AsyncItemsCollectionViewFactory);
			InitProtocols(AsyncItemsCollectionViewFactory);
		}

		/// <summary>
		/// Exposed directly from the channel rather than through an editor, so it cannot be changed
		/// from this view model.
		/// </summary>
		public Id<CLevelMeterChannel> Id
		{
			get { return m_LevelMeterChannel.Id; }
		}
		public IValueEditor<uint?> ComPortNumber { get; private set; }
		public IValueEditor<bool?> ComPortIsOnFailReopen { get; private set; }
		public IValueEditor<bool?> IsExtendedComPortParams { get; private set; }
		public IItemsCollectionView<TComPortParity?> ComPortParity { get; private set; }
		public IItemsCollectionView<TComPortStopBits?> ComPortStopBits { get; private set; }
		public IItemsCollectionView<TComPortDataBits?> ComPortDataBits { get; private set; }
		public IValueEditor<string> UserComment { get; private set; }
		public IValueEditor<bool?> ReceiveDataFromPumps { get; private set; }
		public IItemsCollectionView<IModule> Modules { get; private set; }
		public IItemsCollectionView<TLevelMeterProtocols?> Protocols { get; private set; }
		public IItemsCollectionView<uint?> BaudRates { get; private set; }
		/// <summary>
		/// A read-only IValue from the channel, unlike the editable settings around it.
		/// </summary>
		public IValue<TChannelType?> ChannelType
		{
			get { return m_LevelMeterChannel.ChannelType; }
		}
		public IValueEditor<string> NetworkAddress { get; private set; }
		public ICommand AddAndOpenModuleEditor { get; private set; }
		public ICommand OpenModuleEditor { get; private set; }

		#region Init parts

		private void InitParity(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
		{
			// The list holds the nullable values of the enum, and the identity selector stores the
			// chosen item itself as the channel's parity.
			ComPortParity = AsyncItemsCollectionViewFactory.Create(
				EnumItemsListGenerator.GetNullableItems<TComPortParity>(),
				m_LevelMeterChannel.ComPortParity,
				Parity => Parity,
				param => m_LevelMeterChannel.SetComPortParity(param),
				"LevelMeterChannel_ComPortParity")
				.Async().Build();
		}

		private void InitStopBits(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
		{
			// Built the same way as ComPortParity, over the nullable stop-bit enum values.
			ComPortStopBits = AsyncItemsCollectionViewFactory.Create(
				EnumItemsListGenerator.GetNullableItems<TComPortStopBits>(),
				m_LevelMeterChannel.ComPortStopBits,
				StopBits => StopBits,
				param => m_LevelMeterChannel.SetComPortStopBits(param),
				"LevelMeterChannel_ComPortStopBits")
				.Async().Build();
		}

		private void InitDataBits(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
		{
			// Built the same way as ComPortParity, over the nullable data-bit enum values.
			ComPortDataBits = AsyncItemsCollectionViewFactory.Create(
				EnumItemsListGenerator.GetNullableItems<TComPortDataBits>(),
				m_LevelMeterChannel.ComPortDataBits,
				DataBits => DataBits,
				param => m_LevelMeterChannel.SetComPortDataBits(param),
				"LevelMeterChannel_ComPortDataBits")
				.Async().Build();
		}

		private void InitProtocols(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
		{
			// Choices come from the channel's AppropriateProtocols rather than the full enum.
			Protocols = AsyncItemsCollectionViewFactory.Create(
				m_LevelMeterChannel.AppropriateProtocols, m_LevelMeterChannel.Protocol,
				Protocol => Protocol,
				param => m_LevelMeterChannel.SetProtocol(param),
				"LevelMeterChannel_SetProtocol")
				.Async().Build();
		}

		private void InitModules(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
		{
			// Releases the previous mapping before replacing it, so calling InitModules again does
			// not leave two mappings registered.
			DestroyDisposable(m_AppropriateModules);
			// Keeps the configurator modules whose Id matches one of the channel's
			// AppropriateModuleIds; for example, ids {3, 7} against modules 1, 3 and 7 yield
			// modules 3 and 7.
			m_AppropriateModules = ItemsCollectionMappingFactory<IModule, Id<CModule>>.CreateUniq(
				m_ModuleConfigurator.Items,
				m_LevelMeterChannel.AppropriateModuleIds,
				(Module, Id) => Module.Id == Id);
			RegisterDisposable(m_AppropriateModules);

			// The list shows module objects, but the selector Module => Module.Id means the
			// channel stores only the selected module's id.
			Modules = AsyncItemsCollectionViewFactory.Create(
				m_AppropriateModules.Items, m_LevelMeterChannel.ModuleId,
				Module => Module.Id,
				param => m_LevelMeterChannel.SetModuleId(param),
				"LevelMeterChannel_SetModuleId")
				.Async().Build();
		}

		private void InitBaudRates(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
		{
			// Offers only the channel's AllowedBaudRates, and the identity selector stores the
			// chosen rate itself.
			BaudRates = AsyncItemsCollectionViewFactory.Create(
				m_LevelMeterChannel.AllowedBaudRates, m_LevelMeterChannel.ComPortBaudRate,
				U => U,
				param => m_LevelMeterChannel.SetComPortBaudRate(param),
				"LevelMeterChannel_SetComPortBaudRate")
				.Async()
				.Build();
		}

		#endregion Init parts
	}
}
