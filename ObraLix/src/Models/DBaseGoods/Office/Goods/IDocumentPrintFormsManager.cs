using System;
using System.Collections.ObjectModel;
using ObraLix.Models.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods
{
  /// <summary>
  /// Менеджер коллекции форм печати
  /// </summary>
  public interface IDocumentPrintFormsManager : IManager
  {
    /// <summary>
    /// Формы печати
    /// </summary>
    ObservableCollection<IDocumentPrintForm> PrintForms { get; }
    /// <summary>
    /// Найти форму печати по типу формы
    /// </summary>
    IDocumentPrintForm FindForm(DocumentPrintForms Form);
  }

  /// <summary>
  /// Форма печати
  /// </summary>
  public interface IDocumentPrintForm
  {
    /// <summary>
    /// Тип формы
    /// </summary>
    DocumentPrintForms FormType { get; }
    /// <summary>
    /// URL для загрузки документа
    /// </summary>
    String Url { get; }

    /// <summary>
    /// Хэш код языка системы (для запрашивания формы печати строк системных страниц документа)
    /// </summary>
    String SystemLangCode { get; }
    /// <summary>
    /// Хэш код языка печати (для запрашивания формы печати наименований товаров)
    /// </summary>
    String PrintLangCode { get; set; }
  }

  /// <summary>
  /// Типы форм печати
  /// </summary>
  public enum DocumentPrintForms
  {
    /// <summary>
    /// Переоценка
    /// </summary>
    DocReprice = 0,
    /// <summary>
    /// Приходная накладная
    /// </summary>
    DocPriceOrder,
    /// <summary>
    /// Ценник без печати на кассовой ленте
    /// </summary>
    DocPriceList,
    /// <summary>
    /// Ценник с печатью на кассовой ленте
    /// </summary>
    DocTickets,
    /// <summary>
    /// Приход
    /// </summary>
    DocIncome,
    /// <summary>
    /// Перемещение
    /// </summary>
    DocMove,
    /// <summary>
    /// Инвентаризация
    /// </summary>
    DocInvent,
    /// <summary>
    /// Списание
    /// </summary>
    DocOut,
    /// <summary>
    /// Возврат
    /// </summary>
    DocReturn,
    /// <summary>
    /// Товарно-транспортная накладная
    /// </summary>
    DocTtn,
    /// <summary>
    /// Ценник с принтера чека
    /// </summary>
    DocTicketsSmall,
  }
}
