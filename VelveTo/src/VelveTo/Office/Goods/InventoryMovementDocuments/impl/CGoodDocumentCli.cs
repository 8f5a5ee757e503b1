/*
 * Abstract base for goods document wrappers, generic over the item interface they hand out. It
 * declares the item lookups, item count and header queries that each derived document implements,
 * and passes disposal straight to the common document base.
 */
using System;
using System.Collections.Generic;
using LibCoreCli;
using CoreCli;
using CoreCli.Log;
using VelveTo.Common;
using BaseTypes = CoreCs.BaseTypes;

namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{

    internal abstract partial class CGoodDocumentCli<TItem> : VelveTo.Common.impl.CDocumentBaseCli, IGkGoodDocument<TItem>
        where TItem : class, IGkGoodDocumentItem
    {
        /// <summary>
        /// This class never assigns the list, so it stays null unless a derived class sets it.
        /// </summary>
        protected IList<Result> m_Errors;

        /// <summary>
        /// Adds nothing to the base disposal.
        /// </summary>
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Disposing)
        {
            base.Dispose(Disposing);
        }
        /// <summary>
        /// Takes a document id, an item id and the new goods article; success or failure comes back
        /// as a Result.
        /// </summary>
        public abstract Result SetGoodArticle(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDocument> DocumentId, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc> Id, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.COfficeGood> Value);

        /// <summary>
        /// Item lookup by position; the by-id variant below uses the item's own identifier.
        /// </summary>
        public abstract IGkIdentifiable<CoreCs.BaseTypes.CMisc> GetDocumentItemByIndex(uint Index);
        public abstract IGkIdentifiable<CoreCs.BaseTypes.CMisc> GetDocumentItemById(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc> Id);

        public abstract uint GetDocumentItemsCount();

        /// <summary>
        /// Unlike the Result-returning queries, this and GetGoodDocComment return void and report
        /// failure through no result code.
        /// </summary>
        public abstract void GetNumber(IUpdatableValue<string> Value);

        public abstract void GetGoodDocComment(IUpdatableValue<string> Value);

        /// <summary>
        /// The three flags are nullable, so an implementation can report "unknown" separately from
        /// false.
        /// </summary>
        public abstract Result IsDocCreatedByGK(IUpdatableValue<bool?> Value);

        public abstract Result IsDocNeedActivate(IUpdatableValue<bool?> Value);

        public abstract Result IsDocActivated(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Document date, registration time and actual date are separate queries, each returning
        /// its own Result.
        /// </summary>
        public abstract Result GetDocDate(IUpdatableValue<DateTime?> Value);

        public abstract Result GetDocRegTime(IUpdatableValue<DateTime?> Value);

        public abstract Result GetActualDocDate(IUpdatableValue<DateTime?> Value);

    }
}
