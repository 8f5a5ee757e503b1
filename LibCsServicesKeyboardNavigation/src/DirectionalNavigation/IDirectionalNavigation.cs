/*
 * Declares a service that, given a focused element, returns its neighbour in one of four
 * directions, using a neighbour table supplied through SetNavigationMatrix.
 */
using System.Collections.Generic;
using System.Windows;

namespace LibCsServices.KeyboardNavigation.DirectionalNavigation
{
    public interface IDirectionalNavigation
    {
        FrameworkElement Left(FrameworkElement FromElement);
        FrameworkElement Right(FrameworkElement FromElement);
        FrameworkElement Up(FrameworkElement FromElement);
        FrameworkElement Down(FrameworkElement FromElement);

        void SetNavigationMatrix(Dictionary<FrameworkElement, IDirectionalNavigationItem> Matrix);
    }
}
