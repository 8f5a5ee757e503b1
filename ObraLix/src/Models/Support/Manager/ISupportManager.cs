/*
 * Declares the support model as a Catel model that can also be disposed synchronously or
 * asynchronously. It exposes a tickets manager and reports through a flag and an event whether the
 * agent is ready.
 */
using System;
using System.ComponentModel;
using Catel;
using Catel.Logging;
using CoreCli.Log;
using VelveTo.SupportManager;
using ObraLix.Models.Support.Tickets;
using LibCommonCs.Sys;

namespace ObraLix.Models.Support.Manager
{
    public interface ISupportManager : Catel.Data.IModel, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, Catel.Data.IParent, Catel.Data.IAdvancedEditableObject, System.ComponentModel.IEditableObject, Catel.Data.IModelEditor, Catel.Data.IModelValidation, System.ComponentModel.INotifyDataErrorInfo, Catel.Data.INotifyDataWarningInfo, System.ComponentModel.IDataErrorInfo, Catel.Data.IDataWarningInfo, Catel.Data.IModelSerialization, System.Xml.Serialization.IXmlSerializable, System.Runtime.Serialization.ISerializable, CoreCs.Sys.IAsyncDisposable, LibCommonCs.Sys.IDisposableEx, System.IDisposable
    {
        ITicketsManager TicketsManager { get; }

        /// <summary>
        /// The paired event uses the plain EventHandler signature and carries no new value, so
        /// handlers read IsAgentReady again after it fires.
        /// </summary>
        bool IsAgentReady { get; }
        event EventHandler IsAgentReadyChanged;
    }
}
