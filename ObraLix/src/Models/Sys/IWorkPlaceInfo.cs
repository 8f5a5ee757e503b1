/*
 * Declares a read-only description of a work place as a Catel model, with a module name and a user
 * comment as plain strings.
 */
using Catel;
using Catel.Data;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Sys
{
    /// <summary>
    /// The work place id comes from IIdentifiable of CWorkPlace, not from a property declared here.
    /// </summary>
    public interface IWorkPlaceInfo : Catel.Data.IModel, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, Catel.Data.IParent, Catel.Data.IAdvancedEditableObject, System.ComponentModel.IEditableObject, Catel.Data.IModelEditor, Catel.Data.IModelValidation, System.ComponentModel.INotifyDataErrorInfo, Catel.Data.INotifyDataWarningInfo, System.ComponentModel.IDataErrorInfo, Catel.Data.IDataWarningInfo, Catel.Data.IModelSerialization, System.Xml.Serialization.IXmlSerializable, System.Runtime.Serialization.ISerializable, CoreCs.BaseTypes.IIdentifiable<CoreCs.BaseTypes.CWorkPlace>
    {
        string ModuleName { get; }

        string UserComment { get; }
    }
}
