/*
 * Holds the concrete fuel-pump infos for pump-error and pump-filling problems. Each copies its
 * typed params' FuelPumpId into the base property via SetFuelPumpId.
 */
namespace ObraLix.Models.Pos.Problem.Params.Aggregated
{
   public class ProblemFuelPumpErrorParamsInfo : SpecificFuelPumpInfo<IProblemFuelPumpErrorParams>
   {
      public ProblemFuelPumpErrorParamsInfo(CoreCs.Values.common.Value.IValue<IParams> ParamsValue)
         : base(ParamsValue)
      {
      }

      /// <summary>
      /// Called only with params that passed the cast in the base, so Param is non-null.
      /// </summary>
      protected override void InitFuelPumpId(IProblemFuelPumpErrorParams Param)
      {
         SetFuelPumpId(Param.FuelPumpId);
      }
   }

   public class ProblemFuelPumpFillingParamsInfo : SpecificFuelPumpInfo<IProblemFuelPumpFillingParams>
   {
      public ProblemFuelPumpFillingParamsInfo(CoreCs.Values.common.Value.IValue<IParams> ParamsValue)
         : base(ParamsValue)
      {
      }
      /// <summary>
      /// Identical mapping, applied to IProblemFuelPumpFillingParams.
      /// </summary>
      protected override void InitFuelPumpId(IProblemFuelPumpFillingParams Param)
      {
         SetFuelPumpId(Param.FuelPumpId);
      }
   }
}
