/*
 * Focus record pairing a selector's name with its selected index, used for saved selections and
 * focused grid rows.
 */
using LibCsServices.ScreenNavigation.Focus;

namespace ObraLix.Services.FocusService.impl
{
    internal class SelectorInfo : ElementInfo, ISelectorInfo
    {
        public SelectorInfo(string Name, int SelectedIndex) : base(Name)
        {
            this.SelectedIndex = SelectedIndex;
        }

        public int SelectedIndex { get; private set; }
    }
}
