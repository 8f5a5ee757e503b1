using System.Linq;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using CoreCli.Log;
using VelveTo.Configurator;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;
using LibCsBaseControls.Common;
using LibCsControls;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers.Office.Documents
{
  /// <summary>
  /// Обработчик клавиатуры для формы <see cref="GoodsDocumentEditorView"/>.
  /// </summary>
  public abstract class
    GoodsDocumentEditorNavigationHandler<TView, TViewModel, TDocument, TItem, TDocItem> : GasKitNavigationHandler<TView,
      TViewModel> where TView : class, IGkUiNavigationHostElement
      where TViewModel : GoodDocumentEditorScreenViewModel<TDocument, TItem, TDocItem>
      where TDocument : class, IGoodDocument<TItem> where TItem : class, IGoodDocumentItem
      where TDocItem : GoodDocumentItemData<TItem>
  {
    #region Конструктор

    /// <summary>
    /// Конструктор
    /// </summary>
    /// <param name="HotKeysManager">Менеджер горячих клавиш</param>
    /// <param name="ControlTag">Тэг-идентификтор формы</param>
    /// <param name="Log">Лог</param>
    protected GoodsDocumentEditorNavigationHandler(IHotKeysManager<TUserActions> HotKeysManager, object ControlTag,
      ILog Log) : base(HotKeysManager, ControlTag, Log)
    {
    }


    /// <summary>
    /// Конструктор
    /// </summary>
    /// <param name="HotKeysManager">Менеджер горячих клавиш</param>
    /// <param name="Log">Лог</param>
    protected GoodsDocumentEditorNavigationHandler(IHotKeysManager<TUserActions> HotKeysManager, ILog Log) :
      base(HotKeysManager, Log)
    {
    }

    #endregion

    #region Методы

    protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
    {
      RegisterPrintDocumentTrigger();
    }

    /// <summary>
    /// Регистрирует триггер для клавиши печати документа (<see cref="TUserActions.UAGlobalPrint"/>).
    /// </summary>
    private void RegisterPrintDocumentTrigger()
    {
      using (var triggerAdder = NewTriggerAdder("PrintDocument")
        .ForAction(TUserActions.UAGlobalPrint)
        .ForControl("TogglePopupButton")
        .IsPersistent()
        .Build())
        triggerAdder.DoCustomAction(
          (View, Vm, Arg3) =>
            {
              // если в форме только одна команда(печать на принтере), то выполняем ее
              if (Vm.PrintFormCommands.Count == 1)
                Vm.PrintFormCommands.First().Command.Execute();
              // если команд несколько то вызываем popup
              else { GetPrintButton(View).IsChecked = true; }
              return true;
            }
        );
    }

    #region Вспомогательные методы

    protected abstract ToggleButton GetPrintButton(TView View);

    #endregion

    #endregion
  }

  /// <summary>
  /// Обработчик клавиатуры для документов с датой
  /// </summary>
  internal abstract class
    GoodsDocumentEditorWithDateNavigationHandler<TView, TViewModel, TDocument, TItem, TDocItem> :
      GoodsDocumentEditorNavigationHandler<TView, TViewModel, TDocument, TItem, TDocItem> where TView : class, IGkUiNavigationHostElement
      where TViewModel : GoodDocumentEditorWithDateViewModel<TDocument, TItem, TDocItem> where TDocument : class, IGoodDocument<TItem>
      where TItem : class, IGoodDocumentItem where TDocItem : GoodDocumentItemData<TItem>
  {
    #region Конструкторы

    /// <summary>
    /// Конструктор
    /// </summary>
    /// <param name="HotKeysManager">Менеджер горячих клавиш</param>
    /// <param name="ControlTag">Тэг-идентификтор формы</param>
    /// <param name="Log">Лог</param>
    protected GoodsDocumentEditorWithDateNavigationHandler(IHotKeysManager<TUserActions> HotKeysManager,
      object ControlTag, ILog Log) : base(HotKeysManager, ControlTag, Log)
    {
    }

    /// <summary>
    /// Конструктор
    /// </summary>
    /// <param name="HotKeysManager">Менеджер горячих клавиш</param>
    /// <param name="Log">Лог</param>
    protected GoodsDocumentEditorWithDateNavigationHandler(IHotKeysManager<TUserActions> HotKeysManager, ILog Log) :
      base(HotKeysManager, Log)
    {
    }

    #endregion

    #region Методы

    protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
    {
      base.DoUpdate(HotKeysManager);
      OpenDatePicker();
      CloseDatePicker();
    }

    /// <summary>
    /// Зарегистрировать хоткей открытия календаря
    /// </summary>
    private void OpenDatePicker()
    {
      using (var triggerAdder = NewTriggerAdder("OpenDatePicker").ForHotKey(Keys.Enter, false).WithNoHint().Build())
      {
        triggerAdder.WhenFocusWithin("DocumentDatePicker");
        triggerAdder.DoCommand(x => x.OpenDatePicker, null);
      }
    }

    /// <summary>
    /// Зарегистрироватть хоткей закрытия календаря
    /// </summary>
    private void CloseDatePicker()
    {
      using (
        var triggerAdder = NewTriggerAdder("CloseDatePicker")
               .ForHotKey(Keys.Esc, false)
               .WithNoHint()
               .Build())
      {
        triggerAdder.WhenTrue(
          view => GetDataPicker(view).IsDropDownOpen, "IsDropDownOpen");
        triggerAdder.DoCommand(x => x.CloseDatePicker, null);
      }
    }

    #region Вспомогательные методы

    /// <summary>
    /// Получить <see cref="GkDatePicker"/>  из <see cref="TView"/>
    /// </summary>
    /// <param name="View"><see cref="TView"/></param>
    protected abstract GkDatePicker GetDataPicker(TView View);

    #endregion

    #endregion
  }
}
