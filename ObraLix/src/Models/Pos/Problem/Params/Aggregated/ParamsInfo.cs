/*
 * Wraps an observable params value and calls InitValues on construction and again on every
 * ValueChanged, so derived classes recompute what they expose; disposal removes that subscription.
 */
using Catel;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.ViewModels;

namespace ObraLix.Models.Pos.Problem.Params.Aggregated
{
	public class ParamsInfo : ObservableObjectBase
	{
		#region Создание объекта

		public ParamsInfo(IValue<IParams> ParamsValue)
		{
			Argument.IsNotNull("ParamsValue", ParamsValue);

			this.ParamsValue = ParamsValue;
			ParamsValue.ValueChanged += ValueChangedHandler;
			// InitValues is virtual and runs here, before any derived constructor body, so
			// overrides must not rely on fields that derived constructors set.
			InitValues();
		}
		#endregion

		protected IValue<IParams> ParamsValue { get; private set; }

		protected override void OnDisposing()
		{
			ParamsValue.ValueChanged -= ValueChangedHandler;

			base.OnDisposing();
		}
		#region Обработка событий

		void ValueChangedHandler(object Sender, System.EventArgs Args)
		{
			InitValues();
		}
		#endregion


		protected virtual void InitValues()
		{
		}
	}
}
