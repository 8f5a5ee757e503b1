/*
 * Builds the editing view model for one unit-controller item taken from the editor screen. The
 * constructor checks its dependencies, keeps the item and a log, then wires one editor per
 * editable field. Each editor starts from a value of the item and writes changes back through the
 * item's own setter method, labelled with a tag string. Params is passed straight through from the
 * item without an editor.
 */
using Catel;
using Catel.Services;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.UnitController;
using ObraLix.Screens.Configuration.Common;
using ObraLix.Screens.Configuration.UnitController;
using ObraLix.Screens.Navigation;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Configuration.Common;

namespace ObraLix.ViewModels.Configuration.UnitController
{
  /// <summary>Слой представления редактора-состояний-преобразователя</summary>
  public class UnitControllerEditorViewModel : ItemEditorViewModel<IUnitController, CUnitController>
  {
    #region свойства
    /// <summary>
    /// Item under edit, read once from the screen's ConfiguratorItem; every editor reads from it
    /// and writes to it.
    /// </summary>
    readonly IUnitController m_UnitController;

    /// <summary>
    /// Holds the log returned by base.CreateLog, not the injected log itself.
    /// </summary>
    readonly ILog m_Log;

    /// <summary>Управление выбором вида контроллера</summary>
    public IItemsCollectionView<TUnitControllerKind?> UnitControllerKinds { get; private set; }

    /// <summary>Редактор наименования</summary>
    public IValueEditor<string> Name { get; private set; }

    /// <summary>Редактор наименования в чеке</summary>
    public IValueEditor<string> ChequeName { get; private set; }

    /// <summary>Редактор ИНН в чеке</summary>
    public IValueEditor<string> Inn { get; private set; }

    /// <summary>Параметры</summary>
    public IValue<IParams> Params { get { return m_UnitController.Params; } }
    #endregion свойства
    #region конструктор
    /// <summary>Конструктор</summary>
    public UnitControllerEditorViewModel(
        IUnitControllerEditorScreen UnitControllerScreen,
        IGasKitNavigation GasKitNavigation,
        ILocalizedMessageService LocalizedMessageService,
        IGkCommandFactory GkCommandFactory,
        IValueEditorFactory ValueEditorFactory,
        IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
        ILog Log)
        : base(UnitControllerScreen, GasKitNavigation, LocalizedMessageService, GkCommandFactory)
    {
      // Catel's Argument.IsNotNull throws on a null argument; GasKitNavigation,
      // LocalizedMessageService and GkCommandFactory are not checked here and go straight to the
      // base constructor.
      Argument.IsNotNull("UnitControllerScreen", UnitControllerScreen);
      Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
      Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
      Argument.IsNotNull("Log", Log);

      { //работаем с локальной переменной
        // Must run before InitProperties, because the initial values and setter lambdas there
        // dereference m_UnitController.
        m_UnitController = UnitControllerScreen.ConfiguratorItem;
        m_Log = base.CreateLog(Log);
      } //работаем с локальной переменной
      InitProperties(
          ValueEditorFactory,
          AsyncItemsCollectionViewFactory);
    }
    #endregion конструктор
    #region Инициализация
    void InitProperties(
        IValueEditorFactory ValueEditorFactory,
        IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
    {
      //-----------
      { //выбор
        // Choices come from AppropriateUnitControllerKinds, the current choice from
        // UnitControllerKind, items are shown as themselves, and a selection calls
        // SetUnitControllerKind; this editor asks for EditorAsyncMode.Both, while the text editors
        // use plain Async().
        UnitControllerKinds = AsyncItemsCollectionViewFactory
          .Create(
                m_UnitController.AppropriateUnitControllerKinds,
                m_UnitController.UnitControllerKind,
                Item => Item,
                param => m_UnitController.SetUnitControllerKind(param),
                Tag: "UnitController_SetUnitControllerKind")
                .Async(Mode: LibCommonCs.Values.ValueEditor.factories.EditorAsyncMode.Both)
                .Build();
      } //выбор

      // Same pattern for each text field: initial value from the item, writes go through its
      // setter, and the tag string names the operation.
      Name = ValueEditorFactory
          .Create(
              Value: m_UnitController.Name,
              param => m_UnitController.SetName(param),
              "UnitController_SetName")
          .Async()
          .Build();

      ChequeName = ValueEditorFactory
          .Create(
              Value: m_UnitController.ChequeName,
              param => m_UnitController.SetChequeName(param),
              "UnitController_SetChequeName")
          .Async()
          .Build();

      // Bound to the item's ChequeInn, not to a property named Inn.
      Inn = ValueEditorFactory
          .Create(
              Value: m_UnitController.ChequeInn,
              param => m_UnitController.SetChequeInn(param),
              "UnitController_SetChequeInn")
          .Async()
          .Build();
    }
    #endregion Инициализация
  } // class UnitControllerEditorViewModel
}
