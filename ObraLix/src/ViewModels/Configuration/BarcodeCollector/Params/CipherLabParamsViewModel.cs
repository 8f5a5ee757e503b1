/*
 * Turns a CipherLab parameters object into three async editors: a COM port value, a connection
 * type choice and a baud rate choice. Each reads the current value from the parameters and writes
 * changes back through the matching setter.
 */
using Catel;
using CoreCs.Collections;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.BarcodeCollector.Params;
using ObraLix.ViewModels.Configuration.BarcodeCollector.Params;
using ObraLix.ViewModels.Configuration.Helpers;
using LibCommonCs.Values.ValueEditor;
using LibCommonCs.Values.ValueEditor.factories;

namespace ObraLix.ViewModels.Configuration.BarcodeCollector.Params
  {
  /// <summary>
  /// Модель-представление параметров обмена со штрих-кодовым сканером <see cref="IBarcodeCollectorCipherLabParams">Cipher Lab</see>
  /// </summary>
  public class CipherLabParamsViewModel : GkViewModelBase
    {
    private readonly IBarcodeCollectorCipherLabParams m_Params;

    public CipherLabParamsViewModel(
      IBarcodeCollectorCipherLabParams Params,
      IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
      IValueEditorFactory ValueEditorFactory
        )
      {
      // All three inputs are used in the constructor, so null is rejected before any editor is
      // built.
      Argument.IsNotNull(() => Params);
      Argument.IsNotNull(() => ValueEditorFactory);
      Argument.IsNotNull(() => AsyncItemsCollectionViewFactory);

      m_Params = Params;
      ComPort = ValueEditorFactory.Create(m_Params.ComPort, m_Params.SetComPort, "CipherLab_SetComPort")
        .Async()
        .Build();


      // Choices come from EnumItemsListGenerator given TConnectionType.Cable. Each item is wrapped
      // as a nullable key so it can be compared with the nullable ConnectionType value.
      ConnectionType = AsyncItemsCollectionViewFactory.Create(EnumItemsListGenerator.GetItems(TConnectionType.Cable),
        m_Params.ConnectionType, Item => new TConnectionType?(Item), m_Params.SetConnectionType,
        "CipherLab_SetConnectionType")
                                                  .Async()
                                                  .Build();

      // AllowedBaudRates already holds uint? values, so each item serves as its own key against
      // BaudRate.
      BaudRates = AsyncItemsCollectionViewFactory.Create(m_Params.AllowedBaudRates, m_Params.BaudRate,
        Item => Item, m_Params.SetBaudRate, "CipherLab_SetBaudRate")
        .Async()
        .Build();

      }


    public IItemsCollectionView<TConnectionType> ConnectionType { get; private set; }
    public IItemsCollectionView<uint?> BaudRates { get; private set; }
    public IValueEditor<uint?> ComPort { get; private set; }

    }
  }
