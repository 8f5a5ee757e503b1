/*
 * Builds an IGkUiChief that is handed the log to use.
 */
namespace VelveTo
{
    public interface IGkUiChiefFactory
    {
        IGkUiChief CreateTheChief(CoreCli.Log.IGkLog Log);
    }
}
