/*
 * Builds editable views of Mifare scanner parameters: the port number becomes a value editor and
 * the port type becomes a selectable list. Each reads from the model and writes back through the
 * model's setter. The model isn't stored in a field; the delegates handed to the builders keep it
 * referenced.
 */
using CoreCli;
using CoreCs.Collections;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Scanner.Params;
using ObraLix.ViewModels.Configuration.Helpers;
using Catel.Data;
using Catel.MVVM;

namespace ObraLix.ViewModels.Configuration.Scanner.Params
{
    public class MifareParamsViewModel : GkViewModelBase
    {
        public MifareParamsViewModel(
            IMifareParams Params,
            IValueEditorFactory ValueEditorFactory,
            IItemsCollectionViewFactory ItemsCollectionViewFactory
            )
        {
            // All three arguments are checked before any is used, so a null throws before any
            // editor is built.
            Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            Catel.Argument.IsNotNull(nameof(Params), Params);
            Catel.Argument.IsNotNull(nameof(ItemsCollectionViewFactory), ItemsCollectionViewFactory);
            PortNumber = ValueEditorFactory.Create(Params.PortNumber, Params.SetPortNumber, "Mifare_SetPortNumber")
                .Async()
                .Build();
            // The items come from EnumItemsListGenerator for the nullable port type. The first
            // lambda passes a selection through unchanged, and the second sends it to SetPortType.
            PortType = ItemsCollectionViewFactory.Create(
                EnumItemsListGenerator.GetNullableItems(TMifareScannerPortTypes.TMifareScannerPortType_None),
                Params.PortType,
                Types => Types,
                Types => Params.SetPortType(Types), "Mifare_SetPortType")
                .Async()
                .Build();

        }

        #region Bindable 'Item' propertyes pure

        public IValueEditor<uint?> PortNumber { get; private set; }
        public IItemsCollectionView<TMifareScannerPortTypes?> PortType {get; private set;} 
        #endregion
    }
}
