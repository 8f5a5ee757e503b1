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
            var fuelKind = (ViewModel as CardsDocumentViewModel).FuelKinds
                .FirstOrDefault((t) => LocalCardsGridHelper.ToString(LocalCardsGridColumnHeaders.LimitValue) + ((IIdentifiable<CFuelKind>)t).Id == PropertyName);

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

		    var headerKind = Item as LocalCardsGridColumnHeaders?;

			if (headerKind != null)
			{
			    switch (headerKind)
			    {
			        case (LocalCardsGridColumnHeaders.Id):
			            return Resources["CardsNumHeader"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.Group):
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
                var columnHeaders = LocalCardsGridHelper.ParseColumnKind(PropertyName);

                if (columnHeaders == LocalCardsGridColumnHeaders.FuelKind_Null && PropertyName.Contains("FuelKind"))
                {
                    columnHeaders = LocalCardsGridColumnHeaders.LimitValue;
                }

                switch (columnHeaders)
                {
                        case (LocalCardsGridColumnHeaders.Id):
                        return Resources["CardsNumRead"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.IdInSystem):
                        return Resources["CellRead"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.Group):
                        return Resources["CardsGroupCellRead"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.PinCode):
                        return Resources["PinCodeCellRead"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.LimitType):
                        return Resources["LimitTypeRead"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.LimitFinance):
                        return Resources["FundCellRead"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.LimitFuel):
                        return Resources["MeasurableCellRead"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.FuelServiceBan):
                        return Resources["CardDeniedCellRead"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.LimitValue):
                        return Resources["LimitCellRead"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.FuelKind_Null):
                        return Resources["CellRead"] as DataTemplate;

                    default:
                        return Resources["CellRead"] as DataTemplate;
                }
            }
            return Resources["NoData"] as DataTemplate;
        }

        private DataTemplate CellEditingTemplateSelector(object Item, DependencyObject Container, string PropertyName)
        {
            if (Item is CoreCs.Dynamics.ObservableDynamicObject)
            {
                var columnHeaders = LocalCardsGridHelper.ParseColumnKind(PropertyName);

                if (columnHeaders == LocalCardsGridColumnHeaders.FuelKind_Null && PropertyName.Contains(LocalCardsGridHelper.ToString(LocalCardsGridColumnHeaders.LimitValue)))
                {
                    columnHeaders = LocalCardsGridColumnHeaders.LimitValue;
                }

                switch (columnHeaders)
                {
                    case (LocalCardsGridColumnHeaders.Id):
                        return Resources["CardsNumEditor"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.Group):
                        return Resources["CardsGroupValueEditor"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.LimitType):
                        return Resources["LimitTypeEditor"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.LimitFinance):
                        return Resources["CellFundEditor"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.LimitFuel):
                        return Resources["CellOverdraftEditor"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.FuelServiceBan):
                        return Resources["CardDeniedCellEdit"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.LimitValue):
                        return Resources["LimitCellEdit"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.PinCode):
                        return Resources["PinCodeEditor"] as DataTemplate;

                    case (LocalCardsGridColumnHeaders.IdInSystem):
                        return Resources["AdditionalInfoEditor"] as DataTemplate;

                    default:
                        return Resources["CellRead"] as DataTemplate;
                }
            }
            return Resources["NoData"] as DataTemplate;
        }

	    protected override void OnViewModelChanged()
	    {
	        base.OnViewModelChanged();

            var viewModel = ViewModel as CardsDocumentViewModel;

	        if (viewModel == null)
	        {
                return;
	        }

            viewModel.SetDocumentEditorGrid(cardsDocumentGrid);
	    }
	}
}
