/*
 * Describes a Catel model that exposes the current authorization state, raising events when that
 * state updates and when the model is destroyed, stopped, reconfigured, paused or resumed.
 */
using System;
using VelveTo.Authorization;

namespace ObraLix.Models.TheChief
{
    public interface IAuthorizationState : Catel.Data.IModel, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, Catel.Data.IParent, Catel.Data.IAdvancedEditableObject, System.ComponentModel.IEditableObject, Catel.Data.IModelEditor, Catel.Data.IModelValidation, System.ComponentModel.INotifyDataErrorInfo, Catel.Data.INotifyDataWarningInfo, System.ComponentModel.IDataErrorInfo, Catel.Data.IDataWarningInfo, Catel.Data.IModelSerialization, System.Xml.Serialization.IXmlSerializable, System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Only this event carries data, in AuthorizationClientUpdateArgs; the lifecycle events
        /// below use plain EventHandler.
        /// </summary>
        event EventHandler<AuthorizationClientUpdateArgs> AuthorizationStateUpdated;
        event EventHandler Destroyed;
        event EventHandler Stoped;
        event EventHandler ReConfigured;
        event EventHandler Paused;
        event EventHandler Resumed;
        /// <summary>
        /// Read-only here; its type is the library's AuthorizationState, not this interface.
        /// </summary>
        VelveTo.Authorization.AuthorizationState State { get; }
    }
}
