namespace VelveTo.Configurator.WorkPlace
{
    /// <summary>
    /// Привязка рабочего места к банковскому терминалу (база привязок к видам топлива и отделам).
    /// </summary>
    public interface IGkWorkPlaceBankCardTerminalBinding
    {
    }

    /// <summary>
    /// Привязка рабочего места к фискальному регистратору (база привязок к видам топлива и отделам).
    /// </summary>
    public interface IGkWorkPlaceFiscalRegBinding
    {
    }
}
