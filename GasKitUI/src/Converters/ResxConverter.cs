/*
 * Lets a XAML binding fetch a localized resource string whose key is passed as the converter
 * parameter, using the Infralution ResxExtension lookup. When the class is used as a markup
 * extension, ProvideValue builds a new converter that captures the XAML target object and
 * property. Convert then runs a new ResxExtension against a service provider that reports that
 * captured target. A converter built with the parameterless constructor has no captured target and
 * converts every value to null.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Catel.MVVM.Views;
using Infralution.Localization.Wpf;

namespace GasKitUI.Converters
{
    /// <summary>
    /// Конвертер значений ресурсов.
    /// </summary>
    public class ResxConverter : MarkupExtension, IValueConverter
    {
        #region Вложенные типы

        /// <summary>
        /// Wraps the XAML parser's service provider. IProvideValueTarget requests get the captured
        /// target, and every other service request passes through to the wrapped provider.
        /// </summary>
        private class ResxServiceProvider : IServiceProvider
        {
            #region Открытые методы

            public Object GetService(Type ServiceType)
            {
                if (ServiceType == typeof(IProvideValueTarget))
                {
                    return m_ProvideValueTargetService;
                }

                // Get standard provided service
                return m_Provider.GetService(ServiceType);
            }

            #endregion

            #region Конструкторы

            public ResxServiceProvider(IServiceProvider Provider, Object TargetObject, Object TargetProperty)
            {
                m_Provider = Provider;
                // The target pair is captured once here, so each later Convert call resolves
                // against the element the markup extension was applied to.
                m_ProvideValueTargetService = new ProvideValueTarget(TargetObject, TargetProperty);
            }

            #endregion

            #region Закрытые данные

            private readonly IServiceProvider m_Provider;
            private readonly IProvideValueTarget m_ProvideValueTargetService;

            #endregion

            #region Вложенные типы

            /// <summary>
            /// Holds the target object and property through weak references, so the captured target
            /// does not keep the element alive; once it has been collected, both properties return
            /// null.
            /// </summary>
            private class ProvideValueTarget : IProvideValueTarget
            {
                #region Открытые свойства

                public Object TargetObject
                {
                    get { return m_TargetObject.Target; }
                }

                public Object TargetProperty
                {
                    get { return m_TargetProperty.Target; }
                }

                #endregion

                #region Конструкторы

                public ProvideValueTarget(Object TargetObject, Object TargetProperty)
                {
                    m_TargetObject = new WeakReference(TargetObject);
                    m_TargetProperty = new WeakReference(TargetProperty);
                }

                #endregion

                #region Закрытые данные

                private readonly WeakReference m_TargetObject;
                private readonly WeakReference m_TargetProperty;

                #endregion
            }

            #endregion
        }

        #endregion

        #region Константы

        /// <summary>
        /// Имя файла ресурсов.
        /// </summary>
        public const String ResxName = "GasKitUI.Localization";

        #endregion

        #region Открытые методы

        /// <summary>
        /// Преобразовать значение.
        /// </summary>
        /// 
        /// <param name="Value">Значение.</param>
        /// <param name="TargetType">Целевой тип.</param>
        /// <param name="Parameter">Параметр.</param>
        /// <param name="Culture">Информация о локали.</param>
        /// 
        /// <returns>Преобразованное значение.</returns>
        public Object Convert(Object Value, Type TargetType, Object Parameter, CultureInfo Culture)
        {
            if (m_ServiceProvider == null)
            {
                return null;
            }

            // A null or non-string parameter becomes an empty key. The resource file is fixed to
            // ResxName, and the bound Value and Culture are not used, so the result depends only
            // on the parameter and the captured target.
            return new ResxExtension(Parameter as String ?? String.Empty) {ResxName = ResxName}.
                ProvideValue(m_ServiceProvider);
        }

        /// <summary>
        /// Преобразовать значение обратно.
        /// </summary>
        /// 
        /// <param name="Value">Значение.</param>
        /// <param name="TargetType">Целевой тип.</param>
        /// <param name="Parameter">Параметр.</param>
        /// <param name="Culture">Информация о локали.</param>
        /// 
        /// <returns>Преобразованное значение.</returns>
        public Object ConvertBack(Object Value, Type TargetType, Object Parameter, CultureInfo Culture)
        {
            throw new NotImplementedException();
        }

        public override Object ProvideValue(IServiceProvider ServiceProvider)
        {
            // Each place the extension appears in XAML gets its own converter instance, carrying
            // that place's target.
            return new ResxConverter(ServiceProvider);
        }

        #endregion

        #region Конструкторы

        /// <summary>
        /// Leaves m_ServiceProvider null, which makes Convert return null.
        /// </summary>
        public ResxConverter()
        {
        }

        public ResxConverter(IServiceProvider ServiceProvider)
        {
            // This constructor is called by the XAML parser
            IProvideValueTarget targetService = ServiceProvider.GetService(typeof (IProvideValueTarget)) as
                IProvideValueTarget;
            m_ServiceProvider = new ResxServiceProvider(ServiceProvider, targetService.TargetObject,
                targetService.TargetProperty);
        }

        #endregion

        #region Закрытые данные

        private readonly IServiceProvider m_ServiceProvider;

        #endregion
    }
}
