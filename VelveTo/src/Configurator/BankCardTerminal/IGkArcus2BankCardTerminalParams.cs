namespace VelveTo.Configurator.BankCardTerminal
{
    /// <summary>
    /// Параметры банковского терминала Arcus2.
    /// </summary>
    public interface IGkArcus2BankCardTerminalParams
    {
    }
}
