
/*
 * Exposes two terminal settings as asynchronous value editors: the configuration file name and the
 * cash register number on the request server. Each editor starts from the model's current value
 * and writes edits back through the matching setter. Distinct identifier strings keep the two
 * editors apart.
 */
using Catel;
using CoreCs.Values.common.ValueEditor;
using LibCommonCs.Values.ValueEditor;
using LibCommonCs.Values.ValueEditor.factories;

using ObraLix.Models.Common;
using ObraLix.Models.Configuration.BankCardTerminal.Params;
using ObraLix.Models.Configuration.BarcodeCollector.Params;

namespace ObraLix.ViewModels.Configuration.BankCardTerminal.Params
{
    /**
     * <summary>ViewModel параметров терминала Trpos.</summary>
     */
    public class TrposParamsViewModel : GkViewModelBase
    {

        //==================================================
        // Constructor
        //==================================================
        
        public TrposParamsViewModel(ITrposParams Params, IValueEditorFactory ValueEditorFactory)
        {
            // The factory must be non-null before either editor is built. Catel's check throws
            // with this parameter name otherwise.
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

            // Параметр: Файл конфигурации терминала
            ConfigFileName = ValueEditorFactory
                .Create(Params.ConfigFileName,
                        (param) => Params.SetConfigFileName(param),
                        "Trpos_SetConfigFileName")
                .Async()
                .Build();

            // Параметр: Номер кассы на сервере запросов
            EcrNumber = ValueEditorFactory
                .Create(Params.EcrNumber,
                        (param) => Params.SetEcrNumber(param),
                        "Trpos_SetEcrNumber")
                .Async()
                .Build();
        }
        
        //==================================================
        // Properties
        //==================================================
        
        public IValueEditor<string> ConfigFileName { get; private set; }
        /// <summary>
        /// Nullable number, so the register number can be left unset and written back as null.
        /// </summary>
        public IValueEditor<uint?> EcrNumber { get; private set; }
    }
}
