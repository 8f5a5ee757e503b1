/*
 * Code-behind for the documents log view, tied to DocumentsLogViewModel by the attribute. Whenever
 * the view model changes, it hands the documentsDataGrid control from the markup to the view
 * model, but only if the view model is of that exact type.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.DBaseGoods.Office.Logs.DocumentsLog;

namespace GasKitUI.Views.Pos.Office.Logs.DocumentsLog
{
	using System.Windows;
	using System.Windows.Controls;
	using ObraLix.Models.Common;
	using LibCsBaseControls;
	using LibCsBaseControls.Common;
	using LibCsControls;

	[ViewModelType(typeof(DocumentsLogViewModel))]
	public partial class DocumentsLogView
	{
		[ExcludeFromCodeCoverage]
		public DocumentsLogView()
		{
			InitializeComponent();
		}

		protected override void OnViewModelChanged()
		{
			base.OnViewModelChanged();

			if(ViewModel is DocumentsLogViewModel documentsLogViewModel)
			{
				documentsLogViewModel.SetDocumentsGrid(documentsDataGrid);
			}
		}
	}
}
