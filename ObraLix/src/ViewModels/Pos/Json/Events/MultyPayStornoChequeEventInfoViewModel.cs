/*
 * Stores a storno-cheque event info for the view once Catel's null check on the argument passes.
 */
using ObraLix.Models.Pos.Json.Events;

namespace ObraLix.ViewModels.Pos.Json.Events
{
   public class MultyPayStornoChequeEventInfoViewModel : GkViewModelBase
   {
      // Поля
      private readonly IMultyPayStornoChequeEventInfo m_Info;

      public MultyPayStornoChequeEventInfoViewModel(IMultyPayStornoChequeEventInfo Info)
      {
         Catel.Argument.IsNotNull("Info", Info);
         m_Info = Info;
      }

   }
}
