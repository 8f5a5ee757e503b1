/*
 * Wraps a MultyPay no-cheque event info for the view, and Catel requires that the info object
 * passed in is not null.
 */
using ObraLix.Models.Pos.Json.Events;

namespace ObraLix.ViewModels.Pos.Json.Events
{
   public class MultyPayNoChequeEventInfoViewModel : GkViewModelBase
   {
      // Поля
      private readonly IMultyPayNoChequeEventInfo m_Info;

      public MultyPayNoChequeEventInfoViewModel(IMultyPayNoChequeEventInfo Info)
      {
         Catel.Argument.IsNotNull("Info", Info);
         m_Info = Info;
      }

   }
}
