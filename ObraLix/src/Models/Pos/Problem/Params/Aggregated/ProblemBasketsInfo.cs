/*
 * Exposes the basket collection of any params implementing IProblemBasketParamsBase and notifies
 * listeners after each initialisation.
 */
using System.Collections.ObjectModel;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Problem.Params.Aggregated
{
   public class ProblemBasketsInfo : ParamsInfo
   {
      public ProblemBasketsInfo(IValue<IParams> ParamsValue)
         : base(ParamsValue)
      {
      }

      public ObservableCollection<IWorkplaceBaskets> ProblemBaskets { get; private set; }

      protected override void InitValues()
      {
         var Params = ParamsValue.GetVal() as IProblemBasketParamsBase;

         if (Params == null)
         {
            ProblemBaskets = m_InvalidBaskets;
         }
         else
         {
            // The property refers to the collection object held by the params, so changes made to
            // it there are also seen through ProblemBaskets.
            ProblemBaskets = Params.ProblemBaskets;
         }
         this.RaisePropertyChanged(() => ProblemBaskets);
      }
      /// <summary>
      /// One empty collection is shared by all instances, so a mismatch yields an empty list rather
      /// than null.
      /// </summary>
      private static readonly ObservableCollection<IWorkplaceBaskets> m_InvalidBaskets = new ObservableCollection<IWorkplaceBaskets>();
   }
}
