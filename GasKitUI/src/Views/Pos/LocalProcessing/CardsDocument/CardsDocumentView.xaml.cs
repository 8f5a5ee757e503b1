/*
 * Code-behind for the card document editor. The constructor wires cardsDocumentGrid with
 * callbacks: the header generator turns each column property name into either a fuel kind or a
 * parsed column kind. The header, cell and editing template selectors map those kinds to named
 * DataTemplates in the control's resources. Once a CardsDocumentViewModel arrives, the view hands
 * it the grid. Every callback except the editing selector casts ViewModel or reads Resources, so
 * each runs only after construction and binding.
 */
using System;
using System.Linq;
using System.Windows;
using LibCsBaseControls.Common;
using ObraLix.ViewModels;
using ObraLix.Models.Pos.Fuel;
using System.Windows.Controls;
using ObraLix.ViewModels.Pos.LocalProcessing.CardsDocument;
using ObraLix.ViewModels.Pos.Common;
using ObraLix.ViewModels.Pos.LocalProcessing;
using Catel.Windows.Controls;
using LibCsBaseControls;
using CoreCs.BaseTypes;

namespace GasKitUI.Views.Pos.LocalProcessing.CardsDocument
{
    /// <summary>
    /// Представление документа с карточками.
    /// </summary>
    [ViewModelType(typeof(CardsDocumentViewModel))]
    public partial class CardsDocumentView : GkScreenControl
	{
        /// <summary>
        /// Конструктор.
        /// </summary>
        public CardsDocumentView()
		{
			this.InitializeComponent();
			// Display and editing templates come from separate selectors, and every column is
			// declared editable. The editing selector therefore decides what each column looks
			// like in edit mode.
			cardsDocumentGrid.CellTemplateSelector = CellTemplateSelector;
			cardsDocumentGrid.CellEditingTemplateSelector = CellEditingTemplateSelector;
			cardsDocumentGrid.IsColumnReadOnly = (S) =>
			{
                return false;
			};
			cardsDocumentGrid.PropertyNameToHeader = HeaderGenerator;
			cardsDocumentGrid.HeaderTemplateSelector = HeaderTemplateSelector;
        }

		private object HeaderGenerator(string PropertyName)
		{
            // A fuel kind matches when the FuelKind column prefix from LocalCardsGridHelper,
            // followed by its Id, equals the property name. A fuel kind with Id 7 thus owns the
            // column named by that prefix plus "7". Columns that match no fuel kind fall back to
            // the parsed column kind. The method needs a CardsDocumentViewModel, because a null
            // from the cast throws on FuelKinds.
            var fuelKind = (ViewModel as CardsDocumentViewModel).FuelKinds
                .FirstOrDefault((t) => LocalCardsGridHelper.ToString(LocalCardsGridColumnHeaders.FuelKind) + t.Id == PropertyName);

            if (fuelKind != null)
            {
                return fuelKind;
            }

            return LocalCardsGridHelper.ParseColumnKind(PropertyName);
		}

        private DataTemplate HeaderTemplateSelector(object Item, DependencyObject Container, string PropertyName)
        {
            if (Item is IFuelKind)
            {
                return Resources["FuelKindHeader"] as DataTemplate;
            }

		    // Header items that are not fuel kinds are expected to be boxed column-kind values.
		    // Any other object gives null here and the method returns null. CardsNum and
		    // Organisation have their own headers, and every other kind shares ColumnHeader.
		    var headerKind = Item as LocalCardsGridColumnHeaders?;

			if (headerKind != null)
			{
			    switch (headerKind)
			    {
			        case (LocalCardsGridColumnHeaders.CardsNum):
			            return Resources["CardsNumHeader"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.Organisation):
			            return Resources["GroupHeader"] as DataTemplate;

			        default:
			            return Resources["ColumnHeader"] as DataTemplate;
			    }
			}

			return null;
        }

