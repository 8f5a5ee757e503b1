/*
 * Wraps one document held by a document manager as an updatable model that exposes its status
 * flags, timestamps and owner ids as observable values. Refreshes come through the base Update
 * calls. A full refresh looks the header up by Id, reloads every status value, then lets derived
 * classes load their own data. A list-change refresh either reloads only the header or defers to
 * the derived hook, depending on the list kind. Apply, discard, remove and owner change are
 * forwarded to the same manager with the document's Id, so the model holds no document state
 * beyond these cached values.
 */
using System;
using System.Runtime.CompilerServices;
using Catel;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Common;
using VelveTo.SalesManager;
using ObraLix.Models.Common;
namespace ObraLixImpl.Models.Common.impl
{
    internal abstract class DocumentBase<TGkItem, TGkItemSource>
        : UpdatableModel<CoreCs.BaseTypes.CDocument, TGkItemSource>,
          IDocument
        where TGkItem : class, IGkDocument
        where TGkItemSource : class, IGkDocumentManager<TGkItem>
    {
        #region Methods

        /// <summary>
        /// Log is stored as given and may be null; only ItemSource is validated here, and the base
        /// constructor has already checked it before this body runs.
        /// </summary>
        protected DocumentBase(Id<CDocument> Id, TGkItemSource ItemSource, ILog Log) : base(Id, ItemSource)
        {
            Argument.IsNotNull("ItemSource", ItemSource);

            this.Log = Log;
            // Kept here as well because the base class holds its copy privately, and the IDocument
            // actions below need the manager.
            m_ItemSource = ItemSource;
        }

        #endregion //Methods

        #region Properties

        protected ILog Log { get; private set; }

        #endregion //Properties

        #region Updatable methods

        protected sealed override void UpdateImpl(TGkItemSource ItemSource)
        {
            IGkDocumentManager<TGkItem> documentManager = ItemSource;
            // TGkItemSource already implements the interface, so this conversion cannot fail; the
            // check only guards against a null source.
            if (documentManager == null) return;

            var item = documentManager.GetDocumentHeaderById(Id);
            // A header missing from the manager leaves all values and derived data as they were
            // rather than clearing them.
            if (item == null) return;

            UpdateBase(item);
            // Called after UpdateBase, so a derived override sees the status values already
            // refreshed.
            UpdateData(ItemSource);
        }

        protected sealed override void UpdateImpl(TGkItemSource ItemSource, VelveTo.ItemsListChangedData UpdateData)
        {
            // The header is fetched before the kind check but is used only in the kind 10 branch.
            IGkDocument document = ItemSource.GetDocumentHeaderById(Id);
            var listKind = UpdateData.DeviceListKind;
            // Kind 10 refreshes only the header status and skips the derived hook; for example, a
            // kind 10 notification whose header lookup returns null changes nothing. Every other
            // kind goes to the derived hook and leaves the header values untouched.
            if (listKind == 10)
            {
                if (document != null)
                {
                    UpdateBase(document);
                }
                return;
            }

            // The this. prefix is required because the parameter named UpdateData hides the method
            // of the same name.
            this.UpdateData(ItemSource, UpdateData);
        }

        /// <summary>
        /// Passes each backing value object to the matching query on the document. The fields are
        /// readonly, so the objects involved in every refresh are the same ones the public
        /// properties hand out.
        /// </summary>
        private void UpdateBase(IGkDocument Document)
        {
            Document.IsStatusCanView(m_CanView);
            Document.IsStatusCanEditBegin(m_CanStartEditing);
            Document.IsStatusCanEditEnd(m_CanStopEditing);
            Document.IsStatusCanReHold(m_CanCaptureEditing);
            Document.IsStatusAnyDataModifyed(m_IsStatusAnyDataModifyed);
            Document.IsStatusViewReadonlyMode(m_IsViewReadonlyMode);
            Document.IsStatusExternCreator(m_IsExternCreator);
            Document.IsStatusFatalError(m_IsFatalError);
            Document.IsStatusDataOK(m_IsStatusDataOK);
            Document.IsStatusEditing(m_IsEditingBegun);
            Document.IsStatusActivated(m_IsActivated);
            Document.IsStatusWasApply(m_IsWasApply);
            Document.IsStatusNeedDelayActivate(m_IsNeedDelayActivate);
            Document.IsStatusNeedShiftEndActivate(m_IsNeedApplyInShiftChange);
            Document.IsStatusReEditAvailable(m_IsEditAvailableAfterActivate);
            Document.IsDelayActivationFailed(m_IsDelayActivationFailed);
            Document.IsDocumentWaitingDelayActivation(m_IsWaitingDelayActivation);
            // Timestamps, then the user and workplace ids, go through Get queries in the same way
            // as the status flags above.
            Document.GetDocumentCreatingTime(m_DocumentCreatingTime);
            Document.GetActivatedTime(m_ActivatedTime);
            Document.GetDelayActivateTime(m_DelayActivateTime);
            Document.GetEditBeginTime(m_EditBeginTime);
            Document.GetUserId(m_UserId);
            Document.GetWorkPlaceId(m_WorkPlaceId);
            Document.IsDocumentMine(m_IsDocumentMine);
        }

        /// <summary>
        /// Empty by default; runs only after a header was found and UpdateBase has finished.
        /// </summary>
        protected virtual void UpdateData(TGkItemSource ItemSource)
        { }

        /// <summary>
        /// Empty by default; receives every list-change notification except kind 10.
        /// </summary>
        protected virtual void UpdateData(TGkItemSource ItemSource, VelveTo.ItemsListChangedData UpdateData)
        { }

        #endregion //Updatable methods

        #region IDocument methods

        /// <summary>
        /// Forwards to the manager with this document's Id and returns its result unchanged; no
        /// cached value is refreshed here, so callers need a later Update to see the new status.
        /// </summary>
        public CoreCli.Result ApplyDocument()
        {
            return m_ItemSource.ApplyDocument(Id);
        }

        public CoreCli.Result DiscardDocument()
        {
            return m_ItemSource.DiscardDocument(Id);
        }

        /// <summary>
        /// Removal goes through the manager's generic list-item removal rather than a
        /// document-specific call.
        /// </summary>
        public CoreCli.Result RemoveDocument()
        {
            return m_ItemSource.RemoveListItem(Id);
        }

        /// <summary>
        /// Passes Id&lt;CUserToken&gt;.Invalid as the token argument, not a specific user's token.
        /// </summary>
        public CoreCli.Result ChangeDocumentOwner()
        {
            return m_ItemSource.ChangeDocumentOwner(Id, Id<CUserToken>.Invalid);
        }

        #endregion //IDocument methods

        #region Properties

        /// <summary>
        /// Each property returns the same readonly backing object for the model's whole lifetime,
        /// so consumers can keep a reference across updates.
        /// </summary>
        public IValue<bool?> CanView { get { return m_CanView; } }

        public IValue<bool?> CanStartEditing { get { return m_CanStartEditing; } }

        public IValue<bool?> CanStopEditing { get { return m_CanStopEditing; } }

        public IValue<bool?> CanCaptureEditing { get { return m_CanCaptureEditing; } }

        public IValue<bool?> IsStatusAnyDataModifyed { get { return m_IsStatusAnyDataModifyed; } }

        public IValue<bool?> IsViewReadonlyMode { get { return m_IsViewReadonlyMode; } }

        public IValue<bool?> IsExternCreator { get { return m_IsExternCreator; } }

        public IValue<bool?> IsFatalError { get { return m_IsFatalError; } }

        public IValue<bool?> IsStatusDataOK { get { return m_IsStatusDataOK; } }

        public IValue<bool?> IsEditingBegun { get { return m_IsEditingBegun; } }

        public IValue<bool?> IsActivated { get { return m_IsActivated; } }

        public IValue<bool?> IsWasApply { get { return m_IsWasApply; } }

        public IValue<bool?> IsNeedDelayActivate { get { return m_IsNeedDelayActivate; } }

        public IValue<bool?> IsNeedApplyInShiftChange { get { return m_IsNeedApplyInShiftChange; } }

        public IValue<bool?> IsEditAvailableAfterActivate { get { return m_IsEditAvailableAfterActivate; } }

        public IValue<bool?> IsDelayActivationFailed { get { return m_IsDelayActivationFailed; } }

        public IValue<bool?> IsWaitingDelayActivation { get { return m_IsWaitingDelayActivation; } }

        /// <summary>
        /// Date values are exposed as DateTime?, while the two ids below use Id&lt;T&gt; directly
        /// with no nullable wrapper.
        /// </summary>
        public IValue<DateTime?> DocumentCreatingTime { get { return m_DocumentCreatingTime; } }

        public IValue<DateTime?> ActivatedTime { get { return m_ActivatedTime; } }

        public IValue<DateTime?> DelayActivateTime { get { return m_DelayActivateTime; } }

        public IValue<DateTime?> EditBeginTime { get { return m_EditBeginTime; } }

        public IValue<Id<CUser>> UserId { get { return m_UserId; } }

        public IValue<Id<CWorkPlace>> WorkPlaceId { get { return m_WorkPlaceId; } }

        public IValue<bool?> IsDocumentMine { get { return m_IsDocumentMine; } }

        #endregion //Properties

        #region Variables

        /// <summary>
        /// Same instance the base class received; used only by the IDocument actions.
        /// </summary>
        private readonly TGkItemSource m_ItemSource;

        /// <summary>
        /// Created with default content at construction and never replaced; only their content can
        /// change during refreshes.
        /// </summary>
        private readonly ValidatableValue<bool?> m_CanView = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_CanStartEditing = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_CanStopEditing = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_CanCaptureEditing = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsStatusAnyDataModifyed = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsViewReadonlyMode = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsExternCreator = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsFatalError = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsStatusDataOK = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsEditingBegun = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsActivated = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsWasApply = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsNeedDelayActivate = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsNeedApplyInShiftChange = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsEditAvailableAfterActivate = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsDelayActivationFailed = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsWaitingDelayActivation = new ValidatableValue<bool?>();

        /// <summary>
        /// Filled through the Get queries in UpdateBase, like the flags above.
        /// </summary>
        private readonly ValidatableValue<DateTime?> m_DocumentCreatingTime = new ValidatableValue<DateTime?>();
        private readonly ValidatableValue<DateTime?> m_ActivatedTime = new ValidatableValue<DateTime?>();
        private readonly ValidatableValue<DateTime?> m_DelayActivateTime = new ValidatableValue<DateTime?>();
        private readonly ValidatableValue<DateTime?> m_EditBeginTime = new ValidatableValue<DateTime?>();

        /// <summary>
        /// Id fields use Id&lt;T&gt; values, so their default content is whatever Id&lt;T&gt;
        /// defaults to.
        /// </summary>
        private readonly ValidatableValue<Id<CUser>> m_UserId = new ValidatableValue<Id<CUser>>();
        private readonly ValidatableValue<Id<CWorkPlace>> m_WorkPlaceId = new ValidatableValue<Id<CWorkPlace>>();

        private readonly ValidatableValue<bool?> m_IsDocumentMine = new ValidatableValue<bool?>();

        #endregion //Variables
    }
}
