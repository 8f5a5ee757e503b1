/*
 * Declares a user model that is a Catel model and can be updated from a CoreCs CUser record. It is
 * also an updatable list item and is identified by an Id of CUser. It adds display names,
 * prohibited report forms and a per-work-place permission check.
 */
using System.Collections.ObjectModel;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.AccessManager;

namespace ObraLix.Models.Sys
{
    public interface IUser : ObraLix.Models.Common.IUpdatableModel<CoreCs.BaseTypes.CUser>, Catel.Data.IModel, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, Catel.Data.IParent, Catel.Data.IAdvancedEditableObject, System.ComponentModel.IEditableObject, Catel.Data.IModelEditor, Catel.Data.IModelValidation, System.ComponentModel.INotifyDataErrorInfo, Catel.Data.INotifyDataWarningInfo, System.ComponentModel.IDataErrorInfo, Catel.Data.IDataWarningInfo, Catel.Data.IModelSerialization, System.Xml.Serialization.IXmlSerializable, System.Runtime.Serialization.ISerializable, ObraLix.Models.Common.IUpdatable, ObraLix.Models.Common.IUpdatableListItem, CoreCs.BaseTypes.IIdentifiable<CoreCs.BaseTypes.CUser>
    {
        IValue<string> DisplayLoginName { get; }

        IValue<string> FullName { get; }

        IValue<string> NameForCheque { get; }

        /// <summary>
        /// This is an ObservableCollection, so bound views get CollectionChanged notifications when
        /// forms are added or removed.
        /// </summary>
        ObservableCollection<Id<CReportForm>> ProhibitedReportForms { get; }

        /// <summary>
        /// The work place is not a parameter, so the answer depends on whichever work place is
        /// current at the moment of the call.
        /// </summary>
        bool HavePermissionOnCurrentWorkPlace(TAccessPermissions Permission);
    }
}
