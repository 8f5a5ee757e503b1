/*
 * Holds the concrete fuel-tank infos for the GradTblAbsent, incoming, low-level and
 * tanks-difference problem params. Each maps its params' FuelTankId into the base property. The
 * fallback handling lives in SpecificFuelTankDiffInfo.
 */
namespace ObraLix.Models.Pos.Problem.Params.Aggregated
{
   public class ProblemFuelTankGradTblAbsentParams : SpecificFuelTankDiffInfo<IProblemFuelTankGradTblAbsentParams>
   {
      public ProblemFuelTankGradTblAbsentParams(CoreCs.Values.common.Value.IValue<IParams> ParamsValue)
         : base(ParamsValue)
      {
      }

      /// <summary>
      /// Param has already passed the cast in the base, so it is never null here.
      /// </summary>
      protected override void InitFuelKindId(IProblemFuelTankGradTblAbsentParams Param)
      {
         SetFuelTankId(Param.FuelTankId);
      }
   }

   public class ProblemFuelTankIncomingParamsInfo : SpecificFuelTankDiffInfo<IProblemFuelTankIncomingParams>
   {
      public ProblemFuelTankIncomingParamsInfo(CoreCs.Values.common.Value.IValue<IParams> ParamsValue)
         : base(ParamsValue)
      {
      }

      /// <summary>
      /// The IValue object itself is assigned rather than its current value, so later changes to it
      /// show through FuelTankId.
      /// </summary>
      protected override void InitFuelKindId(IProblemFuelTankIncomingParams Param)
      {
         SetFuelTankId(Param.FuelTankId);
      }
   }

   public class ProblemFuelTankLowLevelParamsInfo : SpecificFuelTankDiffInfo<IProblemFuelTankLowLevelParams>
   {
      public ProblemFuelTankLowLevelParamsInfo(CoreCs.Values.common.Value.IValue<IParams> ParamsValue)
         : base(ParamsValue)
      {
      }

      /// <summary>
      /// Same mapping, applied to the low-level problem params.
      /// </summary>
      protected override void InitFuelKindId(IProblemFuelTankLowLevelParams Param)
      {
         SetFuelTankId(Param.FuelTankId);
      }
   }

   public class ProblemFuelTanksDiffParamsInfo : SpecificFuelTankDiffInfo<IProblemFuelTanksDiffParams>
   {
      public ProblemFuelTanksDiffParamsInfo(CoreCs.Values.common.Value.IValue<IParams> ParamsValue)
         : base(ParamsValue)
      {
      }

      /// <summary>
      /// Same mapping, applied to the tanks-difference params.
      /// </summary>
      protected override void InitFuelKindId(IProblemFuelTanksDiffParams Param)
      {
         SetFuelTankId(Param.FuelTankId);
      }
   }
}
