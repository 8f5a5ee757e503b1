/*
 * Holds the sale and storno sums, and their differences, for one payment type of one fiscal
 * register. The constructor stores the register id and pay type number, then runs Update.
 * UpdateImpl looks up the register and pay type through the sales manager and hands each of the
 * four Sum fields to the matching getter on the pay type. The Sum objects are created once and
 * never replaced, so the public properties return the same instances across updates.
 */
using System;
using Catel;
using Catel.Data;
using Catel.Runtime.Serialization;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using VelveTo.SalesManager.FiscalRegManager;
using ObraLix.Models.Pos.FiscalReg;
using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.Pos.FiscalReg.impl {
  [Serializable]
  public class FiscalRegSumData : UpdatableModel<CFrPayType, IGkSalesFiscalRegsManager>, IFiscalRegSumData {
    #region Constructors

    public FiscalRegSumData(Num<CFrPayType> FrPayTypeNum, Id<CFiscalReg> FiscalRegId, IGkSalesFiscalRegsManager GkSalesFiscalRegsManager)
      : base(new Id<CFrPayType>(1337), GkSalesFiscalRegsManager) {
      Argument.IsNotNull("GkSalesFiscalRegsManager", GkSalesFiscalRegsManager);

      // The keys must be set before Update, because UpdateImpl reads them to locate the pay type.
      this.FrPayTypeNum = FrPayTypeNum;
      this.FiscalRegId = FiscalRegId;
      this.GkSalesFiscalRegsManager = GkSalesFiscalRegsManager;

      Init();
      Update();
    }

    private void Init() {
    }

    /// <summary>
    /// key Work
    /// </summary>
    /// <param name="SalesFiscalRegsManager"></param>
    protected override void UpdateImpl(IGkSalesFiscalRegsManager SalesFiscalRegsManager) {
      IGkFiscalReg gkFiscalReg = SalesFiscalRegsManager.GetFiscalReg(FiscalRegId);
      // The pay type number is cast to uint for GetPayType. FiscalRegPayType does the same.
      IGkFiscalRegPayType gkPayType = gkFiscalReg.GetPayType((uint)FrPayTypeNum.GetValue());

      // Each getter receives the same field instance on every update, in a fixed order: sales,
      // storno, then their differences.
      gkPayType.GetSumSale(m_SumSale);
      gkPayType.GetSumStorno(m_SumStorno);
      gkPayType.GetDiffSale(m_DiffSale);
      gkPayType.GetDiffStorno(m_DiffStorno);
    }

    #endregion

    #region Properties

    private IGkSalesFiscalRegsManager GkSalesFiscalRegsManager {
      get;
      set;
    }

    /// <summary>
    /// Static Data
    /// </summary>
    public Id<CFiscalReg> FiscalRegId {
      get {
        return GetValue<Id<CFiscalReg>>(FiscalRegIdProperty);
      }
      private set {
        SetValue(FiscalRegIdProperty, value);
      }
    }

    public static readonly PropertyData FiscalRegIdProperty = RegisterProperty("FiscalRegId", typeof(Id<CFiscalReg>));

    public Num<CFrPayType> FrPayTypeNum {
      get {
        return GetValue<Num<CFrPayType>>(FrPayTypeNumProperty);
      }
      private set {
        SetValue(FrPayTypeNumProperty, value);
      }
    }

    public static readonly PropertyData FrPayTypeNumProperty = RegisterProperty("FrPayTypeNum", typeof(Num<CFrPayType>));

    /// <summary>
    /// Dynamic Data
    /// </summary>
    readonly Sum m_SumSale = new Sum();
    readonly Sum m_SumStorno = new Sum();
    readonly Sum m_DiffSale = new Sum();
    readonly Sum m_DiffStorno = new Sum();

    public ISum SumSale {
      get {
        return m_SumSale;
      }
    }

    public ISum SumStorno {
      get {
        return m_SumStorno;
      }
    }

    public ISum DiffSale {
      get {
        return m_DiffSale;
      }
    }

    public ISum DiffStorno {
      get {
        return m_DiffStorno;
      }
    }

    #endregion
  }
}
