
/*
 * Lets the user pick a scanner device from the model's list of appropriate device names and edit
 * the server URL. The device choice is an asynchronous items collection view that starts at the
 * current DeviceId, uses an identity mapping for items, and writes the selection back through
 * SetDeviceId. The URL is an asynchronous value editor bound to Url and SetUrl. The model and the
 * value factory are checked before either is stored or used.
 */
using Catel;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Configurator;
using CoreCs.Collections.impl;
using CoreCs.Collections;
using LibCommonCs.Values.ValueEditor;
using LibCommonCs.Values.ValueEditor.factories;

using ObraLix.Models.Common;
using ObraLix.Models.Configuration.BarcodeCollector.Params;
using ObraLix.ViewModels.Configuration.Helpers;

namespace ObraLix.ViewModels.Configuration.BarcodeCollector.Params
{
    /**
     * <summary>ViewModel параметров сборщика кода инструмента Cleverence.</summary>
     */
    public class CleverenceParamsViewModel : GkViewModelBase
    {
        //==================================================
        // Fields
        //==================================================

        private readonly IBarcodeCollectorCleverenceParams m_Params;

        //==================================================
        // Constructor
        //==================================================

        public CleverenceParamsViewModel(IBarcodeCollectorCleverenceParams Params, IValueEditorFactory ValueEditorFactory, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            // Both checks throw before m_Params is assigned, so no editor or view is built for a
            // missing model or value factory.
            Argument.IsNotNull("Params", Params);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

            // The device list, the current id and the setter all come from this one model, which
            // ties the selection and its list to the same params instance.
            m_Params = Params;

            // Параметр: Тип сканера
            AppropriateDevicesNames = AsyncItemsCollectionViewFactory
                .Create(m_Params.AppropriateDevicesNames,
                        m_Params.DeviceId,
                        (Item) => Item,
                        (param) => m_Params.SetDeviceId(param),
                        "Cleverence_SetDeviceId")
                .Async()
                .Build();

            // Параметр: URL для подключения к серверу
            Url = ValueEditorFactory.Create(m_Params.Url, m_Params.SetUrl, "Cleverence_SetUrl").Async().Build();

#pragma warning disable 0219
            EnumItemsListGenerator.GetItems(new TConnectionType[] { TConnectionType.Tcp });
#pragma warning restore 0219
        }

        //==================================================
        // Properties
        //==================================================

        public IItemsCollectionView<string> AppropriateDevicesNames { get; private set; }
        /// <summary>
        /// Built from a method group, so each URL edit goes straight to m_Params.SetUrl with the
        /// identifier used for this editor.
        /// </summary>
        public IValueEditor<string> Url { get; private set; }
    }
}
