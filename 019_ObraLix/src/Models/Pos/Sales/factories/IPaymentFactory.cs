using Catel.Data;
using CommonCs.NodaTime;
using CoreCli.Log;
using CoreCs.AccessLevels;
using CoreCs.BaseTypes;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using GasKitCli.Equipment.GkTerminal.Common.Enums;
using GasKitCli.PeripheralDevices11;
using VelveTo.SalesManager;
using GasKitCli.TypesInfo;
using ObraLix.Models.Pos.Core;
using ObraLix.Models.SalesKeys;
using LibCommonCs.Observable;

namespace ObraLix.Models.Pos.Sales.factories {
  public interface IPaymentFactory {
    IPaymentSource CreatePaymentSource(Id<CBasket> Id, Id<CPaymentSource> PaymentSourceId, IGkSalesBasketManager ItemSource, ILog Log);
    IActivePayMode CreateActivePayMode(Id<CBasket> BasketId, Id<CPayModeToken> PayModeToken, IGkSalesBasketManager GkSalesBasketManager, ILog Log);
    IPaymentIncome CreateIncome(Id<CBasket> BasketId, Id<CPaymentIncome> PaymentIncomeId, IGkSalesBasketManager GkSalesBasketManager, ILog Log);
  }
}
