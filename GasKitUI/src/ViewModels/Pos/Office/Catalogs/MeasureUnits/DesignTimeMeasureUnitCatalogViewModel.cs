/*
 * Builds Items from four blank MeasureUnitItemData entries wrapped in a DummyItemsCollectionView.
 * That is all the constructor sets. The commands, the number, name and filter editors, and
 * FullyInitialized have private setters that the class never uses. They keep their defaults: null
 * for the references and false for the flag.
 */
#region Uisngs

using System.Diagnostics.CodeAnalysis;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits;
using GasKitUI.ViewModels.Helpers;
using LibCsMvvm.Commands;

#endregion

namespace GasKitUI.ViewModels.Pos.Office.Catalogs.MeasureUnits
{
	#region ViewModel

	[ExcludeFromCodeCoverage]
	class DesignTimeMeasureUnitCatalogViewModel
	{
        #region Public Properties

        public ICommand ApplyDocument { get; private set; }

        public ICommand DiscardDocument { get; private set; }

        public ICommand AddItem { get; private set; }

        public ICommand RemoveItem { get; private set; }

		public DummyItemsCollectionView<MeasureUnitItemData> Items { get; private set; }

        public IValueEditor<CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeMeasureUnit>> CurrenNumEditor { get; private set; }

        public IValueEditor<string> CurrentNameEditor { get; private set; }

        public IValueEditor<string> Filter { get; private set; }

        public bool FullyInitialized { get; private set; }

        #endregion

		#region MeasureUnitItemData

		[ExcludeFromCodeCoverage]
		public class MeasureUnitItemData
		{
			#region Constructors

			public MeasureUnitItemData()
			{
			}

			#region Public Properties

			/// <summary>
			/// The constructor is empty and the setter is private, so CatalogItem stays null. The
			/// four entries in Items can be told apart only by reference.
			/// </summary>
			public IMeasureUnit CatalogItem { get; private set; }

			#endregion

			#endregion
		}

		#endregion

		#region Constructors

		public DesignTimeMeasureUnitCatalogViewModel()
		{
			// The array holds four elements, so Items starts with exactly four rows.
			Items = new DummyItemsCollectionView<MeasureUnitItemData>(new MeasureUnitItemData[]
				{
					new MeasureUnitItemData(),
					new MeasureUnitItemData(),
					new MeasureUnitItemData(),
					new MeasureUnitItemData()
				});
		}
		#endregion
    }
	#endregion
}
