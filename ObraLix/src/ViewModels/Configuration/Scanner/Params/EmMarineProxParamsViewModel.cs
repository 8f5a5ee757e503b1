/*
 * View model for the parameters of one scanner type, with one editor for the COM port and one
 * chooser for the baud rate. Both write back through the setter methods on Params. Both run
 * asynchronously in OneExclusively mode.
 */
namespace ObraLix.ViewModels.Configuration.Scanner.Params
{
    using Catel;
    using CoreCli.Log;
    using CoreCs.Builders;
    using CoreCs.Collections;
    using CoreCs.Collections.impl;
    using CoreCs.Events;
    using CoreCs.Services;
    using CoreCs.Values.common.ValueEditor;
    using ObraLix.Models.Configuration.Scanner;
    using ObraLix.Models.Configuration.Scanner.Params;
    using ObraLix.ViewModels.Commands.factories;
    using LibCommonCs.Values.ValueEditor.factories;

    public class EmMarineProxParamsViewModel : GkViewModelBase
    {
        public EmMarineProxParamsViewModel(IEmMarineProxParams Params, IValueEditorFactory ValueEditorFactory, IItemsCollectionViewFactory ItemsCollectionViewFactory)
        {
            Argument.IsNotNull(() => ValueEditorFactory);
            Argument.IsNotNull(() => Params);
            Argument.IsNotNull(() => ItemsCollectionViewFactory);

            // The editor shows Params.ComPort and sends each change to SetComPort; the string is
            // the name given to this edit operation.
            ComPort =
                ValueEditorFactory.Create(Params.ComPort, param => Params.SetComPort(param), "EmMarineProx_SetComPort")
                    .Async(EditorAsyncMode.OneExclusively)
                    .Build();
            InitBaudRates(Params, ItemsCollectionViewFactory);
        }

        public IValueEditor<uint?> ComPort { get; private set; }

        public IItemsCollectionView<uint?> BaudRates { get; private set; }

        /// <summary>
        /// Offers Params.AllowedBaudRates as the choices and Params.BaudRate as the selection. The
        /// identity mapping U =&gt; U is used because the choices and the stored value are both
        /// uint?. A chosen rate is written through SetBaudRate.
        /// </summary>
        private void InitBaudRates(IEmMarineProxParams Params, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            BaudRates = AsyncItemsCollectionViewFactory.Create(
                Params.AllowedBaudRates,
                Params.BaudRate,
                U => U,
                U => Params.SetBaudRate(U),
                "EmMarineProx_SetBaudRate")
                .Async(EditorAsyncMode.OneExclusively)
                .Build();
        }
    }
}
