/*
 * Pairs a device id with its hot key. IsInitialized is set only by the constructor, so a default
 * value of the struct reads false and can be told apart from a constructed one.
 */
using CoreCs.BaseTypes;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace ObraLix.Services.KeyboardNavigation
{
    public struct DeviceHotKeyInfo<T>
    {
        public DeviceHotKeyInfo(Id<T> DeviceId,
            HotKeyInfo HotKeyInfo)
            : this()
        {
            this.DeviceId = DeviceId;
            this.HotKeyInfo = HotKeyInfo;

            IsInitialized = true;
        }

        public bool IsInitialized { get; private set; }
        public Id<T> DeviceId { get; private set; }
        public HotKeyInfo HotKeyInfo { get; private set; }
    }
}
