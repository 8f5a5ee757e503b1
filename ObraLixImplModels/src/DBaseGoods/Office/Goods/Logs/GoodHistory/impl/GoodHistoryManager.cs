/*
 * Adapts a low-level goods history source into the model interface. Counts are passed straight
 * through. Pages of records are fetched from the low-level manager and each record is wrapped by
 * the injected factory. Both collaborators are required at construction and are kept for the
 * object's lifetime.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CoreCs.BaseTypes;

using Catel;

using VelveTo.Office.Goods.Logs;

using ObraLix.Models.DBaseGoods.Office.Goods.Logs.GoodHistory;
using ObraLix.Models.DBaseGoods.Office.Goods.Logs.GoodHistory.factories;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.Logs.GoodHistory.impl
  {
  internal class GoodHistoryManager : IGoodHistoryManager
    {
    #region Constructor
    public GoodHistoryManager (IGkGoodHistoryManager GkManager, IGoodHistoryRecordFactory RecordFactory)
      {
      Argument.IsNotNull ("GkManager", GkManager);
      Argument.IsNotNull ("RecordFactory", RecordFactory);
      m_GkGoodHistoryManager = GkManager;
      m_GoodHistoryRecordFactory = RecordFactory;
      }
    #endregion
    #region Implementation Of IGoodHistoryManager
    public UInt32 GetItemsCount (Id<COfficeGood> GoodNum) => m_GkGoodHistoryManager.GetItemsCount (GoodNum);
    public List<IGoodHistoryRecord> GetItems (Id<COfficeGood> GoodArticle, UInt32 Offset, UInt32 Count)
      {
      // Offset and Count go unchanged to the low-level manager, which decides the range. Each
      // returned record becomes a new model record through the factory, which also receives the
      // low-level manager. ToList forces every record to be built before the method returns, so
      // the list is not lazy.
      return m_GkGoodHistoryManager.GetItems (GoodArticle, Offset, Count).Select (t => m_GoodHistoryRecordFactory.Create (t, m_GkGoodHistoryManager)).ToList ();
      }
    /// <summary>
    /// Nothing is released here; the injected manager and factory are not disposed by this class.
    /// </summary>
    public void Dispose () { }
    #endregion
    #region Private Fields
    private readonly IGkGoodHistoryManager                    m_GkGoodHistoryManager;
    private readonly IGoodHistoryRecordFactory m_GoodHistoryRecordFactory;
    #endregion
    }
  }
