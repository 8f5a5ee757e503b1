/*
 * Turns a bound DateTime into display text using a date pattern that is read once from application
 * settings and shared by every instance. It falls back to day/month/year when the setting cannot
 * be read or the pattern fails to apply.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using GkLogView.Properties;

namespace GkLogView.Converters
{
    internal class DateConverter : IValueConverter
    {
        /// <summary>
        /// Static, so only the first instance constructed reads the setting, and later instances
        /// reuse it.
        /// </summary>
        private static string m_FormatString;

        public DateConverter()
        {
            if( m_FormatString == null )
                try
                {
                    // A setting of yyyy-MM-dd becomes the format {0:yyyy-MM-dd}.
                    m_FormatString = "{0:" + (string) Settings.Default[ "DateFormat" ] + "}";
                }
                catch( Exception )
                {
                    m_FormatString = "{0:dd/MM/yyyy}";
                }
        }

        #region IValueConverter Members

        public object Convert( object Value, Type TargetType, object Parameter, CultureInfo Culture )
        {
            if( Value == null )
                return "";

            try
            {
                var dt = (DateTime) Value;

                return string.Format( m_FormatString, dt );
            }
            catch( Exception )
            {
                var dt = (DateTime) Value;
                // Replaces the shared pattern, so after one failure every instance formats with
                // the fallback.
                m_FormatString = "{0:dd/MM/yyyy}";
                return string.Format( m_FormatString, dt );
            }
        }

        public object ConvertBack( object Value, Type TargetType, object Parameter, CultureInfo Culture )
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
