/*
 * Passes binding values through unchanged in both directions, tracing each one so a binding's
 * traffic can be watched. The logger is resolved once for the whole type in the static
 * constructor; if no ILog is registered it stays null and the converter only passes values
 * through.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using CoreCli.Log;
using CoreCs.Containers;
using Catel.IoC;

namespace GasKitUI.Converters
{
  public class DebugConverter : IValueConverter
  {
    #region constructor

    static DebugConverter()
    {
      // TryResolveType is used so a missing ILog leaves logging off instead of stopping type
      // initialisation.
      var log = IoC.Instance.TryResolveType<ILog>();
      m_Log = log != null ? log.DuplicateAdd(@"DebugConverter") : null;
    }

    #endregion

    #region IValueConverter members

    public object Convert(object Value, Type TargetType, object Parameter, CultureInfo Culture)
    {
      // Null is printed as {NULL}, and the instance hash tells apart several converter instances
      // that write to the same log.
      string text = string.Format("[{1}]CONVERT: {0}", Value ?? "{NULL}", GetHashCode());
      if (m_Log != null)
        Logs.Trace(m_Log, text);

      return Value;
    }


    public object ConvertBack(object Value, Type TargetType, object Parameter, CultureInfo Culture)
    {
      string text = string.Format("[{1}]CONVERTBACK: {0}", Value ?? "{NULL}", GetHashCode());
      if (m_Log != null)
        Logs.Trace(m_Log, text);

      return Value;
    }

    #endregion

    #region private fields

    private static readonly ILog m_Log;

    #endregion
  }
}
