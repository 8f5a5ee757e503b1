/*
 * Holds the editable state of a correction cheque: correction type, tax system, reason, the
 * corrected cheque's fiscal feature and date, the order flag and number, and lists of purchase and
 * payment rows. Each public setter and list operation stores its change and then calls
 * DetermineChequeDataValid, which pushes the resulting Result to the injected
 * ICorrection12ChequeDataValid. Purchase and payment totals are cached in two values and must be
 * recomputed before validation reads them. The same data is exposed through index-based getters.
 * SetFoundChequeData reads those getters on another instance to rebuild this one in full.
 */
using System;
using System.Collections.ObjectModel;

using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

using VelveTo;
using VelveTo.SalesManager.FiscalRegManager;

using ObraLix.Models.Pos;
using ObraLix.Models.Pos.FiscalReg;
using Catel;


namespace ObraLix.Screens.Pos.Sales.impl
{
  public class FiscalRegChequeCorrection12Data : FiscalRegChequeCorrectionDataBase, IFiscalRegChequeCorrection12Data, IGkSalesFiscalChequeCorrection12Data, IUpdateCorrection12ChequeDataValid
  {
    /// <summary>
    /// The only outlet for validation: every recomputed Result goes here through
    /// UpdateChequeDataValid, so a holder sees the current state after each edit.
    /// </summary>
    private readonly ICorrection12ChequeDataValid m_ChequeDataValid;

    private readonly DispatcherEditableValue<TOfdCorrection12Type?> m_CorrectionType = new DispatcherEditableValue<TOfdCorrection12Type?>();
    private readonly DispatcherEditableValue<TTaxSystem?> m_TaxSystem = new DispatcherEditableValue<TTaxSystem?>();

    private readonly DispatcherEditableValue<string> m_CorrectionReason = new DispatcherEditableValue<string>();
    private readonly DispatcherEditableValue<string> m_CorrectedChequeFiscalFeature = new DispatcherEditableValue<string>();
    private readonly DispatcherEditableValue<DateTime?> m_CorrectedChequeDate = new DispatcherEditableValue<DateTime?>();

    private readonly DispatcherEditableValue<bool> m_IsByOrder = new DispatcherEditableValue<bool>();
    private readonly DispatcherEditableValue<string> m_OrderNumber = new DispatcherEditableValue<string>();

    /// <summary>
    /// Shared by purchase and payment rows, so ids are unique across both lists. GetNextId
    /// pre-increments from 0, so the first id is 1 and 0 stays free to mean "all rows" in
    /// RemovePurchase and RemovePayment. For example, the constructor gives the first purchase id 1
    /// and the first payment id 2.
    /// </summary>
    private uint m_NextIdCounter;

    public FiscalRegChequeCorrection12Data(IFiscalReg FiscalReg, ICorrection12ChequeDataValid ChequeDataValid)
      : base (FiscalReg)
    {
      Argument.IsNotNull("FiscalReg", FiscalReg);
      Argument.IsNotNull("ChequeDataValid", ChequeDataValid);

      m_ChequeDataValid = ChequeDataValid;

      Purchases = new ObservableCollection<IFiscalRegChequeCorrection12PurchaseData>();
      Payments = new ObservableCollection<IFiscalRegChequeCorrection12PaymentData>();

      // Starts the find number as an undefined measure holding 0.
      m_FindNumber.UpdateValue(MeasureData.ForMeasurable<IQuantity>(null, Measures.Undefined, 0), true, true, false);

      // Each list starts with one empty row so the form has something to edit. Validation then
      // fails on the first missing field, which is the null correction type, giving
      // NotChargedResource.
      DoAddPurchase();
      DoAddPayment();

      // Runs validation once at construction so the holder gets an initial Result before any edit.
      UpdateChequeDataValid();
    }

    public IValue<TOfdCorrection12Type?> CorrectionType
    {
      get { return m_CorrectionType; }
    }

