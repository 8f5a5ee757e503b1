using CoreCs.BaseTypes;
using CoreCli;
using CoreCs.Units.common.v2.concrete;
using VelveTo.SalesManager.FiscalRegManager;
using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.FiscalReg
{
    /// <summary>
    /// Интерфейс Типа оплаты Фискального регистратора
    /// </summary>
    public interface IFiscalRegPayType : IUpdatableModel<CFrPayType>
    {
        Id<CFiscalReg> FiscalRegId { get; }

        Num<CFrPayType> FrPayTypeNum { get; }

        string Name { get; }

        bool IsLock { get; }

        bool IsCash { get; }

        IFiscalRegSumData SumData { get; }
    }

    /// <summary>
    /// Интерфейс данных сумм по типу оплаты ФР
    /// </summary>
    public interface IFiscalRegSumData : IUpdatableModel<CFrPayType>
    {
        /// <summary>
        /// Id фискального регистратора
        /// </summary>
        Id<CFiscalReg> FiscalRegId { get; }

        /// <summary>
        /// Номер типа оплаты
        /// </summary>
        Num<CFrPayType> FrPayTypeNum { get; }

        /// <summary>
        /// Сумма оплаты продажей
        /// </summary>
        ISum SumSale { get; }

        /// <summary>
        /// Сумма оплаты сторнированием
        /// </summary>
        ISum SumStorno { get; }

        /// <summary>
        /// Расхождение сумм продажи
        /// </summary>
        ISum DiffSale { get; }

        /// <summary>
        /// Расхождение сумм сторно
        /// </summary>
        ISum DiffStorno { get; }
    }
}
