/*
 * Supplies fixed sample data for a documents manager view, marked as excluded from code coverage.
 * The constructor fills Documents with three identical DocumentData rows, each carrying the same
 * node name and fixed supply and retail sums.
 */
#region Uisngs

using System.Diagnostics.CodeAnalysis;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using GasKitUI.ViewModels.Helpers;
using LibCsMvvm.Commands;

#endregion

namespace GasKitUI.ViewModels.Pos.Office.Documents
{
	#region ViewModel

	[ExcludeFromCodeCoverage]
	class DesignTimeDocumentsManagerViewModel
	{
        #region Public Properties

        /// <summary>
        /// No member of this class assigns AddItem, RemoveItem or OpenDocument, so they stay null.
        /// </summary>
        public ICommand AddItem { get; private set; }

        public ICommand RemoveItem { get; private set; }

		public ICommand OpenDocument { get; private set; }

		public CoreCs.Collections.IItemsCollectionView<DocumentData> Documents { get; private set; }

        #endregion

		#region DocumentData

		[ExcludeFromCodeCoverage]
		public class DocumentData
		{
			#region Constructors

			public DocumentData()
			{
				NodeName = "Склад";

				// Both sums use fixed values with an undefined measure, so every row shows 50.0
				// and 20.0.
				SupplySum = new DummyMeasurable(50.0, CoreCs.Units.common.v2.Measures.Undefined);
				RetailSum = new DummyMeasurable(20.0, CoreCs.Units.common.v2.Measures.Undefined);
			}

			public CoreCs.Units.common.v2.IMeasurable SupplySum { get; private set; }

			public CoreCs.Units.common.v2.IMeasurable RetailSum { get; private set; }

			public string NodeName { get; private set; }

		    /// <summary>
		    /// Never assigned, so this stays null for every sample row.
		    /// </summary>
		    public IGoodDocument<IGoodDocumentItem> GoodDocument { get; private set; }

			#endregion
		}

		#endregion

		#region Constructors

		public DesignTimeDocumentsManagerViewModel()
		{
			// Three rows built from the same constructor come out identical.
			Documents = new DummyItemsCollectionView<DocumentData>(new DocumentData[]
				{
					new DocumentData(),
					new DocumentData(),
					new DocumentData()
				});
		}
		#endregion
    }

	#endregion
}
