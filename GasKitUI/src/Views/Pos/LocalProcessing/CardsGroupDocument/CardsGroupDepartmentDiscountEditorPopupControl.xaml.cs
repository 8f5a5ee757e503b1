/*
 * Code-behind for the popup card that edits a card group's discount or markup for a department.
 * Besides loading its XAML, it overrides the focus refresh so that focus is set on its BaseLine
 * element.
 */
using ObraLix.ViewModels.Pos.LocalProcessing.CardsGroupDocument;
using LibCsBaseControls.Common;
using LibCsMvvm.ViewModels;
using LibCsBaseControls.Helpers.FocusHelper;

namespace GasKitUI.Views.Pos.LocalProcessing.CardsGroupDocument
{
    /// <summary>
    /// Представление карточки формы "Дисконт/Наценка для подразделения" группы карт.
    /// </summary>
    [LibCsBaseControls.ViewModelType(typeof(CardsGroupDepartmentDiscountEditorPopupViewModel))]
    public partial class CardsGroupDepartmentDiscountEditorPopupControl
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public CardsGroupDepartmentDiscountEditorPopupControl()
        {
            this.InitializeComponent();
        }


        protected override void OnUpdateFocus(RefreshFocusArg Args)
        {
            // Calls FocusHelper.FocusOnce with its own string key, where FuelPricesView calls
            // Focus. The result is reported back through Args.SetFocused.
            Args.SetFocused(FocusHelper.FocusOnce("CardsGroupDepartmentDiscountEditorPopupControl.OnOpened", BaseLine));
        }

    }
}
