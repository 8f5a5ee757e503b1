/*
 * Exposes the fuel kind and pay mode of a fuel-price-absent problem as two bindable values taken
 * from the params held in ParamsValue. InitValues reads the current params once and falls back to
 * shared invalid-id values when they are not IProblemFuelPriceAbsentParams. It then raises a
 * change notification for each property so that bound views pick up the new values.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Problem.Params.Aggregated
{
   public class FuelPriceAbscentInfo : ParamsInfo
   {
      public FuelPriceAbscentInfo(IValue<IParams> ParamsValue)
         : base(ParamsValue)
      {
      }

      public IValue<Id<CFuelKind>> FuelKindId { get; private set; }
      public IValue<Id<CPayMode>> PayModeId { get; private set; }

      /// <summary>
      /// Static, so every FuelPriceAbscentInfo shares one fallback instance per field, holding
      /// Id.Invalid.
      /// </summary>
      private static readonly IValue<Id<CFuelKind>> m_InvalidFuelKindId =
         new DispatcherEditableValue<Id<CFuelKind>>(Id<CFuelKind>.Invalid);
      private static readonly IValue<Id<CPayMode>> m_InvalidPayModeId =
         new DispatcherEditableValue<Id<CPayMode>>(Id<CPayMode>.Invalid);

      protected override void InitValues()
      {
         // The as cast yields null both when GetVal returns null and when the params belong to
         // another problem type, so both cases take the fallback branch.
         var Params = ParamsValue.GetVal() as IProblemFuelPriceAbsentParams;

         if (Params == null)
         {
            FuelKindId = m_InvalidFuelKindId;
            PayModeId = m_InvalidPayModeId;
         }
         else
         {
            FuelKindId = Params.FuelKindId;
            PayModeId = Params.PayModeId;
         }
         this.RaisePropertyChanged(() => PayModeId);
         this.RaisePropertyChanged(() => FuelKindId);
      }
   }
}
