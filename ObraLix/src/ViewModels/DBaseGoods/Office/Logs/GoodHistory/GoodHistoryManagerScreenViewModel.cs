/*
 * Shows one good's history in pages of 50 records. Init reads the total record count for the good,
 * computes the page count and loads page 1. NextPage and PrevPage move CurrentPage by one and
 * reload LogRecords with one slice fetched from the history manager. Command availability depends
 * on CurrentPage and MaxPages, so MaxPages, a plain property, has to be announced by hand.
 */
namespace ObraLix.ViewModels.DBaseGoods.Office.Logs.GoodHistory
{
  using CoreCli;
  using CoreCs.Collections;
  using CoreCs.Values.common.Value;
  using ObraLix.Models.DBaseGoods.Office.Goods;
  using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
  using ObraLix.Models.DBaseGoods.Office.Goods.Logs.GoodHistory;
  using ObraLix.Screens.DBaseGoods.Office.Goods.Logs.GoodHistory;
  using ObraLix.Services.GkStatus;
  using ObraLix.ViewModels.Commands.factories;
  using LibCsMvvm.Commands;
  using System;
  using System.Linq;

  /// <summary>
  /// Wraps one history record for the view, holding the record as given.
  /// </summary>
  public class GoodHistoryRecordData
  {
    public GoodHistoryRecordData(IGoodHistoryRecord Record)
    {
      HistoryRecord = Record;
    }

    public IGoodHistoryRecord HistoryRecord { get; private set; }
  }

  public class GoodHistoryManagerScreenViewModel : GkViewModelBase
  {

    public static readonly Catel.Data.PropertyData TotalRecordsProperty = RegisterProperty<int>("TotalRecords", typeof(uint), 0);
    public static readonly Catel.Data.PropertyData CurrentPageProperty = RegisterProperty<int>("CurrentPage", typeof(int), 1);

    private const int m_ItemsPerPage = 50;

    private readonly IGoodHistoryManagerScreen m_GoodHistoryManagerScreen;
    private readonly IGoodHistoryManager m_IGoodHistoryManager;
    private readonly IGoodData m_Good;


    public GoodHistoryManagerScreenViewModel(IGoodHistoryManagerScreen GoodHistoryManagerScreen, IGkCommandFactory GkCommandFactory)
    {
      Catel.Argument.IsNotNull("GoodHistoryManagerScreen", GoodHistoryManagerScreen);

      m_GoodHistoryManagerScreen = GoodHistoryManagerScreen;
      m_IGoodHistoryManager = GoodHistoryManagerScreen.GoodHistoryManager;
      m_Good =  GoodHistoryManagerScreen.Good;
      LogRecords = new Catel.Collections.FastObservableCollection<GoodHistoryRecordData>();
      
      // Next is allowed only while below the last page. When it is refused, the forbidden handler
      // receives the Common_NextPage event.
      RegisterCommand(NextPage = GkCommandFactory.CreateCommand(OnNextPageExecute, "NextPage")
        .CanExecute(OnNextPageCanExecute, (Result) => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.Common_NextPage), Depends().On<GoodHistoryManagerScreenViewModel, int>(this, x => x.CurrentPage).On<GoodHistoryManagerScreenViewModel, int>(this, x => x.MaxPages))
        .Build());
      RegisterCommand(PrevPage = GkCommandFactory.CreateCommand(OnPrevPageExecute, "PrevPage")
        .CanExecute(OnPrevPageCanExecute, (Result) => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.Common_PrevPage), Depends().On<GoodHistoryManagerScreenViewModel, int>(this, x => x.CurrentPage))
        .Build());
      
      // Init runs after both commands are registered, so the MaxPages notice it raises reaches
      // their dependencies.
      Init();
    }

    private void Init()
    {
      TotalRecords = m_IGoodHistoryManager.GetItemsCount(m_Good.Id.ConvertTo<CoreCs.BaseTypes.CGoods, CoreCs.BaseTypes.COfficeGood>());
      CurrentPage = 1;
      int additionalPages;
      // Example: 120 records give 2 full pages and a remainder of 20, so MaxPages is 3. 100
      // records give exactly 2 pages, and 0 records give 0 pages.
      var pages = Math.DivRem((int)TotalRecords, m_ItemsPerPage, out additionalPages);
      MaxPages = pages + (additionalPages == 0 ? 0 : 1);
      // MaxPages is not a registered property, so without this call the NextPage dependency would
      // not see the new value.
      RaisePropertyChanged("MaxPages");
      // Must come after the MaxPages update, since the page index helpers reject any page above
      // MaxPages.
      RefreshItems();
    }

    public Catel.Collections.FastObservableCollection<GoodHistoryRecordData> LogRecords { get; private set; }

    public uint TotalRecords
    {
      get { return (uint)GetValue(TotalRecordsProperty); }
      set { SetValue(TotalRecordsProperty, value); }
    }

    public int CurrentPage
    {
      get { return (int)GetValue(CurrentPageProperty); }
      set { SetValue(CurrentPageProperty, value); }
    }

    public int MaxPages { get; private set; }

    public ICommand NextPage { get; private set; }
    
    public ICommand PrevPage { get; private set; }

    private void RefreshItems()
    {
      // The list is cleared first, so a rejected page leaves it empty. With no records, MaxPages
      // is 0 and page 1 is rejected.
      LogRecords.Clear();
      var firstIndex = GetFirstRecordIndexForPage(CurrentPage);
      var lastIndex = GetLastRecordIndexForPage(CurrentPage);
      if (firstIndex < 0 || lastIndex < 0)
        return;

      // The last index is exclusive. On page 3 of 120 records, first is 100 and last is min(150,
      // 120) = 120, so 20 records are fetched.
      var count = lastIndex - firstIndex;

      LogRecords.AddItems(m_IGoodHistoryManager.GetItems(m_Good.Id.ConvertTo<CoreCs.BaseTypes.CGoods, CoreCs.BaseTypes.COfficeGood>(), (uint)firstIndex, (uint)count)
        .Select(t => new GoodHistoryRecordData(t)));
    }

    private int GetLastRecordIndexForPage(int PageIndex)
    {
      if (PageIndex < 1 || PageIndex > MaxPages)
        return -1;

      return Math.Min(PageIndex * m_ItemsPerPage, (int)TotalRecords);
    }
    private int GetFirstRecordIndexForPage(int PageIndex)
    {
      if (PageIndex < 1 || PageIndex > MaxPages)
        return -1;

      return ((PageIndex - 1) * m_ItemsPerPage);
    }

    private Result OnNextPageCanExecute()
    {
      return (CurrentPage < MaxPages) ? Result.Ok : Result.Error;
    }

    private Result OnNextPageExecute()
    {
      // The command runs only while CurrentPage is below MaxPages, so the incremented page stays
      // in range for RefreshItems.
      ++CurrentPage;
      RefreshItems();
      return Result.Ok;
    }

    private Result OnPrevPageCanExecute()
    {
      return (CurrentPage > 1) ? Result.Ok : Result.Error;
    }

    private Result OnPrevPageExecute()
    {
      // The command runs only above page 1, so CurrentPage does not drop below 1.
      --CurrentPage;
      RefreshItems();
      return Result.Ok;
    }
  }
}
