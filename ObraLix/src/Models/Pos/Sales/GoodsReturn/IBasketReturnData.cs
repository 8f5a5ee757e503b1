using System;
using System.Collections.ObjectModel;

using Catel.Collections;
using Catel.Data;

using CoreCs.BaseTypes;
using CoreCs.Units;
using CoreCs.Values.common.Value;
using CoreCs.Units.common.v2.concrete;

using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;

using ObraLix.Models.Pos.Common;
using CResult = CoreCli.Result;

namespace ObraLix.Models.Pos.Sales.GoodsReturn
{
    /* Возврат товара */
    public interface IBasketReturnData
    {
        IValue<TStateMode> GoodsReturnDataStateMode { get; }
        IValue<bool> IsChequesSerchInProgress { get; }   // Выполняется запрос о чеках в ГК [GkCmdTrnGoodsReturnChequesExpectedRead]
        IValue<Id<CCheque>> TargetChequeId { get; }      // Для указания чека при возврате по чеку 
        IValue<DateTime?> TargetTimeBegin { get; }       // Указать минмальное время для возврата без чека 
        IValue<DateTime?> TargetTimeEnd { get; }         // Указать максимальное время для возврата без чека
        IValue<Id<CCheque>> SelectedChequeId { get; }    // Выбранный чек

        ObservableCollection<IGoodsDescriptionData> AvailableGoods { get; }

        // || ------------------------------------------------------------------
        // || Проверки
        IValue<CResult> CanSetPrimaryData { get; }
        IValue<CResult> CanBeginReturnByCheque { get; }
        IValue<CResult> CanBeginFreeReturn { get; }

        // || ------------------------------------------------------------------
        // || Результаты
        ISum TotalRealSum { get; }     // Текущая сумма возврата по коллекции purchase
        ISum TotalBaseSum { get; }
        ISum TotalDiscount { get; }    // Текущая сумма скидки по коллекции purchase
        ISum PureDiscount { get; }

        ObservableCollection<IPurchase> Purchases { get; }          // Список Id покупок, доступных для возврата. Возможно подумать о его удалении.
        ObservableCollection<ICheque> Cheques { get; }              // Результат поиска чеков для возврата
        ObservableCollection<ICheque> PrintedCheques { get; }       // Напечатанные чеки в этой транзакции
        IValue<string> StornoAddInfo { get; }                  // Дополнительная информация к кассовому документу или Null, если правила из GkServicePoint.xsd не выполнены
    }

    public interface IBasketReturnDataController :
        IBasketReturnData
    {
        void UpdateAvailGoods(IGkBasket GkBasket);
        // Обновить список с товарамии которые можно возвращать; 
        // Обновить список доступных созданных кассовых документов.
        void UpdateState(IGkBasket GkBasket);
    }

}
