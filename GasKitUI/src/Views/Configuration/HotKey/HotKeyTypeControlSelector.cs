/*
 * Chooses which data template displays a hot key entry by testing the item against the entry
 * interfaces in a fixed order and returning the template held in the matching property.
 */
using System.Windows;
using System.Windows.Controls;

using ObraLix.Models.Configuration.HotKey;

namespace GasKitUI.Views.Configuration.HotKey
{
    #region Using Directives


    #endregion
    

    class HotKeyTypeControlSelector : DataTemplateSelector
    {
        public DataTemplate ActionHotKeyDataTemplate { get; set; }
        public DataTemplate AdditionalPaymentPayModeHotKeyDataTemplate { get; set; }
        public DataTemplate PayModeHotKeyDataTemplate { get; set; }
        public DataTemplate ReportFormHotKeyDataTemplate { get; set; }
        public DataTemplate PumpHotKeyDataTemplate { get; set; }


        /// <summary>
        /// The first matching test wins, so an item implementing both IPumpHotKeyEntry and
        /// IActionHotKeyEntry gets PumpHotKeyDataTemplate; reordering these checks changes which
        /// template such items receive.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item == null)
            {
                return base.SelectTemplate(item, container);
            }

            if (item is IPumpHotKeyEntry)
            {
                return PumpHotKeyDataTemplate;
            }

            if (item is IActionHotKeyEntry)
            {
                return ActionHotKeyDataTemplate;
            }

            if (item is IPayModeHotKeyEntry)
            {
                return PayModeHotKeyDataTemplate;
            }

            if (item is IAdditionalPaymentPayModeHotKeyEntry)
            {
                return AdditionalPaymentPayModeHotKeyDataTemplate;
            }

            if (item is IReportFormHotKeyEntry)
            {
                return ReportFormHotKeyDataTemplate;
            }

            // A null item, handled above, and any item matching none of the interfaces both fall
            // back to the base selector's choice.
            return base.SelectTemplate(item, container);
        }
    }
}
