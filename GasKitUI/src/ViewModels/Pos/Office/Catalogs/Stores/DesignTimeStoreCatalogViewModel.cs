/*
 * The constructor assigns only Items, which holds four blank StoreItemData entries wrapped in a
 * DummyItemsCollectionView. The commands and the number, name, organisation, address, comment and
 * filter editors are never assigned, because their setters are private and unused here. They read
 * as null.
 */
#region Uisngs

using System.Diagnostics.CodeAnalysis;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores;
using GasKitUI.ViewModels.Helpers;
using LibCsMvvm.Commands;

#endregion

namespace GasKitUI.ViewModels.Pos.Office.Catalogs.Stores
{
	#region ViewModel

	[ExcludeFromCodeCoverage]
	class DesignTimeStoreCatalogViewModel
	{
        #region Public Properties

        public ICommand ApplyDocument { get; private set; }

        public ICommand DiscardDocument { get; private set; }

        public ICommand AddItem { get; private set; }

        public ICommand RemoveItem { get; private set; }

		public DummyItemsCollectionView<StoreItemData> Items { get; private set; }

        public IValueEditor<CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeStore>> CurrenNumEditor { get; private set; }

        public IValueEditor<string> CurrentNameEditor { get; private set; }

		public IValueEditor<string> CurrentOrganisationsEditor { get; private set; }

		public IValueEditor<string> CurrentAddressEditor { get; private set; }

		public IValueEditor<string> CurrentCommentEditor { get; private set; }

        public IValueEditor<string> Filter { get; private set; }

        /// <summary>
        /// Named Initialized in this class. Nothing assigns it, so it always reads false.
        /// </summary>
        public bool Initialized { get; private set; }

        #endregion

		#region StoreItemData

		[ExcludeFromCodeCoverage]
		public class StoreItemData
		{
			#region Constructors

			public StoreItemData()
			{
			}

			#region Public Properties

			/// <summary>
			/// With an empty constructor and a private setter, CatalogItem is null in every
			/// StoreItemData. The four list entries differ only by reference.
			/// </summary>
			public IStore CatalogItem { get; private set; }

			#endregion

			#endregion
		}

		#endregion

		#region Constructors

		public DesignTimeStoreCatalogViewModel()
		{
			// The array holds four elements, so Items always starts with four rows.
			Items = new DummyItemsCollectionView<StoreItemData>(new StoreItemData[]
				{
					new StoreItemData(),
					new StoreItemData(),
					new StoreItemData(),
					new StoreItemData()
				});
		}
		#endregion
    }
	#endregion
}
