/*
 * Applies the two-layer scheme to problems that refer to a fuel tank. FuelTankDiffInfo owns
 * FuelTankId and its notification through SetFuelTankId. SpecificFuelTankDiffInfo<T> casts the
 * params to T and sets the shared invalid tank id on a mismatch. Otherwise it calls
 * InitFuelKindId, whose implementations set the tank id.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Problem.Params.Aggregated
{
   public abstract class FuelTankDiffInfo : ParamsInfo
   {
      protected FuelTankDiffInfo(IValue<IParams> ParamsValue)
         : base(ParamsValue)
      {
      }

      public IValue<Id<CFuelTank>> FuelTankId { get; private set; }
      protected void SetFuelTankId(IValue<Id<CFuelTank>> NewValue)
      {
         FuelTankId = NewValue;
         this.RaisePropertyChanged(() => FuelTankId);
      }
   }

   public abstract class SpecificFuelTankDiffInfo<T> : FuelTankDiffInfo
      where T : class,IParams
   {
      private static readonly IValue<Id<CFuelTank>> m_InvalidFuelTankId =
         new DispatcherEditableValue<Id<CFuelTank>>(Id<CFuelTank>.Invalid);

      /// <summary>
      /// Receives non-null params of type T, and implementations call SetFuelTankId so that the
      /// notification is raised.
      /// </summary>
      protected abstract void InitFuelKindId(T Param);

      protected SpecificFuelTankDiffInfo(IValue<IParams> ParamsValue)
         : base(ParamsValue)
      {
      }

      /// <summary>
      /// Sealed to keep the null check ahead of every subclass mapping.
      /// </summary>
      protected override sealed void InitValues()
      {
         var Params = ParamsValue.GetVal() as T;

         if (Params == null)
         {
            SetFuelTankId(m_InvalidFuelTankId);
            return;
         }

         InitFuelKindId(Params);
      }
   }
}
