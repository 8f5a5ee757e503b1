/*
 * Data grid typed for SessionStatusContext rows, adding no behaviour of its own.
 */
using System.Windows;
using System.Windows.Controls;
using ObraLix.ViewModels.Pos.GngSession;
using LibCsControls;

namespace GasKitUI.Views.Pos.GngSession
{
    public class SessionsDataGrid : GkDataGrid<SessionStatusContext>
    {
    }
}
