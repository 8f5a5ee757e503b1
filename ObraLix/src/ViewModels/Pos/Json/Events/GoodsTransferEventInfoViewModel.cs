/*
 * Forwards a goods transfer event to the view. The constructor insists on a non-null info object,
 * and the invoice number, invoice date, detail and transferred goods list are each read from it
 * whenever requested, with no resolution step.
 */
using System.Collections.Generic;
using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.ViewModels.Pos.Json.Events
{
   public class GoodsTransferEventInfoViewModel : GkViewModelBase
   {
      // Переданные данные
      private readonly IGoodsTransferEventInfo m_Info;

      public GoodsTransferEventInfoViewModel(IGoodsTransferEventInfo Info)
      {
         Catel.Argument.IsNotNull("Info", Info);
         m_Info = Info;
      }

      public string InvoiceNumber { get { return m_Info.InvoiceNumber; } }
      public string InvoiceDate { get { return m_Info.InvoiceDate; } }
      public string Detail { get { return m_Info.Detail; } }
      public List<IGoodIncomeOutcomeSubEventInfo> TransferredGoods { get { return m_Info.TransferredGoods; } }
   }
}
