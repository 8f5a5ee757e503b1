using System.Windows;
using System.Windows.Controls;

namespace GasKitUI.Views.Pos.LocalProcessing.Cards
{
  /// <summary>Класс-описатель параметров колонки в гриде</summary>
  public class ColumnParams
  {
    /// <summary>Выдать и установить шаблон данных колонки</summary>
    public DataTemplate Template { get; set; }

    /// <summary>Выдать и установить ширину колонки</summary>
    public DataGridLength Width { get; set; }
  }
}
