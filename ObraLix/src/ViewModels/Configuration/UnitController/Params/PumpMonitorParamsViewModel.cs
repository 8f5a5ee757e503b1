/*
 * Lets a pump monitor's settings be edited: the default pay mode is chosen from a list, and two
 * commands either create a new pay mode or open the current default. The constructor rejects null
 * for every dependency and stores the parameters and the pay mode configurator. It then builds the
 * list and the commands. Both of those steps read the two stored fields, so the assignments have
 * to come before them.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Models.Configuration.UnitController.Params;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;
using CoreCs.Values.common.ValueEditor;
using ObraLix.ViewModels.Commands.ItemEditorCommands.New.factories;
using LibCommonCs.Values.ValueEditor.factories;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Configuration.UnitController.Params
{
    public class PumpMonitorParamsViewModel : GkViewModelBase
    {
        private readonly IPumpMonitorParams m_Params;
        private readonly IPayModeConfigurator m_PayModeConfigurator;

        /// <summary>
        /// Matches the configurator's pay modes to the parameters' appropriate pay mode ids.
        /// InitPayModes replaces it and hands it to RegisterDisposable.
        /// </summary>
        private IItemsCollectionMapping<IPayMode> m_PayModeMap;

        public PumpMonitorParamsViewModel(
			IPumpMonitorParams Params,

			IPayModeConfigurator       PayModeConfigurator,
			IGasKitNavigation          GasKitNavigation,
			IValueEditorFactory             ValueEditorFactory,
			IItemsCollectionViewFactory     AsyncItemsCollectionViewFactory,
			IItemEditorCommandFactory ItemEditorCommandFactory
        )
        {
            Catel.Argument.IsNotNull("Params", Params);

			Catel.Argument.IsNotNull("PayModeConfigurator", PayModeConfigurator);
			Catel.Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
			Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
			Catel.Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
			Catel.Argument.IsNotNull("ItemEditorCommandFactory", ItemEditorCommandFactory);

            m_Params = Params;

			m_PayModeConfigurator = PayModeConfigurator;

            InitPayModes(AsyncItemsCollectionViewFactory);
            InitCommands(ItemEditorCommandFactory, GasKitNavigation);
        }

        public IItemsCollectionView<IPayMode> PayModes
        {
            get;
            private set;
        }

        private void InitPayModes(
            IItemsCollectionViewFactory AsyncItemsCollectionViewFactory
        )
        {
            // Releases any earlier mapping before a new one is stored. When InitPayModes is called
            // from the constructor, the field is still null here.
            DestroyDisposable(m_PayModeMap);

            // Each configurator item is matched to an id from AppropriatePayModes by comparing
            // Reg.Id with that id. NullPayMode.Instance is also passed to the mapping in a
            // one-item list.
            m_PayModeMap = ItemsCollectionMappingFactory<IPayMode, Id<CPayMode>>.CreateUniq(
                m_PayModeConfigurator.Items,
                m_Params.AppropriatePayModes,
                (Reg, Id) => Reg.Id == Id,
				new List<IPayMode>() { NullPayMode.Instance }
            );

            RegisterDisposable(m_PayModeMap);

            // The view lists the mapped items and selects the one whose Id equals
            // DefaultPayModeId. A new choice is written back through SetDefaultPayModeId, and
            // editor async mode is off.
            PayModes =
			AsyncItemsCollectionViewFactory
					.Create(
						m_PayModeMap.Items,

						m_Params.DefaultPayModeId,
						PayMode => PayMode.Id,
						Id => m_Params.SetDefaultPayModeId(Id),

						"PumpMonitor_SetDefaultPayModeId"
					)
					.Async(
						EditorAsyncMode.Off
					)
					.Build();
        }


        private void InitCommands(
            IItemEditorCommandFactory ItemEditorCommandFactory,
            IGasKitNavigation GasKitNavigation
        )
        {
			// Creates a pay mode through the configurator and opens it in the PayMode navigation
			// window. When an item is added, its id becomes the default. CheckCanEdit receives the
			// current default id.
			RegisterCommand(AddAndOpenDefaultPayModeIdEditor =
				ItemEditorCommandFactory
                        .Create<IPayMode, CPayMode>
                        	(m_PayModeConfigurator, Param => GasKitNavigation.Window.Cfg.PayMode(Param)
						)
                    .OnItemAdded(m_Params.SetDefaultPayModeId)
					.CheckCanEdit(m_Params.DefaultPayModeId)
                    .Build());

			// Opens the pay mode named by DefaultPayModeId in the same PayMode window, without
			// adding anything.
			RegisterCommand(OpenDefaultPayModeIdEditor =
				ItemEditorCommandFactory
                        .Create<IPayMode, CPayMode>
                        	(m_PayModeConfigurator, Param => GasKitNavigation.Window.Cfg.PayMode(Param)
						)
					.OpenItem(m_Params.DefaultPayModeId)
					.Build()
			);
        }

		public ICommand AddAndOpenDefaultPayModeIdEditor
		{
			get;
			private set;
		}
		public ICommand OpenDefaultPayModeIdEditor
		{
			get;
			private set;
		}
    }
}
