/*
 * Shows an element while the please-wait status holds at least one flag listed in the parameter,
 * returning a Visibility or a boolean depending on the target type. It is declared for both the
 * Catel and WPF converter interfaces, and conversion is one way.
 */
using System;
using Catel.MVVM.Converters;
using System.Windows;
using System.Windows.Data;
using System.Globalization;
using ObraLix.Services;
using IPleaseWaitService = ObraLix.Services.IPleaseWaitService;
using System.Collections.Generic;
using System.Linq;

namespace GasKitUI.Converters
{
    #region Converters
    public class PleaseWaitCollectionOrConverter : Catel.MVVM.Converters.IValueConverter, System.Windows.Data.IValueConverter
    {
        public object Convert(object Value, Type TargetType, object Parameter, CultureInfo Culture)
        {
            var status = IPleaseWaitService.PleaseWaitStatus.None;
            if (Value is IPleaseWaitService.PleaseWaitStatus)
            {
                status = (IPleaseWaitService.PleaseWaitStatus)Value;
            }
            var statuses = Parameter as IEnumerable<IPleaseWaitService.PleaseWaitStatus>;
            if (status == IPleaseWaitService.PleaseWaitStatus.None || CheckOrFunc(status, statuses))
            {
                return TargetType == typeof(Visibility) ? Visibility.Hidden : false;
            }
            return TargetType == typeof(Visibility) ? Visibility.Visible : true;
        }

        /// <summary>
        /// Returns true when the element must be hidden. A null or empty list hides it; otherwise
        /// it is hidden only if no listed flag has all its bits set in Current. Example: list {A,
        /// B} with status B shows it, but status C hides it.
        /// </summary>
        private bool CheckOrFunc(IPleaseWaitService.PleaseWaitStatus Current, IEnumerable<IPleaseWaitService.PleaseWaitStatus> Valid)
        {
            if (Valid == null || !Valid.Any())
            {
                return true;
            }
            return Valid.Any(t => (Current & t) == t) == false;
        }

        public object ConvertBack(object Value, Type TargetType, object Parameter, CultureInfo Culture)
        {
            throw (new NotSupportedException());
        }
    }
    #endregion Converters
}
