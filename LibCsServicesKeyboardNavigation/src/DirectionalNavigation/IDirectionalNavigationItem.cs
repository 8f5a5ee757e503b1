/*
 * Describes one element in a directional navigation table: its four neighbours, each replaceable
 * through a setter, an X and Y position, and a RefreshPos method returning a bool.
 */
using System.Windows;

namespace LibCsServices.KeyboardNavigation.DirectionalNavigation
{
    public interface IDirectionalNavigationItem
    {
        FrameworkElement Element { get; }
        FrameworkElement Left { get; }
        FrameworkElement Right { get; }
        FrameworkElement Up { get; }
        FrameworkElement Down { get; }

        double X { get; }
        double Y { get; }

        bool RefreshPos();
        void SetLeft(FrameworkElement BewValue);
        void SetRight(FrameworkElement BewValue);
        void SetUp(FrameworkElement BewValue);
        void SetDown(FrameworkElement BewValue);
    }
}
