/*
 * Exposes a goods decommission event for binding. The constructor rejects a null info object, and
 * every property, including the decommissioned goods list, reads the matching member of that
 * object on each get without lookups or caching.
 */
using System.Collections.Generic;
using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.ViewModels.Pos.Json.Events
{
   public class GoodsDecommissionEventInfoViewModel : GkViewModelBase
   {
      // Переданные данные
      private readonly IGoodsDecommissionEventInfo m_Info;

      public GoodsDecommissionEventInfoViewModel(IGoodsDecommissionEventInfo Info)
      {
         Catel.Argument.IsNotNull("Info", Info);
         m_Info = Info;
      }

      public string ActNumber { get { return m_Info.ActNumber; } }
      public string ActDate { get { return m_Info.ActDate; } }
      public string Detail { get { return m_Info.Detail; } }
      public List<IGoodIncomeOutcomeSubEventInfo> DecommissionedGoods { get { return m_Info.DecommissionedGoods; } }
   }
}
