using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using CoreCli.Log;
using CoreCs.BaseTypes;
using LibCoreCli;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using ObraLix.Services.KeyboardNavigation.impl;
using VelveTo.Configurator;
using VelveTo.Keyboard;
using VelveTo.Keyboard.impl;
using Xunit;

namespace GasKit.Tests.VelveTo
{
    // The station's hot-key table as CKeyboardSettingsReader hands it on: ConvertScreenHotKeys casts each
    // host code straight to TUserActions and Update passes the lists to GkHotKeysManager.Update. The reader
    // reads the native lists through LibCliChief natives, which are not here, so the table starts at its
    // output. ShellScreen.OnHotkeysUpdated then syncs GasKitHotKeysManager, where the handlers look their
    // actions up; its Sync turns virtual-key codes into keys through KeyInterop, which Mono does not
    // implement, so the entries reach it through the base Sync with the keys those codes stand for.
    public class HotKeyTableTests
    {
        [Fact]
        public void HostCodesReachTheHandlersActions()
        {
            const int HostExit = 114, HostBack = 101, HostUndo = 501; // the host's UA codes
            var screenKeys = new List<HotKey<TUserActions>>
            {
                new HotKey<TUserActions>(0x73 /* VK_F4 */, Modifiers.Alt, "Exit", (TUserActions)HostExit),
                new HotKey<TUserActions>(0x08 /* VK_BACK */, 0, "Back", (TUserActions)HostBack),
                new HotKey<TUserActions>(0x5A /* Z */, Modifiers.Ctrl, "Undo", (TUserActions)HostUndo),
            };

            var gkManager = new GkHotKeysManager();
            var keyboardManager = new GasKitHotKeysManager(Logs.Create("Keys", new StubLoggerObj(new StubLog())));
            var keys = new[] { new HotKeyInfo(ModifierKeys.Alt, Key.F4), new HotKeyInfo(ModifierKeys.None, Key.Back), new HotKeyInfo(ModifierKeys.Control, Key.Z) };
            gkManager.ItemsChanged += (s, e) => keyboardManager.Sync(
                gkManager.GetScreenHotKeys().Select((k, i) => new UserActionHotKeyInfo<TUserActions>(k.Key, keys[i])).ToList());
            gkManager.Update(new List<HotKey<Id<CPump>>>(), new List<HotKey<Id<CPump>>>(), new List<HotKey<Id<CPayMode>>>(),
                new List<HotKey<Id<CPayMode>>>(), new List<HotKey<Id<CPayMode>>>(), new List<HotKey<Id<CPayMode>>>(),
                new List<HotKey<Id<CReportForm>>>(), screenKeys);

            // ShellNavigationHandler's exit, WorkNavigationHandler's back and DeviceCheckStateHandler's undo
            var exit = keyboardManager.GetActionHotKey(TUserActions.UAGlobalExit);
            Assert.True(exit.IsInitialized());
            Assert.Equal(Key.F4, exit.HotKeyInfo.Key);
            Assert.Equal(ModifierKeys.Alt, exit.HotKeyInfo.Modifiers);
            Assert.Equal(Key.Back, keyboardManager.GetActionHotKey(TUserActions.UAGlobalBack).HotKeyInfo.Key);
            Assert.Equal(Key.Z, keyboardManager.GetActionHotKey(TUserActions.UAConfiguratorUndo).HotKeyInfo.Key);
            Assert.False(keyboardManager.GetActionHotKey(TUserActions.UAGlobalShowHelpScreen).IsInitialized());
        }
    }
}
