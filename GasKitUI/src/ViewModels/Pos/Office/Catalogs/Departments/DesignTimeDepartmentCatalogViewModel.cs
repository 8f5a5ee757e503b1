/*
 * Items is the only property the constructor fills: four blank DepartmentItemData entries wrapped
 * in a DummyItemsCollectionView. The commands, the filter and the name, tax, service and colour
 * editors have private setters that are never called. They therefore read as null, and
 * FullyInitialized reads as false.
 */
#region Uisngs

using System.Diagnostics.CodeAnalysis;
using System.Windows.Media;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments;
using GasKitUI.ViewModels.Helpers;
using LibCsMvvm.Commands;

#endregion

namespace GasKitUI.ViewModels.Pos.Office.Catalogs.Departments
{
	#region ViewModel

	[ExcludeFromCodeCoverage]
	class DesignTimeDepartmentCatalogViewModel
	{
        #region Public Properties

        public ICommand ApplyDocument { get; private set; }

        public ICommand DiscardDocument { get; private set; }

        public ICommand AddItem { get; private set; }

        public ICommand RemoveItem { get; private set; }

		public DummyItemsCollectionView<DepartmentItemData> Items { get; private set; }

        public IValueEditor<CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeDepartment>> CurrenNumEditor { get; private set; }

        public IValueEditor<string> CurrentNameEditor { get; private set; }

		public IValueEditor<string> CurrentTaxesEditor { get; private set; }

		/// <summary>
		/// The editor's value type is a nullable bool, so its Value can hold null as well as true
		/// or false. The same holds for the nullable Color editor below.
		/// </summary>
		public IValueEditor<System.Nullable<bool>> CurrentServiceEditor { get; private set; }

		public IValueEditor<System.Nullable<Color>> CurrentColorsEditor { get; private set; }

        public IValueEditor<string> Filter { get; private set; }

        public bool FullyInitialized { get; private set; }

        #endregion

		#region DepartmentItemData

		[ExcludeFromCodeCoverage]
		public class DepartmentItemData
		{
			#region Constructors

			public DepartmentItemData()
			{
			}

			#region Public Properties

			/// <summary>
			/// The setter is private and the constructor is empty, so CatalogItem is null in every
			/// entry. The four entries differ only by reference.
			/// </summary>
			public IDepartment CatalogItem { get; private set; }

			#endregion

			#endregion
		}

		#endregion

		#region Constructors

		public DesignTimeDepartmentCatalogViewModel()
		{
			// The array holds four elements, so Items always starts with four rows.
			Items = new DummyItemsCollectionView<DepartmentItemData>(new DepartmentItemData[]
				{
					new DepartmentItemData(),
					new DepartmentItemData(),
					new DepartmentItemData(),
					new DepartmentItemData()
				});
		}
		#endregion
    }
	#endregion
}
