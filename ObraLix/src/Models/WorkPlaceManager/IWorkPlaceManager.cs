/*
 * Declares a Catel model that holds work places as an ObservableCollection of IWorkPlaceInfo. It
 * is disposable but, unlike the support, top-level and chief models, not asynchronously
 * disposable.
 */
using System;
using System.Collections.ObjectModel;
using Catel;
using Catel.Data;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.WorkPlaces;
using ObraLix.Models.Sys;

namespace ObraLix.Models.WorkPlaceManager
{
    public interface IWorkPlaceManager : Catel.Data.IModel, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, Catel.Data.IParent, Catel.Data.IAdvancedEditableObject, System.ComponentModel.IEditableObject, Catel.Data.IModelEditor, Catel.Data.IModelValidation, System.ComponentModel.INotifyDataErrorInfo, Catel.Data.INotifyDataWarningInfo, System.ComponentModel.IDataErrorInfo, Catel.Data.IDataWarningInfo, Catel.Data.IModelSerialization, System.Xml.Serialization.IXmlSerializable, System.Runtime.Serialization.ISerializable, System.IDisposable
    {
        /// <summary>
        /// The getter prevents replacing the collection, but callers can still add or remove items
        /// through the ObservableCollection.
        /// </summary>
        ObservableCollection<IWorkPlaceInfo> WorkPlaces { get; }
    }
}
