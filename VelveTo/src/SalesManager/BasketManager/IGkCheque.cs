using System;
using LibCoreCli;
using CoreCli;
using CoreCs.BaseTypes;

namespace VelveTo.SalesManager.BasketManager
{
    /// <summary>
    /// Параметры чека
    /// </summary>
    public interface IGkCheque
    {
        // Получить идентификатор чека
        Id<CCheque>
            GetId();

        // Получить ид корзины которая была использована для печати чека
        Result GetBasketId(IUpdatableValue<Id<CBasket>> Value);

        // Получить фискальный регистратор на котором печаталась продажа
        Result GetFiscalRegId(IUpdatableValue<Id<CFiscalReg>> Value);

        // Получить номер фискального документа
        Result GetDocNum(IUpdatableValue<uint> Value);

        // Код ошибки при печатании чека
        Result GetErrorCode(IUpdatableValue<Result> Value);

        // Получить статус чека
        Result GetChequeStatus(IUpdatableValue<TChequeStatus> Value);

        // Получить, печатается чек или нет
        Result IsChequePrinting(IUpdatableValue<bool> Value);

        // Получить флаг чека продажи
        Result IsChequeSale(IUpdatableValue<bool> Value);

        // Получить флаг чека сторно
        Result IsChequeStorno(IUpdatableValue<bool> Value);

        // Получить флаг без чека
        Result IsChequeAbsent(IUpdatableValue<bool> Value);

        // Получить коллекцию идентификаторов покупок, вошедших в этот чек:
        // -- количество
        uint GetPurchasesCount();
        // -- идентификатор покупки
        Id<CPurchase> GetPurchaseId(uint Index);

    }
}
