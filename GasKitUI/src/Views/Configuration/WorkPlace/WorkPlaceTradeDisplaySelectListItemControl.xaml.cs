/*
 * Code-behind for a list item view that the attribute ties to
 * WorkPlaceTradeDisplaySelectContextListItemViewModel. Whenever its view model changes, the
 * control passes that view model's Validator to the ValidateableControlAdorner attached property.
 * When the new view model is of another type or null, the control clears that property instead, so
 * the adorner follows the current item.
 */
namespace GasKitUI.Views.Configuration.WorkPlace
{
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using Catel.Windows.Controls;
    using ObraLix.ViewModels.Configuration.WorkPlace;
    using LibCsBaseControls;
    using LibCsBaseControls.Common;
    using LibCsControls.Attached.Adorners;
    using LibCsControls.ValidateableControls;
    using LibCsControls.ValidateableControls.ValueEditor;

    /// <summary>
    /// Interaction logic for WorkPlaceTradeDisplaySelectListItemControl.xaml
    /// </summary>
    [ViewModelType(typeof(WorkPlaceTradeDisplaySelectContextListItemViewModel))]
    public partial class WorkPlaceTradeDisplaySelectListItemControl : UserControl
    {
        #region Constructors
        [ExcludeFromCodeCoverage]
        public WorkPlaceTradeDisplaySelectListItemControl()
        {
            this.InitializeComponent();
        }
        #endregion

        #region System Интерфейсные переопределения - Изменение модели представления UserControl

        /// <summary>
        /// The base call runs first, so the rest of this method works with the view model that was
        /// just assigned.
        /// </summary>
        protected override void OnViewModelChanged()
        {
            base.OnViewModelChanged();

            // A null view model fails this type check and falls to the else branch.
            if (this.ViewModel is WorkPlaceTradeDisplaySelectContextListItemViewModel)
            {
                this.SetValue(ValidateableControlAdorner.ValidationModelProperty, (this.ViewModel as WorkPlaceTradeDisplaySelectContextListItemViewModel).Validator);
            }
            else
            {
                // ClearValue removes the local value instead of storing null, so the property
                // returns to its default or inherited value.
                this.ClearValue(ValidateableControlAdorner.ValidationModelProperty);
            }
        }
        #endregion
    }
}
