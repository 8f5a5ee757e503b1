using CommonCs.NodaTime;
using CoreCli.Log;
using CoreCs.AccessLevels;
using CoreCs.BaseTypes;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using GasKitCli.Equipment.GkTerminal.Common.Enums;
using VelveTo.SalesManager;
using GasKitCli.TypesInfo;
using ObraLix.Models.AccessManager;
using ObraLix.Models.Pos.Core;
using ObraLix.Models.SalesKeys;
using LibCommonCs.Observable;

namespace ObraLix.Models.Pos.Sales.factories {
  public interface IPurchaseFactory {
    IPurchase Create(Id<CBasket> BasketId, Id<CPurchase> PurchaseId, IGkSalesBasketManager GkSalesBasketManager, ILog Log);
  }
}
