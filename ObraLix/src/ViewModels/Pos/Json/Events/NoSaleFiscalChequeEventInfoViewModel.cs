/*
 * Keeps a no-sale fiscal cheque event info for the view, and the constructor rejects it through
 * Catel when it is null.
 */
using ObraLix.Models.Pos.Json.Events;

namespace ObraLix.ViewModels.Pos.Json.Events
{
   public class NoSaleFiscalChequeEventInfoViewModel : GkViewModelBase
   {
      // Поля
      private readonly INoSaleFiscalChequeEventInfo m_Info;

      public NoSaleFiscalChequeEventInfoViewModel(INoSaleFiscalChequeEventInfo Info)
      {
         Catel.Argument.IsNotNull("Info", Info);
         m_Info = Info;
      }

   }
}
