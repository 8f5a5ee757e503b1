// Stand-in for Catel (Catel.Core): the model interfaces the code names.
using System;
using System.Collections;
using System.ComponentModel;

namespace Catel.Data
{
    /// <summary>An object that knows the model it belongs to.</summary>
    public interface IParent
    {
        IParent Parent { get; }
    }

    public interface IModelEditor
    {
        void SetValue(string name, object value);
        object GetValue(string name);
    }

    public interface IModelValidation
    {
        bool HasErrors { get; }
        bool HasWarnings { get; }
        void Validate(bool force = false);
    }

    public interface IModelSerialization
    {
    }

    public interface IModel : INotifyPropertyChanging, INotifyPropertyChanged, IParent, IAdvancedEditableObject, IModelEditor, IModelValidation, IModelSerialization
    {
    }

    /// <summary>IEditableObject whose edit session can be started, ended and cancelled.</summary>
    public interface IAdvancedEditableObject : IEditableObject
    {
    }

    /// <summary>Warnings, the counterpart of IDataErrorInfo.</summary>
    public interface IDataWarningInfo
    {
        string Warning { get; }
        string this[string columnName] { get; }
    }

    /// <summary>Warnings, the counterpart of INotifyDataErrorInfo.</summary>
    public interface INotifyDataWarningInfo
    {
        bool HasWarnings { get; }
        event EventHandler<DataErrorsChangedEventArgs> WarningsChanged;
        IEnumerable GetWarnings(string propertyName);
    }
}
