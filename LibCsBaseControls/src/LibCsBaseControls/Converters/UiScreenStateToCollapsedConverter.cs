/*
 * Shows an element only for screen values that fall in certain open ranges of the UiScreens
 * enumeration; a missing wrapper, a null value or any value outside those ranges gives Collapsed.
 */
#region usings

using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using CoreCs.Types;
using CoreCs.Values.common.Value;
using VelveTo.Authorization;

#endregion

namespace LibCsBaseControls.Converters
{
  public class UiScreenStateToCollapsedConverter : IValueConverter
  {
    #region IValueConverter members

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      var type = value.CastNotNullTo<IValue<UiScreens?>>();
      if(type == null)
        return Visibility.Collapsed;
      
      if(type.Value == null)
        return Visibility.Collapsed;

      UiScreens param = type.Value.Value;
      // The checks compare underlying enum values, so the result depends on member order: every
      // value below Test is hidden, and each later range excludes both of its bounds, so for
      // example TestStatus and CreateUser themselves stay collapsed.
      if (param < UiScreens.Test)
        return Visibility.Collapsed;

      if (param > UiScreens.TestStatus && param < UiScreens.CreateUser)
        return Visibility.Visible;

      if (param > UiScreens.CreateUser&& param < UiScreens.SlaveMaintenance)
        return Visibility.Visible;

      if (param > UiScreens.EditAlgorithm && param < UiScreens.screen_OPERATOR_COUNTERS)
        return Visibility.Visible;
      
      if (param > UiScreens.SlavePressureSensors && param < UiScreens.ShowHistoryTable)
        return Visibility.Visible;

      return Visibility.Collapsed;
    }


    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      return null;
    }

    #endregion
  }
}
