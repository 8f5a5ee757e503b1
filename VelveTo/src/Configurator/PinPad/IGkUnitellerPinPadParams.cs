namespace VelveTo.Configurator.PinPad
{
    /// <summary>
    /// Параметры пин-пада Uniteller.
    /// </summary>
    public interface IGkUnitellerPinPadParams
    {
    }
}
