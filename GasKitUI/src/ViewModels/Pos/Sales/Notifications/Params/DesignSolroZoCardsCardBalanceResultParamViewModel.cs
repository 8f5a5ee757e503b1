using VelveTo.SalesManager.BasketManager;
using System.Collections.ObjectModel;
using CoreCs.Values.common.Value;
using CoreCs.Units.common.v2;
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
using GasKitUI.ViewModels.Helpers;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Pos.Sales.Notifications.Params
{
  [ExcludeFromCodeCoverage]
  class DesignSolroZoCardsCardBalanceResultParamViewModel : BaseParamsDesignViewModel
  {
    public DesignSolroZoCardsCardBalanceResultParamViewModel()
    {
      CardNumber = new DummyValue<string>("123456");
      CardType = new DummyValue<TSolroZoCardsTypes?>(TSolroZoCardsTypes.Loyalty);
      ReplyText = new DummyValue<string>("Ответ");
      Result = new DummyValue<CoreCli.Result?>((CoreCli.Result)CoreCli.ResCode.CardProcessingError);
      TotalAvailableBonuses = new DummyMeasurable(50, CoreCs.Units.common.v2.Measures.Count);
      TotalSumLimit = new DummyMeasurable(30, CoreCs.Units.common.v2.Measures.Count);
    }
    /// <summary>
    /// Info about available volume limits of goods senses by arbitrary kind products 
    /// </summary>
    public ObservableCollection<FuelLimitInfo> FuelInfo
    {
      get;
      private set;
    }

    /// <summary>
    /// Info about available count-limits of goods senses by department
    /// </summary>
    public ObservableCollection<DepartmentInfo> Departments
    {
      get;
      private set;
    }

    /// <summary>
    /// Solrozo card type
    /// </summary>
    public IValue<TSolroZoCardsTypes?> CardType
    {
      get;
      private set;
    }

    /// <summary>
    /// Solrozo card number
    /// </summary>
    public IValue<string> CardNumber
    {
      get;
      private set;
    }

    /// <summary>
    /// Reply text
    /// </summary>
    public IValue<string> ReplyText
    {
      get;
      private set;
    }

    /// <summary>
    /// Result
    /// </summary>
    public IValue<CoreCli.Result?> Result
    {
      get;
      private set;
    }

    /// <summary>
    /// Count of bonuses, available to pay with
    /// </summary>
    public IMeasurable TotalAvailableBonuses
    {
      get;
      private set;
    }

    /// <summary>
    /// Cash available by limit
    /// </summary>
    public IMeasurable TotalSumLimit
    {
      get;
      private set;
    }

    /// <summary>
    /// Department info of conflict perhaps happen during purchase registration
    /// Null if conflict not available
    /// </summary>
    public ObservableCollection<DepartmentInfo> ConflictDepartments
    {
      get;
      private set;
    }

    /// <summary>
    /// Fuelkind info of conflict perhaps happen during purchase registration
    /// Null if conflict not available
    /// </summary>
    public ObservableCollection<FuelkindInfo> ConflictFuelKinds
    {
      get;
      private set;
    }
  }
}
