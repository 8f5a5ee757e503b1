using System;
using GasKitUI.Services;
using ObraLix.Services.Windows;
using Xunit;

namespace GasKit.Tests.GasKitUI
{
    public class ScreenServicesTests
    {
        // The on-screen keyboard shows only while the station allows it, the operator asked for it
        // and the focused view model expects text input.
        [Fact]
        public void OnScreenKeyboardShowsOnlyWhenAllowedAskedForAndExpected()
        {
            var service = new KeyboardVisibilityService();

            service.ShowKeyboard();
            Assert.False(service.IsVisible.Value);

            service.SetIsKeyboardExpected(true);
            Assert.True(service.IsVisible.Value);

            service.ConfigVisibility(false);
            Assert.False(service.IsVisible.Value);

            service.ConfigVisibility(true);
            Assert.True(service.IsVisible.Value);

            service.HideKeyboard();
            Assert.False(service.IsVisible.Value);
        }

        // MainWindow reports its client size on every resize; the screens that lay themselves out by
        // the window size hear of a change only when the size really changed.
        [Fact]
        public void MainWindowSizeChangeIsReportedOnlyWhenTheSizeChanges()
        {
            var type = typeof(StartUpInfoProvider).Assembly.GetType("GasKitUI.Services.MainWndSizeService", true);
            var service = (IMainWndSizeService)Activator.CreateInstance(type, true);
            var setSize = type.GetMethod("SetWndWidthHeight");
            int changes = 0;
            service.WndWidthHeightChanged += (Sender, Args) => changes++;

            setSize.Invoke(service, new object[] { 1024.0, 768.0 });
            setSize.Invoke(service, new object[] { 1024.0004, 768.0 });
            Assert.Equal(1, changes);
            Assert.Equal(1024.0, service.MainWndWidth);
            Assert.Equal(768.0, service.MainWndHeight);

            setSize.Invoke(service, new object[] { 1024.0, 600.0 });
            Assert.Equal(2, changes);
            Assert.Equal(600.0, service.MainWndHeight);
        }
    }
}
