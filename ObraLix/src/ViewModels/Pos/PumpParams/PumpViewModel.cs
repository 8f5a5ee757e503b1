namespace ObraLix.ViewModels.Pos.PumpParams
{
	using Catel;

	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;

	using ObraLix.Models.Common;
	using ObraLix.Models.Pos.Fuel;

	/// <summary>
	/// The pump view model.
	/// </summary>
	public class PumpViewModel : GkViewModelBase
	{
		#region Constructors and Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="PumpViewModel"/> class.
		/// </summary>
		/// <param name="FuelPump">
		/// The fuel pump.
		/// </param>
		public PumpViewModel(IFuelPump FuelPump)
		{
			Argument.IsNotNull("FuelPump", FuelPump);
			Num = FuelPump.Num;
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets the Num.
		/// </summary>
		public IValue<Num<CPump>> Num { get; private set; }

		#endregion
	}
}
