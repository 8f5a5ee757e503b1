/*
 * View model for a pay mode's cheque template screen. It takes the pay mode from the screen,
 * creates a ChequeTemplateErrorsHelper for it, mirrors the helper's error flag for each template,
 * and offers an editor for the template preview width. The helper is marked as a Catel model, so
 * the two flag properties are copied from it by name rather than computed here.
 */
#region Using Directives

using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.factories;
using Catel;
using Catel.Data;
using Catel.MVVM;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Screens.Configuration;
using ObraLix.Services.Message;
using CoreCs.Values.common.Value;
using CoreCli;

#endregion

namespace ObraLix.ViewModels.Configuration.PayMode.ChequeTemplate
{
    public class ChequeTemplateViewModel : ItemEditorViewModel<IPayMode, CPayMode>
    {
        #region Properties

        #region ChequeTemplateErrorsHelper

        public static readonly PropertyData ChequeTemplateErrorsHelperProperty = RegisterProperty<ChequeTemplateViewModel, ChequeTemplateErrorsHelper>(
            x => x.ChequeTemplateErrorsHelper);

        /// <summary>
        /// Registered as a Catel model so the ViewModelToModel properties below can bind to it; it
        /// is set once, in the constructor.
        /// </summary>
        [Model]
        public ChequeTemplateErrorsHelper ChequeTemplateErrorsHelper
        {
            get { return GetValue<ChequeTemplateErrorsHelper>(ChequeTemplateErrorsHelperProperty); }
            private set { SetValue(ChequeTemplateErrorsHelperProperty, value); }
        }

        #endregion

        #region NonFiscalTemplateHasErrors

        public static readonly PropertyData NonFiscalTemplateHasErrorsProperty = RegisterProperty<ChequeTemplateViewModel, bool>(
            x => x.NonFiscalTemplateHasErrors);

        /// <summary>
        /// An empty model property name makes Catel map to the helper property with the same name,
        /// here NonFiscalTemplateHasErrors.
        /// </summary>
        [ViewModelToModel("ChequeTemplateErrorsHelper", "")]
        public bool NonFiscalTemplateHasErrors
        {
            get { return GetValue<bool>(NonFiscalTemplateHasErrorsProperty); }
            private set { SetValue(NonFiscalTemplateHasErrorsProperty, value); }
        }

        #endregion

        #region ReceiptTemplateHasErrors

        public static readonly PropertyData ReceiptTemplateHasErrorsProperty = RegisterProperty<ChequeTemplateViewModel, bool>(
            x => x.ReceiptTemplateHasErrors);

        [ViewModelToModel("ChequeTemplateErrorsHelper", "")]
        public bool ReceiptTemplateHasErrors
        {
            get { return GetValue<bool>(ReceiptTemplateHasErrorsProperty); }
            private set { SetValue(ReceiptTemplateHasErrorsProperty, value); }
        }

        #endregion

        #endregion

        private readonly IPayModeChequeTemplateScreen m_Screen;

        private readonly IPayMode m_Paymode;


        public ChequeTemplateViewModel(
            IPayModeChequeTemplateScreen Screen,
            IGasKitNavigation GasKitNavigation,
            ILocalizedMessageService LocalizedMessageService,
            IGkCommandFactory GkCommandFactory,
            IValueEditorFactory ValueEditorFactory)
            : base(Screen, GasKitNavigation, LocalizedMessageService, GkCommandFactory)
        {
            // Turns off Catel's dispatching of property-changed events for this view model before
            // any property is set.
            DispatchPropertyChangedEvent = false;
            Argument.IsNotNull("Screen", Screen);
            Argument.IsNotNull("Screen.PayMode", Screen.ConfiguratorItem);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            m_Screen = Screen;

            m_Paymode = Screen.ConfiguratorItem;
            // The pay mode must be known before the helper is built, because the helper subscribes
            // to its template sources at construction. RegisterDisposable receives the helper, and
            // disposing the helper is what detaches those subscriptions.
            RegisterDisposable(ChequeTemplateErrorsHelper = new ChequeTemplateErrorsHelper(m_Paymode));

            // The editor starts from the pay mode's current width and writes edits through
            // SetTemplatePreviewWidth. The string names that operation, and the editor is built in
            // its asynchronous mode.
            TemplatePreviewWidth = ValueEditorFactory.Create(
                m_Paymode.TemplatePreviewWidth,
                Param => m_Paymode.SetTemplatePreviewWidth(Param),
                "Paymode_SetTemplatePreviewWidth")
                .Async()
                .Build();
        }

        public IPayModeChequeTemplateScreen Screen { get { return m_Screen; } }

        public IValueEditor<uint?> TemplatePreviewWidth
        {
            get;
            private set;
        }
    }
}
