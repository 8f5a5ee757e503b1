/*
 * Wraps one low-level history record in the model's GoodHistoryRecord. The manager argument is
 * checked but not used, so the result depends only on the record.
 */
using System.Diagnostics.CodeAnalysis;

using CoreCs.BaseTypes;

using Catel;

using VelveTo.Office.Goods.Logs;

using ObraLix.Models.DBaseGoods.Office.Goods.Logs.GoodHistory;
using ObraLix.Models.DBaseGoods.Office.Goods.Logs.GoodHistory.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.Logs.GoodHistory.impl;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.Logs.GoodHistory.factories
  {
  [ExcludeFromCodeCoverage]
  public class GoodHistoryRecordFactory : IGoodHistoryRecordFactory
    {
    #region Constructor
    #endregion
    #region Implementation Of IGoodHistoryRecordFactory
    public IGoodHistoryRecord Create (IGkGoodHistoryRecord GkRecord, IGkGoodHistoryManager GkManager)
      {
      // Argument.IsNotNull throws for a null argument, so a null manager is rejected here even
      // though nothing after this line reads it.
      Argument.IsNotNull ("GkManager", GkManager);
      Argument.IsNotNull ("GkRecord", GkRecord);
      return new GoodHistoryRecord (GkRecord);
      }
    #endregion
    }
  }
