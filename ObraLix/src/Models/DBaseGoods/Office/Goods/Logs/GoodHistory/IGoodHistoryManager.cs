/*
 * Declares disposable, paged access to one good's history, keyed by its article. GetItemsCount
 * gives the total, and GetItems reads Count records starting at Offset.
 */
using CoreCs.BaseTypes;

using System;
using System.Collections.Generic;

namespace ObraLix.Models.DBaseGoods.Office.Goods.Logs.GoodHistory
{
    public interface IGoodHistoryManager
        : IDisposable
    {
        UInt32 GetItemsCount( Id<COfficeGood> GoodArticle );
        List<IGoodHistoryRecord> GetItems(Id<COfficeGood> GoodArticle, UInt32 Offset, UInt32 Count);
    }
}
