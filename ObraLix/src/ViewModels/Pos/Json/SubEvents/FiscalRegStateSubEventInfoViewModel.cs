/*
 * Presents a fiscal register state sub-event. The constructor resolves the register id to the
 * register's number, as the X and Z report views do. The flags, sums, totals and serial are read
 * directly from the sub-event on each access.
 */
#region Usings
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.Json.SubEvents;
#endregion

namespace ObraLix.ViewModels.Pos.Json.SubEvents {
   /// <summary>FiscalRegStateSubEventInfo view model.</summary>
   public class FiscalRegStateSubEventInfoViewModel : GkViewModelBase {
      private readonly IFiscalRegStateSubEventInfo m_FiscalRegState;
      private readonly IFiscalRegManager m_FiscalRegManager;
      private readonly IFiscalReg m_FiscalReg;

      private readonly DispatcherEditableValue<Num<CFiscalReg>> m_FiscalRegNum = new DispatcherEditableValue<Num<CFiscalReg>>();

      /// <summary>FiscalRegStateSubEventInfoViewModel constructor.</summary>
      public FiscalRegStateSubEventInfoViewModel(IFiscalRegStateSubEventInfo FiscalRegState, IFiscalRegManager FiscalRegManager) {
         Catel.Argument.IsNotNull("FiscalRegState", FiscalRegState);
         Catel.Argument.IsNotNull("FiscalRegManager", FiscalRegManager);
         m_FiscalRegState = FiscalRegState;
         m_FiscalRegManager = FiscalRegManager;
         // A single lookup. If the register is not found, the number stays unset, but Serial below
         // is still available from the sub-event.
         m_FiscalReg = m_FiscalRegManager.FindItem(m_FiscalRegState.FiscalRegId);

         if(null != m_FiscalReg) {
            m_FiscalRegNum.Value = m_FiscalReg.Num.GetVal();
         }
      }

      public IValue<Num<CFiscalReg>> FiscalRegNum {
         get { return m_FiscalRegNum; }
      }
      public bool Cash {
         get { return m_FiscalRegState.Cash; }
      }
      public bool Lock {
         get { return m_FiscalRegState.Lock; }
      }
      /// <summary>
      /// Sums and totals are passed through unchanged. This class neither computes them nor checks
      /// that they are consistent.
      /// </summary>
      public double? SumSal {
         get { return m_FiscalRegState.SumSal; }
      }
      public double? SumRet {
         get { return m_FiscalRegState.SumRet; }
      }
      public double? SumInc {
         get { return m_FiscalRegState.SumInc; }
      }
      public double? SumDec {
         get { return m_FiscalRegState.SumDec; }
      }
      public double? Total {
         get { return m_FiscalRegState.Total; }
      }
      public double? TotCash {
         get { return m_FiscalRegState.TotCash; }
      }
      /// <summary>
      /// Serial comes from the sub-event, not from the resolved register, so it is shown even when
      /// the lookup fails.
      /// </summary>
      public string Serial {
         get { return m_FiscalRegState.Serial; }
      }
   }
}
