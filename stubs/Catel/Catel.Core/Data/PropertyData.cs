// Stand-in for Catel (Catel.Core): description of a registered model property.
using System;

namespace Catel.Data
{
    public class PropertyData
    {
        private readonly Func<object> m_CreateDefaultValue;

        internal PropertyData(string name, Type type, Func<object> createDefaultValue,
            EventHandler<AdvancedPropertyChangedEventArgs> propertyChangedEventHandler,
            bool includeInSerialization, bool includeInBackup, bool setParent)
        {
            Argument.IsNotNullOrWhitespace(nameof(name), name);
            Argument.IsNotNull(nameof(type), type);

            Name = name;
            Type = type;
            m_CreateDefaultValue = createDefaultValue;
            PropertyChangedEventHandler = propertyChangedEventHandler;
            IncludeInSerialization = includeInSerialization;
            IncludeInBackup = includeInBackup;
            SetParent = setParent;
        }

        public string Name { get; }

        public Type Type { get; }

        public bool IncludeInSerialization { get; }

        public bool IncludeInBackup { get; }

        public bool SetParent { get; }

        internal EventHandler<AdvancedPropertyChangedEventArgs> PropertyChangedEventHandler { get; }

        /// <summary>A fresh default value; a value type without one gets its default instance.</summary>
        public object GetDefaultValue()
        {
            object value = m_CreateDefaultValue != null ? m_CreateDefaultValue() : null;
            if (value == null)
                return Type.IsValueType && Nullable.GetUnderlyingType(Type) == null ? Activator.CreateInstance(Type) : null;
            if (Type.IsInstanceOfType(value))
                return value;
            // A literal of another primitive type, such as 0 for a uint property.
            var target = Nullable.GetUnderlyingType(Type) ?? Type;
            if (target.IsEnum)
                return Enum.ToObject(target, value);
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target))
                return Convert.ChangeType(value, target, System.Globalization.CultureInfo.InvariantCulture);
            return value;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
