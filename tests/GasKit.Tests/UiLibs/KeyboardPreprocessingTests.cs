using System.Collections.Generic;
using System.Windows.Input;
using CoreCli.Log;
using LibCoreCli;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.impl;
using KeyboardEventArgs = LibCsServices.KeyboardNavigation.KeyboardEventArgs;
using Xunit;

namespace GasKit.Tests.UiLibs
{
    // The hot-key rules of the keyboard preprocessor: the chord of pressed keys with its two
    // strategies, joined in the order KeyboardEventsPreprocessor runs them (its constructor hooks
    // the WPF Application, which Mono lacks).
    public class KeyboardPreprocessingTests
    {
        private static readonly ILog m_Log = Logs.Create("Keys", new StubLoggerObj(new StubLog()));

        private class Keyboard : IGetKeyStateWrapper
        {
            public readonly HashSet<Key> Down = new HashSet<Key>();
            public bool IsKeyDown(Key Key) { return Down.Contains(Key); }
        }

        private readonly Keyboard m_Keyboard = new Keyboard();
        private readonly Chord m_Chord = new Chord(m_Log);
        private readonly DeniedStrategy m_Denied;
        private readonly TriggeredStrategy m_Triggered;

        public KeyboardPreprocessingTests()
        {
            m_Chord.SetKeyStateWrapper(m_Keyboard);
            m_Denied = new DeniedStrategy(m_Chord, m_Log);
            m_Triggered = new TriggeredStrategy(m_Chord, m_Log);
        }

        private PreprocessResultKinds Down(Key Key, ModifierKeys Modifiers = ModifierKeys.None)
        {
            m_Keyboard.Down.Add(Key);
            var args = new KeyboardEventArgs(Key, Modifiers);
            m_Chord.KeyPressed(args);
            m_Triggered.ProcessKeyDownEvent(args);
            if (m_Triggered.IsTriggered()) return PreprocessResultKinds.Triggered;
            m_Denied.ProcessKeyDownEvent(args);
            return m_Denied.IsDenied() ? PreprocessResultKinds.Denied : PreprocessResultKinds.Allowed;
        }

        private PreprocessResultKinds Up(Key Key, KeyboardEventArgs Args = null)
        {
            m_Keyboard.Down.Remove(Key);
            var args = Args ?? new KeyboardEventArgs(Key, ModifierKeys.None);
            m_Chord.KeyReleased(args);
            m_Triggered.ProcessKeyUpEvent(args);
            if (m_Triggered.IsTriggered()) return PreprocessResultKinds.Triggered;
            m_Denied.ProcessKeyUpEvent(args);
            return m_Denied.IsDenied() ? PreprocessResultKinds.Denied : PreprocessResultKinds.Allowed;
        }

        [Fact]
        public void ModifierAlone_IsAHotKeyOnItsReleaseWithTheModifierRestored()
        {
            Assert.Equal(PreprocessResultKinds.Denied, Down(Key.LeftAlt));
            var release = new KeyboardEventArgs(Key.LeftAlt, ModifierKeys.None);
            Assert.Equal(PreprocessResultKinds.Allowed, Up(Key.LeftAlt, release));
            Assert.Equal(ModifierKeys.Alt, release.Modifiers);
        }

        [Fact]
        public void ModifierUsedInAChord_IsNotAHotKeyOfItsOwnUntilAllKeysAreUp()
        {
            Down(Key.LeftCtrl);
            Assert.Equal(PreprocessResultKinds.Allowed, Down(Key.P, ModifierKeys.Control));
            Assert.Equal(PreprocessResultKinds.Denied, Up(Key.P));
            // the right Ctrl releases the left one pressed before
            Assert.Equal(PreprocessResultKinds.Denied, Up(Key.RightCtrl));
            Assert.False(m_Chord.IsAnyKeyDown());

            Down(Key.LeftCtrl);
            Assert.Equal(PreprocessResultKinds.Allowed, Up(Key.LeftCtrl));
        }

        [Fact]
        public void TriggeredHotKey_HoldsEveryEventUntilItsKeysAreReleased()
        {
            Down(Key.F5);
            m_Triggered.StartTriggered();
            Assert.Equal(PreprocessResultKinds.Triggered, Down(Key.F5));
            Assert.Equal(PreprocessResultKinds.Denied, Up(Key.F5));
            Assert.Equal(PreprocessResultKinds.Allowed, Down(Key.F5));
        }

        [Fact]
        public void KeyReleasedUnseen_DeniesUntilTheKeyboardIsReadAgain()
        {
            Down(Key.LeftShift);
            Down(Key.A, ModifierKeys.Shift);
            m_Keyboard.Down.Clear();
            // a release the chord never saw pressed puts it out of step with the keyboard
            Assert.Equal(PreprocessResultKinds.Denied, Up(Key.B));
            Assert.False(m_Chord.IsCorrectState());
            Assert.False(m_Chord.IsAnyKeyDown());

            Assert.Equal(PreprocessResultKinds.Allowed, Down(Key.C));
            Assert.True(m_Chord.IsCorrectState());
        }
    }
}
