/*
 * Gives the view an inventory event. After a null check on the info object, the act number, act
 * date, detail and goods list are returned straight from it on each get, with nothing looked up or
 * kept.
 */
using System.Collections.Generic;
using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.ViewModels.Pos.Json.Events
{
   public class InventoryEventInfoViewModel : GkViewModelBase
   {
      // Переданные данные
      private readonly IInventoryEventInfo m_Info;

      public InventoryEventInfoViewModel(IInventoryEventInfo Info)
      {
         Catel.Argument.IsNotNull("Info", Info);
         m_Info = Info;
      }

      public string InventoryActNumber { get { return m_Info.InventoryActNumber; } }
      public string InventoryActDate { get { return m_Info.InventoryActDate; } }
      public string Detail { get { return m_Info.Detail; } }
      public List<IGoodInventorySubEventInfo> Goods { get { return m_Info.Goods; } }
   }
}
