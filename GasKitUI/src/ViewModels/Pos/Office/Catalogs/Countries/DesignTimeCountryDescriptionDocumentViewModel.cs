/*
 * The constructor fills Items with four blank CountryItemData entries inside a
 * DummyItemsCollectionView. Every other property has a private setter that nothing in the class
 * calls. As a result the commands and editors read as null and FullyInitialized reads as false.
 */
#region Uisngs

using System.Diagnostics.CodeAnalysis;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries;
using GasKitUI.ViewModels.Helpers;
using LibCsMvvm.Commands;

#endregion

namespace GasKitUI.ViewModels.Pos.Office.Catalogs.Countries
{
	#region ViewModel

	[ExcludeFromCodeCoverage]
	class DesignTimeCountryDescriptionDocumentViewModel
	{
        #region Public Properties

        public ICommand ApplyDocument { get; private set; }

        public ICommand DiscardDocument { get; private set; }

        public ICommand AddItem { get; private set; }

        public ICommand RemoveItem { get; private set; }

		public DummyItemsCollectionView<CountryItemData> Items { get; private set; }

        public IValueEditor<CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeCountry>> CurrenNumEditor { get; private set; }

        public IValueEditor<string> CurrentNameEditor { get; private set; }

        public IValueEditor<string> Filter { get; private set; }

        public bool FullyInitialized { get; private set; }

        #endregion

		#region CountryItemData

		[ExcludeFromCodeCoverage]
		public class CountryItemData
		{
			#region Constructors

			public CountryItemData()
			{
			}

			#region Public Properties

			/// <summary>
			/// The constructor assigns nothing and the setter is private, so CatalogItem is null in
			/// every instance. The four list entries therefore differ only by reference.
			/// </summary>
			public ICountry CatalogItem { get; private set; }

			#endregion

			#endregion
		}

		#endregion

		#region Constructors

		public DesignTimeCountryDescriptionDocumentViewModel()
		{
			// The array holds four elements, so Items always starts with exactly four rows.
			Items = new DummyItemsCollectionView<CountryItemData>(new CountryItemData[]
				{
					new CountryItemData(),
					new CountryItemData(),
					new CountryItemData(),
					new CountryItemData()
				});
		}
		#endregion
    }
	#endregion
}
