/*
 * Exposes four blank GoodItemData entries as Items through a DummyItemsCollectionView built in the
 * constructor. Country, department and measure-unit choices are typed as IItemsCollectionView of
 * DesignTimeSelectorData rather than as value editors. Apart from Items, every property keeps its
 * default. Commands, editors and selectors read as null, and FullyInitialized and
 * IsBarCodeDataPopupOpened read as false.
 */
#region Uisngs

using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using CoreCs.Collections;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods;
using GasKitUI.ViewModels.Helpers;
using LibCsMvvm.Commands;

#endregion

namespace GasKitUI.ViewModels.Pos.Office.Catalogs.Goods
{
	#region ViewModel

	[ExcludeFromCodeCoverage]
	class DesignTimeGoodCatalogViewModel
	{
		#region Constructors

		public DesignTimeGoodCatalogViewModel()
		{
			// The array has four elements. The comma after the last one is legal C# and adds no
			// element.
			Items = new DummyItemsCollectionView<GoodItemData>(new GoodItemData[]
				{
					new GoodItemData(),
					new GoodItemData(),
					new GoodItemData(),
					new GoodItemData(),
				});
		}
		#endregion

        #region Public Properties
        /// <summary>
        /// This is the only property here with a public setter, so outside code can change it. It
        /// starts as false.
        /// </summary>
        public bool IsBarCodeDataPopupOpened { get; set; }

        public ICommand ApplyDocument { get; private set; }

        public ICommand DiscardDocument { get; private set; }

        public ICommand AddItem { get; private set; }

        public ICommand RemoveItem { get; private set; }

		public ICommand OpenGoodHistory { get; private set; }

		public DummyItemsCollectionView<GoodItemData> Items { get; private set; }

        public IValueEditor<CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeGood>> CurrenNumEditor { get; private set; }

        public IValueEditor<string> CurrentNameEditor { get; private set; }

		public IItemsCollectionView<DesignTimeSelectorData> CurrentCountryEditor { get; private set; }

		public IItemsCollectionView<DesignTimeSelectorData> CurrentDepartmentEditor { get; private set; }

		public IItemsCollectionView<DesignTimeSelectorData> CurrentMeasureUnitEditor { get; private set; }

		public IValueEditor<System.Nullable<bool>> CurrentStatusEditor { get; private set; }

        public IValueEditor<string> Filter { get; private set; }

        public bool FullyInitialized { get; private set; }

		#region GoodItemData
		[ExcludeFromCodeCoverage]
		public class GoodItemData
		{
			#region Constructors
			public GoodItemData()
			{
			}

			#region Public Properties

			/// <summary>
			/// The empty constructor assigns none of these properties. Each GoodItemData therefore
			/// has a null CatalogItem, null name strings, a null BarCodes collection and null
			/// bar-code commands, which take a string argument.
			/// </summary>
			public IGood CatalogItem { get; private set; }
			public string Department { get; private set; }
			public string MeasureUnit { get; private set; }
			public string Country { get; private set; }

			public ObservableCollection<IValidatableValue<string>> BarCodes { get; private set; }
			public ICommand<string> AddBarCode { get; private set; }
			public ICommand<string> RemoveBarCode { get; private set; }

			#endregion

			#endregion
		}
		#endregion

		#region SelectorData
		[ExcludeFromCodeCoverage]
		public class DesignTimeSelectorData
		{
			#region Constructors

			public DesignTimeSelectorData()
			{
			}
			#region Public Properties

			/// <summary>
			/// The private setter and empty constructor leave Name null in every selector entry.
			/// </summary>
			public IValue<string> Name { get; private set; }

			#endregion

			#endregion
		}
		#endregion

		#endregion
	}

	#endregion
}
