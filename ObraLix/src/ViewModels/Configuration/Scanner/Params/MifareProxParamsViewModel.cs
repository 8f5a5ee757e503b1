/*
 * Exposes the settings of an IMifareProxParams model as editable, bindable values. The constructor
 * wraps the COM port, four boolean flags and the baud rate each in an editor or choice list. Each
 * one starts from the model's current value and sends changes back through the matching Set method
 * on that same model. All six are built in asynchronous mode.
 */
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Values;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using CoreCli.Log;
using VelveTo.Configurator;
using CoreCs.BaseTypes;
using CoreCli;
using ObraLix.Models.Configuration.Scanner.Params;
using LibCommonCs.Values.ValueEditor.factories;



namespace ObraLix.ViewModels.Configuration.Scanner.Params
{
    public class MifareProxParamsViewModel : GkViewModelBase
    {



        /// <summary>
        /// All three arguments are checked for null before anything is built, so a null model or
        /// factory fails here rather than later inside a setter lambda.
        /// </summary>
        public MifareProxParamsViewModel(IMifareProxParams Params, IValueEditorFactory ValueEditorFactory,
            IItemsCollectionViewFactory ItemsCollectionViewFactory)
        {
            Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            Catel.Argument.IsNotNull("Params", Params);
            Catel.Argument.IsNotNull("ItemsCollectionViewFactory", ItemsCollectionViewFactory);

            // Each editor gets the model's current value, a setter that forwards the edited value
            // to the model, and a string name for the operation; Async() is applied to the builder
            // before Build().
            ComPort = ValueEditorFactory.Create(Params.ComPort, P => Params.SetComPort(P), "MifareProx_SetComPort").Async().Build();
            IsUseSerialNumbers = ValueEditorFactory.Create(Params.IsUseSerialNumbers, P => Params.SetIsUseSerialNumbers(P), "MifareProx_SetIsUseSerialNumbers").Async().Build();
            IsUseGuardedCards = ValueEditorFactory.Create(Params.IsUseGuardedCards, P => Params.SetIsUseGuardedCards(P), "MifareProx_SetIsUseGuardedCards").Async().Build();
            IsUseTopDonCards = ValueEditorFactory.Create(Params.IsUseTopDonCards, P => Params.SetIsUseTopDonCards(P), "MifareProx_SetIsUseTopDonCards").Async().Build();
            IsUseLegacyGuardedCards = ValueEditorFactory.Create(Params.IsUseLegacyGuardedCards, P => Params.SetIsUseLegacyGuardedCards(P), "MifareProx_SetIsUseLegacyGuardedCards").Async().Build();

            InitBaudRates(Params, ItemsCollectionViewFactory);
        }



        public IValueEditor<uint?> ComPort { get; private set; }

        public IValueEditor<bool?> IsUseSerialNumbers { get; private set; }

        public IValueEditor<bool?> IsUseGuardedCards { get; private set; }

        public IValueEditor<bool?> IsUseTopDonCards { get; private set; }

        public IValueEditor<bool?> IsUseLegacyGuardedCards { get; private set; }

        /// <summary>
        /// Choice list for the baud rate; it stays null until the constructor reaches
        /// InitBaudRates.
        /// </summary>
        public IItemsCollectionView<uint?> BaudRates { get; private set; }





        private void InitBaudRates(IMifareProxParams Params, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            // The allowed rates are the items and the model's BaudRate is the selection. The
            // identity selector U => U makes each rate its own key, so choosing 115200 from the
            // list passes 115200 straight to SetBaudRate.
            BaudRates = AsyncItemsCollectionViewFactory.Create(Params.AllowedBaudRates, Params.BaudRate, U => U, P => Params.SetBaudRate(P), "MifareProx_SetBaudRate").Async().Build();
        }


    }






}
