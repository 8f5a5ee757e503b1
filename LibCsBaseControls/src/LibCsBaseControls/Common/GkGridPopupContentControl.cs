/*
 * Popup content that commits any pending edit of the DataGrid holding it when the popup closes.
 */
using System.Windows;
using System.Windows.Controls;
using LibCsBaseControls.Helpers;

namespace LibCsBaseControls.Common
{
  public class GkGridPopupContentControl : GkPopupContentControl
  {
    protected override void OnClosing()
    {
      var grid = UiHelper.FindVisualParent<DataGrid>(this);
      if (grid == null)
        return;

      grid.CommitEdit();
    }
  }
}
