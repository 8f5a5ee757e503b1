using System;

using Catel.Data;

using CoreCs.BaseTypes;
using CoreCs.Units;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;

using ObraLix.Models.Pos.Common;

namespace ObraLix.Models.Pos.Sales.GoodsReturn
{
    /* Возврат товара */
    public interface IChequeReturnData
    {
        IValue<Id<CCheque>> ChequeId { get; }
        IValue<DateTime?> PrintedTime { get; }
        IValue<Num<CPayMode>> PayModeNum { get; }
        IValue<string> PayModeName { get; }
        IValue<string> CardNum { get; }
        IValue<Id<CLocalCardsGroup>> CardGroupId { get; }
        IValue<string> CardGroupName { get; }
        IValue<string> CardAddInfo { get; }
        IValue<string> ChequeAddInfo { get; }

        IBonus PayBonuses { get; }
        ISum PayBonusSum { get; }
        IValue<bool> IsChequeFiscal { get; }      // Кассовый чек это или нет
        IValue<bool> IsChequeCash { get; }        // Чек по наличным или картой
        ISum ChequeBaseSum { get; }               //  Базовая сумма чека(нужна для обработки возвратов)
        ISum ChequeRealSum { get; }               //  Реальная сумма чека(нужна для обработки возвратов)
        ISum ChequeDiscountSum { get; }           //  Сумма чека (может содержать скидки)
        ISum CashSum { get; }                     //  Сумма наличного расчета
        ISum NonCashSum { get; }                  //  Сумма безналичного расчета
        ISum ChequeChangeSum { get; }             //  Сумма Сдачи
    }

    public interface IChequeReturnDataController :
        IChequeReturnData
    {
        void Update(IGkGoodsReturnChequeData GkReturnChequeData);
    }
}
