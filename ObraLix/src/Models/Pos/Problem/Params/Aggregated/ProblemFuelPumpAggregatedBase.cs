/*
 * Uses the same two-layer scheme for a fuel pump id. FuelPumpInfo holds FuelPumpId and notifies on
 * change through SetFuelPumpId. SpecificFuelPumpInfo<T> casts the params to T, then either
 * installs the shared invalid id or calls InitFuelPumpId with the typed params.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Problem.Params.Aggregated
{
   public abstract class FuelPumpInfo : ParamsInfo
   {
      protected FuelPumpInfo(IValue<IParams> ParamsValue)
         : base(ParamsValue)
      {
      }

      public IValue<Id<CPump>> FuelPumpId { get; private set; }
      protected void SetFuelPumpId(IValue<Id<CPump>> NewValue)
      {
         FuelPumpId = NewValue;
         this.RaisePropertyChanged(() => FuelPumpId);
      }
   }

   public abstract class SpecificFuelPumpInfo<T> : FuelPumpInfo
      where T : class,IParams
   {
      /// <summary>
      /// A static field in a generic class exists once per closed type, for example once for
      /// SpecificFuelPumpInfo&lt;IProblemFuelPumpErrorParams&gt; and once more for the filling
      /// variant.
      /// </summary>
      private static readonly IValue<Id<CPump>> m_InvalidFuelPumpId =
         new DispatcherEditableValue<Id<CPump>>(Id<CPump>.Invalid);

      protected abstract void InitFuelPumpId(T Param);

      protected SpecificFuelPumpInfo(IValue<IParams> ParamsValue)
         : base(ParamsValue)
      {
      }

      /// <summary>
      /// Sealed so that subclasses supply only the id mapping and cannot skip the fallback.
      /// </summary>
      protected override sealed void InitValues()
      {
         var Params = ParamsValue.GetVal() as T;

         if (Params == null)
         {
            SetFuelPumpId(m_InvalidFuelPumpId);
            return;
         }

         InitFuelPumpId(Params);
      }
   }
}