    public IValue<TTaxSystem?> TaxSystem
    {
      get { return m_TaxSystem; }
    }

    public IValue<string> CorrectionReason
    {
      get { return m_CorrectionReason; }
    }
    public IValue<string> CorrectedChequeFiscalFeature
    {
      get { return m_CorrectedChequeFiscalFeature; }
    }
    public IValue<DateTime?> CorrectedChequeDate
    {
      get { return m_CorrectedChequeDate; }
    }

    public IValue<bool> IsByOrder { get { return m_IsByOrder; } }
    public IValue<string> OrderNumber { get { return m_OrderNumber; } }

    public IQuantity FindNumber { get { return m_FindNumber; } }

    public ObservableCollection<IFiscalRegChequeCorrection12PurchaseData> Purchases { get; private set; }
    public ObservableCollection<IFiscalRegChequeCorrection12PaymentData> Payments { get; private set; }

    public IValue<double?> TotalPurchSum { get { return m_TotalPurchSum; } }
    public IValue<double?> TotalPaySum { get { return m_TotalPaySum; } }

    /// <summary>
    /// Every setter follows the same pattern: store the value, revalidate, and always return Ok.
    /// Whether the data is acceptable is reported only through m_ChequeDataValid, not through the
    /// returned Result.
    /// </summary>
    public Result SetCorrectionType(TOfdCorrection12Type? CorrectionType)
    {
      m_CorrectionType.Value = CorrectionType;

      UpdateChequeDataValid();

      return Result.Ok;
    }

    public Result SetTaxSystem(TTaxSystem? TaxSystem)
    {
      m_TaxSystem.Value = TaxSystem;

      UpdateChequeDataValid();

      return Result.Ok;
    }

    public Result SetCorrectionReason(string CorrectionReason)
    {
      m_CorrectionReason.Value = CorrectionReason;

      UpdateChequeDataValid();

      return Result.Ok;
    }

    public Result SetCorrectedChequeFiscalFeature(string CorrectedChequeFiscalFeature)
    {
      m_CorrectedChequeFiscalFeature.Value = CorrectedChequeFiscalFeature;

      UpdateChequeDataValid();

      return Result.Ok;
    }

    public Result SetCorrectedChequeDate(DateTime? CorrectedChequeDate)
    {
      m_CorrectedChequeDate.Value = CorrectedChequeDate;

      UpdateChequeDataValid();

      return Result.Ok;
    }

    public Result SetIsByOrder(bool Arg)
    {
      m_IsByOrder.Value = Arg;

      UpdateChequeDataValid();

      return Result.Ok;
    }

    public Result SetOrderNumber(string OrderNumber)
    {
      m_OrderNumber.Value = OrderNumber;

      UpdateChequeDataValid();

      return Result.Ok;
    }

    /// <summary>
    /// Unlike the other setters this does not revalidate, because the find number has no part in
    /// DetermineChequeDataValid.
    /// </summary>
    public Result SetFindNumber(MeasureData<IQuantity> FindNumber)
    {
      m_FindNumber.SetData(FindNumber);

      return Result.Ok;
    }

    /// <summary>
    /// Totals are not recomputed here, unlike in RemovePurchase.
    /// </summary>
    public Result AddPurchase()
    {
      DoAddPurchase();

      UpdateChequeDataValid();

      return Result.Ok;
    }

    /// <summary>
    /// PurchId 0 clears every row. Any other id removes only the first row with that id, and an
    /// unknown id removes nothing. When the list ends up empty and fAddNewIfEmpty is set,
    /// AddPurchase adds a fresh row and validates, so validation then runs twice.
    /// </summary>
    public Result RemovePurchase(uint PurchId, bool fAddNewIfEmpty)
    {
      if (PurchId == 0)
        Purchases.Clear();
      else
      {
        for (int I = 0; I < Purchases.Count; ++I)
        {
          if (Purchases[I].PurchId == PurchId)
          {
            Purchases.RemoveAt(I);

            break;
          }
        }
      }

      if (fAddNewIfEmpty && (Purchases.Count == 0))
        AddPurchase();

      // The removed row's sum must leave the cached total before validation compares payments
      // against it.
      UpdateTotalPurchSum();

      UpdateChequeDataValid();

      return Result.Ok;
    }

