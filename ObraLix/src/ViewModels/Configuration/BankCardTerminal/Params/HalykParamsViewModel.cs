
/*
 * Exposes the terminal's server address as an asynchronous value editor for the configuration
 * view. The constructor reads the current Url from the params model and supplies a callback that
 * writes each edit back through SetUrl. It tags the editor with an identifier string before
 * building it.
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
     * <summary>ViewModel параметров терминала "Халык".</summary>
     */
    public class HalykParamsViewModel : GkViewModelBase
    {
        //==================================================
        // Constructor
        //==================================================
        
        public HalykParamsViewModel(IHalykParams Params, IValueEditorFactory ValueEditorFactory)
        {
            // The factory must be non-null before any editor is built. Catel's check throws with
            // this parameter name otherwise.
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

            // Параметр: Адрес сервера терминала
            Url = ValueEditorFactory
                .Create(Params.Url,
                        (param) => Params.SetUrl(param),
                        "Halyk_SetUrl")
                .Async()
                .Build();
        }
        
        //==================================================
        // Properties
        //==================================================
        
        public IValueEditor<string> Url { get; private set; }
    }
}
