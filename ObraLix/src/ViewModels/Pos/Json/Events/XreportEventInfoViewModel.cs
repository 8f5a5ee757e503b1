/*
 * Presents an X report event. The constructor resolves the event's fiscal register id through the
 * manager and stores that register's number in a bindable value. The document number, additional
 * info and register state list are read straight from the event. If the id does not resolve, the
 * number is left unassigned.
 */
#region Usings
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.Json.SubEvents;
#endregion

namespace ObraLix.ViewModels.Pos.Json.Events {
   /// <summary>XreportEventInfo view model.</summary>
   public class XreportEventInfoViewModel : GkViewModelBase {
      private readonly IXreportEventInfo m_Info;
      private readonly IFiscalRegManager m_FiscalRegManager;
      private readonly IFiscalReg m_FiscalReg;

      private readonly DispatcherEditableValue<Num<CFiscalReg>> m_FiscalRegNum = new DispatcherEditableValue<Num<CFiscalReg>>();

      /// <summary>XreportEventInfoViewModel constructor.</summary>
      public XreportEventInfoViewModel(IXreportEventInfo Info, IFiscalRegManager FiscalRegManager) {
         Catel.Argument.IsNotNull("Info", Info);
         Catel.Argument.IsNotNull("FiscalRegManager", FiscalRegManager);
         m_Info = Info;
         m_FiscalRegManager = FiscalRegManager;
         // Looked up once here. The register number is not refreshed if the register changes
         // later.
         m_FiscalReg = m_FiscalRegManager.FindItem(m_Info.FiscalRegId);

         if(null != m_FiscalReg) {
            m_FiscalRegNum.Value = m_FiscalReg.Num.GetVal();
         }
      }

      public IValue<Num<CFiscalReg>> FiscalRegNum {
         get { return m_FiscalRegNum; }
      }
      public int DocumentNumber {
         get { return m_Info.DocumentNumber; }
      }
      public string AdditionalInfo {
         get { return m_Info.AdditionalInfo; }
      }
      /// <summary>
      /// Hands out the event's state list itself; this getter makes no copy.
      /// </summary>
      public List<IFiscalRegStateSubEventInfo> FiscalRegState {
         get { return m_Info.FiscalRegState; }
      }
   }
}
