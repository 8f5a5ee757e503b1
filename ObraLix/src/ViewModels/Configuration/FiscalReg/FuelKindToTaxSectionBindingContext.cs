/*
 * Holds the inputs for one fuel-kind-to-tax-section list item: the shared tax-section list, the
 * fiscal register id and the binding. They are set only in the constructor; the binding and the
 * list are checked for null, while FiscalRegId is taken as given.
 */
using System.Collections.ObjectModel;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.FiscalReg;

namespace ObraLix.ViewModels.Configuration.FiscalReg
{
	public class FuelKindToTaxSectionBindingContext
	{
		public FuelKindToTaxSectionBindingContext( ObservableCollection<ITaxSection> TaxSections, Id<CFiscalReg> FiscalRegId, IFuelKindToTaxSectionBinding FuelKindToTaxSectionBinding )
		{
			Catel.Argument.IsNotNull( "FuelKindToTaxSectionBinding", FuelKindToTaxSectionBinding );
			Catel.Argument.IsNotNull( "TaxSections",										TaxSections										);

			this.TaxSections										=	TaxSections								;
			this.FuelKindToTaxSectionBinding		=	FuelKindToTaxSectionBinding;
			this.FiscalRegId										=	FiscalRegId								;
		}

		public				Id<CFiscalReg>													FiscalRegId
		{
			get;
			private set;
		}

		/// <summary>
		/// The same collection instance the caller passed, so contexts built from one list share
		/// it.
		/// </summary>
		public				ObservableCollection<ITaxSection>								TaxSections
		{
			get;
			private set;
		}

		public				IFuelKindToTaxSectionBinding									FuelKindToTaxSectionBinding
		{
			get;
			private set;
		}
	}
}
