/*
 * Blocking modal screen contract with an ICertificateGuard client and a close call that reports
 * its outcome as a Result.
 */
using CoreCli;
using ObraLix.Models.ModulesAgent.CertificateGuard;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Sys
{
    public interface IActivationScreen : IBlockedModalScreen, IScreen, IScreenAccessability
    {
        ICertificateGuard ActivationClient { get; }

        Result CloseActivationScreen();
    }
}
