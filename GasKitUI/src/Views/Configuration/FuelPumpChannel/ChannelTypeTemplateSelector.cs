/*
 * Chooses a data template for a TChannelType value. The three template properties are assigned
 * from outside, and SelectTemplate maps each listed enum member to one of them.
 */
using System.Windows;
using System.Windows.Controls;
using VelveTo.Configurator;

namespace GasKitUI.Views.Configuration.FuelPumpChannel
{
    public class ChannelTypeTemplateSelector : DataTemplateSelector
    {
        public DataTemplate NetworkTemplate { get; set; }
        public DataTemplate ComPortTemplate { get; set; }
        public DataTemplate NoConnectionTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // A value that is not a TChannelType, null included, gets no template.
            if (!(item is TChannelType))
                return (null);
            var channelType = (TChannelType)item;
            switch (channelType)
            {
                case TChannelType.CTNetwork:
                    return (NetworkTemplate);
                case TChannelType.CTComPort:
                    return (ComPortTemplate);
                case TChannelType.CTNoConnection:
                    return (NoConnectionTemplate);
                // An unlisted enum value, such as one cast from an arbitrary integer, also gets no
                // template; so does a property that was never set.
                default:
                    return (null);
            }
        }
    }
}
