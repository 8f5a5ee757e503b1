/*
 * Records one tax section of a fiscal register: the register id, the section number and the name,
 * all set once in the constructor behind private setters.
 */
using CoreCs.BaseTypes;
using ObraLix.Models.Pos.FiscalReg;

namespace ObraLixImpl.Models.Pos.FiscalReg.impl {
  /// <summary>
  /// Секция ККТ
  /// </summary>
  internal class FiscalRegTaxSection :IFiscalRegTaxSection  {
    public FiscalRegTaxSection(Id<CFiscalReg> FiscalRegId, Num<CFrTaxSection> FrPayTaxSectionNum, string Name) {
      this.FiscalRegId = FiscalRegId;
      this.FrPayTaxSectionNum = FrPayTaxSectionNum;
      this.Name = Name;
    }

    public Id<CFiscalReg> FiscalRegId {
      get;
      private set;
    }

    public Num<CFrTaxSection> FrPayTaxSectionNum {
      get;
      private set;
    }

    public string Name {
      get;
      private set;
    }
  }
}
