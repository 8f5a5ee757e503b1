/*
 * Returns the array of bound values itself as the binding result, so one target receives all
 * source values together; it converts in the forward direction only.
 */
#region usings

using System;
using System.Globalization;
using System.Windows.Data;

#endregion

namespace GasKitUI.Converters
{
  public class MultiValueConverter : IMultiValueConverter
  {
    #region IMultiValueConverter members

    public object Convert(object[] Values, Type TargetType, object Parameter, CultureInfo Culture)
    {
      return Values;
    }


    public object[] ConvertBack(object Value, Type[] TargetTypes, object Parameter, CultureInfo Culture)
    {
      throw new NotImplementedException();
    }

    #endregion
  }
}
