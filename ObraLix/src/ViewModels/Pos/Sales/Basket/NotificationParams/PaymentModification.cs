/*
 * Represents one payment line in a storno modification, pairing the original sale payment with its
 * storno counterpart and exposing an editor for the storno sum. Each committed edit flows through
 * OnUpdatedSumModified: the value is written into the storno payment, the read-only DiffSum is
 * recomputed from the two payments' current sums, and SumModified is raised. The pay mode name is
 * kept current by a manager-based mapper whose lifetime is tied to this object through
 * RegisterDisposable. The constructor sets the fields before creating the editor and the mapper,
 * and computes DiffSum at the end so it is valid before any edit.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Catel.Data;
using Catel.MVVM;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Helpers;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
  {
  public class PaymentModification : ObservableObjectBase
    {
    //- construction ----------------------------------------------------------
    public PaymentModification(Id<CPaymentIncome> PaymentIncomeId,
                               Id<CPayMode> PayModeId,
                               IPaymentEntry SalePayment, IPaymentEntry StornoPayment,
                               IPayModeManager PayModeManager,
                               IDispatcherMeasurableEditorWithStatusFactory EditorFactory,
                               ILog Log)
      {
      m_PaymentIncomeId= PaymentIncomeId;
      m_PayModeId= PayModeId;
      m_SalePayment= SalePayment;
      m_StornoPayment= StornoPayment;
      m_PayModeManager= PayModeManager;
      m_Log= Log;
      // The guard keeps the format arguments, including both PaySum reads, from being evaluated
      // when trace logging is off.
      if (Logs.IsTrace(m_Log))
        Logs.Trace(m_Log, "PaymentModification() - PaymentIncomeId: {0}, PayModeId: {1}, sale sum: {2}, storno sum: {3}",
                          PaymentIncomeId, PayModeId, SalePayment.PaySum, StornoPayment.PaySum);
      // The editor starts from the storno payment's current PaySum. The Result of every change is
      // wrapped in a background-severity BasketNotification_UpdateStornoIncome message.
      UpdatedSum= EditorFactory.Create(m_StornoPayment.PaySum,
                                       new Func<MeasureData<ISum>, CoreCli.Result>(OnUpdatedSumModified),
                                       delegate(CoreCli.Result Result)
                                                     { return new MessageData<GkEvents>(SeverityLevels.Background,
                                                                                        GkEvents.BasketNotification_UpdateStornoIncome,
                                                                                        Result); },
                                       "SetPaySumValue");
      // The mapper watches the pay mode with this id, falls back to NullPayMode.Instance, and
      // reports changes through UpdatePayModeName.
      RegisterDisposable(new ManagerBasedItemMapper<IPayMode, CPayMode>(m_PayModeId, NullPayMode.Instance, UpdatePayModeName, m_PayModeManager));
      // Without this call DiffSum would stay an empty Sum until the first edit.
      UpdateDiffSum();
      }

    //- ISum SaleSum ----------------------------------------------------------
    /// <summary>The current payment sum derived from basket processing.</summary>
    public ISum SaleSum { get { return m_SalePayment.PaySum; } }

    //- ISumEditor UpdatedSum -------------------------------------------------
    /// <summary>The current payment sum defined within the modification procedure.</summary>
    public ISumEditor UpdatedSum { get; private set; }

    //- ISum StornoMaxSum -----------------------------------------------------
    /// <summary>The sum to be subtracted to reduce base sum.</summary>
    public ISum StornoMaxSum { get { return m_StornoPayment.MaxSum; } }

    //- ISum DiffSum ----------------------------------------------------------
    /// <summary>The automatically build (read-only) difference.</summary>
    public ISum DiffSum { get { return m_DiffSum; } }

    //- IValue<string> PayModeName --------------------------------------------
    /// <summary>The currently valid name for a dedicated pay mode (by Id).</summary>
    public IValue<string> PayModeName { get; private set; }

    //- Id<CPaymentIncome> PaymentIncomeId ------------------------------------
    /// <summary>The Id of the referenced payment income.</summary>
    public Id<CPaymentIncome> PaymentIncomeId { get { return m_PaymentIncomeId; } }

    //- event SumModified -----------------------------------------------------
    public event EventHandler SumModified;
    protected virtual void RaiseSumModified()
      {
      if (SumModified != null)
        SumModified(this, EventArgs.Empty);
      }

    //- CoreCli.Result OnUpdatedSumModified(MeasureData<ISum> MeasureData) ----
    private CoreCli.Result OnUpdatedSumModified(MeasureData<ISum> MeasureData)
      {
      // DiffSum is recomputed and SumModified raised whatever SetPaySum returns. Because the
      // difference is read back from m_StornoPayment.PaySum, a rejected value leaves it reflecting
      // the stored sum rather than the edited one. The result goes back to the editor, which turns
      // it into a message.
      CoreCli.Result result= m_StornoPayment.SetPaySum(MeasureData);
      UpdateDiffSum();
      // Raised last, so handlers already see the new storno sum and the updated DiffSum.
      RaiseSumModified();
      return result;
      }

    //- void UpdateDiffSum() --------------------------------------------------
    private void UpdateDiffSum()
      {
      // Storno sum minus sale sum, with SubEmpty deciding how empty sums are combined.
      m_DiffSum.SetData(m_StornoPayment.PaySum.SubEmpty(m_SalePayment.PaySum));
      }

    //- private void UpdatePayModeName(IPayMode Mode) -------------------------
    private void UpdatePayModeName(IPayMode Mode)
      {
      // The auto-property setter does not notify by itself, so bindings only learn of a new name
      // through this explicit call. PayModeName stays null until the mapper first calls this
      // method.
      PayModeName= Mode.Name;
      RaisePropertyChanged(()=> PayModeName);
      }

    //- data -----------------------------------------------------------------
    private readonly Id<CPaymentIncome> m_PaymentIncomeId;
    private readonly Id<CPayMode> m_PayModeId;
    private readonly IPaymentEntry m_SalePayment;
    private readonly IPaymentEntry m_StornoPayment;
    private readonly IPayModeManager m_PayModeManager;
    private readonly ILog m_Log;
    /// <summary>
    /// Updated in place through SetData rather than replaced, so DiffSum always returns this same
    /// instance.
    /// </summary>
    private readonly Sum m_DiffSum= new Sum();
    }
  }
