using System;
using LibCoreCli;
using CoreCli;
using CoreCs.BaseTypes;

namespace VelveTo.SalesManager.BasketManager
{
    /// <summary>
    /// Параметры запроса подтверждения удаления оплаты банковской картой отсутствующей в банке
    /// </summary>
    public interface IGkBankCardConfirmPaymentsRemoveParams
    {
        // ИД платежного средства выполнения операции
        Result GetPayModeId(IUpdatableValue<Id<CPayMode>> Value);

        // Количество свойств 'ИД терминала банка'
        uint
            GetBankCardTerminalsCount();

        // Получить свойство 'ИД терминала банка'
        Id<CBankCardTerminal>
            GetBankCardTerminalId(uint Index);

    }
}
