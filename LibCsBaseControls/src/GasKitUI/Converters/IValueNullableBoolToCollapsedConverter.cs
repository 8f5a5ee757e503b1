/*
 * Shows an element only when a wrapped nullable bool matches the expected state given by the
 * converter parameter. A missing wrapper or a null inner value always gives Collapsed, and nothing
 * is converted back.
 */
#region usings

using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using CoreCs.Types;
using CoreCs.Values.common.Value;

#endregion

namespace GasKitUI.Converters
{
  public class IValueNullableBoolToCollapsedConverter : IValueConverter
  {
    #region IValueConverter members

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      var type = value.CastNotNullTo<IValue<bool?>>();
      if (type == null)
        return Visibility.Collapsed;

      if (type.Value == null)
        return Visibility.Collapsed;

      bool b = type.Value.Value;
      // The parameter picks which state shows the element: with false, a false value gives Visible
      // and true gives Collapsed; with true, it is the reverse.
      bool param = parameter.CastTo<bool>();
      if (param == false)
      {
        if (b == false)
          return Visibility.Visible;
        return Visibility.Collapsed;
      }

      if (b == false)
        return Visibility.Collapsed;
      return Visibility.Visible;
    }


    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      return null;
    }

    #endregion
  }
}
