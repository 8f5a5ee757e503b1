namespace ObraLix.Screens.Sys
{
    public enum GasKitWorkStates { Undefined, Pos, ConfiguratorRead, ConfiguratorEdit,
    // Names the GasKitUI callers use.
    Default = 1000,
    None = 1001,
    OnLine = 1002,
    OnLineEmulator = 1003,
    Upload = 1004, };
}
