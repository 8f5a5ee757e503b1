/*
 * Exposes the pump id and nozzle number of a fuel-counters-difference problem as bindable values
 * read from ParamsValue. InitValues casts the params, falls back to shared values when the cast
 * fails, and then notifies both properties.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Problem.Params.Aggregated
{
   public class NozzleInfo : ParamsInfo
   {
      public NozzleInfo(IValue<IParams> ParamsValue)
         : base(ParamsValue)
      {
      }

      public IValue<Id<CPump>> FuelPumpId { get; private set; }
      public IValue<Num<CNozzle>> NozzleNum { get; private set; }

      protected override void InitValues()
      {
         // A null result and params of any type other than IProblemFuelCountersDiffParams both
         // lead to the fallback values.
         var Params = ParamsValue.GetVal() as IProblemFuelCountersDiffParams;

         if (Params == null)
         {
            FuelPumpId = m_InvalidFuelPumpId;
            NozzleNum = m_InvalidNozzleNum;
         }
         else
         {
            FuelPumpId = Params.FuelPumpId;
            NozzleNum = Params.NozzleNum;
         }
         this.RaisePropertyChanged(() => FuelPumpId);
         this.RaisePropertyChanged(() => NozzleNum);
      }
      private static readonly IValue<Id<CPump>> m_InvalidFuelPumpId =
         new DispatcherEditableValue<Id<CPump>>(Id<CPump>.Invalid);
      /// <summary>
      /// Unlike the pump id, the nozzle fallback is Num.Zero rather than an Invalid member, so
      /// views see nozzle number zero when the params don't match.
      /// </summary>
      private static readonly IValue<Num<CNozzle>> m_InvalidNozzleNum =
         new DispatcherEditableValue<Num<CNozzle>>(Num<CNozzle>.Zero);
   }
}
