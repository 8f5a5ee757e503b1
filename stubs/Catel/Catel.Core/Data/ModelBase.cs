// Stand-in for Catel (Catel.Core): models with a bag of registered properties, change
// notification with old and new values, field validation (errors and warnings), edit sessions
// and serialization of the registered values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Catel.Data
{
    [Serializable]
    public abstract class ModelBase : ObservableObject, IModel, IDataErrorInfo, INotifyDataErrorInfo, IDataWarningInfo, INotifyDataWarningInfo, IXmlSerializable, ISerializable
    {
        private static readonly Dictionary<Type, Dictionary<string, PropertyData>> s_PropertiesByType = new Dictionary<Type, Dictionary<string, PropertyData>>();

        [NonSerialized]
        private readonly Dictionary<string, PropertyData> m_Properties;
        private readonly Dictionary<string, object> m_Values = new Dictionary<string, object>();
        [NonSerialized]
        private readonly HashSet<string> m_ExcludedFromValidation;
        [NonSerialized]
        private List<IFieldValidationResult> m_ValidationResults = new List<IFieldValidationResult>();
        [NonSerialized]
        private Dictionary<string, object> m_Backup;
        [NonSerialized]
        private IParent m_Parent;
        private bool m_IsValidated;

        /// <summary>Initial value of ValidateUsingDataAnnotations for new models.</summary>
        public static bool DefaultValidateUsingDataAnnotationsValue { get; set; } = true;

        protected ModelBase()
        {
            m_Properties = GetRegisteredProperties(GetType());
            m_ExcludedFromValidation = GetExcludedFromValidation(GetType(), m_Properties);
            foreach (var property in m_Properties.Values)
                m_Values[property.Name] = property.GetDefaultValue();
            AutomaticallyValidateOnPropertyChanged = true;
            ValidateUsingDataAnnotations = DefaultValidateUsingDataAnnotationsValue;
        }

        protected ModelBase(SerializationInfo info, StreamingContext context)
            : this()
        {
            foreach (var entry in info)
            {
                if (m_Properties.ContainsKey(entry.Name))
                    m_Values[entry.Name] = entry.Value;
            }
        }

        #region Registration
        public static PropertyData RegisterProperty(string name, Type type, object defaultValue = null,
            EventHandler<AdvancedPropertyChangedEventArgs> propertyChangedEventHandler = null,
            bool includeInSerialization = true, bool includeInBackup = true, bool setParent = true)
        {
            return new PropertyData(name, type, () => defaultValue, propertyChangedEventHandler, includeInSerialization, includeInBackup, setParent);
        }

        public static PropertyData RegisterProperty(string name, Type type, Func<object> createDefaultValue,
            EventHandler<AdvancedPropertyChangedEventArgs> propertyChangedEventHandler = null,
            bool includeInSerialization = true, bool includeInBackup = true, bool setParent = true)
        {
            return new PropertyData(name, type, createDefaultValue, propertyChangedEventHandler, includeInSerialization, includeInBackup, setParent);
        }

        public static PropertyData RegisterProperty<TValue>(string name, Type type, TValue defaultValue,
            EventHandler<AdvancedPropertyChangedEventArgs> propertyChangedEventHandler = null,
            bool includeInSerialization = true, bool includeInBackup = true, bool setParent = true)
        {
            return new PropertyData(name, type, () => defaultValue, propertyChangedEventHandler, includeInSerialization, includeInBackup, setParent);
        }

        public static PropertyData RegisterProperty<TValue>(string name, Type type, TValue defaultValue,
            bool includeInSerialization, bool includeInBackup = true, bool setParent = true)
        {
            return new PropertyData(name, type, () => defaultValue, null, includeInSerialization, includeInBackup, setParent);
        }

        public static PropertyData RegisterProperty<TModel, TValue>(Expression<Func<TModel, TValue>> propertyExpression, object defaultValue = null,
            Action<TModel, AdvancedPropertyChangedEventArgs> propertyChangedEventHandler = null,
            bool includeInSerialization = true, bool includeInBackup = true, bool setParent = true)
        {
            return new PropertyData(ExpressionHelper.GetPropertyName(propertyExpression), typeof(TValue), () => defaultValue,
                ToEventHandler(propertyChangedEventHandler), includeInSerialization, includeInBackup, setParent);
        }

        public static PropertyData RegisterProperty<TModel, TValue>(Expression<Func<TModel, TValue>> propertyExpression, Func<TValue> createDefaultValue,
            Action<TModel, AdvancedPropertyChangedEventArgs> propertyChangedEventHandler = null,
            bool includeInSerialization = true, bool includeInBackup = true, bool setParent = true)
        {
            Func<object> create = null;
            if (createDefaultValue != null)
                create = () => createDefaultValue();
            return new PropertyData(ExpressionHelper.GetPropertyName(propertyExpression), typeof(TValue), create,
                ToEventHandler(propertyChangedEventHandler), includeInSerialization, includeInBackup, setParent);
        }

        public static PropertyData RegisterProperty<TModel, TValue>(Expression<Func<TModel, TValue>> propertyExpression, Action<TModel> propertyChangedCallback)
        {
            return RegisterProperty<TModel, TValue>(propertyExpression, (object)null, (model, e) => propertyChangedCallback(model));
        }

        /// <summary>Registers a property of TModel by name; its default is TValue's default.</summary>
        public static PropertyData RegisterProperty<TModel, TValue>(string name)
        {
            return new PropertyData(name, typeof(TValue), () => default(TValue), null, true, true, true);
        }

        private static EventHandler<AdvancedPropertyChangedEventArgs> ToEventHandler<TModel>(Action<TModel, AdvancedPropertyChangedEventArgs> handler)
        {
            if (handler == null)
                return null;
            return (sender, e) => handler((TModel)sender, e);
        }

        /// <summary>The properties of a type are the static PropertyData fields of the type and its bases.</summary>
        private static Dictionary<string, PropertyData> GetRegisteredProperties(Type type)
        {
            lock (s_PropertiesByType)
            {
                Dictionary<string, PropertyData> properties;
                if (s_PropertiesByType.TryGetValue(type, out properties))
                    return properties;

                properties = new Dictionary<string, PropertyData>();
                for (var current = type; current != null && current != typeof(object); current = current.BaseType)
                {
                    // Running the static constructor makes sure the fields are assigned.
                    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(current.TypeHandle);
                    foreach (var field in current.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (!typeof(PropertyData).IsAssignableFrom(field.FieldType))
                            continue;
                        var property = field.GetValue(null) as PropertyData;
                        if (property != null && !properties.ContainsKey(property.Name))
                            properties.Add(property.Name, property);
                    }
                }
                s_PropertiesByType[type] = properties;
                return properties;
            }
        }

        private static HashSet<string> GetExcludedFromValidation(Type type, Dictionary<string, PropertyData> properties)
        {
            var excluded = new HashSet<string>();
            const BindingFlags flags = BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            for (var current = type; current != null && current != typeof(object); current = current.BaseType)
            {
                foreach (var member in current.GetMembers(flags | BindingFlags.DeclaredOnly))
                {
                    if (!member.IsDefined(typeof(ExcludeFromValidationAttribute), false))
                        continue;
                    var field = member as FieldInfo;
                    var property = field != null && field.IsStatic ? field.GetValue(null) as PropertyData : null;
                    excluded.Add(property != null ? property.Name : member.Name);
                }
            }
            return excluded;
        }

        private PropertyData GetPropertyData(string name)
        {
            PropertyData property;
            if (!m_Properties.TryGetValue(name, out property))
                throw new InvalidOperationException($"Property '{name}' is not registered on '{GetType().FullName}'");
            return property;
        }
        #endregion

        #region Values
        /// <summary>When true, setting a property to the value it already has still raises the change.</summary>
        protected bool AlwaysInvokeNotifyChanged { get; set; }

        protected object GetValue(PropertyData property)
        {
            return GetValue(property.Name);
        }

        protected object GetValue(string name)
        {
            GetPropertyData(name);
            return m_Values[name];
        }

        protected TValue GetValue<TValue>(PropertyData property)
        {
            return GetValue<TValue>(property.Name);
        }

        protected TValue GetValue<TValue>(string name)
        {
            object value = GetValue(name);
            return value == null ? default(TValue) : (TValue)value;
        }

        protected void SetValue(PropertyData property, object value)
        {
            SetValue(property.Name, value);
        }

        protected void SetValue(string name, object value)
        {
            var property = GetPropertyData(name);
            if (value != null && !property.Type.IsInstanceOfType(value))
                throw new InvalidCastException($"Property '{name}' of type '{property.Type}' cannot take a '{value.GetType()}'");
            if (value == null && property.Type.IsValueType && Nullable.GetUnderlyingType(property.Type) == null)
                throw new InvalidCastException($"Property '{name}' of type '{property.Type}' cannot be null");

            object oldValue = m_Values[name];
            if (!AlwaysInvokeNotifyChanged && Equals(oldValue, value))
                return;

            RaisePropertyChanging(name);
            m_Values[name] = value;
            if (property.SetParent)
            {
                if (oldValue is ModelBase oldChild && ReferenceEquals(oldChild.m_Parent, this))
                    oldChild.m_Parent = null;
                if (value is ModelBase newChild && newChild.m_Parent == null && !ReferenceEquals(newChild, this))
                    newChild.m_Parent = this;
            }

            var e = new AdvancedPropertyChangedEventArgs(this, name, oldValue, value);
            RaisePropertyChanged(this, e);
            property.PropertyChangedEventHandler?.Invoke(this, e);
            OnPropertyValueChanged(e);

            if (AutomaticallyValidateOnPropertyChanged && !m_ExcludedFromValidation.Contains(name))
                Validate(true);
        }

        /// <summary>Hook for the view models, after the change of a registered value was announced.</summary>
        internal virtual void OnPropertyValueChanged(AdvancedPropertyChangedEventArgs e)
        {
        }

        object IModelEditor.GetValue(string name)
        {
            return GetValue(name);
        }

        void IModelEditor.SetValue(string name, object value)
        {
            SetValue(name, value);
        }

        public IParent Parent => m_Parent;
        #endregion

        #region Validation
        /// <summary>Whether each property change triggers a validation.</summary>
        protected bool AutomaticallyValidateOnPropertyChanged { get; set; }

        /// <summary>Whether the data annotations on the properties take part in validation.</summary>
        protected bool ValidateUsingDataAnnotations { get; set; }

        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        public event EventHandler<DataErrorsChangedEventArgs> WarningsChanged;

        public bool HasErrors => m_ValidationResults.Any(r => r.ValidationResultType == ValidationResultType.Error);

        public bool HasWarnings => m_ValidationResults.Any(r => r.ValidationResultType == ValidationResultType.Warning);

        /// <summary>Runs the field validation. Without force, a model already validated is left as it is.</summary>
        public void Validate(bool force = false)
        {
            if (m_IsValidated && !force)
                return;

            var results = new List<IFieldValidationResult>();
            if (ValidateUsingDataAnnotations)
                ValidateDataAnnotations(results);
            ValidateFields(results);
            m_IsValidated = true;

            bool hadErrors = HasErrors;
            bool hadWarnings = HasWarnings;
            var changed = new HashSet<string>(m_ValidationResults.Select(r => r.PropertyName ?? string.Empty));
            changed.SymmetricExceptWith(results.Select(r => r.PropertyName ?? string.Empty));
            foreach (var name in m_ValidationResults.Select(r => r.PropertyName ?? string.Empty).Intersect(results.Select(r => r.PropertyName ?? string.Empty)))
            {
                if (!Messages(m_ValidationResults, name).SequenceEqual(Messages(results, name)))
                    changed.Add(name);
            }
            m_ValidationResults = results;

            foreach (var name in changed)
            {
                ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(name));
                WarningsChanged?.Invoke(this, new DataErrorsChangedEventArgs(name));
            }
            if (hadErrors != HasErrors)
                RaisePropertyChanged(nameof(HasErrors));
            if (hadWarnings != HasWarnings)
                RaisePropertyChanged(nameof(HasWarnings));
        }

        private static IEnumerable<string> Messages(IEnumerable<IFieldValidationResult> results, string propertyName)
        {
            return results.Where(r => (r.PropertyName ?? string.Empty) == propertyName).Select(r => r.ValidationResultType + r.Message);
        }

        /// <summary>Adds the field errors and warnings of the model; derived models override it.</summary>
        protected virtual void ValidateFields(List<IFieldValidationResult> validationResults)
        {
        }

        private void ValidateDataAnnotations(List<IFieldValidationResult> results)
        {
            foreach (var clrProperty in GetAnnotatedProperties(GetType()))
            {
                string name = clrProperty.Name;
                if (!m_Properties.ContainsKey(name) || m_ExcludedFromValidation.Contains(name))
                    continue;
                var context = new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = name };
                var errors = new List<System.ComponentModel.DataAnnotations.ValidationResult>();
                if (!System.ComponentModel.DataAnnotations.Validator.TryValidateProperty(m_Values[name], context, errors))
                {
                    foreach (var error in errors)
                        results.Add(FieldValidationResult.CreateError(name, error.ErrorMessage));
                }
            }
        }

        private static readonly Dictionary<Type, PropertyInfo[]> s_AnnotatedProperties = new Dictionary<Type, PropertyInfo[]>();

        private static PropertyInfo[] GetAnnotatedProperties(Type type)
        {
            lock (s_AnnotatedProperties)
            {
                PropertyInfo[] properties;
                if (!s_AnnotatedProperties.TryGetValue(type, out properties))
                {
                    properties = type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                        .Where(p => p.IsDefined(typeof(System.ComponentModel.DataAnnotations.ValidationAttribute), true))
                        .ToArray();
                    s_AnnotatedProperties[type] = properties;
                }
                return properties;
            }
        }

        private IEnumerable<string> GetMessages(string propertyName, ValidationResultType type)
        {
            return m_ValidationResults
                .Where(r => r.ValidationResultType == type && (string.IsNullOrEmpty(propertyName) || r.PropertyName == propertyName))
                .Select(r => r.Message);
        }

        public IEnumerable GetErrors(string propertyName)
        {
            return GetMessages(propertyName, ValidationResultType.Error).ToList();
        }

        public IEnumerable GetWarnings(string propertyName)
        {
            return GetMessages(propertyName, ValidationResultType.Warning).ToList();
        }

        string IDataErrorInfo.Error => string.Join(Environment.NewLine, GetMessages(null, ValidationResultType.Error));

        string IDataErrorInfo.this[string columnName] => GetMessages(columnName, ValidationResultType.Error).FirstOrDefault() ?? string.Empty;

        string IDataWarningInfo.Warning => string.Join(Environment.NewLine, GetMessages(null, ValidationResultType.Warning));

        string IDataWarningInfo.this[string columnName] => GetMessages(columnName, ValidationResultType.Warning).FirstOrDefault() ?? string.Empty;
        #endregion

        #region Edit sessions
        void IEditableObject.BeginEdit()
        {
            if (m_Backup != null)
                return;
            m_Backup = m_Properties.Values.Where(p => p.IncludeInBackup).ToDictionary(p => p.Name, p => m_Values[p.Name]);
        }

        void IEditableObject.CancelEdit()
        {
            if (m_Backup == null)
                return;
            var backup = m_Backup;
            m_Backup = null;
            foreach (var entry in backup)
                SetValue(entry.Key, entry.Value);
        }

        void IEditableObject.EndEdit()
        {
            m_Backup = null;
        }
        #endregion

        #region Serialization
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            foreach (var property in m_Properties.Values.Where(p => p.IncludeInSerialization))
                info.AddValue(property.Name, m_Values[property.Name], property.Type);
        }

        XmlSchema IXmlSerializable.GetSchema()
        {
            return null;
        }

        /// <summary>Writes each serializable property whose type converts to and from text.</summary>
        void IXmlSerializable.WriteXml(XmlWriter writer)
        {
            foreach (var property in m_Properties.Values.Where(p => p.IncludeInSerialization))
            {
                var converter = TypeDescriptor.GetConverter(property.Type);
                object value = m_Values[property.Name];
                if (value == null || !converter.CanConvertTo(typeof(string)) || !converter.CanConvertFrom(typeof(string)))
                    continue;
                writer.WriteElementString(property.Name, converter.ConvertToInvariantString(value));
            }
        }

        void IXmlSerializable.ReadXml(XmlReader reader)
        {
            bool isEmpty = reader.IsEmptyElement;
            reader.ReadStartElement();
            if (isEmpty)
                return;
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                string name = reader.LocalName;
                string text = reader.ReadElementContentAsString();
                PropertyData property;
                if (m_Properties.TryGetValue(name, out property) && property.IncludeInSerialization)
                    SetValue(name, TypeDescriptor.GetConverter(property.Type).ConvertFromInvariantString(text));
            }
            reader.ReadEndElement();
        }
        #endregion
    }
}
