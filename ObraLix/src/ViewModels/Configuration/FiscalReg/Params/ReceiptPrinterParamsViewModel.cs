/*
 * Presents the settings of a receipt printer's parameters: a selectable list of printer names and
 * three editors, for eject commands, CP866 conversion and the POS code page index. The list view
 * is built from the model's AppropriatePrinterNames with PrinterName as the current choice, and
 * picking an item calls SetPrinterName. The three editors likewise start from model values and
 * write back through their setters.
 */
namespace ObraLix.ViewModels.Configuration.FiscalReg.Params
{
  using Catel;
  using CoreCs.Collections;
  using CoreCs.Values.common.Value;
  using CoreCs.Values.common.ValueEditor;
  using ObraLix.Models.Configuration.FiscalReg.Params;

  public class ReceiptPrinterParamsViewModel : GkViewModelBase
  {
    private readonly IReceiptPrinterParams m_Params;

    public ReceiptPrinterParamsViewModel(
      IReceiptPrinterParams Params,
      IValueEditorFactory ValueEditorFactory,
      IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
    {
      Argument.IsNotNull("Params", Params);
      Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

      m_Params = Params;

      // The identity projection (Item) => Item makes each printer name both the item shown and the
      // value passed to SetPrinterName, so choosing "X" calls SetPrinterName("X").
      AppropriatePrinterNames = AsyncItemsCollectionViewFactory.Create(
                                    m_Params.AppropriatePrinterNames,
                                    m_Params.PrinterName,
                                        (Item) => Item,
                                        (param) => m_Params.SetPrinterName(param),//ValueEditorSetter_Modifier
                                        "ReceiptPrinter_SetPrinterName"
                                      )
                                    .Async()
                                    .Build();

      // These editors use the constructor argument Params rather than m_Params; both refer to the
      // same object.
      UseEjectCommands = ValueEditorFactory.Create(
                Params.UseEjectCommands,
                    (param) => Params.SetUseEjectCommands(param),//ValueEditorSetter_Modifier
                    "ReceiptPrinter_UseEjectCommands"
                  )
                .Async()
                .Build();

      ConvertToCp866 = ValueEditorFactory.Create(
                Params.ConvertToCp866,
                    (param) => Params.SetConvertToCp866(param),//ValueEditorSetter_Modifier
                    "ReceiptPrinter_ConvertToCp866"
                  )
                .Async()
                .Build();

      PosCodePageIndex = ValueEditorFactory.Create(
                Params.PosCodePageIndex,
                    (param) => Params.SetPosCodePageIndex(param),//ValueEditorSetter_Modifier
                    "ReceiptPrinter_PosCodePageIndex"
                  )
                .Async()
                .Build();
    }

    public IItemsCollectionView<string> AppropriatePrinterNames { get; private set; }

    /// <summary>
    /// Nullable bool and uint types let each editor hold no value as well as true/false or a
    /// number.
    /// </summary>
    public IValueEditor<bool?> UseEjectCommands { get; private set; }

    public IValueEditor<bool?> ConvertToCp866 { get; private set; }

    public IValueEditor<uint?> PosCodePageIndex { get; private set; }
  }
}
