/*
 * View model for one row that ties a fuel kind to a tax section. From the context it takes the
 * binding and the list of all tax sections and resolves the fuel kind once through the
 * configurator, using the binding's FuelKindId. It then builds a mapping over the sections keyed
 * by their numbers and an async editable view on the mapped items. The view's current value is
 * TaxSectionId, and a chosen number is written through SetFuelKindTaxSectionBinding.
 * HasValidationErrors and Errors pass through to the binding.
 */
using System.Collections.ObjectModel;
using System.Linq;

using CoreCs.BaseTypes;

using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.Models.Configuration.FuelKind;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Common;
using CoreCs.Collections;
using CoreCs.Values.common.Value;

namespace ObraLix.ViewModels.Configuration.FiscalReg
{
	public class FuelKindToTaxSectionBindingListItemViewModel
		: GkViewModelBase
	{
		private readonly IFuelKindToTaxSectionBinding												m_FuelKindToTaxSectionBinding;
		/// <summary>
		/// Not readonly because InitTaxSectionsCollection destroys and replaces it.
		/// </summary>
		private IItemsCollectionMapping<ITaxSection>												m_TaxSectionsMap;

		/// <summary>
		/// List of all available tax sections
		/// </summary>
		private readonly ObservableCollection<ITaxSection>									m_TaxSections;
		private readonly IFuelKind																					m_FuelKind;

		public FuelKindToTaxSectionBindingListItemViewModel( FuelKindToTaxSectionBindingContext Context, IFuelKindConfigurator FuelKindsManager, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory )
		{
			Catel.Argument.IsNotNull( "FuelKindsManager",									FuelKindsManager								);
			Catel.Argument.IsNotNull( "Context",													Context													);
			Catel.Argument.IsNotNull( "AsyncItemsCollectionViewFactory",	AsyncItemsCollectionViewFactory	);

			m_FuelKindToTaxSectionBinding	=	Context.FuelKindToTaxSectionBinding	;
			m_TaxSections									=	Context.TaxSections									;
			// Resolved once in the constructor; FuelKind returns this same result afterwards.
			m_FuelKind										=	FuelKindsManager.FindItem( Context.FuelKindToTaxSectionBinding.FuelKindId );

			InitTaxSectionsCollection( AsyncItemsCollectionViewFactory );
		}

		public IFuelKind FuelKind
		{
			get
			{
				return m_FuelKind;
			}
		}

		public IValue<bool?> HasValidationErrors
		{
			get
			{
				if( m_FuelKindToTaxSectionBinding != null)
				{
					return m_FuelKindToTaxSectionBinding.HasValidationErrors;
				}
				return null;
			}
		}


		/// <summary>
		/// List with tax sections, to bind with fuel kinds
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
				if( m_FuelKindToTaxSectionBinding != null)
				{
					return m_FuelKindToTaxSectionBinding.Errors;
				}
				return null;
			}
		}

		private void InitTaxSectionsCollection( IItemsCollectionViewFactory AsyncItemsCollectionViewFactory )
		{
			// Keys are copied from the current sections in order; sections numbered 4 and 7 give
			// [4, 7].
			ObservableCollection<Num<CFrTaxSection>> taxSectionsNums = new ObservableCollection<Num<CFrTaxSection>>( m_TaxSections.Select( ( Section) => Section.TaxSectionNum ).ToList() );

			// Disposes a mapping from any earlier call; during construction the field is still
			// null.
			DestroyDisposable( m_TaxSectionsMap );

			// Each key is paired with the section whose TaxSectionNum equals it.
			m_TaxSectionsMap	=	ItemsCollectionMappingFactory<ITaxSection, Num<CFrTaxSection>>.CreateUniq
			(
				m_TaxSections,
				taxSectionsNums,
				( Type, Num ) => { return Type.TaxSectionNum == Num; }
			);

			// Handed to the base view model, matching the DestroyDisposable call above.
			RegisterDisposable( m_TaxSectionsMap );

			// Shows the mapped sections, maps a picked section to its TaxSectionNum and passes
			// that number to SetFuelKindTaxSectionBinding; the string names the operation.
			TaxSections	 =	AsyncItemsCollectionViewFactory
													.Create
													(
														m_TaxSectionsMap.Items,
														m_FuelKindToTaxSectionBinding.TaxSectionId,
														( Section )		=>	Section.TaxSectionNum,
														( Num )				=>	m_FuelKindToTaxSectionBinding.SetFuelKindTaxSectionBinding(Num),
														"FuelKindToTaxSectionBinding_SetFuelKindTaxSectionBinding"
													)
													.Async()
													.Build();
		}
	}
}
