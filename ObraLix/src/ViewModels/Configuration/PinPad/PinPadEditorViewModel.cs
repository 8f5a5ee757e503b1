/*
 * Edits one PIN pad taken from the screen's ConfiguratorItem: its number, user comment, module and
 * driver protocol. Each is bound through an async editor or item list that writes changes back
 * through the PIN pad's setters. The module configurator supplies the candidate modules and backs
 * two commands, one opening the current module and one adding a new terminal module. Catel tracks
 * the PIN pad as the model, so Params mirrors the model's Params.
 */
using Catel.Data;
using Catel.MVVM;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using LibCommonCs.Values.ValueEditor.factories;
using CoreCs.Values.common.ValueEditor;
using LibCsMvvm.Commands;
using VelveTo.Common.Enums;
using VelveTo.Configurator;
using ObraLix.Screens.Configuration.Module;
using ObraLix.Screens.Configuration.PinPad;
using ObraLix.Screens.Navigation;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.Models.Configuration.Module;
using ObraLix.Models.Configuration.PinPad;
using ObraLix.Models.Configuration.PinPad.Params;
using TModuleTypes = VelveTo.Configurator.TModuleTypes;

namespace ObraLix.ViewModels.Configuration.PinPad
{
	public class PinPadEditorViewModel : ItemEditorViewModel<IPinPad, CPinPad>
	{
		#region constructor

		public PinPadEditorViewModel
		(
			IPinPadScreen Screen,
			IModuleConfigurator ModuleConfigurator,
			IGasKitNavigation GasKitNavigation,
			IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
			IValueEditorFactory ValueEditorFactory,
			IItemEditorCommandFactory ItemEditorCommandFactory,
			ILocalizedMessageService LocalizedMessageService,
			IGkCommandFactory GkCommandFactory
		) : base(Screen, GasKitNavigation, LocalizedMessageService, GkCommandFactory)
		{
			Catel.Argument.IsNotNull("ModuleConfigurator", ModuleConfigurator);
			Catel.Argument.IsNotNull("Screen", Screen);
			Catel.Argument.IsNotNull("Screen.ConfiguratorItem", Screen.ConfiguratorItem);
			Catel.Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
			Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
			Catel.Argument.IsNotNull("ItemEditorCommandFactory", ItemEditorCommandFactory);

			m_ModuleConfigurator = ModuleConfigurator;
			// Must come before every editor, command and list below, all of which read values from
			// PinPad.
			PinPad = Screen.ConfiguratorItem;

			Num = ValueEditorFactory
				.Create
				(
					PinPad.Num,
					param => PinPad.SetNum(param),
					"PinPad_SetNum"
				)
				.Async()
				.Build();

			UserComment = ValueEditorFactory
				.Create(PinPad.UserComment,
					Param => PinPad.SetUserComment(Param),
					"PinPad_SetUserComment")
					.Async()
					.Build();

			// Opens the editor for the module whose id is PinPad.ModuleId, through the window's
			// module configuration navigation.
			RegisterCommand
			(
				OpenModuleEditor = ItemEditorCommandFactory
				.Create
				(
					m_ModuleConfigurator,
					Param => GasKitNavigation.Window.Cfg.Module(Param),
					"OpenModuleEditor"
				)
				.OpenItem(PinPad.ModuleId)
				.Build()
			);

			// After a module is added, the PIN pad is pointed at it and the new module is typed
			// MTGkTerminal; the navigation lambda then opens it.
			RegisterCommand
			(
				AddAndOpenModuleEditor = ItemEditorCommandFactory
				.Create
				(
					m_ModuleConfigurator,
					Module => GasKitNavigation.Window.Cfg.Module(Module),
					"AddAndOpenModuleEditor"
				)
				.OnItemAdded(PinPad.SetModuleId)
				.OnItemAdded(M => M.SetModuleType(TModuleTypes.MTGkTerminal))
				.CheckItemDeleted(PinPad)
				.CheckCanEdit(PinPad.ModuleId)
				.Build()
			);

			InitModules(AsyncItemsCollectionViewFactory);
			InitProtocols(AsyncItemsCollectionViewFactory);
		}

		#endregion

		#region properties

		public IValueEditor<string> ModuleComment
		{
			get;
			private set;
		}

		public IItemsCollectionView<IModule> Modules
		{
			get;
			set;
		}
		public IValueEditor<string> UserComment { get; private set; }
		public IItemsCollectionView<TPinPadProtocols?> Protocols { get; set; }

		/// <summary>
		/// Marked as the Catel model so that properties tagged ViewModelToModel("PinPad"), such as
		/// Params, are mapped from this PIN pad.
		/// </summary>
		[Model]
		private IPinPad PinPad
		{
			get { return GetValue<IPinPad>(PinPadProperty); }
			set { SetValue(PinPadProperty, value); }
		}
		public static readonly PropertyData PinPadProperty = RegisterProperty<PinPadEditorViewModel, IPinPad>(Expression => Expression.PinPad);

		[ViewModelToModel("PinPad")]
		public IParams Params
		{
			get { return GetValue<IParams>(ParamsProperty); }
			private set { SetValue(ParamsProperty, value); }
		}
		/// <summary>
		/// Registered with a null default; Catel fills it from the PinPad model's Params through
		/// the ViewModelToModel mapping.
		/// </summary>
		public static readonly PropertyData ParamsProperty = RegisterProperty<PinPadEditorViewModel, IParams>(Expression => Expression.Params, default(IParams), null, false);

		public IValueEditor<Num<CPinPad>> Num
		{
			get;
			private set;
		}

		public ICommand AddAndOpenModuleEditor{get;private set;}
		public ICommand OpenModuleEditor{get;private set;}

		#endregion

		#region fields

		private readonly IModuleConfigurator m_ModuleConfigurator;

		#endregion

		private void InitModules(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
		{
			// Releases the mapping from an earlier call before a new one replaces it.
			DestroyDisposable(m_ModulesMap);
			// Pairs configurator modules with PinPad.AppropriateModuleIds by Id equality, so the
			// list only offers modules this PIN pad may use.
			m_ModulesMap = ItemsCollectionMappingFactory<IModule, Id<CModule>>.CreateUniq(m_ModuleConfigurator.Items, PinPad.AppropriateModuleIds, (Module, Id) => Module.Id == Id);
			// Registered with the view model's disposables so the mapping is released along with
			// it.
			RegisterDisposable(m_ModulesMap);

			// A module maps to its Id, while a null module or null Id maps to the default
			// Id<CModule>. A pick is written back through SetModuleId.
			Modules = AsyncItemsCollectionViewFactory
				.Create
				(
					 m_ModulesMap.Items
					,PinPad.ModuleId
					,(Item) => Item?.Id?? default(Id<CModule>)
					,(param) => PinPad.SetModuleId(param)
					, "PinPad_SetModuleId"
				)
				.Async()
				.Build();
		}

		private void InitProtocols(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
		{
			// The choices are the protocols PinPad allows and the selection is its DriverProtocol;
			// a pick goes back through SetDriverProtocol.
			Protocols = AsyncItemsCollectionViewFactory
				.Create
				(
						PinPad.AppropriateProtocols,
						PinPad.DriverProtocol,
						Item => Item,
						param => PinPad.SetDriverProtocol(param),
						"PinPad_SetProtocol"
				)
				.Async()
				.Build();
		}

		private IItemsCollectionMapping<IModule> m_ModulesMap;
	}
}
