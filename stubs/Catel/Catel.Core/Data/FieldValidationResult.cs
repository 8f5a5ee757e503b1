// Stand-in for Catel (Catel.Core): results of field validation.
using System;

namespace Catel.Data
{
    public enum ValidationResultType
    {
        Warning,
        Error
    }

    public interface IValidationResult
    {
        ValidationResultType ValidationResultType { get; }
        string Message { get; }
    }

    public interface IFieldValidationResult : IValidationResult
    {
        string PropertyName { get; }
    }

    public class FieldValidationResult : IFieldValidationResult
    {
        public FieldValidationResult(string propertyName, ValidationResultType validationResultType, string messageFormat, params object[] args)
        {
            PropertyName = propertyName;
            ValidationResultType = validationResultType;
            Message = args == null || args.Length == 0 ? messageFormat : string.Format(messageFormat, args);
        }

        public string PropertyName { get; }

        public ValidationResultType ValidationResultType { get; }

        public string Message { get; }

        public static FieldValidationResult CreateError(PropertyData property, string messageFormat, params object[] args)
        {
            return new FieldValidationResult(property.Name, ValidationResultType.Error, messageFormat, args);
        }

        public static FieldValidationResult CreateError(string propertyName, string messageFormat, params object[] args)
        {
            return new FieldValidationResult(propertyName, ValidationResultType.Error, messageFormat, args);
        }

        public static FieldValidationResult CreateWarning(PropertyData property, string messageFormat, params object[] args)
        {
            return new FieldValidationResult(property.Name, ValidationResultType.Warning, messageFormat, args);
        }

        public static FieldValidationResult CreateWarning(string propertyName, string messageFormat, params object[] args)
        {
            return new FieldValidationResult(propertyName, ValidationResultType.Warning, messageFormat, args);
        }

        public override string ToString()
        {
            return Message;
        }
    }

    /// <summary>Keeps a property (or a registered property's field) out of validation.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class ExcludeFromValidationAttribute : Attribute
    {
    }
}
