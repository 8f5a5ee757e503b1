/*
 * Stages of searching for a device, ending in success, warning, failure or cancel.
 */
namespace ObraLix.ViewModels.Configuration.DeviceFindState
{
    public enum DeviceFindStateEnum
    {
        Initializing,
        FindingDevice,
        FindSuccess,
        FindWarning,
        FindFailed,
        // Names the ObraLix callers use.
        FindCanceled,
    }
}
