/*
 * Shows an element while the please-wait status contains the single flag passed as the parameter,
 * yielding a Visibility or a boolean depending on the target type. It is declared for both the
 * Catel and WPF converter interfaces.
 */
using System;
using Catel.MVVM.Converters;
using System.Windows;
using System.Windows.Data;
using System.Globalization;
using ObraLix.Services;
using IPleaseWaitService = ObraLix.Services.IPleaseWaitService;

namespace GasKitUI.Converters
{
    #region Converters
    public class PleaseWaitSingleValueConverter : Catel.MVVM.Converters.IValueConverter, System.Windows.Data.IValueConverter
    {
        public object Convert(object Value, Type TargetType, object Parameter, CultureInfo Culture)
        {
            var status = IPleaseWaitService.PleaseWaitStatus.None;
            if (Value is IPleaseWaitService.PleaseWaitStatus)
            {
                status = (IPleaseWaitService.PleaseWaitStatus)Value;
            }
            // A parameter that is not a status counts as None. Masking with zero always equals
            // zero, so the element then shows for any status except None. Example: status A|B with
            // parameter B shows it; with parameter C it is hidden.
            var parameterStatus = IPleaseWaitService.PleaseWaitStatus.None;
            if (Parameter is IPleaseWaitService.PleaseWaitStatus)
            {
                parameterStatus = (IPleaseWaitService.PleaseWaitStatus)Parameter;
            }
            if (status == IPleaseWaitService.PleaseWaitStatus.None || ((status & parameterStatus) != parameterStatus))
            {
                return TargetType == typeof(Visibility) ? Visibility.Hidden : false;
            }
            return TargetType == typeof(Visibility) ? Visibility.Visible : true;
        }

        public object ConvertBack(object Value, Type TargetType, object Parameter, CultureInfo Culture)
        { 
            throw (new NotSupportedException());
        }
    }
    #endregion Converters
}
