/*
 * Holds two view models for the pump test cheque screen. PumpTestChequeViewModel takes the ITrade
 * configuration item from the screen and exposes its template preview width as an asynchronous
 * editor. PumpTestChequeControlViewModel reuses the generic cheque template view model and only
 * chooses which template of the trade item it works on.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.ValueEditor;

using LibCommonCs.Values.ValueEditor.factories;

using ObraLix.Screens.Configuration;
using ObraLix.Screens.Navigation;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Configuration.Trade {
	public class PumpTestChequeViewModel : ItemEditorViewModel<Models.Configuration.Trade.ITrade, CMisc> {
		public PumpTestChequeViewModel(IPumpTestChequeTemplateScreen Screen, IGasKitNavigation GasKitNavigation, ILocalizedMessageService LocalizedMessageService, IGkCommandFactory GkCommandFactory,
							  IValueEditorFactory ValueEditorFactory)

			: base(Screen, GasKitNavigation, LocalizedMessageService, GkCommandFactory) {
			// Only the factory is checked here; the other arguments go to the base constructor
			// unchecked in this class.
			Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
			m_Screen = Screen;

			// The trade item is read once from the screen and kept in a readonly field, so the
			// editor stays bound to this object.
			m_Trade = Screen.ConfiguratorItem;

			// The editor's type is inferred from m_Trade.TemplatePreviewWidth and has to match the
			// IValueEditor of uint? property it is assigned to.
			TemplatePreviewWidth = ValueEditorFactory.Create(m_Trade.TemplatePreviewWidth, param => m_Trade.SetTemplatePreviewWidth(param), "Trade_SetTemplatePreviewWidth")
							    .Async(EditorAsyncMode.AsyncCallerThread)
							    .Build();
		}

		public IPumpTestChequeTemplateScreen Screen {
			get { return m_Screen; }
		}

		public IValueEditor<uint?> TemplatePreviewWidth { get; private set; }

		private readonly IPumpTestChequeTemplateScreen m_Screen;

		private readonly Models.Configuration.Trade.ITrade m_Trade;
	}


	public class PumpTestChequeControlViewModel : Configuration.Common.ChequeTemplate.BaseChequeTemplateViewModel<Models.Configuration.Trade.ITrade, CMisc, Models.Configuration.Common.ChequeTemplate.ITemplate> {
		public PumpTestChequeControlViewModel(IPumpTestChequeTemplateScreen Screen, CoreCs.Services.IDispatcherService Dispatcher,
							     CoreCs.Collections.IItemsCollectionViewFactory AsyncItemsCollectionViewFactory, CoreCs.Tasks.Executor.IAsyncExecutorFactory ExecutorFactory,
							     Models.Configuration.Manager.IConfigurationManager ConfigurationManager, ObraLix.ViewModels.Commands.factories.IGkCommandFactory GkCommandFactory)

			: base(Screen, Dispatcher, AsyncItemsCollectionViewFactory, ExecutorFactory, ConfigurationManager, GkCommandFactory) {
		}

		/// <summary>
		/// m_Item comes from the base class. Returning its PumpTestChequeTemplate points the shared
		/// cheque template logic at the pump test cheque.
		/// </summary>
		public override Models.Configuration.Common.ChequeTemplate.ITemplate GetChequeTemplate() {
			return m_Item.PumpTestChequeTemplate;
		}
	}
}
