
/*
 * Sets up the collector's server connection URL as an asynchronous value editor bound to the
 * params model. Changes are written back through SetUrl. Both the model and the factory are
 * required before anything is stored or built.
 */
using Catel;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Configurator;
using LibCommonCs.Values.ValueEditor;
using LibCommonCs.Values.ValueEditor.factories;

using ObraLix.Models.Common;
using ObraLix.Models.Configuration.BarcodeCollector.Params;
using ObraLix.ViewModels.Configuration.Helpers;

namespace ObraLix.ViewModels.Configuration.BarcodeCollector.Params
{
    /**
     * <summary>ViewModel параметров сборщика кода инструмента Atol.</summary>
     */
    public class AtolParamsViewModel : GkViewModelBase
    {
        //==================================================
        // Fields
        //==================================================

        private readonly IBarcodeCollectorAtolParams m_Params;

        //==================================================
        // Constructor
        //==================================================

        public AtolParamsViewModel(IBarcodeCollectorAtolParams Params, IValueEditorFactory ValueEditorFactory)
        {
            // Params is checked as well as the factory, so a missing model throws here rather than
            // when the editor is built.
            Argument.IsNotNull("Params", Params);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

            // Stored so the editor below reads Url and passes SetUrl as a method group from the
            // same model instance.
            m_Params = Params;

            // Параметр: URL для подключения к серверу
            Url = ValueEditorFactory.Create(m_Params.Url, m_Params.SetUrl, "Atol_SetUrl").Async().Build();

#pragma warning disable 0219
            EnumItemsListGenerator.GetItems(new TConnectionType[] { TConnectionType.Tcp });
#pragma warning restore 0219
        }

        //==================================================
        // Properties
        //==================================================

        public IValueEditor<string> Url { get; private set; }
    }
}
