/*
 * View model for the parameters of one scanner type: COM port, address, a card-number prefix and
 * the baud rate. The first three are free-value editors. The baud rate is picked from the allowed
 * list. Each of them writes back through the matching setter on Params and runs asynchronously in
 * OneExclusively mode.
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

    public class MingteParamsViewModel : GkViewModelBase
    {
        public MingteParamsViewModel(IMingteParams Params, IValueEditorFactory ValueEditorFactory, IItemsCollectionViewFactory ItemsCollectionViewFactory)
        {
            Argument.IsNotNull(() => ValueEditorFactory);
            Argument.IsNotNull(() => Params);
            Argument.IsNotNull(() => ItemsCollectionViewFactory);

            // Shows Params.ComPort and sends edits to SetComPort under the name Mingte_SetComPort.
            ComPort =
                ValueEditorFactory.Create(Params.ComPort, param => Params.SetComPort(param), "Mingte_SetComPort")
                    .Async(EditorAsyncMode.OneExclusively)
                    .Build();
            // The address is a nullable unsigned number, edited and saved through SetAddress.
            Address =
                ValueEditorFactory.Create(Params.Address, param => Params.SetAddress(param), "Mingte_SetAddress")
                    .Async(EditorAsyncMode.OneExclusively)
                    .Build();
            // Text editor for the prefix; each change is passed to SetPrefixForCardNumbers.
            PrefixForCardNumbers =
                ValueEditorFactory.Create(Params.PrefixForCardNumbers, param => Params.SetPrefixForCardNumbers(param), "Mingte_SetPrefixForCardNumbers")
                    .Async(EditorAsyncMode.OneExclusively)
                    .Build();
            InitBaudRates(Params, ItemsCollectionViewFactory);
        }

        public IValueEditor<uint?> ComPort { get; private set; }

        public IItemsCollectionView<uint?> BaudRates { get; private set; }

        public IValueEditor<uint?> Address { get; private set; }

        public IValueEditor<string> PrefixForCardNumbers { get; private set; }

        /// <summary>
        /// Built last in the constructor. It lists Params.AllowedBaudRates, selects
        /// Params.BaudRate, uses U =&gt; U because the item and value types are both uint?, and
        /// saves the choice through SetBaudRate.
        /// </summary>
        private void InitBaudRates(IMingteParams Params, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            BaudRates = AsyncItemsCollectionViewFactory.Create(
                Params.AllowedBaudRates,
                Params.BaudRate,
                U => U,
                U => Params.SetBaudRate(U),
                "Mingte_SetBaudRate")
                .Async(EditorAsyncMode.OneExclusively)
                .Build();
        }
    }
}
