/*
 * The constructor sets Items to four blank WarehouseItemData entries inside a
 * DummyItemsCollectionView. The other properties keep their defaults because their private setters
 * are never called: the commands, the number, name, organisation, address, comment and filter
 * editors, and FullyInitialized. The commands and editors therefore read as null and the flag as
 * false.
 */
#region Uisngs

using System.Diagnostics.CodeAnalysis;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse;
using GasKitUI.ViewModels.Helpers;
using LibCsMvvm.Commands;

#endregion

namespace GasKitUI.ViewModels.Pos.Office.Catalogs.Warehouses
{
	#region ViewModel

	[ExcludeFromCodeCoverage]
	class DesignTimeWarehouseCatalogViewModel
	{
        #region Public Properties

        public ICommand ApplyDocument { get; private set; }

        public ICommand DiscardDocument { get; private set; }

        public ICommand AddItem { get; private set; }

        public ICommand RemoveItem { get; private set; }

		public DummyItemsCollectionView<WarehouseItemData> Items { get; private set; }

        public IValueEditor<CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeWarehouse>> CurrenNumEditor { get; private set; }

        public IValueEditor<string> CurrentNameEditor { get; private set; }

		public IValueEditor<string> CurrentOrganisationsEditor { get; private set; }

		public IValueEditor<string> CurrentAddressEditor { get; private set; }

		public IValueEditor<string> CurrentCommentEditor { get; private set; }

        public IValueEditor<string> Filter { get; private set; }

        public bool FullyInitialized { get; private set; }

        #endregion

		#region WarehouseItemData

		[ExcludeFromCodeCoverage]
		public class WarehouseItemData
		{
			#region Constructors

			public WarehouseItemData()
			{
			}

			#region Public Properties

			/// <summary>
			/// Neither the empty constructor nor anything else sets CatalogItem, so it is null in
			/// every entry. The four rows in Items differ only by reference.
			/// </summary>
			public IWarehouse CatalogItem { get; private set; }

			#endregion

			#endregion
		}

		#endregion

		#region Constructors

		public DesignTimeWarehouseCatalogViewModel()
		{
			// The array holds four elements, so Items starts with exactly four rows.
			Items = new DummyItemsCollectionView<WarehouseItemData>(new WarehouseItemData[]
				{
					new WarehouseItemData(),
					new WarehouseItemData(),
					new WarehouseItemData(),
					new WarehouseItemData()
				});
		}
		#endregion
    }
	#endregion
}
