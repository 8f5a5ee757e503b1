/*
 * Stands in for a sales ticket document behind IGkTicketDocument. The constructor takes an id and
 * the owning GkSalesTicketsManagerStub, and derives the document number from the id. The rest of
 * the document's state lives in public fields that other code reads and sets directly. The flags
 * start false, the creation time is taken when the object is built, and the comment starts empty.
 * A fresh stub therefore looks like a new, unapplied, unedited, inactive document.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using CoreCli;
using VelveTo.Common;
using VelveTo.SupportManager.TicketsManager;
using LibCoreCli;

namespace ObraLixImpl.Models.Support.Tickets.stubs
{
    /// <summary>
    /// Стаб для работы с заявками отдела продаж
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class GkTicketDocumentStub : IGkTicketDocument
    {
        /// <summary>
        /// Document identity, and the source that the constructor uses to fill m_DocNum.
        /// </summary>
        public Id<CDocument> m_Id;
        /// <summary>
        /// The four flags are independent plain fields with no rules tying them together in this
        /// class. Any combination can be set by the code driving the stub, for example activated
        /// while still editing.
        /// </summary>
        public bool m_IsApplied;
        public bool m_IsEditing;
        public bool m_IsActivated;
        public bool m_IsNeedDelayActivation;
        /// <summary>
        /// Evaluated per instance when the object is constructed, in local time. Stubs built one
        /// after another get equal or increasing creation times.
        /// </summary>
        public DateTime m_CreationTime = DateTime.Now;
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        public string m_Comment = "";
        /// <summary>
        /// Filled by the constructor from the id value's text: an id whose value is 1042 gives
        /// "1042". It is not recomputed if m_Id is reassigned later.
        /// </summary>
        public string m_DocNum;
        /// <summary>
        /// Back-reference to the manager stub passed to the constructor, stored exactly as given.
        /// </summary>
        public GkSalesTicketsManagerStub m_Manager;

        public GkTicketDocumentStub(Id<CDocument> Id, GkSalesTicketsManagerStub Manager)
        {
            m_Id = Id;
            // Calls GetValue on the id, so the id must already carry a value; that value's
            // ToString becomes the document number.
            m_DocNum = Id.GetValue().ToString();
            m_Manager = Manager;
        }

        public Id<CDocument> GetId()
        {
            throw new NotImplementedException();
        }

        public Result IsStatusCanView(IUpdatableValue<bool?> Value)
        {
            throw new NotImplementedException();
        }

        public Result IsStatusCanEditBegin(IUpdatableValue<bool?> Value)
        {
            throw new NotImplementedException();
        }

        public Result IsStatusCanEditEnd(IUpdatableValue<bool?> Value)
        {
            throw new NotImplementedException();
        }

        public Result IsStatusCanReHold(IUpdatableValue<bool?> Value)
        {
            throw new NotImplementedException();
        }

        public Result IsStatusAnyDataModifyed(IUpdatableValue<bool?> Value)
        {
            throw new NotImplementedException();
        }

        public Result IsStatusViewReadonlyMode(IUpdatableValue<bool?> Value)
        {
            throw new NotImplementedException();
        }

        public Result IsStatusExternCreator(IUpdatableValue<bool?> Value)
        {
            throw new NotImplementedException();
        }

        public Result IsStatusFatalError(IUpdatableValue<bool?> Value)
        {
            throw new NotImplementedException();
        }

        public Result IsStatusDataOK(IUpdatableValue<bool?> Value)
        {
            throw new NotImplementedException();
        }

        public Result IsStatusEditing(IUpdatableValue<bool?> Value)
        {
            throw new NotImplementedException();
        }

        public Result IsStatusActivated(IUpdatableValue<bool?> Value)
        {
            throw new NotImplementedException();
        }

        public Result IsStatusWasApply(IUpdatableValue<bool?> Value)
        {
            throw new NotImplementedException();
        }

        public Result IsStatusNeedDelayActivate(IUpdatableValue<bool?> Value)
        {
            throw new NotImplementedException();
        }

        public Result IsStatusNeedShiftEndActivate(IUpdatableValue<bool?> Value)
        {
            throw new NotImplementedException();
        }

        public Result IsStatusReEditAvailable(IUpdatableValue<bool?> Value)
        {
            throw new NotImplementedException();
        }

        public Result IsDelayActivationFailed(IUpdatableValue<bool?> Value)
        {
            throw new NotImplementedException();
        }

        public Result IsDocumentWaitingDelayActivation(IUpdatableValue<bool?> Value)
        {
            throw new NotImplementedException();
        }

        public Result GetDocumentCreatingTime(IUpdatableValue<DateTime?> Value)
        {
            throw new NotImplementedException();
        }

        public Result GetActivatedTime(IUpdatableValue<DateTime?> Value)
        {
            throw new NotImplementedException();
        }

        public Result GetDelayActivateTime(IUpdatableValue<DateTime?> Value)
        {
            throw new NotImplementedException();
        }

        public Result GetEditBeginTime(IUpdatableValue<DateTime?> Value)
        {
            throw new NotImplementedException();
        }

        public Result GetUserId(IUpdatableValue<Id<CUser>> Value)
        {
            throw new NotImplementedException();
        }

        public Result GetWorkPlaceId(IUpdatableValue<Id<CWorkPlace>> Value)
        {
            throw new NotImplementedException();
        }

        public Result IsDocumentMine(IUpdatableValue<bool?> Value)
        {
            throw new NotImplementedException();
        }

        public Result GetDocOptNumber(IUpdatableValue<string> Value)
        {
            throw new NotImplementedException();
        }

        public Result GetDocOptComment(IUpdatableValue<string> Value)
        {
            throw new NotImplementedException();
        }
    }
}
