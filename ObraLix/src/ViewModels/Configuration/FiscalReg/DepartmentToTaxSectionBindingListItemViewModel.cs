/*
 * View model for one row that ties a department to a tax section. It takes the binding and the
 * shared tax-section list from the context and resolves the department once through the
 * configurator, using the binding's DepartmentId. It then builds a mapping over the tax sections
 * keyed by their numbers, plus an async editable view on the mapped items. That view reads the
 * current choice from TaxSectionId and sends a picked number to SetDepartmentTaxSectionBinding.
 * Validation state and errors come straight from the binding.
 */
using System.Collections.ObjectModel;
using System.Linq;

using CoreCs.BaseTypes;

using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.Models.Configuration.Department;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Common;
using CoreCs.Collections;
using CoreCs.Values.common.Value;

namespace ObraLix.ViewModels.Configuration.FiscalReg
{
	public class DepartmentToTaxSectionBindingListItemViewModel
		: GkViewModelBase
	{
		private readonly IDepartmentToTaxSectionBinding							m_DepartmentToTaxSectionBinding;
		/// <summary>
		/// Replaced and re-registered by InitTaxSectionsCollection, so it is not readonly.
		/// </summary>
		private IItemsCollectionMapping<ITaxSection>								m_TaxSectionsMap;

		/// <summary>
		/// List of all available tax sections
		/// </summary>
		private readonly ObservableCollection<ITaxSection>					m_TaxSections;
		private readonly IDepartment																m_Department;

		public DepartmentToTaxSectionBindingListItemViewModel( DepartmentToTaxSectionBindingContext Context, IDepartmentConfigurator DepartmentConfigurator, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory )
		{
			Catel.Argument.IsNotNull( "DepartmentConfigurator",				DepartmentConfigurator			);
			Catel.Argument.IsNotNull( "Context",															Context											);
			Catel.Argument.IsNotNull( "AsyncItemsCollectionViewFactory",	AsyncItemsCollectionViewFactory			);

			m_DepartmentToTaxSectionBinding	=	Context.DepartmentToTaxSectionBinding;
			m_TaxSections										=	Context.TaxSections										;
			// Looked up only here, so Department keeps this result for the life of the row.
			m_Department										=	DepartmentConfigurator.FindItem( Context.DepartmentToTaxSectionBinding.DepartmentId );

			InitTaxSectionsCollection( AsyncItemsCollectionViewFactory );
		}

		public IDepartment Department
		{
			get
			{
				return m_Department;
			}
		}

		public IValue<bool?> HasValidationErrors
		{
			get
			{
				if( m_DepartmentToTaxSectionBinding != null)
				{
					return m_DepartmentToTaxSectionBinding.HasValidationErrors;
				}
				return null;
			}
		}


		/// <summary>
		/// List with tax sections, to bind with departments
		/// </summary>
		public IItemsCollectionView<ITaxSection> TaxSections
		{
			get;
			private set;
		}


		public ObservableCollection<CoreCli.Result> Errors
		{
			get
			{
				if( m_DepartmentToTaxSectionBinding != null)
				{
					return m_DepartmentToTaxSectionBinding.Errors;
				}
				return null;
			}
		}

		private void InitTaxSectionsCollection( IItemsCollectionViewFactory AsyncItemsCollectionViewFactory )
		{
			// A snapshot of section numbers, in list order; for sections numbered 1, 2 and 3 the
			// keys are [1, 2, 3].
			ObservableCollection<Num<CFrTaxSection>> taxSectionsNums = new ObservableCollection<Num<CFrTaxSection>>( m_TaxSections.Select( ( Section) => Section.TaxSectionNum ).ToList() );

			// Releases a mapping left by an earlier call before replacing it; on the constructor's
			// call the field is still null.
			DestroyDisposable( m_TaxSectionsMap );

			// A section matches a key when its TaxSectionNum equals that number.
			m_TaxSectionsMap	=	ItemsCollectionMappingFactory<ITaxSection, Num<CFrTaxSection>>.CreateUniq
			(
				m_TaxSections,
				taxSectionsNums,
				( Type, Num ) => { return Type.TaxSectionNum == Num; }
			);

			// Registered with the base view model, the counterpart of DestroyDisposable above.
			RegisterDisposable( m_TaxSectionsMap );

			// The view lists the mapped sections and turns a chosen section into its TaxSectionNum
			// before writing it back; the string names that set operation.
			TaxSections	=	AsyncItemsCollectionViewFactory
													.Create
													(
														m_TaxSectionsMap.Items,
														m_DepartmentToTaxSectionBinding.TaxSectionId,
														( Section )		=>	Section.TaxSectionNum,
														( Num )				=>	m_DepartmentToTaxSectionBinding.SetDepartmentTaxSectionBinding( Num ),
														"DepartmentToTaxSectionBinding_SetDepartmentTaxSectionBinding"
													)
													.Async()
													.Build();
		}
	}
}
