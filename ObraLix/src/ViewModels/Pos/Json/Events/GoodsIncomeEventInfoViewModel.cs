/*
 * Shows a goods income event by forwarding the invoice number, invoice date, detail text and
 * incoming goods list straight from the info object. The constructor requires that object to be
 * non-null, and nothing is resolved or cached here.
 */
using System.Collections.Generic;
using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.ViewModels.Pos.Json.Events
{
   public class GoodsIncomeEventInfoViewModel : GkViewModelBase
   {
      // Переданные данные
      private readonly IGoodsIncomeEventInfo m_Info;

      public GoodsIncomeEventInfoViewModel(IGoodsIncomeEventInfo Info)
      {
         Catel.Argument.IsNotNull("Info", Info);
         m_Info = Info;
      }

      public string InvoiceNumber { get { return m_Info.InvoiceNumber; } }
      public string InvoiceDate { get { return m_Info.InvoiceDate; } }
      public string Detail { get { return m_Info.Detail; } }
      public List<IGoodIncomeOutcomeSubEventInfo> IncomeGoods { get { return m_Info.IncomeGoods; } }
   }
}
