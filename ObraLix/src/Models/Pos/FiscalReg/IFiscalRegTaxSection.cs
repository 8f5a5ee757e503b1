using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.FiscalReg
{
    /// <summary>
    /// Модель отдела ККТ
    /// </summary>
    public interface IFiscalRegTaxSection
    {
        /// <summary>
        /// Id фискального регистратора
        /// </summary>
        Id<CFiscalReg> FiscalRegId { get; }

        /// <summary>
        /// Номер отдела ККТ налоговый
        /// </summary>
        Num<CFrTaxSection> FrPayTaxSectionNum { get; }

        /// <summary>
        /// Название отдела
        /// </summary>
        string Name { get; }
    }
}