        private DataTemplate CellTemplateSelector(object Item, DependencyObject Container, string PropertyName)
        {
            if (Item is CoreCs.Dynamics.ObservableDynamicObject)
            {
                // Fuel limit columns carry a fuel kind Id after their prefix, so parsing may give
                // Undefined. A name containing the literal "FuelKind" is then treated as a fuel
                // kind column and shown with LimitCellRead.
                var columnHeaders = LocalCardsGridHelper.ParseColumnKind(PropertyName);

                if (columnHeaders == LocalCardsGridColumnHeaders.Undefined && PropertyName.Contains("FuelKind"))
                {
                    columnHeaders = LocalCardsGridColumnHeaders.FuelKind;
                }

                switch (columnHeaders)
                {
                        case (LocalCardsGridColumnHeaders.CardsNum):
                        return Resources["CardsNumRead"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.AdditionalInfo):
                        return Resources["CellRead"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.Organisation):
                        return Resources["CardsGroupCellRead"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.PinCode):
                        return Resources["PinCodeCellRead"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.LimitType):
                        return Resources["LimitTypeRead"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.Fund):
                        return Resources["FundCellRead"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.Overdraft):
                        return Resources["MeasurableCellRead"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.Deny):
                        return Resources["CardDeniedCellRead"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.FuelKind):
                        return Resources["LimitCellRead"] as DataTemplate;

                    // Undefined and any kind not listed both fall back to the plain CellRead
                    // template.
                    case (LocalCardsGridColumnHeaders.Undefined):
                        return Resources["CellRead"] as DataTemplate;

                    default:
                        return Resources["CellRead"] as DataTemplate;
                }
            }
            // Items that are not dynamic row objects, such as placeholder rows, get the NoData
            // template.
            return Resources["NoData"] as DataTemplate;
        }

        private DataTemplate CellEditingTemplateSelector(object Item, DependencyObject Container, string PropertyName)
        {
            if (Item is CoreCs.Dynamics.ObservableDynamicObject)
            {
                var columnHeaders = LocalCardsGridHelper.ParseColumnKind(PropertyName);

                // Same fuel kind fallback as the display selector, but the substring comes from
                // LocalCardsGridHelper.ToString rather than a literal.
                if (columnHeaders == LocalCardsGridColumnHeaders.Undefined && PropertyName.Contains(LocalCardsGridHelper.ToString(LocalCardsGridColumnHeaders.FuelKind)))
                {
                    columnHeaders = LocalCardsGridColumnHeaders.FuelKind;
                }

                switch (columnHeaders)
                {
                    case (LocalCardsGridColumnHeaders.CardsNum):
                        return Resources["CardsNumEditor"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.Organisation):
                        return Resources["CardsGroupValueEditor"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.LimitType):
                        return Resources["LimitTypeEditor"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.Fund):
                        return Resources["CellFundEditor"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.Overdraft):
                        return Resources["CellOverdraftEditor"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.Deny):
                        return Resources["CardDeniedCellEdit"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.FuelKind):
                        return Resources["LimitCellEdit"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.PinCode):
                        return Resources["PinCodeEditor"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.AdditionalInfo):
                        return Resources["AdditionalInfoEditor"] as DataTemplate;

                    // Undefined and unlisted kinds have no editor, so such a cell keeps the
                    // read-only CellRead template even while its row is being edited.
                    default:
                        return Resources["CellRead"] as DataTemplate;
                }
            }
            return Resources["NoData"] as DataTemplate;
        }

	    protected override void OnViewModelChanged()
	    {
	        // The base handler runs first. Only then is the new view model inspected and given the
	        // grid.
	        base.OnViewModelChanged();

            // A null or differently typed view model leaves the grid unregistered.
            var viewModel = ViewModel as CardsDocumentViewModel;

	        if (viewModel == null)
	        {
                return;
	        }

            // Hands the grid instance to the view model.
            viewModel.SetDocumentEditorGrid(cardsDocumentGrid);
	    }
	}
}
