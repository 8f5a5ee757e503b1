/*
 * Holds the inputs for one department-to-tax-section list item: the shared list of tax sections,
 * the fiscal register id and the binding itself. All three are set once in the constructor and are
 * read-only afterwards; the binding and the list are null-checked, while FiscalRegId is stored as
 * given.
 */
using System.Collections.ObjectModel;
using ObraLix.Models.Configuration.FiscalReg;
using CoreCs.BaseTypes;

namespace ObraLix.ViewModels.Configuration.FiscalReg
{
	public class DepartmentToTaxSectionBindingContext
	{
		public DepartmentToTaxSectionBindingContext( ObservableCollection<ITaxSection> TaxSections, Id<CFiscalReg> FiscalRegId, IDepartmentToTaxSectionBinding DepartmentToTaxSectionBinding )
		{
			Catel.Argument.IsNotNull( "DepartmentToTaxSectionBinding",	DepartmentToTaxSectionBinding	);
			Catel.Argument.IsNotNull( "TaxSections",										TaxSections										);

			this.TaxSections										=	TaxSections									;
			this.DepartmentToTaxSectionBinding	=	DepartmentToTaxSectionBinding	;
			this.FiscalRegId										=	FiscalRegId										;
		}

		public				Id<CFiscalReg>													FiscalRegId
		{
			get;
			private set;
		}

		/// <summary>
		/// The caller's collection instance is kept, not copied, so every item built from contexts
		/// that share it sees the same tax sections.
		/// </summary>
		public				ObservableCollection<ITaxSection>								TaxSections
		{
			get;
			private set;
		}

		public				IDepartmentToTaxSectionBinding									DepartmentToTaxSectionBinding
		{
			get;
			private set;
		}
	}
}
