
/*
 * Holds the demo barcode collector's parameters for the configuration view. The constructor
 * rejects a null set through Catel's argument check and keeps the reference in a readonly field
 * that stays fixed for the view model's lifetime.
 */
using Catel;
using VelveTo.Configurator;
using LibCommonCs.Values.ValueEditor;
using LibCommonCs.Values.ValueEditor.factories;

using ObraLix.Models.Common;
using ObraLix.Models.Configuration.BarcodeCollector.Params;
using ObraLix.ViewModels.Configuration.Helpers;

namespace ObraLix.ViewModels.Configuration.BarcodeCollector.Params
{
    /**
     * <summary>ViewModel параметров сборщика кода инструмента Demo.</summary>
     */
    public class DemoParamsViewModel : GkViewModelBase
    {
        //==================================================
        // Fields
        //==================================================

        private readonly IBarcodeCollectorDemoParams m_Params;

        //==================================================
        // Constructor
        //==================================================

        public DemoParamsViewModel(IBarcodeCollectorDemoParams Params)
        {
            // Throws before the field is assigned, so no instance ever holds null parameters.
            Argument.IsNotNull("Params", Params);

            m_Params = Params;
        }
    }
}
