/*
 * Presents a payment sub-event. The pay mode id is resolved once in the constructor to fill the
 * pay mode name. The cash flag and paid sum pass straight through from the sub-event. An
 * unresolved pay mode leaves the name unassigned, and the other properties still work.
 */
#region Usings
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Json.SubEvents;
using ObraLix.Models.Pos.PayMode;
#endregion

namespace ObraLix.ViewModels.Pos.Json.SubEvents {
   /// <summary>CheckPaymentSubEventInfo view model.</summary>
   public class CheckPaymentSubEventInfoViewModel : GkViewModelBase {
      private readonly ICheckPaymentSubEventInfo m_Info;
      private readonly IPayModeManager m_PayModeManager;
      private readonly IPayMode m_PayMode;

      private readonly DispatcherEditableValue<string> m_PayModeName = new DispatcherEditableValue<string>();
      /// <summary>CheckPaymentSubEventInfoViewModel constructor.</summary>
      public CheckPaymentSubEventInfoViewModel(ICheckPaymentSubEventInfo Info, IPayModeManager PayModeManager) {
         Catel.Argument.IsNotNull("Info", Info);
         Catel.Argument.IsNotNull("PayModeManager", PayModeManager);
         m_Info = Info;
         m_PayModeManager = PayModeManager;
         // Uses the constructor argument rather than the stored field; both hold the same manager
         // at this point.
         m_PayMode = PayModeManager.FindItem(m_Info.PayMode);
         if(null != m_PayMode) {
            m_PayModeName.Value = m_PayMode.Name.GetVal();
         }
      }

      public bool Cash {
         get { return m_Info.Cash; }
      }
      public IValue<string> PayModeName {
         get { return m_PayModeName; }
      }
      /// <summary>
      /// Null means no sum was recorded, which differs from a sum of zero.
      /// </summary>
      public double? PaySum {
         get { return m_Info.PaySum; }
      }
   }
}
