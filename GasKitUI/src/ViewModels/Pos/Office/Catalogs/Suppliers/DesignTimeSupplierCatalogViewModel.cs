/*
 * Items is filled in the constructor with four blank SupplierItemData entries wrapped in a
 * DummyItemsCollectionView. The remaining properties are the four commands, the number, name,
 * full-name, address, comment and filter editors, and FullyInitialized. They all have private
 * setters that nothing here calls, so they keep their defaults: null for the references and false
 * for the flag.
 */
#region Uisngs

using System.Diagnostics.CodeAnalysis;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers;
using GasKitUI.ViewModels.Helpers;
using LibCsMvvm.Commands;

#endregion

namespace GasKitUI.ViewModels.Pos.Office.Catalogs.Suppliers
{
	#region ViewModel

	[ExcludeFromCodeCoverage]
	class DesignTimeSupplierCatalogViewModel
	{
        #region Public Properties

        public ICommand ApplyDocument { get; private set; }

        public ICommand DiscardDocument { get; private set; }

        public ICommand AddItem { get; private set; }

        public ICommand RemoveItem { get; private set; }

		public DummyItemsCollectionView<SupplierItemData> Items { get; private set; }

        public IValueEditor<CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeSupplier>> CurrenNumEditor { get; private set; }

        public IValueEditor<string> CurrentNameEditor { get; private set; }

		public IValueEditor<string> CurrentFullNameEditor { get; private set; }

		public IValueEditor<string> CurrentAddressEditor { get; private set; }

		public IValueEditor<string> CurrentCommentEditor { get; private set; }

        public IValueEditor<string> Filter { get; private set; }

        public bool FullyInitialized { get; private set; }

        #endregion

		#region SupplierItemData

		[ExcludeFromCodeCoverage]
		public class SupplierItemData
		{
			#region Constructors

			public SupplierItemData()
			{
			}

			#region Public Properties

			/// <summary>
			/// The constructor assigns nothing and the setter is private, so CatalogItem is null in
			/// every instance. The four entries differ only by reference.
			/// </summary>
			public ISupplier CatalogItem { get; private set; }

			#endregion

			#endregion
		}

		#endregion

		#region Constructors

		public DesignTimeSupplierCatalogViewModel()
		{
			// The array holds four elements, so Items always starts with four rows.
			Items = new DummyItemsCollectionView<SupplierItemData>(new SupplierItemData[]
				{
					new SupplierItemData(),
					new SupplierItemData(),
					new SupplierItemData(),
					new SupplierItemData()
				});
		}
		#endregion
    }
	#endregion
}
