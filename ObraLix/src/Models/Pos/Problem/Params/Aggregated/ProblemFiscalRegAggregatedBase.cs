/*
 * Splits fiscal-register problem infos into two layers. FiscalRegInfo owns the FiscalRegId
 * property and its change notification. SpecificFiscalRegInfo<T> casts the params to T and uses a
 * shared invalid id on a mismatch. Otherwise it hands the typed params to the subclass's
 * InitFiscalRegId, which calls SetFiscalRegId.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Problem.Params.Aggregated
{
   public abstract class FiscalRegInfo : ParamsInfo
   {
      protected FiscalRegInfo(IValue<IParams> ParamsValue)
         : base(ParamsValue)
      {
      }

      public IValue<Id<CFiscalReg>> FiscalRegId { get; private set; }
      /// <summary>
      /// Subclasses must go through this method, because the setter is private, and this method is
      /// what raises the notification.
      /// </summary>
      protected void SetFiscalRegId(IValue<Id<CFiscalReg>> NewValue)
      {
         FiscalRegId = NewValue;
         this.RaisePropertyChanged(() => FiscalRegId);
      }
   }

   public abstract class SpecificFiscalRegInfo<T> : FiscalRegInfo
      where T : class,IParams
   {
      private static readonly IValue<Id<CFiscalReg>> m_InvalidFiscalRegId =
         new DispatcherEditableValue<Id<CFiscalReg>>(Id<CFiscalReg>.Invalid);

      protected abstract void InitFiscalRegId(T Param);

      protected SpecificFiscalRegInfo(IValue<IParams> ParamsValue)
         : base(ParamsValue)
      {
      }

      /// <summary>
      /// Sealed so that every subclass keeps the cast-and-fallback step; the early return means
      /// InitFiscalRegId is never reached with null.
      /// </summary>
      protected override sealed void InitValues()
      {
         var Params = ParamsValue.GetVal() as T;

         if (Params == null)
         {
            SetFiscalRegId(m_InvalidFiscalRegId);
            return;
         }

         InitFiscalRegId(Params);
      }
   }
}
