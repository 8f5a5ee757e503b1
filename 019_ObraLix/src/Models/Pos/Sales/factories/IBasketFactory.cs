using Catel.Data;
using CommonCs.NodaTime;
using CoreCli.Log;
using CoreCs.AccessLevels;
using CoreCs.BaseTypes;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using GasKitCli.Equipment.GkTerminal.Common.Enums;
using VelveTo.SalesManager;
using GasKitCli.TypesInfo;
using ObraLix.Models.Pos.Core;
using ObraLix.Models.SalesKeys;
using LibCommonCs.Observable;

namespace ObraLix.Models.Pos.Sales.factories {
  public interface IBasketFactory {
    IBasket CreateBasket(Id<CBasket> Basket, IGkSalesBasketManager GkSalesBasketManager, ILog Log);
  }
}
