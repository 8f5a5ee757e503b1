/*
 * Exposes one configuration parameter change for display. It reads the parameter name and its new
 * and old values from a non-null sub-event on each access.
 */
#region Usings
using ObraLix.Models.Pos.Json.SubEvents;
#endregion

namespace ObraLix.ViewModels.Pos.Json.SubEvents {
   /// <summary>CfgParamChangeSubEventInfo view model.</summary>
   public class CfgParamChangeSubEventInfoViewModel : GkViewModelBase {
      private readonly ICfgParamChangeSubEventInfo m_CfgParam;

      /// <summary>CfgParamChangeSubEventInfoViewModel constructor.</summary>
      public CfgParamChangeSubEventInfoViewModel(ICfgParamChangeSubEventInfo CfgParam) {
         Catel.Argument.IsNotNull("CfgParam", CfgParam);
         m_CfgParam = CfgParam;
      }

      /// <summary>
      /// Strings are returned exactly as stored on the sub-event. No parsing is done, and old and
      /// new values are not compared.
      /// </summary>
      public string ParamName {
         get { return m_CfgParam.ParamName; }
      }
      public string NewValue {
         get { return m_CfgParam.NewValue; }
      }
      public string OldValue {
         get { return m_CfgParam.OldValue; }
      }
   }
}
