/*
 * Stands in for a document where a real POS document model is absent. Each IDocument property
 * returns a shared value field inherited from NullPosModelBase, and each document command returns
 * ResCode.DeviceMethodIsUnAvailable without changing anything. As a result, bindings and callers
 * get consistent placeholder values and failure codes instead of null references.
 */
namespace ObraLix.Models.Pos.Common
{
    using CoreCli;
    using CoreCs.Values.common.Value;
    using ObraLix.Models.Pos.LocalProcessing.CardsDocument;
    using CoreCs.BaseTypes;
    using ObraLix.Models.Common;
    using System;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;

    //---------------------------------------
    [ExcludeFromCodeCoverage]
    public class NullPosDocumentModelBase : NullPosModelBase<CDocument>, IDocument
    {
        /// <summary>
        /// Being static, one collection is shared by every instance of this class and its
        /// subclasses; readonly fixes only the reference, so items can still be added or removed.
        /// </summary>
        protected static readonly ObservableCollection<IDocCard> m_DocCards = new ObservableCollection<IDocCard>();

        //---------------------------------------
        #region IDocument Members
        public IValue<bool?>                        CanView { get { return m_ValueNullableBoolFalse; } }
        /// <summary>
        /// Every bool status property returns the same m_ValueNullableBoolFalse instance, so none
        /// of the flags has state of its own; whatever one flag reports, all the others report too.
        /// </summary>
        public IValue<bool?>                        CanStartEditing { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?>                        CanStopEditing { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?>                        CanCaptureEditing { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?>                        IsStatusAnyDataModifyed { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?>                        IsViewReadonlyMode { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?>                        IsExternCreator { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?>                        IsFatalError { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?>                        IsStatusDataOK { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?>                        IsEditingBegun { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?>                        IsActivated { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?>                        IsWasApply { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?>                        IsNeedDelayActivate { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?>                        IsNeedApplyInShiftChange { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?>                        IsEditAvailableAfterActivate { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?>                        IsDelayActivationFailed { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?>                        IsWaitingDelayActivation { get { return m_ValueNullableBoolFalse; } }
        /// <summary>
        /// The four time properties share the single m_ValueNullableDateTime field, so creation,
        /// activation, delayed-activation and edit-begin times always match.
        /// </summary>
        public IValue<DateTime?>                    DocumentCreatingTime { get { return m_ValueNullableDateTime; } }
        public IValue<DateTime?>                    ActivatedTime { get { return m_ValueNullableDateTime; } }
        public IValue<DateTime?>                    DelayActivateTime { get { return m_ValueNullableDateTime; } }
        public IValue<DateTime?>                    EditBeginTime { get { return m_ValueNullableDateTime; } }        
        /// <summary>
        /// The user and workplace ids come from separate base fields, each typed to its own Id
        /// kind.
        /// </summary>
        public IValue<Id<CUser>>                    UserId { get { return m_ValueUserId; } }
        public IValue<Id<CWorkPlace>>               WorkPlaceId { get { return m_ValueWorkPlaceId; } }
        public IValue<bool?>                        IsDocumentMine { get { return m_ValueNullableBoolFalse; } }
        /// <summary>
        /// DocNumber and Comment return the same m_ValueStringEmpty field. Because Comment exposes
        /// it as IValidatableValue&lt;string&gt;, the field must implement that interface;
        /// DocNumber only sees it as IValue&lt;string&gt;.
        /// </summary>
        public IValue<string>                       DocNumber { get { return m_ValueStringEmpty; } }
        public IValidatableValue<string>            Comment { get { return m_ValueStringEmpty; } }


        /// <summary>
        /// None of the four commands touches any state. Each returns the DeviceMethodIsUnAvailable
        /// code as its Result, so callers detect the unavailable operation from the returned code.
        /// </summary>
        public Result       ApplyDocument(){ return ResCode.DeviceMethodIsUnAvailable; }
        public Result       DiscardDocument(){ return ResCode.DeviceMethodIsUnAvailable; }
        public Result       RemoveDocument(){ return ResCode.DeviceMethodIsUnAvailable; }
        public Result       ChangeDocumentOwner(){ return ResCode.DeviceMethodIsUnAvailable; }



        #endregion
    }
    //---------------------------------------
}
