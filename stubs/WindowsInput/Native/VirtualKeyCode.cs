// Stand-in for InputSimulator (assembly WindowsInput), which NuGet does not serve here.
// The Windows virtual-key codes the code presses.
namespace WindowsInput.Native
{
    public enum VirtualKeyCode : ushort
    {
        BACK = 0x08,
        NUMPAD0 = 0x60,
        NUMPAD1 = 0x61,
        NUMPAD2 = 0x62,
        NUMPAD3 = 0x63,
        NUMPAD4 = 0x64,
        NUMPAD5 = 0x65,
        NUMPAD6 = 0x66,
        NUMPAD7 = 0x67,
        NUMPAD8 = 0x68,
        NUMPAD9 = 0x69,
        DECIMAL = 0x6E,
        NUMLOCK = 0x90,
    }
}
