/*
 * Operator screen that shows a fuel price document passed in as a screen parameter. The document
 * is kept in a Catel registered property, so reads and writes go through GetValue and SetValue
 * with FuelPriceDocumentProperty rather than a field.
 */
using System;

using Catel.Data;
using VelveTo.Authorization;
using CoreCli.Log;
using CoreCli;
using LibCsServices.ScreenNavigation;
using ObraLix.Models.Pos.FuelPrice;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.Pos.impl {
	[Serializable]
	public class FuelPricesDocumentScreen : ScreenWithNavigation, IFuelPricesDocumentScreen {
		#region Properties ===============================================================================
		/// <summary>
		/// The parameter is named FuelPricesDocument, which is spelled differently from the
		/// property. The setter is private.
		/// </summary>
		[ScreenParam( "FuelPricesDocument", true )]
		public IFuelPriceDocument FuelPriceDocument
		{
			get { return GetValue<IFuelPriceDocument>( FuelPriceDocumentProperty ); }
			private set { SetValue( FuelPriceDocumentProperty, value ); }
		}
		#endregion Properties

		#region Constructors =============================================================================
		public FuelPricesDocumentScreen ( IGasKitNavigation GasKitNavigation, ILog Log ) :
			base( GasKitNavigation, UiScreens.screen_OPERATOR_FUELPRICESDOCUMENT, Log ) {
			// Same SetCanOpen call as the configurator screens, made during construction.
			SetCanOpen( ResCode.ParameterRangeOutOfScreen );
		}
		#endregion Constructors

		#region Property definition ======================================================================
		/// <summary>
		/// No default value is supplied. The cast on null picks the RegisterProperty overload that
		/// takes a default value factory.
		/// </summary>
		public static readonly PropertyData FuelPriceDocumentProperty =
			RegisterProperty<FuelPricesDocumentScreen, IFuelPriceDocument>( c => c.FuelPriceDocument, (Func<IFuelPriceDocument>) null );
		#endregion Property definition
	}
}
