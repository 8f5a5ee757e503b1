namespace ObraLix.Screens.Sys
{
    public enum GasKitWorkStates { Undefined, Pos, ConfiguratorRead, ConfiguratorEdit };
}
