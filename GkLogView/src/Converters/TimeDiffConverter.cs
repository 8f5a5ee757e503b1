/*
 * Shows the signed gap between two bound DateTime values as text such as "1h 5m 3s ", measured
 * from the second value to the first. Null, unset or failing inputs give an empty string, and the
 * conversion works in one direction only.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace GkLogView.Converters
{
    internal class TimeDiffConverter : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        public object Convert( object[] Values, Type TargetType, object Parameter, CultureInfo Culture )
        {
            if( Values == null )
                return "";

            try
            {
                var selected = Values[ 0 ];
                var last = Values[ 1 ];

                // Bindings that have not resolved yet pass DependencyProperty.UnsetValue, which is
                // treated the same as null.
                if( selected == null || selected == DependencyProperty.UnsetValue )
                    return "";

                if( last == null || last == DependencyProperty.UnsetValue )
                    return "";

                var lastRecord = (DateTime) last;
                var selectedRecord = (DateTime) selected;

                TimeSpan diff;
                var res = new System.Text.StringBuilder();

                // Subtracting the smaller time from the larger keeps every TimeSpan component
                // non-negative, and the leading dash carries the sign.
                if( selectedRecord < lastRecord )
                {
                    diff = lastRecord - selectedRecord;
                    res.Append( "-" );
                }
                else
                {
                    diff = selectedRecord - lastRecord;
                }

                // Only nonzero parts are written, each followed by a space. For example, selected
                // 10:00:01.250 and last 10:00:00 give "1s 250ms ".
                if( diff.Days > 0 )
                    res.Append( diff.Days ).Append( "d " );

                if( diff.Hours > 0 )
                    res.Append( diff.Hours ).Append( "h " );

                if( diff.Minutes > 0 )
                    res.Append( diff.Minutes ).Append( "m " );

                if( diff.Seconds > 0 )
                    res.Append( diff.Seconds ).Append( "s " );

                if( diff.Milliseconds > 0 )
                    res.Append( diff.Milliseconds ).Append( "ms " );

                // Equal times leave the builder empty.
                if( res.Length == 0 )
                    return "0ms";

                return res.ToString();
            }
            catch( Exception )
            {
            }

            // Reached only after a swallowed exception, for example from fewer than two values or
            // a value that is not a DateTime.
            return "";
        }

        public object[] ConvertBack( object value, Type[] targetTypes, object parameter, CultureInfo culture )
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
