// Stand-in for Infralution.Localization.Wpf (a commercial library, not served by NuGet).
// Turns an enum value into its localized text: the string named "<EnumType>_<Value>" in the
// ResourceManager the caller hands in, in the current UI culture; the value's name where there is none.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Resources;

namespace Infralution.Localization.Wpf
{
    public class ResourceEnumConverter : EnumConverter
    {
        private readonly ResourceManager m_ResourceManager;
        private readonly bool m_IsFlags;

        public ResourceEnumConverter(Type Type, ResourceManager ResourceManager)
            : base(Type)
        {
            m_ResourceManager = ResourceManager;
            m_IsFlags = Type.IsDefined(typeof(FlagsAttribute), false);
        }

        public override object ConvertTo(ITypeDescriptorContext Context, CultureInfo Culture, object Value, Type DestinationType)
        {
            if (Value != null && DestinationType == typeof(string) && EnumType.IsInstanceOfType(Value))
            {
                return GetText(Value);
            }
            return base.ConvertTo(Context, Culture, Value, DestinationType);
        }

        /// <summary>The localized text of an enum value, through the converter its type is registered with.</summary>
        public static string ConvertToString(Enum Value)
        {
            if (Value == null)
            {
                return null;
            }
            return TypeDescriptor.GetConverter(Value.GetType()).ConvertToString(Value);
        }

        /// <summary>Each value of an enum type with its localized text.</summary>
        public static List<KeyValuePair<Enum, string>> GetValues(Type EnumType)
        {
            var result = new List<KeyValuePair<Enum, string>>();
            TypeConverter converter = TypeDescriptor.GetConverter(EnumType);
            foreach (Enum value in Enum.GetValues(EnumType))
            {
                result.Add(new KeyValuePair<Enum, string>(value, converter.ConvertToString(value)));
            }
            return result;
        }

        private string GetText(object Value)
        {
            string name = Enum.GetName(EnumType, Value);
            if (name != null || !m_IsFlags)
            {
                return GetNameText(name ?? Value.ToString());
            }

            // A combination of flags: the texts of the flags it holds.
            ulong bits = Convert.ToUInt64(Value, CultureInfo.InvariantCulture);
            var parts = new List<string>();
            foreach (object flag in Enum.GetValues(EnumType))
            {
                ulong flagBits = Convert.ToUInt64(flag, CultureInfo.InvariantCulture);
                if (flagBits != 0 && (bits & flagBits) == flagBits)
                {
                    parts.Add(GetNameText(Enum.GetName(EnumType, flag)));
                    bits &= ~flagBits;
                }
            }
            if (bits != 0 || parts.Count == 0)
            {
                return Value.ToString();
            }
            return string.Join(", ", parts);
        }

        private string GetNameText(string Name)
        {
            string text = m_ResourceManager == null
                ? null
                : m_ResourceManager.GetString(EnumType.Name + "_" + Name, CultureManager.UICulture);
            return text ?? Name;
        }
    }
}
