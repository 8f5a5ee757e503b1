/*
 * Holds the observable update status of one goods catalog during an Excel import: the current
 * stage, the first parse error and the import totals. Callers move it through stages with
 * SetExcelFormatState after reading a sheet and SetImportFinishedState after importing. Every
 * stage change clears the stored error, while the totals keep their last value until they are
 * replaced.
 */
using CoreCs.Values.common.Value;
using ObraLix.Models.DBaseGoods.Office.Goods.GoodsImport;
using ObraLix.Services.GoodsExcelService.Comon;
using System.Linq;

namespace ObraLix.Services.GoodsExcelService.GoodsComon.impl
{
  /// <summary>Состояния обновления для вкладки загрузки данных Excel</summary>
  internal class GoodsCatalogUpdateState : IGoodsCatalogUpdateState
  {
    public GoodsCatalogUpdateState( GoodsCatalogType GoodsCatalogType )
    {
      this.GoodsCatalogType = GoodsCatalogType;
    }

    public GoodsCatalogType                           GoodsCatalogType              { get; private set; }
    public IValue<GoodsCatalogUpdateStateType>        CurrentState                  { get { return m_CurrentState; } }
    public IValue<IItemsUpdateInfo>                   ItemsUpdateInfo               { get { return m_ItemsUpdateInfo; } }
    public IValue<ParseError>                         FirstError                    { get { return m_FirstError; } }

    readonly UpdatableValue<GoodsCatalogUpdateStateType> m_CurrentState = new UpdatableValue<GoodsCatalogUpdateStateType>();
    readonly UpdatableValue<IItemsUpdateInfo> m_ItemsUpdateInfo = new UpdatableValue<IItemsUpdateInfo>();
    readonly UpdatableValue<ParseError>       m_FirstError      = new UpdatableValue<ParseError>();

    public void SetExcelFormatState( IGoodsWorkSheetReadResult ReadResult )
    {
      if ( !ReadResult.Errors.Any() )
      {
         SetState( GoodsCatalogUpdateStateType.ExcelFormatCorrect );
      }
      else
      {
         // Only the first error decides the stage: a missing worksheet gets its own stage and
         // stores no error, and any other first error is kept for display.
         if ( ReadResult.Errors.First().ErrorType == ExcelErrorType.WorkSheetNotFound )
         {
            SetState( GoodsCatalogUpdateStateType.WorkSheetIsNotFound );
         }
         else
         {
            SetState( GoodsCatalogUpdateStateType.ExcelFormatError );
            // Must follow SetState, which clears the error; in the reverse order the error would
            // be wiped at once.
            m_FirstError.Value = ReadResult.Errors.First();
         }
      }
    }

    public void SetImportFinishedState( IItemsUpdateInfo ItemsUpdateInfo )
    {
      SetState( GoodsCatalogUpdateStateType.ImportFinished );
      // Set after SetState, so the new state is published before the totals change.
      m_ItemsUpdateInfo.Value = ItemsUpdateInfo;
    }

    public void SetState( GoodsCatalogUpdateStateType State )
    {
      m_CurrentState.Value = State;
      m_FirstError.Value = null;
    }
  }
}