    public Result AddPayment()
    {
      DoAddPayment();

      UpdateChequeDataValid();

      return Result.Ok;
    }

    /// <summary>
    /// Mirrors RemovePurchase for payments: id 0 clears every row, and a matching id removes only
    /// the first match.
    /// </summary>
    public Result RemovePayment(uint PayId, bool fAddNewIfEmpty)
    {
      if (PayId == 0)
        Payments.Clear();
      else
      {
        for (int I = 0; I < Payments.Count; ++I)
        {
          if (Payments[I].PayId == PayId)
          {
            Payments.RemoveAt(I);

            break;
          }
        }
      }

      if (fAddNewIfEmpty && (Payments.Count == 0))
        AddPayment();

      UpdateTotalPaySum();

      UpdateChequeDataValid();

      return Result.Ok;
    }

    public Result SetFoundChequeData(IGkSalesFiscalChequeCorrection12Data FoundData)
    {
      // Null input returns InvaildInput and leaves all state untouched.
      if (FoundData == null)
        return Result.InvaildInput;

      UpdateDataByFoundCheque(FoundData);

      // Totals are rebuilt before validation because DetermineChequeDataValid compares the payment
      // sums against the cached totals.
      UpdateTotalSum();

      UpdateChequeDataValid();

      return Result.Ok;
    }

    public bool GetIsChequeStorno()
    {
      // A null correction type counts as not storno.
      if (CorrectionType.Value != null)
        return CorrectionType.Value == TOfdCorrection12Type.OC12TStorno;

      return false;
    }

    TTaxSystem? IGkSalesFiscalChequeCorrection12Data.GetTaxSystems()
    {
      return TaxSystem.Value;
    }

    public uint GetPurchasesCount()
    {
      return (uint)Purchases.Count;
    }

    public string GetPurchName(uint PurchIndx)
    {
      // Indexes are list positions, not row ids. Out-of-range indexes return neutral defaults
      // (empty string, Undefined, 0, Invalid) instead of throwing.
      if (PurchIndx >= GetPurchasesCount())
        return string.Empty;

      return Purchases[(int)PurchIndx].Name.Value;
    }
    public TFnsUnitsTypes GetPurchFrUnitsTypes(uint PurchIndx)
    {
      if (PurchIndx >= GetPurchasesCount())
        return TFnsUnitsTypes.FnsUnits_Undefined;

      return Purchases[(int)PurchIndx].FrUnitsType.Value ?? TFnsUnitsTypes.FnsUnits_Undefined;
    }

    public double GetPurchQuantity(uint PurchIndx)
    {
      if (PurchIndx >= GetPurchasesCount())
        return 0;

      return Purchases[(int)PurchIndx].Quantity.Value ?? 0;
    }
    public double GetPurchPrice(uint PurchIndx)
    {
      if (PurchIndx >= GetPurchasesCount())
        return 0;

      return Purchases[(int)PurchIndx].Price.Value ?? 0;
    }

    public Num<CFrTaxSection> GetPurchFrTaxSection(uint PurchIndx)
    {
      if (PurchIndx >= GetPurchasesCount())
        return Num<CFrTaxSection>.Invalid;

      // A row without a tax section yields Invalid, so a copy made by UpdateDataByFoundCheque
      // leaves that row's section unset.
      var rTaxSection = Purchases[(int)PurchIndx].TaxSection.Value;

      return ((rTaxSection == null) ? Num<CFrTaxSection>.Invalid : rTaxSection.FrPayTaxSectionNum);
    }

    public uint GetPaymentsCount()
    {
      return (uint)Payments.Count;
    }

