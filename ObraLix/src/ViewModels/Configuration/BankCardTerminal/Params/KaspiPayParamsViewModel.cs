
/*
 * Exposes the server address as an asynchronous value editor for the configuration view. The
 * editor starts from the model's current Url and routes each edit back through SetUrl. An
 * identifier string tags the editor before it is built.
 */
using Catel;
using CoreCs.Values.common.ValueEditor;
using LibCommonCs.Values.ValueEditor;
using LibCommonCs.Values.ValueEditor.factories;

using ObraLix.Models.Common;
using ObraLix.Models.Configuration.BankCardTerminal.Params;

namespace ObraLix.ViewModels.Configuration.BankCardTerminal.Params
{
    /**
     * <summary>ViewModel параметров сервера Kaspi Pay.</summary>
     */
    public class KaspiPayParamsViewModel : GkViewModelBase
    {
        //==================================================
        // Constructor
        //==================================================
        
        public KaspiPayParamsViewModel(IKaspiPayParams Params, IValueEditorFactory ValueEditorFactory)
        {
            // The factory must be non-null before any editor is built. Catel's check throws with
            // this parameter name otherwise.
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

            // Параметр: Адрес сервера
            Url = ValueEditorFactory
                .Create(Params.Url,
                        (param) => Params.SetUrl(param),
                        "KaspiPay_SetUrl")
                .Async()
                .Build();
        }
        
        //==================================================
        // Properties
        //==================================================
        
        public IValueEditor<string> Url { get; private set; }
    }
}
