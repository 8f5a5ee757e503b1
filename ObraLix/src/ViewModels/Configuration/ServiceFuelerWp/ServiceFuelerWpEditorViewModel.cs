/*
 * Editor view model for one service fueler work place. It takes the item from the editor screen
 * and builds two asynchronous text editors, for Comment and DeviceIdentificator. Each editor
 * writes through the item's setter methods. Null checks and the base editor setup happen in the
 * constructor before the editors are built.
 */
namespace ObraLix.ViewModels.Configuration.ServiceFuelerWp
{
    using Catel;
    using Catel.Data;
    using CoreCli.Log;
    using CoreCs.BaseTypes;
    using CoreCs.Builders;
    using CoreCs.Collections;
    using CoreCs.Values.common.ValueEditor;
    using ObraLix.Models.Configuration.ServiceFuelerWp;
    using ObraLix.Screens.Configuration.ServiceFuelerWp;
    using ObraLix.Screens.Navigation;
    using ObraLix.Services.Message;
    using ObraLix.ViewModels.Commands.factories;
    using LibCommonCs.Values.ValueEditor.factories;

    public class ServiceFuelerWpEditorViewModel : ItemEditorViewModel<IServiceFuelerWp, CWorkPlace>
    {
        /// <summary>
        /// The item being edited, taken from the screen's ConfiguratorItem; both editor callbacks
        /// capture it.
        /// </summary>
        private readonly IServiceFuelerWp m_ServiceFuelerWp;

        private readonly ILog m_Log;

        /// <summary>
        /// The screen, message service and command factory go to the base class. The remaining
        /// arguments are checked with Catel's Argument.IsNotNull, which throws on null.
        /// </summary>
        public ServiceFuelerWpEditorViewModel(IServiceFuelerWpEditorScreen ServiceFuelerWpScreen, IGasKitNavigation GasKitNavigation, ILocalizedMessageService LocalizedMessageService, IGkCommandFactory GkCommandFactory, IValueEditorFactory ValueEditorFactory, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory, ILog Log)
            : base(ServiceFuelerWpScreen, GasKitNavigation, LocalizedMessageService, GkCommandFactory)
        {
            Argument.IsNotNull(() => ServiceFuelerWpScreen);
            Argument.IsNotNull(() => ValueEditorFactory);
            Argument.IsNotNull(() => AsyncItemsCollectionViewFactory);
            Argument.IsNotNull(() => Log);

            // Must be set before InitProperties, whose editors read and write this item.
            m_ServiceFuelerWp = ServiceFuelerWpScreen.ConfiguratorItem;

            // Stores the log returned by CreateLog for the passed Log, not the passed Log itself.
            m_Log = CreateLog(Log);

            InitProperties(ValueEditorFactory, AsyncItemsCollectionViewFactory);
        }

        /// <summary>
        /// Each editor shows the current model value and forwards every change to the matching
        /// setter, running in OneExclusively async mode.
        /// </summary>
        private void InitProperties(IValueEditorFactory ValueEditorFactory, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            Comment =
                ValueEditorFactory.Create(m_ServiceFuelerWp.Comment, param => m_ServiceFuelerWp.SetComment(param), "ServiceFuelerWp_SetComment")
                    .Async(EditorAsyncMode.OneExclusively)
                    .Build();
            // Same pattern for the device identifier, saved through SetDeviceIdentificator.
            DeviceIdentificator =
                ValueEditorFactory.Create(m_ServiceFuelerWp.DeviceIdentificator, param => m_ServiceFuelerWp.SetDeviceIdentificator(param), "ServiceFuelerWp_SetDeviceIdentificator")
                    .Async(EditorAsyncMode.OneExclusively)
                    .Build();
        }

        public IValueEditor<string> Comment { get; private set; }

        public IValueEditor<string> DeviceIdentificator { get; private set; }
    }
}
