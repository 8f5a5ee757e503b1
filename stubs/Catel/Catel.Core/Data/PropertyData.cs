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
            if (value == null && Type.IsValueType && Nullable.GetUnderlyingType(Type) == null)
                value = Activator.CreateInstance(Type);
            return value;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
