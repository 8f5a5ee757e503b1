/*
 * Screen that previews and prints document forms in an embedded Chromium browser. The constructor
 * resolves keyboard navigation, message box and async executor services from the IoC container. It
 * builds one ChromiumWrapper with these, with no visual focus state and a child log. The wrapper
 * is attached to browserGrid on load and disposed on unload; the next load builds a new one. Each
 * PrintFormViewModel that gets attached is handed the wrapper, and focus refreshes go to the print button.
 */
using CoreCli.Log;
using GasKitUI.Services.Browser;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsServices.KeyboardNavigation;

namespace GasKitUI.Views.Pos.Office.Documents
{
    [ViewModelType(typeof(PrintFormViewModel))]
    public partial class PrintFormView : GkScreenControl
    {
        /// <summary>
        /// Name passed to ChromiumWrapper for the browser it hosts.
        /// </summary>
        public const string BrowserControlName = "chromeBrowser";

        public PrintFormView()
        {
            InitializeComponent();
            m_Log = GetLog();

            m_Chromium = CreateChromium();
            CoreCli.Log.Logs.Debug(m_Log, "OnLoaded()");
        }

        /// <summary>
        /// Attaches the browser before the base load runs.
        /// </summary>
        protected override void OnLoaded(System.EventArgs E)
        {
            if (RenewChromium() && m_Vm != null)
                m_Vm.SetBrowser(m_Chromium);
            m_Chromium.AttachToWpf(browserGrid);
            base.OnLoaded(E);
        }

        /// <summary>
        /// Disposes the wrapper; the next load builds a new one.
        /// </summary>
        protected override void OnUnloaded(System.EventArgs E)
        {
            m_Chromium.Dispose();
            m_ChromiumDisposed = true;
            base.OnUnloaded(E);
        }
        
        /// <summary>
        /// A view model that is not a PrintFormViewModel leaves m_Vm null, and no browser is set.
        /// </summary>
        protected override void OnViewModelChanged()
        {
            base.OnViewModelChanged();
            UnsubscribeFromCurrentVm();

            m_Vm = this.ViewModel as PrintFormViewModel;
            if (m_Vm == null)
                return;

            RenewChromium();
            m_Vm.SetBrowser(m_Chromium);
            CoreCli.Log.Logs.Debug(m_Log, "ViewModel ready");
        }

        private ChromiumWrapper CreateChromium()
        {
            var VisualFocusState= new NoFocusStateVisualization();
            // Each service is resolved through Catel's ServiceLocatorExtensions.ResolveType on the
            // shared container.
            var KeyboardNavigation = Catel.IoC.ServiceLocatorExtensions.ResolveType<IKeyboardNavigation>(CoreCs.Containers.IoC.Instance, null);
            var ShowMessageBox= Catel.IoC.ServiceLocatorExtensions.ResolveType<ObraLix.Services.Message.IShowMessageBox>(CoreCs.Containers.IoC.Instance, null);
            var AsyncExecutorFactory= Catel.IoC.ServiceLocatorExtensions.ResolveType<CoreCs.Tasks.Executor.IAsyncExecutorFactory>(CoreCs.Containers.IoC.Instance, null);
            return new ChromiumWrapper(BrowserControlName,
                browserGrid,
                VisualFocusState, 
                Dispatcher, 
                KeyboardNavigation,
                ShowMessageBox,
                AsyncExecutorFactory,
                GetLog().DuplicateAdd("Chromium")
                );
        }

        /// <summary>
        /// After an unload disposed the wrapper, builds a new one and shows browserGrid again, which
        /// the disposal hid. The new view model of the next load takes it before OnLoaded runs.
        /// </summary>
        private bool RenewChromium()
        {
            if (!m_ChromiumDisposed)
                return false;
            m_Chromium = CreateChromium();
            m_ChromiumDisposed = false;
            browserGrid.Visibility = System.Windows.Visibility.Visible;
            return true;
        }

        private void UnsubscribeFromCurrentVm()
        {
            if (m_Vm == null)
                return;
        }

        /// <summary>
        /// Focuses the print button directly and always reports focus as set.
        /// </summary>
        protected override void OnUpdateFocus(LibCsMvvm.ViewModels.RefreshFocusArg Args)
        {
            btnPrint.Focus();
            Args.SetFocused(true);
        }

        private ChromiumWrapper m_Chromium;
        private bool m_ChromiumDisposed;
        private readonly ILog m_Log;
        private PrintFormViewModel m_Vm;
    }
}
