/*
 * Focus element info extended with the selected grid row and column indexes.
 */
using LibCsServices.ScreenNavigation.Focus;

namespace ObraLix.Services.FocusService
{
    public interface IDataGridInfo : IElementInfo
    {
        int SelectedRow { get; }

        int SelectedColumn { get; }
    }
}
