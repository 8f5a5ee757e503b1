/*
 * Wraps a native decome edit document for the goods document base. The constructor allocates and
 * constructs the native document in place, then creates one item object. That item is reused for
 * every id lookup, its id reset on each call. Disposal runs the native cleanup first and then the
 * base disposal inside finally, so the base runs even if the cleanup throws.
 */
using System;
using LibCoreCli;
using VelveTo.Common;
using CoreCli.Log;
using BaseTypes = CoreCs.BaseTypes;

namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{
    internal unsafe partial class CDecomeDocumentCli : CGoodDocumentCli<IGkDecomeDocumentItem>, IGkDecomeDocument
    {
        private CDecomeDocumentManagerCli m_Manager;
        private CDecomeDocumentItemCli m_Item;
        private Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome* m_NativeDocument;

        public CDecomeDocumentCli(Selsavio.Documents.IDocuments* Docs, CDecomeDocumentManagerCli Manager, IGkLog Log)
            : base(Docs, Log.Duplicate("CDecomeDocumentCli"))
        {

            m_Manager = Manager;

            {
                // A failed in-place construction is freed in the finally block below; success sets
                // Constructed so the memory is kept.
                var Memory = (Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome*)Module1.@new(28u);
                bool Constructed = false;
                try
                {
                    m_NativeDocument = Memory != null ? Module1.CDocumentEditGoodsDecomeImplement(Memory) : null;
                    Constructed = true;
                }
                finally
                {
                    if (!Constructed)
                    {
                        Module1.delete(Memory);
                    }
                }
            }

            // The single item instance lives for the document's whole lifetime.
            m_Item = new CDecomeDocumentItemCli(this, Manager, Log);

        }

        /// <summary>
        /// Explicit disposal runs the same OnFinalize cleanup as the finalizer path.
        /// </summary>
        private void OnDispose()
        {
            OnFinalize();
        }

        /// <summary>
        /// An id that the type's ! operator treats as false yields null, and the shared item is
        /// left unchanged. Otherwise the shared item takes the new id and is returned, so an item
        /// returned earlier now carries this id too.
        /// </summary>
        public override IGkIdentifiable<CoreCs.BaseTypes.CMisc> GetDocumentItemById(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc> Id)
        {
            if (!Id)
                return null;
            m_Item.SetId(Id);
            return m_Item;
        }

        /// <summary>
        /// Read from the native document on every call, so the count follows the current native
        /// state.
        /// </summary>
        public override uint GetDocumentItemsCount()
        {
            return Module1.CDocumentEditGoodsDecomeGetNumItems(GetNativeData());
        }

        /// <summary>
        /// Returns the native document pointer owned by this wrapper.
        /// </summary>
        public Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome* GetNativeData()
        {
            return m_NativeDocument;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Disposing)
        {
            // In both branches the base disposal sits in finally, so it still runs when OnDispose
            // or OnFinalize throws.
            if (Disposing)
            {
                try
                {
                    OnDispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    OnFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }


}