    public double GetPaySum(uint PayIndx)
    {
      if (PayIndx >= GetPaymentsCount())
        return 0;

      return Payments[(int)PayIndx].PaySum.Value ?? 0;
    }

    public Num<CFrPayType> GetPayFrPayType(uint PayIndx)
    {
      if (PayIndx >= GetPaymentsCount())
        return Num<CFrPayType>.Invalid;

      var rPayType = Payments[(int)PayIndx].FrPayType.Value;

      return ((rPayType == null) ? Num<CFrPayType>.Invalid : rPayType.FrPayTypeNum);
    }

    public string GetCorrectionReason()
    {
      return CorrectionReason.Value;
    }

    public string GetCorrectedChequeFiscalFeature()
    {
      return CorrectedChequeFiscalFeature.Value;
    }
    DateTime? IGkSalesFiscalChequeCorrection12Data.GetCorrectedChequeDate()
    {
      return CorrectedChequeDate.Value;
    }

    public bool GetByOrder()
    {
      return IsByOrder.Value;
    }
    public string GetOrderNumber()
    {
      return OrderNumber.Value;
    }

    public void UpdateCorrection12ChequeDataValid()
    {
      // Totals first, then validity, because validation reads the totals. Rows are constructed
      // with this object, and this public hook recomputes both.
      UpdateTotalSum();
      UpdateChequeDataValid();
    }

    //-----------------------------------------------------------------
    private void DoAddPurchase()
    {
      // The row receives a fresh id plus this object twice.
      Purchases.Add(new FiscalRegChequeCorrection12PurchaseData(GetNextId(), this, this));
    }

    private void DoAddPayment()
    {
      Payments.Add(new FiscalRegChequeCorrection12PaymentData(GetNextId(), this, this));
    }
    //-----------------------------------------------------------------
    private uint GetNextId()
    {
      return ++m_NextIdCounter;
    }

    private void UpdateChequeDataValid()
    {
      m_ChequeDataValid.SetDataValid(DetermineChequeDataValid());
    }

