
/*
 * Exposes the terminal number as an asynchronous value editor for the configuration view. The
 * editor starts from the model's current TerminalNumber and routes each edit back through
 * SetTerminalNumber. An identifier string distinguishes it from the same setting on other
 * terminals.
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
     * <summary>ViewModel параметров терминала "ПБФ".</summary>
     */
    public class PBFParamsViewModel : GkViewModelBase
    {
        //==================================================
        // Constructor
        //==================================================
        
        public PBFParamsViewModel(IPBFParams Params, IValueEditorFactory ValueEditorFactory)
        {
            // The factory must be present before the editor is built. Catel's check throws with
            // this parameter name otherwise.
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

            // Параметр: Номер терминала
            TerminalNumber = ValueEditorFactory
                .Create(Params.TerminalNumber,
                        (param) => Params.SetTerminalNumber(param),
                        "PBF_SetTerminalNumber")
                .Async()
                .Build();
        }
        
        //==================================================
        // Properties
        //==================================================
        
        public IValueEditor<string> TerminalNumber { get; private set; }
    }
}
