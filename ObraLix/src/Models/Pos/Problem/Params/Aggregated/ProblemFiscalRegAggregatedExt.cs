/*
 * Holds the concrete fiscal-register infos for the error, registers-difference and shift-open
 * problem params. Each one only maps its typed params' FiscalRegId into the base property. The
 * null and type-mismatch handling lives in SpecificFiscalRegInfo.
 */
namespace ObraLix.Models.Pos.Problem.Params.Aggregated
{
   public class ProblemFiscalRegErrorParamsInfo : SpecificFiscalRegInfo<IProblemFiscalRegErrorParams>
   {
      public ProblemFiscalRegErrorParamsInfo(CoreCs.Values.common.Value.IValue<IParams> ParamsValue)
         : base(ParamsValue)
      {
      }
      /// <summary>
      /// Param is non-null here because the base returns early when the cast fails.
      /// </summary>
      protected override void InitFiscalRegId(IProblemFiscalRegErrorParams Param)
      {
         SetFiscalRegId(Param.FiscalRegId);
      }
   }

   public class ProblemFiscalRegsDiffParamsInfo : SpecificFiscalRegInfo<IProblemFiscalRegsDiffParams>
   {
      public ProblemFiscalRegsDiffParamsInfo(CoreCs.Values.common.Value.IValue<IParams> ParamsValue)
         : base(ParamsValue)
      {
      }
      /// <summary>
      /// Same mapping as the error info, applied to IProblemFiscalRegsDiffParams.
      /// </summary>
      protected override void InitFiscalRegId(IProblemFiscalRegsDiffParams Param)
      {
         SetFiscalRegId(Param.FiscalRegId);
      }
   }

   public class ProblemFiscalRegShiftOpenParamsInfo : SpecificFiscalRegInfo<IProblemFiscalRegShiftOpenParams>
   {
      public ProblemFiscalRegShiftOpenParamsInfo(CoreCs.Values.common.Value.IValue<IParams> ParamsValue)
         : base(ParamsValue)
      {
      }
      /// <summary>
      /// Same mapping again; a further fiscal-register problem type needs only another subclass
      /// like this one.
      /// </summary>
      protected override void InitFiscalRegId(IProblemFiscalRegShiftOpenParams Param)
      {
         SetFiscalRegId(Param.FiscalRegId);
      }
   }
}
