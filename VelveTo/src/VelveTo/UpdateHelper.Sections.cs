using CoreCli;
using LibCoreCli;

namespace VelveTo
{
    partial class UpdateHelper
    {
        /// <summary>
        /// Hands a value that a section configurator read from its native configurator on to the
        /// managed updatable value, in the manner of the typed Set helpers above.
        /// </summary>
        public static Result SetValue<T>(IUpdatableValue<T> ManagedValue, T ManagedData)
        {
            if (ManagedValue == null)
                return (Result)ResCode._errNotAvailable;
            ManagedValue.UpdateValue(ManagedData, true, true, false, null);
            return (Result)ResCode._sOk;
        }

        /// <summary>
        /// A native keystroke of the keyboard settings as the configurator's managed keystroke; a
        /// missing keystroke stays empty.
        /// </summary>
        public unsafe static VelveTo.Configurator.Scanner.CKeyStroke? ToKeyStroke(Selsavio.Cfg.Keyboard.CKeystroke* NativeValue)
        {
            if (NativeValue == null)
                return null;
            return new VelveTo.Configurator.Scanner.CKeyStroke(Module1.KeystrokeGetVirtualKeycode(NativeValue), Module1.KeystrokeIsKeyup(NativeValue), Module1.KeystrokeIsExtended(NativeValue));
        }
    }
}
