/*
 * Shows an element only when the bound value matches one of the result codes in the converter
 * parameter; it is the inverse of the collapsing variant.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using CoreCli;
using CoreCs.Types;

namespace GasKitUI.Converters
{
  public class ResultsToVisibleConverter : IValueConverter
  {
    public object Convert(object Value, Type TargetType, object Parameter, CultureInfo Culture)
    {
      object retval = null;
      // The parameter must be a ResCode array; any other parameter yields null. Codes are cast to
      // Result before comparison, so with codes {A, B} a value equal to (Result)B gives Visible
      // and any other value gives Collapsed.
      var codes = Parameter as ResCode[];
      if (codes != null)
        retval = codes.Select(R => (Result)R).Contains(Value.CastNotNullTo<Result>())
                   ? Visibility.Visible
                   : (object)Visibility.Collapsed;

      return retval;
    }


    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      return null;
    }
  }
}
