/*
 * Maps a PermissionValue coming from a view-model binding to one of eight packed icons for WPF
 * display. Each icon is decoded once into a static ImageSource and shared by every converter
 * instance and binding. Inputs that are not a PermissionValue, and enum values with no case, fall
 * back to the question-mark image used for Mixed. The conversion is one-way only.
 */
using System;
using System.Windows.Data;
using ObraLix.ViewModels.Configuration.AccessRole.Permissions;
using System.Windows.Media;
using System.Globalization;
// ReSharper disable ArgumentsStyleOther

namespace GasKitUI.Converters
{
    public class PermissionToImageConverter : IValueConverter
    {
        /// <summary>
        /// Static field initializers run in textual order, so this converter must stay declared
        /// above the ImageSource fields; moved below them, it would still be null when they call it
        /// during type initialization.
        /// </summary>
        private static readonly ImageSourceConverter m_Converter = new ImageSourceConverter();
        /// <summary>
        /// Pack URIs resolve against resources compiled into the GasKitUI assembly, so renaming an
        /// image file or its folder breaks the matching icon.
        /// </summary>
        private const string m_mixedUri = @"pack://application:,,,/GasKitUI;component/Images/AccessRole/question-mark.png";
        private const string m_noAccessUri = @"pack://application:,,,/GasKitUI;component/Images/AccessRole/block.png";
        private const string m_hasAccessUri = @"pack://application:,,,/GasKitUI;component/Images/AccessRole/check.png";
        private const string m_readUri = @"pack://application:,,,/GasKitUI;component/Images/AccessRole/eye.png";
        private const string m_editUri = @"pack://application:,,,/GasKitUI;component/Images/AccessRole/pencil.png";
        private const string m_editWithPassUri = @"pack://application:,,,/GasKitUI;component/Images/AccessRole/lock.png";
        private const string m_reHoldUri = @"pack://application:,,,/GasKitUI;component/Images/AccessRole/rehold.png";
        private const string m_undefinedUri = @"pack://application:,,,/GasKitUI;component/Images/AccessRole/checkbox-blank-outline.png";

        /// <summary>
        /// The `as` cast gives null rather than throwing if the converter returns something other
        /// than an ImageSource.
        /// </summary>
        private static readonly ImageSource m_mixedSource = m_Converter.ConvertFromString(m_mixedUri) as ImageSource;
        private static readonly ImageSource m_noAccessSource = m_Converter.ConvertFromString(m_noAccessUri) as ImageSource;
        private static readonly ImageSource m_hasAccessSource = m_Converter.ConvertFromString(m_hasAccessUri) as ImageSource;
        private static readonly ImageSource m_readSource = m_Converter.ConvertFromString(m_readUri) as ImageSource;
        private static readonly ImageSource m_editSource = m_Converter.ConvertFromString(m_editUri) as ImageSource;
        private static readonly ImageSource m_editWithPassSource = m_Converter.ConvertFromString(m_editWithPassUri) as ImageSource;
        private static readonly ImageSource m_reHoldSource = m_Converter.ConvertFromString(m_reHoldUri) as ImageSource;
        private static readonly ImageSource m_undefinedSource = m_Converter.ConvertFromString(m_undefinedUri) as ImageSource;

        public object Convert(object Value, Type TargetType, object Parameter, CultureInfo Culture)
        {
            // A null value, or any boxed type other than PermissionValue, takes this branch and
            // shows the Mixed icon.
            if (!(Value is PermissionValue))
            {
                return m_mixedSource;
            }
            var permVal = (PermissionValue)Value;
            switch (permVal)
            {
                case PermissionValue.Mixed:
                    return m_mixedSource;
                case PermissionValue.NoAccess:
                    return m_noAccessSource;
                case PermissionValue.HasAccess:
                    return m_hasAccessSource;
                case PermissionValue.Undefined:
                    return m_undefinedSource;
                case PermissionValue.Read:
                    return m_readSource;
                case PermissionValue.Edit:
                    return m_editSource;
                case PermissionValue.EditWithPassword:
                    return m_editWithPassSource;
                case PermissionValue.ReHold:
                    return m_reHoldSource;
                // Covers integers cast to PermissionValue that match no named case; they share the
                // Mixed icon with non-enum input.
                default:
                    return m_mixedSource;
            }
        }

        /// <summary>
        /// Always throws, so bindings using this converter must be OneWay or OneTime; a TwoWay
        /// binding would throw whenever the target pushes a value back.
        /// </summary>
        public object ConvertBack(object Value, Type TargetType, object Parameter, CultureInfo Culture)
        {
            throw (new NotSupportedException());
        }
    }
}
