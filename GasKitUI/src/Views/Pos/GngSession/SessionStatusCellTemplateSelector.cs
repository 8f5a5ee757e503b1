/*
 * Picks a cell template by the runtime type of a session status item. Four status context types
 * each map to a template property set from XAML, and any other item falls back to the base
 * DataTemplateSelector.
 */
using System.Windows;
using System.Windows.Controls;
using ObraLix.ViewModels.Pos.GngSession;

namespace GasKitUI.Views.Pos.GngSession
{
    class SessionStatusCellTemplateSelector : DataTemplateSelector
    {
        public DataTemplate CountableSessionStatusTemplate
        {
            get;
            set;
        }

        public DataTemplate DocActivationsSatusTemplate
        {
            get;
            set;
        }

        public DataTemplate GngDocsSatusTemplate
        {
            get;
            set;
        }

        public DataTemplate SalesListSatusTemplate
        {
            get;
            set;
        }

        public override DataTemplate SelectTemplate(object Item, DependencyObject Container)
        {

            // Checks run in this order, so an item matching more than one type gets the first
            // matching template.
            if(Item is CountableSessionStatusContext)
            {
                return CountableSessionStatusTemplate;
            }
            
            if (Item is DocActivationsSatusContext)
            {
                return DocActivationsSatusTemplate;
            }

            if (Item is GngDocsStatusContext)
            {
                return GngDocsSatusTemplate;
            }

            if (Item is SalesListSatusContext)
            {
                return SalesListSatusTemplate;
            }

            // Other item types, and null, fall through to the base selector, which returns null by
            // default.
            return base.SelectTemplate(Item, Container);
        }
    }
}
