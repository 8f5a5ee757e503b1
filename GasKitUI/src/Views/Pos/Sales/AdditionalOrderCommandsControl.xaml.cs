/*
 * Shows a popup of extra order commands for a fuel pump and moves focus to its command list when
 * the popup's focus is refreshed. OrderCommandTypeSelector picks each command item's template by
 * its runtime type. The Loaded handlers of the create-new and create-open basket buttons both lead
 * to one helper. When the button's command asks for a hotkey hint, that helper renames the button
 * to "Pump" plus the view model's FuelPumpId and then refreshes the hints.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using ObraLix.ViewModels.Pos.Sales.OrderCreator;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsControls.ValidateableControls;
using LibCsMvvm.ViewModels;

namespace GasKitUI.Views.Pos.Sales
{
    [ViewModelType(typeof(AdditionalOrderCommandsViewModel))]
    public partial class AdditionalOrderCommandsControl : GkPopupContentControl 
    {
        [ExcludeFromCodeCoverage]
        public AdditionalOrderCommandsControl()
        {
            this.InitializeComponent();
        }

        protected override void OnUpdateFocus(RefreshFocusArg Args)
        {
            Args.SetFocused(FocusHelper.FocusOnce("AdditionalCommandsControl.OnOpened", cmdList));
        }

        private void CreateNewBasket_Loaded(Object Sender, RoutedEventArgs E)
        {
            SetNameForButtonToBindHintIfRequired(Sender as GkButton);
        }

        private void CreateOpenBasket_Loaded(Object Sender, RoutedEventArgs E)
        {
            SetNameForButtonToBindHintIfRequired(Sender as GkButton);
        }

        /// <summary>
        /// The button is left untouched if any of these fails: the sender is a GkButton, its
        /// DataContext is an OrderAdditionalCommandBase with BindHotkeyHint set, and the view model
        /// is an AdditionalOrderCommandsViewModel.
        /// </summary>
        private void SetNameForButtonToBindHintIfRequired(GkButton Button)
        {
            if (Button == null) return;

            var CommandViewModel = Button.DataContext as OrderAdditionalCommandBase;
            if (CommandViewModel == null) return;

            if (!CommandViewModel.BindHotkeyHint) return;

            var Vm = ViewModel as AdditionalOrderCommandsViewModel;
            if (Vm == null) return;

            // For example, FuelPumpId 3 gives the name "Pump3". UpdateHints runs right after the
            // rename, so the hints are refreshed with the new name in place.
            Button.Name = "Pump" + Vm.FuelPumpId;
            UpdateHints();
        }
    }

    internal class OrderCommandTypeSelector : DataTemplateSelector
    {
        public DataTemplate CreateOpenBasketTemplate { get; set; }
        public DataTemplate CreateNewBasketTemplate { get; set; }
        public DataTemplate TooManyBasketsTemplate { get; set; }

        /// <summary>
        /// The types are checked in order, and any other item, null included, falls back to the
        /// open-basket template.
        /// </summary>
        public override DataTemplate SelectTemplate(Object Item, DependencyObject Container)
        {
            if (Item is OrderAdditionalCommandCreateNewBasket) return CreateNewBasketTemplate;
            if (Item is OrderAdditionalCommandTooManyBaskets) return TooManyBasketsTemplate;
            return CreateOpenBasketTemplate;
        }
    }
}
