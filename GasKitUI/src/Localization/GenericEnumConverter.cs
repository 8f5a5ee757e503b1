/*
 * Localizes enum values through the application's resources. The non-generic class hands an enum
 * type and a ResourceManager to ResourceEnumConverter, and the generic class fixes them to
 * TEnumType and Resources.ResourceManager. Each ConvertTo call delegates to the base conversion
 * and then logs the culture, the input value and the result at debug level.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Resources;
using System.Windows;
using Catel.IoC;
using CoreCli.Log;
using CoreCs.Containers;
using Infralution.Localization.Wpf;
using GasKitUI.Properties;

namespace GasKitUI.Localization
{
  public class GenericEnumConverter : ResourceEnumConverter
  {
    protected GenericEnumConverter(Type type, ResourceManager resourceManager) : base(type, resourceManager)
    {
    }
  }

  public class GenericEnumConverter<TEnumType> : GenericEnumConverter
  {
    private readonly ILog m_Log;

    protected GenericEnumConverter() : base(typeof(TEnumType), Resources.ResourceManager)
    {
      // In the designer the IoC container is not queried, so m_Log stays null there.
      if (DesignerProperties.GetIsInDesignMode(new DependencyObject())) return;

      m_Log = IoC.Instance.ResolveType<ILog>().DuplicateAdd("Diagnostics.ResourceEnumConverter");
    }

    #region Методы

    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value,
      Type destinationType)
    {
      var result = base.ConvertTo(context, culture, value, destinationType);
      // GetType().Name puts the concrete subclass name, for example TUILayoutConverter, at the
      // start of each log line.
      Logs.Debug(m_Log, GetType().Name + ": CultureInfo: {0}, Value: {1}, Result: {2}", culture.Name, value, result);
      return result;
    }

    #endregion
  }
}
