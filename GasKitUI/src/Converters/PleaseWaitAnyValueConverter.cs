/*
 * Turns a please-wait status into a visibility, or into a boolean when the target is not
 * Visibility. Any status other than None shows the element.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Globalization;
using ObraLix.Services;
using IPleaseWaitService = ObraLix.Services.IPleaseWaitService;

namespace GasKitUI.Converters
{
    public class PleaseWaitAnyValueConverter : IValueConverter
    {
        public object Convert(object Value, Type TargetType, object Parameter, CultureInfo Culture)
        {
            var status = IPleaseWaitService.PleaseWaitStatus.None;
            // A value of any other type, including null, counts as None and so hides the element.
            // Hidden keeps its layout space.
            if (Value is IPleaseWaitService.PleaseWaitStatus)
            {
                status = (IPleaseWaitService.PleaseWaitStatus)Value;
            }
            if (status == IPleaseWaitService.PleaseWaitStatus.None)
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
}
