using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using LibCoreCli;

namespace VelveTo.Common.impl
{
    /// <summary>
    /// Base of the documents of the agents (fuel, cards and goods documents, catalogs): the document header
    /// (status, times, owner) read from the native documents manager for the document's Id.
    /// One object serves the whole list: the manager sets the Id (SetId) before handing it out.
    /// </summary>
    internal abstract unsafe class CDocumentBaseCli : IGkDocument, IDisposable
    {
        protected IGkLog m_Log;
        private Selsavio.Documents.IDocuments* m_Documents;
        private Id<CDocument> m_Id;

        protected CDocumentBaseCli(Selsavio.Documents.IDocuments* Docs, IGkLog Log)
        {
            m_Documents = Docs;
            m_Log = Log;
        }

        ~CDocumentBaseCli()
        {
            Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
        {
            m_Documents = null;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected void Protected_Finalize()
        {
        }

        public Selsavio.Documents.IDocuments* GetBaseDocumentsManager()
        {
            return m_Documents;
        }

        public void SetId(Id<CDocument> Id)
        {
            m_Id = Id;
        }

        public virtual Id<CDocument> GetId()
        {
            return m_Id;
        }

        protected Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct* GetNativeHeader()
        {
            return Module1.DocumentsGetDocumentHeader(m_Documents, m_Id.Value);
        }

        #region IGkDocument

        public virtual Result IsStatusCanView(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentHeaderIsStatusCanView(GetNativeHeader()));
        }

        public virtual Result IsStatusCanEditBegin(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentHeaderIsStatusCanEditBegin(GetNativeHeader()));
        }

        public virtual Result IsStatusCanEditEnd(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentHeaderIsStatusCanEditEnd(GetNativeHeader()));
        }

        public virtual Result IsStatusCanReHold(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentHeaderIsStatusCanReHold(GetNativeHeader()));
        }

        public virtual Result IsStatusAnyDataModifyed(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentHeaderIsStatusAnyDataModifyed(GetNativeHeader()));
        }

        public virtual Result IsStatusViewReadonlyMode(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentHeaderIsStatusViewReadonlyMode(GetNativeHeader()));
        }

        public virtual Result IsStatusExternCreator(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentHeaderIsStatusExternCreator(GetNativeHeader()));
        }

        public virtual Result IsStatusFatalError(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentHeaderIsStatusFatalError(GetNativeHeader()));
        }

        public virtual Result IsStatusDataOK(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentHeaderIsStatusDataOK(GetNativeHeader()));
        }

        public virtual Result IsStatusEditing(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentHeaderIsStatusEditing(GetNativeHeader()));
        }

        public virtual Result IsStatusActivated(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentHeaderIsStatusActivated(GetNativeHeader()));
        }

        public virtual Result IsStatusWasApply(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentHeaderIsStatusWasApply(GetNativeHeader()));
        }

        public virtual Result IsStatusNeedDelayActivate(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentHeaderIsStatusNeedDelayActivate(GetNativeHeader()));
        }

        public virtual Result IsStatusNeedShiftEndActivate(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentHeaderIsStatusNeedShiftEndActivate(GetNativeHeader()));
        }

        public virtual Result IsStatusReEditAvailable(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentHeaderIsStatusReEditAvailable(GetNativeHeader()));
        }

        public virtual Result IsDelayActivationFailed(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentHeaderIsDelayActivationFailed(GetNativeHeader()));
        }

        public virtual Result IsDocumentWaitingDelayActivation(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentHeaderIsWaitingDelayActivation(GetNativeHeader()));
        }

        public virtual Result IsDocumentMine(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentsIsDocumentMine(m_Documents, m_Id.Value));
        }

        public virtual Result GetDocumentCreatingTime(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.DocumentHeaderGetCreatingTime(GetNativeHeader(), &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public virtual Result GetActivatedTime(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.DocumentHeaderGetActivatedTime(GetNativeHeader(), &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public virtual Result GetDelayActivateTime(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.DocumentHeaderGetDelayActivateTime(GetNativeHeader(), &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public virtual Result GetEditBeginTime(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.DocumentHeaderGetEditBeginTime(GetNativeHeader(), &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public virtual Result GetUserId(IUpdatableValue<Id<CUser>> Value)
        {
            return UpdateHelper.SetValue(Value, new Id<CUser>(Module1.DocumentHeaderGetUserId(GetNativeHeader())));
        }

        public virtual Result GetWorkPlaceId(IUpdatableValue<Id<CWorkPlace>> Value)
        {
            return UpdateHelper.SetValue(Value, new Id<CWorkPlace>(Module1.DocumentHeaderGetWorkPlaceId(GetNativeHeader())));
        }

        #endregion
    }
}
