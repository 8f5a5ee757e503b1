using System;
using System.Collections.ObjectModel;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales 
{
    /* Представление для актуальных заказов на колонке.
     * - Дополнительный класс нужен чтобы использовать контроль состояния колонки
     * - список заказов может обновляться при обновлении колонки
    */
    public interface IPumpOrders
    {
        // || ------------------------------------------------------------------
        // || Идентификаторы
        Id<CPump> PumpId { get; }

        // || ------------------------------------------------------------------
        // || Проверки
        IValue<bool> IsPumpInvalid { get; }
        IValue<bool> HaveAnyPurchases { get; }
        // Требуется вмешательство (выйшла ошибка провязки по каким либо причинам позиции, и просто дальнейшее выполнение недопустимо)
        IValue<bool> NeedsAttention { get; }
        // || ------------------------------------------------------------------
        // || Данные
        ObservableCollection<IFuelPurchase> Purchases { get; }
    }
    // || ---------------------------------------------------------------------
    public interface IPumpOrderManager :
        IDisposable
    {   // || ------------------------------------------------------------------
        // || Методы
        IPumpOrders GetPurchasesOnPump(Id<CPump> PumpId);
    }
}
