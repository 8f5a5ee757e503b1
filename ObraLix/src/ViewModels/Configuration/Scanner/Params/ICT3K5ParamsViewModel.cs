/*
 * Builds editors for the ICT3K5 scanner parameters. The COM port and the magnetic scanner flag are
 * single-value editors, and the baud rate is a choice among the allowed rates. Each editor reads
 * its current value from the params model and writes changes back asynchronously through the
 * matching setter, under its own string key.
 */
using CoreCs.Collections;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.Scanner.Params;

namespace ObraLix.ViewModels.Configuration.Scanner.Params
{
    public class ICT3K5ParamsViewModel : GkViewModelBase
    {
        public ICT3K5ParamsViewModel(IICT3K5Params Params, IValueEditorFactory ValueEditorFactory, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            Catel.Argument.IsNotNull("Params", Params);
            Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            Catel.Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);

            ComPort = ValueEditorFactory.Create(Params.ComPort, param => Params.SetComPort(param), "CT3K5_SetComPort")
                .Async()
                .Build();

            UseMagScanner= ValueEditorFactory.Create(Params.UseMagScanner, param => Params.SetUseMagScanner(param), "CT3K5_SetUseMagScanner")
                .Async()
                .Build();

            InitBaudRates(Params, AsyncItemsCollectionViewFactory);
        }


        private void InitBaudRates(IICT3K5Params Params, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            // V => V passes each allowed rate through unchanged, so the chosen uint? rate is what
            // Params.SetBaudRate receives.
            BaudRates = AsyncItemsCollectionViewFactory.Create(Params.AllowedBaudRates,
                Params.BaudRate, V => V, Params.SetBaudRate, "ICT3K5_SetBaudRate")
                .Async()
                .Build();
        }


        public IValueEditor<uint?> ComPort { get; private set; }

        public IValueEditor<bool?> UseMagScanner { get; private set; }

        public IItemsCollectionView<uint?> BaudRates { get; private set; }
    }
}
