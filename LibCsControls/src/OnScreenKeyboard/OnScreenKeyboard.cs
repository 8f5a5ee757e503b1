/*
 * Declares a disposable on-screen keyboard that takes strings, backspace, enter and escape, plus
 * two type enumerations. In both enumerations Undefined through Spec share the values 0 to 5.
 * OnScreenKeyboardTypes also has None at -1, and KeyboardTypes adds Rus and En after Spec.
 */
using System;

namespace LibCsControls.OnScreenKeyboard
{
    public interface IOnScreenKeyboard : IDisposable
    {
        KeyboardTypes KeyboardType { get; }

        void InputString(string InputString);
        void Backspace();
        void Enter();
        void Escape();
    }

    public interface IOnScreenKeyboardType
    {
        OnScreenKeyboardTypes KeyboardType { get; }
    }

    public enum OnScreenKeyboardTypes
    {
        None = -1,
        Undefined,
        Text,
        Int,
        Double,
        Date,
        Spec
    }

    public enum KeyboardTypes
    {
        Undefined,
        Text,
        Int,
        Double,
        Date,
        Spec,
        Rus,
        En,
    }
}
