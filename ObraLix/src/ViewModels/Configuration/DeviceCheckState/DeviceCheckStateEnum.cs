/*
 * Stages of a device check, from not started to success or error.
 */
namespace ObraLix.ViewModels.Configuration.DeviceCheckState
{
    public enum DeviceCheckStateEnum
    {
        NotStarted,
        Initializing,
        ReadyToScan,
        TestStringDisplaying,
        CheckEndedWithSuccess,
        CheckEndedWithError
    }
}
