/*
 * One row in a scanner binding list, showing a scanner's number, protocol and user comment. Its
 * check state binds the scanner to, or unbinds it from, the parameters held in the binding
 * context. The State editor starts from the context's IsSelected value, with async mode off. Each
 * change goes through SetScanner, which adds or removes the scanner's id.
 */
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Common;
using LibCommonCs.Values.ValueEditor.factories;

namespace ObraLix.ViewModels.Configuration.UnitController.Params
{
    public class SimplePumpHandlerScannerBindingItemViewModel : GkViewModelBase
    {
        private readonly ScannersBindingContext m_Context;

        public SimplePumpHandlerScannerBindingItemViewModel(
            ScannersBindingContext Context,
			CoreCs.Values.common.ValueEditor.IValueEditorFactory ValueEditorFactory
        )
        {
            Catel.Argument.IsNotNull("Context", Context);
			Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

            m_Context = Context;

			State =
				ValueEditorFactory.Create(
					m_Context.IsSelected,

					param => SetScanner(param),
					"SimplePumpHandlerScannerBindingItemViewModel_SetScanner"
				)
				.Async(
					EditorAsyncMode.Off
				)
				.Build();
        }

        public CoreCs.Values.common.Value.IValidatableValue<CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CScanner>> Num
        {
            get { return m_Context.Scanner.Num; }
        }

        public CoreCs.Values.common.Value.IValidatableValue<VelveTo.Configurator.TScannerProtocols?> Protocol
        {
            get { return m_Context.Scanner.Protocol; }
        }

        /// <summary>
        /// Name shows the scanner's UserComment value, not a separate name field.
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<string> Name
        {
            get { return m_Context.Scanner.UserComment; }
        }

        public CoreCs.Values.common.ValueEditor.IValueEditor<bool> State
        {
			get;
			private set;
        }

        /// <summary>
        /// True adds this scanner's id to the parameters' scanner ids, and false removes it. The
        /// Result from the parameters call is handed back to the State editor unchanged.
        /// </summary>
        private CoreCli.Result SetScanner(
            bool IsSelected
        )
        {
            if (IsSelected)
            {
                return m_Context.Params.SetScannerIdsAdd(m_Context.Scanner.Id);
            }
            else
            {
                return m_Context.Params.SetScannerIdsRemove(m_Context.Scanner.Id);
            }
        }
    }
}
