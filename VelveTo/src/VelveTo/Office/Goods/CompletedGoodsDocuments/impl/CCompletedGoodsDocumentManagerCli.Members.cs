using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using LibCoreCli;
using Selsavio.DBaseAgentGoods;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System;
using VelveTo.Common;
using VelveTo.DBaseGoods;
using VelveTo.Office.Goods.CompletedGoodsDocuments;
using VelveTo.SalesManager;
using VelveTo;

namespace VelveTo.Office.Goods.CompletedGoodsDocuments.impl
{
    // Members of CCompletedGoodsDocumentManagerCli over its native object.
    partial class CCompletedGoodsDocumentManagerCli
    {
        public virtual unsafe IGkCompletedDoc GetCompletedDocByIndex(uint Index)
        {
            return GetCompletedDocById(new Id<CDocument>(Module1.CompletedGoodsDocumentsGetCompletedDocIdByIndex(m_CompletedGoodsDocuments, Index)));
        }

        public virtual unsafe CoreCli.Result ViewCompletedGoodsDocument(Id<CDocument> DocumentId)
        {
            return new Result(Module1.DBaseGoodsCompletedDocumentsViewCompletedGoodsDocument(m_DBaseGoods, DocumentId.Value));
        }

        public virtual unsafe void BeginUpdate()
        {
            m_InUpdateMode = true;
            Module1.DBaseGoodsGetCompletedGoodsDocuments(m_DBaseGoods, m_CompletedGoodsDocuments);
        }
    }
}
