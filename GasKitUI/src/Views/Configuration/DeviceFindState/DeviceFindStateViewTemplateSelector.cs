/*
 * Chooses the DataTemplate for an item in the device-find state view by testing which
 * findable-data interface the item implements. The four template properties are assigned from
 * outside, typically in XAML, and SelectTemplate returns the one that matches the item; every
 * other item is left to the base selector.
 */
using System.Windows;
using System.Windows.Controls;
using ObraLix.Models.Configuration.Common.Findable.Data;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.Models.Configuration.FuelPumpChannel;
using ObraLix.Models.Configuration.LevelMeterChannel;

#pragma warning disable 1591

namespace GasKitUI.Views.Configuration.DeviceFindState
{
    /////////////////////////////////////////////////////////////////////////////

    /// <summary>
    ///   Описывает класс для DeviceFindStateViewTemplateSelector.
    /// </summary>
    internal class DeviceFindStateViewTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        ///  для <see cref="INullFindableData" />
        /// </summary>
        public DataTemplate NullTemplate { get; set; }

        /// <summary>
        ///  для <see cref="ILevelMetersChannelFindableData" />
        /// </summary>
        public DataTemplate LevelMetersChannelFindableTemplate { get; set; }

        /// <summary>
        ///  для <see cref="IPumpsChannelFindableData" />
        /// </summary>
        public DataTemplate PumpsChannelFindableTemplate { get; set; }

        /// <summary>
        ///  для <see cref="IFiscalRegFindableData" />
        /// </summary>
        public DataTemplate FiscalRegFindableTemplate { get; set; }

        /// <inheritdoc />
        public override DataTemplate SelectTemplate(object Item, DependencyObject Container)
        {
            // Only items that implement IFindableData get a template from this selector; any other
            // item, including null, goes straight to the base call.
            if (Item is IFindableData)
            {
                // The checks run in order and the first match wins, so an item that implements
                // several of these interfaces gets the template of the earliest one, and
                // INullFindableData comes before all others. A template property that was never
                // set makes this return null.
                if (Item is INullFindableData)
                {
                    return NullTemplate;
                }
                if (Item is IPumpsChannelFindableData)
                {
                    return PumpsChannelFindableTemplate;
                }
                if (Item is ILevelMetersChannelFindableData)
                {
                    return LevelMetersChannelFindableTemplate;
                }
                if (Item is IFiscalRegFindableData)
                {
                    return FiscalRegFindableTemplate;
                }
            }
            // This line is reached by non-findable items and by findable items that match none of
            // the four interfaces, and the base DataTemplateSelector returns null for them.
            return base.SelectTemplate(Item, Container);
        }
    }
}
