using ObraLix.Models.Pos.FiscalReg;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace ObraLix.ViewModels.Pos.Depositation
{
    /// <summary>
    /// Данные для внесения наличных в кассу
    /// </summary>
    internal struct FiscalRegIncomeData
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public FiscalRegIncomeData( IFiscalReg FiscalReg, MeasureData<ISum> SumData, string Comment, bool IsSubsidiaryFund )
            : this()
        {
            this.FiscalReg = FiscalReg;
            this.SumData = SumData;
            this.Comment = Comment;
            this.IsSubsidiaryFund = IsSubsidiaryFund;
        }

        /// <summary>
        /// Fiscal Reg
        /// </summary>
        public IFiscalReg FiscalReg { get; private set; }

        /// <summary>
        /// Сумма
        /// </summary>
        public MeasureData<ISum> SumData { get; private set; }

        /// <summary>
        /// Коментарий
        /// </summary>
        public string Comment { get; private set; }

        /// <summary>
        /// Внесение денег для размена
        /// </summary>
        public bool IsSubsidiaryFund { get; private set; }
    }
}
