/*
 * Keeps the main window title in step with version data that reaches the IoC container after this
 * view model is built. The constructor sets a first title from the executing assembly's product
 * version and starts listening for type registrations. Once IGasKitInfo is registered, its Updated
 * event is hooked, and each refresh is queued through the dispatcher service. That service must
 * itself have been registered for the title to change. Closing the window detaches both handlers.
 */
namespace ObraLix.ViewModels.Sys
{
    #region Usings

    using System;
    using System.Linq.Expressions;
    using System.Reflection;

    using Catel;
    using Catel.Data;
    using Catel.IoC;
    using Catel.MVVM;

    using CoreCli;

    using CoreCs.Containers;
    using CoreCs.Services;

    using ObraLix.Models.TheChief;

    #endregion Usings

    public class MainWindowViewModel : GkViewModelBase
    {
        #region Fields

        private IDispatcherService m_DispatcherService;
        /// <summary>
        /// Null until IGasKitInfo is registered; FormatVersionString reads it without a check,
        /// which holds because formatting is only queued after this field has been set.
        /// </summary>
        private IGasKitInfo m_GasKitInfo;

        #endregion Fields

        #region Constructors

        public MainWindowViewModel()
        {
            var gasKitInfoVersion = Assembly.GetExecutingAssembly();
            var versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(gasKitInfoVersion.Location);
            Title = string.Format("GasKit v.{0}", versionInfo.ProductVersion);

            RegisterEventListener();
        }
        #endregion Constructors

        #region Properties

        public sealed override string Title { get; protected set; }

        public bool IsDemoMode
        {
            get
            {
                // Counts as demo mode while no licence information has arrived yet, as well as
                // when the licence state says demo.
                return m_GasKitInfo == null
                       || m_GasKitInfo.GasKitLicenceState == VelveTo.GasKitInfo.TLicenceState.LicenceState_DemoMode;
            }
        }

        #endregion Properties

        #region Methods

        protected override void OnClosed(bool? Result)
        {
            UnregisterEventListener();
        }

        private void RegisterEventListener()
        {
            IoC.Instance.TypeRegistered += InstanceOnTypeRegistered;
        }

        private void UnregisterEventListener()
        {
            IoC.Instance.TypeRegistered -= InstanceOnTypeRegistered;
            if (m_GasKitInfo != null)
            {
                m_GasKitInfo.Updated -= GasKitInfoOnUpdated;
            }
        }

        private void InstanceOnTypeRegistered(object Sender, TypeRegisteredEventArgs TypeRegisteredEventArgs)
        {
            // The two checks are independent: if IGasKitInfo arrives before IDispatcherService,
            // BeginFormatVersionString returns early and the title keeps the assembly version
            // until the next Updated event.
            if (TypeRegisteredEventArgs.ServiceType == typeof(IGasKitInfo))
            {
                StoreGasKitInfo();
                BeginFormatVersionString();
            }

            if (TypeRegisteredEventArgs.ServiceType == typeof(IDispatcherService))
            {
                m_DispatcherService = IoC.Instance.ResolveType<IDispatcherService>();
            }
        }

        private void StoreGasKitInfo()
        {
            var gasKitInfo = IoC.Instance.ResolveType<IGasKitInfo>();

            // Stops Updated from being subscribed twice when a repeated registration resolves the
            // same instance.
            if (m_GasKitInfo == gasKitInfo)
            {
                return;
            }

            m_GasKitInfo = gasKitInfo;
            m_GasKitInfo.Updated += GasKitInfoOnUpdated;
        }

        private void GasKitInfoOnUpdated(object Sender, EventArgs EventArgs)
        {
            BeginFormatVersionString();
        }

        private void BeginFormatVersionString()
        {
            if (m_DispatcherService == null)
            {
                return;
            }

            // BeginInvoke queues the formatting on the dispatcher, so Title changes are raised
            // there and not on the thread that fired the registration or update.
            m_DispatcherService.BeginInvoke(FormatVersionString);
        }

        private void FormatVersionString()
        {
            // Invalid data gives a fixed unknown-version title; valid data such as 2, 1, 0, 15
            // gives "GasKit v.2.1.0.15".
            if (!m_GasKitInfo.IsDataValid)
            {
                Title = "GasKit [VERSION UNKNOWN]";
                RaisePropertyChanged(() => Title);
                return;
            }

            Title = string.Format(
                "GasKit v.{0}.{1}.{2}.{3}",
                m_GasKitInfo.MajorVersion,
                m_GasKitInfo.MinorVersion,
                m_GasKitInfo.Revision,
                m_GasKitInfo.Build);
            RaisePropertyChanged(() => Title);
        }
        #endregion Methods
    }
}
