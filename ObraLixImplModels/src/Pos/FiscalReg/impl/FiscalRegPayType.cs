/*
 * Models one payment type of one fiscal register. Catel-registered properties hold its static keys
 * (register id and pay type number) and its dynamic data (name, lock flag, cash flag and a nested
 * sum model). The constructor stores the keys, creates the sum model, then runs Update. UpdateImpl
 * looks up the register and then the pay type through the sales manager, copies their values in,
 * and finally refreshes the sums. This model and its sum model both read the same register and pay
 * type from the same manager.
 */
using System;
using Catel.Data;
using Catel.MVVM;
using Catel.Runtime.Serialization;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.FiscalRegManager;
using ObraLix.Models.Pos.FiscalReg;
using ObraLixImpl.Models.Common.impl;
using IFiscalRegSumData = ObraLix.Models.Pos.FiscalReg.IFiscalRegSumData;

namespace ObraLixImpl.Models.Pos.FiscalReg.impl {
  [Serializable]
  public class FiscalRegPayType : UpdatableModel<CFrPayType, IGkSalesFiscalRegsManager>, IFiscalRegPayType {
    #region Constructors

    public FiscalRegPayType(Num<CFrPayType> FrPayTypeNum, Id<CFiscalReg> FiscalRegId, IGkSalesFiscalRegsManager GkSalesFiscalRegsManager)
      : base(new Id<CFrPayType>((uint)(FrPayTypeNum.GetValue() + 1)), GkSalesFiscalRegsManager) {
      // The keys must be set before Init and Update, because both of them read FiscalRegId and
      // FrPayTypeNum.
      this.FrPayTypeNum = FrPayTypeNum;
      this.FiscalRegId = FiscalRegId;
      this.GkSalesFiscalRegsManager = GkSalesFiscalRegsManager;

      // Init must run before Update, because UpdateImpl calls SumData.Update and SumData is only
      // assigned in Init.
      Init();
      Update();
    }

    private void Init() {
      SumData = new FiscalRegSumData(FrPayTypeNum,
                                     FiscalRegId,
                                     GkSalesFiscalRegsManager);
    }

    /// <summary>
    /// key Work
    /// </summary>
    /// <param name="SalesFiscalRegsManager"></param>
    protected override void UpdateImpl(IGkSalesFiscalRegsManager SalesFiscalRegsManager) {
      // Uses the manager passed in by the update mechanism rather than the stored property. The
      // register is looked up again on every update.
      IGkFiscalReg gkFiscalReg = SalesFiscalRegsManager.GetFiscalReg(FiscalRegId);
      IGkFiscalRegPayType gkPayType = gkFiscalReg.GetPayType((uint)FrPayTypeNum.GetValue());

      Name = gkPayType.GetName();
      IsLock = gkPayType.IsLock();
      IsCash = gkPayType.IsCash();

      // The sums are refreshed last, in the same update call as the name and flags.
      SumData.Update();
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
    public string Name {
      get {
        return GetValue<string>(NameProperty);
      }
      private set {
        SetValue(NameProperty, value);
      }
    }

    public static readonly PropertyData NameProperty = RegisterProperty("Name", typeof(string));

    public bool IsLock {
      get {
        return GetValue<bool>(IsLockProperty);
      }
      private set {
        SetValue(IsLockProperty, value);
      }
    }

    public static readonly PropertyData IsLockProperty = RegisterProperty("IsLock", typeof(bool));

    public bool IsCash {
      get {
        return GetValue<bool>(IsCashProperty);
      }
      private set {
        SetValue(IsCashProperty, value);
      }
    }

    public static readonly PropertyData IsCashProperty = RegisterProperty("IsCash", typeof(bool));

    public IFiscalRegSumData SumData {
      get {
        return GetValue<IFiscalRegSumData>(SumDataProperty);
      }
      private set {
        SetValue(SumDataProperty, value);
      }
    }

    public static readonly PropertyData SumDataProperty = RegisterProperty("SumData", typeof(IFiscalRegSumData));

    #endregion
  }
}
