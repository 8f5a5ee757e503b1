/*
 * Exposes the main window width and height, and raises WndWidthHeightChanged when they change.
 */
using System;

namespace ObraLix.Services.Windows
{
    public interface IMainWndSizeService
    {
        double MainWndWidth { get; }
        double MainWndHeight { get; }

        event EventHandler WndWidthHeightChanged;
    }
}
