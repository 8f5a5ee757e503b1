/*
 * Wraps a warning event for display, reading its code and text straight from the event record,
 * which must not be null.
 */
#region Usings
using ObraLix.Models.Pos.Json.Events;
#endregion

namespace ObraLix.ViewModels.Pos.Json.Events {
   /// <summary>WarningEventInfo view model.</summary>
   public class WarningEventInfoViewModel : GkViewModelBase {
      private readonly IWarningEventInfo m_Info;

      /// <summary>WarningEventInfoViewModel constructor.</summary>
      public WarningEventInfoViewModel(IWarningEventInfo Info) {
         Catel.Argument.IsNotNull("Info", Info);
         m_Info = Info;
      }

      /// <summary>
      /// Read on each access; nothing is cached in this class.
      /// </summary>
      public int Code {
         get { return m_Info.Code; }
      }
      public string Text {
         get { return m_Info.Text; }
      }
   }
}
