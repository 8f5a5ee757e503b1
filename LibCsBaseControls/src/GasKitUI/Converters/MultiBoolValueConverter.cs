/*
 * Combines several bound values into one bool that is true only when every value converts to true,
 * as for an enable condition built from several flags.
 */
#region usings

using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using CoreCs.Types;

#endregion

namespace GasKitUI.Converters
{
  public class MultiBoolValueConverter : IMultiValueConverter
  {
    #region IMultiValueConverter members

    public object Convert(object[] Values, Type TargetType, object Parameter, CultureInfo Culture)
    {
      // A null array gives false, but an empty array gives true, because All is true over no
      // elements.
      if (Values != null)
        return Values.All(V => V.CastTo<bool>());

      return false;
    }


    public object[] ConvertBack(object Value, Type[] TargetTypes, object Parameter, CultureInfo Culture)
    {
      throw new NotImplementedException();
    }

    #endregion
  }
}
