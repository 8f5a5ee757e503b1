using System;
using System.Windows.Media;
using Catel.Data;
using Catel.MVVM;
using ObraLix.Models.Pos.Fuel;

namespace ObraLix.ViewModels.Pos.FuelPrices
{
	/// <summary>
	/// Fuel kind read-only view model
	/// </summary>
	public class FuelKindReadOnlyViewModel : GkViewModelBase
	{
		/// <summary>
		/// Register the FuelKind property so it is known in the class.
		/// </summary>
		public static readonly PropertyData FuelKindProperty = RegisterProperty<FuelKindReadOnlyViewModel, IFuelKind>(
			model => model.FuelKind, (Func<IFuelKind>)null, null, true, true, true);

		/// <summary>
		/// Register the ShortName property so it is known in the class.
		/// </summary>
		public static readonly PropertyData ShortNameProperty = RegisterProperty<FuelKindReadOnlyViewModel, string>(
			model => model.ShortName, (string)null, null, false, true, true);

		/// <summary>
		/// Register the FullName property so it is known in the class.
		/// </summary>
		public static readonly PropertyData FullNameProperty = RegisterProperty<FuelKindReadOnlyViewModel, string>(
			model => model.FullName, (string)null, null, false, true, true);

		/// <summary>
		/// Register the Color property so it is known in the class.
		/// </summary>
		public static readonly PropertyData ColorProperty = RegisterProperty<FuelKindReadOnlyViewModel, Color>(
			model => model.Color, default(Color), null, false, true, true);

		/// <summary>
		/// Register the ChequeName property so it is known in the class.
		/// </summary>
		public static readonly PropertyData ChequeNameProperty = RegisterProperty<FuelKindReadOnlyViewModel, string>(
			model => model.ChequeName, (string)null, null, false, true, true);

		/// <summary>
		/// Constructs view model for fuel kind read-only view model
		/// </summary>
		public FuelKindReadOnlyViewModel(IFuelKind FuelKind)
		{
			this.FuelKind = FuelKind;
		}

		[Model]
		private IFuelKind FuelKind
		{
			get { return GetValue<IFuelKind>(FuelKindProperty); }
			set { SetValue(FuelKindProperty, value); }
		}

		[ViewModelToModel("FuelKind")]
		public string ShortName
		{
			get { return GetValue<string>(ShortNameProperty); }
		}

		[ViewModelToModel("FuelKind")]
		public string FullName
		{
			get { return GetValue<string>(FullNameProperty); }
		}

		[ViewModelToModel("FuelKind")]
		public Color Color
		{
			get { return GetValue<Color>(ColorProperty); }
		}

		[ViewModelToModel("FuelKind")]
		public string ChequeName
		{
			get { return GetValue<string>(ChequeNameProperty); }
		}
	}
}
