/*
 * View model whose constructor takes a parameters object and keeps nothing from it.
 */
using ObraLix.Models.Configuration.BillAcceptor.Params;

namespace ObraLix.ViewModels.Configuration.BillAcceptor.Params
{
   public class NullParamsViewModel:GkViewModelBase
   {
      public NullParamsViewModel(IParams Params)
      {
         
      }
   }
}
