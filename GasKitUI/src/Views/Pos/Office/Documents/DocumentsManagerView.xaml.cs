/*
 * Hands the documents grid to the attached view model by calling that view model's public
 * SetDocumentsGrid method through reflection, so any view model type exposing such a method
 * receives the grid.
 */
namespace GasKitUI.Views.Pos.Office.Documents
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    using ObraLix.ViewModels;

    using LibCsBaseControls;

    [ViewModelType(typeof(DocumentsManagerView.DummyViewModel))]
    public partial class DocumentsManagerView
    {
        [ExcludeFromCodeCoverage]
        public DocumentsManagerView()
        {
            InitializeComponent();
        }

        protected override void OnViewModelChanged()
        {
            base.OnViewModelChanged();

            if (ViewModel is null)
            {
                return;
            }

            // GetMethod yields null when no public method of that name exists, so such view models
            // are skipped.
            var method = ViewModel.GetType().GetMethod("SetDocumentsGrid");
            if (method != null)
            {
                try
                {
                    method.Invoke(ViewModel, new object[] {this.documentsDataGrid});
                }
                catch (Exception)
                {
                }
            }
        }

        internal class DummyViewModel : GkViewModelBase
        {
        }
    }
}
