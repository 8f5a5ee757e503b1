/*
 * Creates a configurable on-screen keyboard service that is given a log.
 */
using CoreCli.Log;

namespace LibCsControls.OnScreenKeyboard
{
    public interface IOnScreenKeyboardServiceFactory
    {
        // ReSharper disable once UnusedMemberInSuper.Global
        IOnScreenKeyboardServiceConfigurator Create(ILog Log);
    }
}
