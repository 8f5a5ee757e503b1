/*
 * Base focus record holding only an element's name, which the grid, selector and
 * ancestor-qualified records extend.
 */
using LibCsServices.ScreenNavigation.Focus;

namespace ObraLix.Services.FocusService.impl
{
    internal class ElementInfo : IElementInfo
    {
        public ElementInfo(string Name)
        {
            this.Name = Name;
        }

        #region IElementInfo

        public string Name { get; private set; }

        #endregion
    }
}
