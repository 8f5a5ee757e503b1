// The getters of a native keystroke, over the keystroke natives of the configurator module.
namespace Selsavio.Cfg.Keyboard
{
  unsafe internal partial struct CKeystroke
  {
    internal ushort GetKeyCode() { fixed (CKeystroke* p = &this) return Module1.KeystrokeGetVirtualKeycode(p); }
    internal bool GetModifiers() { fixed (CKeystroke* p = &this) return Module1.KeystrokeIsKeyup(p); }
    internal bool GetFlags() { fixed (CKeystroke* p = &this) return Module1.KeystrokeIsExtended(p); }
  }
}