    private Result DetermineChequeDataValid()
    {
      // Checks run in a fixed order and return the first failure only, so the Result names one
      // problem at a time. Header fields come first, then each purchase row, then the purchase
      // total, then payments and their balance, and finally the reference and order fields. A
      // 0.005 tolerance is used in the floating-point comparisons.
      if (m_CorrectionType.Value == null)
        return Result.NotChargedResource;
      if (m_TaxSystem.Value == null)
        return Result.NotOrganized;
      if (Purchases.Count == 0)
        return Result.NotLoaded;

      // Every purchase row needs a non-empty name, a tax section, a units type other than
      // Undefined, a quantity its row accepts, and a price. The price may be zero or slightly
      // negative down to -0.005.
      foreach (var rPurchData in Purchases)
      {
        if ((rPurchData.Name.Value == null) || (rPurchData.Name.Value.Length == 0))
          return Result.ForName;

        if (rPurchData.TaxSection.Value == null)
          return Result.ForFlags;

        var rUnitsType = rPurchData.FrUnitsType.Value;
        if ((rUnitsType == null) || (rPurchData.FrUnitsType.Value == TFnsUnitsTypes.FnsUnits_Undefined))
          return Result.InvalidSave;

        if (!rPurchData.IsQuantityValueOk)
          return Result.NoResource;

        if ((rPurchData.Price.Value == null) || (rPurchData.Price.Value < -0.005))
          return Result.GuestEmpty;
      }

      if ((TotalPurchSum.Value == null) || (TotalPurchSum.Value <= -0.005))
        return Result.InvalidSave;

      if (Payments.Count == 0)
        return Result.GuestRequired;

      // Cash and non-cash payments are summed separately because the balance rules below treat
      // them differently.
      double rPaysSum = 0,
             rCashSum = 0;

      foreach (var rPayData in Payments)
      {
        if ((rPayData.PaySum.Value == null) || (rPayData.PaySum.Value < -0.005))
          return Result.ForValue; 

        if (rPayData.FrPayType.Value == null)
          return Result.ForType;

        if (rPayData.FrPayType.Value.IsCash)
          rCashSum += (rPayData.PaySum.Value ?? 0);
        else
          rPaysSum += (rPayData.PaySum.Value ?? 0);
      }

      var rTotalPurchSumVal = TotalPurchSum.Value ?? 0;

      // Non-cash payments alone may not exceed the purchase total, but cash may. For example, with
      // a total of 100, card 60 and cash 50 pass this step.
      if ((rPaysSum - rTotalPurchSumVal) > 0.005)
        return Result.RequireFiscalExchange;

      // All payments together must cover the total. With a total of 100, card 60 and cash 30 fall
      // 10 short and return RequireFiscalExchange.
      if ((rTotalPurchSumVal - (rCashSum + rPaysSum)) > 0.005)
        return Result.RequireFiscalExchange;

      // Compares the raw payment sum with the cached TotalPaySum, which only counts row sums above
      // 0.005 and reads as 0 when null. The absolute difference must stay within 0.005.
      double rDeltaValue = ((rCashSum + rPaysSum) - (TotalPaySum.Value ?? 0));

      if (rDeltaValue < -0.005)
        rDeltaValue = -rDeltaValue;

      if (rDeltaValue > 0.005)
        return Result.RequireFiscalExchange;


      // A fiscal feature for the corrected cheque requires its date, but a date without a feature
      // is accepted.
      if ((!String.IsNullOrEmpty(m_CorrectedChequeFiscalFeature.Value)) &&
          (m_CorrectedChequeDate.Value == null))
        return Result.ForInfo;

      // The order number is required only when the cheque is marked as by order.
      if (m_IsByOrder.Value)
      {
        if (String.IsNullOrEmpty(m_OrderNumber.Value))
          return Result.ForNumber;
      }


      return Result.Ok;
    }
    //-----------------------------------------------------------------
    private void UpdateTotalSum()
    {
      UpdateTotalPurchSum();
      UpdateTotalPaySum();
    }
    //-----------------------------------------------------------------
    private void UpdateTotalPurchSum()
    {
      // Adds only row sums above 0.005 and stores null when the result is not above 0.005. For
      // example, rows of 50, null and 0 give 50, while all-zero rows give null.
      double rValue = 0;

      if (Purchases.Count > 0)
      {
        foreach (var rPurchData in Purchases)
        {
          var rPurchSum = rPurchData.PurchSum.Value;

          if ((rPurchSum != null) && (rPurchSum > 0.005))
            rValue += (rPurchData.PurchSum.Value ?? 0);
        }
      }

      if (rValue > 0.005)
        m_TotalPurchSum.Value = rValue;
      else
        m_TotalPurchSum.Value = null;
    }
    private void UpdateTotalPaySum()
    {
      // Same rule as UpdateTotalPurchSum, applied to payment sums.
      double rValue = 0;

      if (Payments.Count > 0)
      {
        foreach (var rPayData in Payments)
        {
          var rPaySum = rPayData.PaySum.Value;

          if ((rPaySum != null) && (rPaySum > 0.005))
            rValue += (rPayData.PaySum.Value ?? 0);
        }
      }

      if (rValue > 0.005)
        m_TotalPaySum.Value = rValue;
      else
        m_TotalPaySum.Value = null;
    }
    //-----------------------------------------------------------------
    private void UpdateDataByFoundCheque(IGkSalesFiscalChequeCorrection12Data FoundData)
    {
      // Only the storno/non-storno distinction survives the copy: any non-storno cheque becomes
      // Selfmade.
      m_CorrectionType.Value = FoundData.GetIsChequeStorno() ?
                               TOfdCorrection12Type.OC12TStorno :
                               TOfdCorrection12Type.Selfmade;

      m_TaxSystem.Value = FoundData.GetTaxSystems();

      // Existing rows are discarded and rebuilt with fresh ids from the shared counter, so ids
      // keep growing rather than being reused.
      Purchases.Clear();
      var rPurchasesCount = FoundData.GetPurchasesCount();
      for (uint I = 0; I < rPurchasesCount; ++I)
      {
        var rPurchData = new FiscalRegChequeCorrection12PurchaseData(GetNextId(), this, this);

        rPurchData.SetPurchName(FoundData.GetPurchName(I));
        var rUnitsType = FoundData.GetPurchFrUnitsTypes(I);
        // The units type is set before quantity and price and is passed to their builders.
        rPurchData.SetPurchFrUnitsType(rUnitsType);
        rPurchData.SetPurchQuantity(MakeQuantity(FoundData.GetPurchQuantity(I), rUnitsType));
        rPurchData.SetPurchPrice(MakePrice(FoundData.GetPurchPrice(I), rUnitsType));
        // The tax section is cleared first, so the row has no section unless a matching number is
        // found in m_FiscalReg.FrTaxSections. An unmatched or Invalid number then fails validation
        // with ForFlags.
        rPurchData.SetPurchTaxSection(null);
        var rFrTaxSection = FoundData.GetPurchFrTaxSection(I);
        if (rFrTaxSection.CheckIsValid())
        {
          foreach (var rTaxSectionData in m_FiscalReg.FrTaxSections)
          {
            if ((rTaxSectionData != null) && (rTaxSectionData.FrPayTaxSectionNum == rFrTaxSection))
            {
              rPurchData.SetPurchTaxSection(rTaxSectionData);
              break;
            }
          }
        }

        Purchases.Add(rPurchData);
      }

      Payments.Clear();
      var rPaymentsCount = FoundData.GetPaymentsCount();
      for (uint I = 0; I < rPaymentsCount; ++I)
      {
        var rPayData = new FiscalRegChequeCorrection12PaymentData(GetNextId(), this, this);

        rPayData.SetPaySum(MakeSum(FoundData.GetPaySum(I)));
        // As with tax sections, the payment type stays null unless a matching number is found in
        // m_FiscalReg.FrPayTypes. A row left null fails validation with ForType.
        rPayData.SetFrPayType(null);
        var rFrPayType = FoundData.GetPayFrPayType(I);
        if (rFrPayType.CheckIsValid())
        {
          foreach (var rPayTypeData in m_FiscalReg.FrPayTypes)
          {
            if ((rPayTypeData != null) && (rPayTypeData.FrPayTypeNum == rFrPayType))
            {
              rPayData.SetFrPayType(rPayTypeData);
              break;
            }
          }
        }

        Payments.Add(rPayData);
      }

      // The reason and order fields are reset rather than copied. Only the corrected cheque's
      // feature and date are taken from FoundData.
      m_CorrectionReason.Value = string.Empty;

      m_CorrectedChequeFiscalFeature.Value = FoundData.GetCorrectedChequeFiscalFeature();
      m_CorrectedChequeDate.Value = FoundData.GetCorrectedChequeDate();

      m_IsByOrder.Value = false;
      m_OrderNumber.Value = string.Empty;
    }
    //-----------------------------------------------------------------
    private readonly DispatcherEditableValue<double?> m_TotalPurchSum = new DispatcherEditableValue<double?>();
    /// <summary>
    /// These cached totals are written only by UpdateTotalPurchSum and UpdateTotalPaySum. They are
    /// exposed read-only and hold null whenever the sum is not above 0.005.
    /// </summary>
    private readonly DispatcherEditableValue<double?> m_TotalPaySum = new DispatcherEditableValue<double?>();

    /// <summary>
    /// Backs the read-only FindNumber property and changes only through SetFindNumber or the reset
    /// in the constructor.
    /// </summary>
    private readonly Quantity m_FindNumber = new Quantity();
  }

}
