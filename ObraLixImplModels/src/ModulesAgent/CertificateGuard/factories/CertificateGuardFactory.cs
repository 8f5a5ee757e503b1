/*
 * Builds a CertificateGuard from the underlying guard, GasKit info, dispatcher and log that the
 * caller supplies, keeping no state of its own.
 */
namespace ObraLixImpl.Models.ModulesAgent.CertificateGuard.factories
{
    using CoreCli.Log;

    using CoreCs.Services;

    using VelveTo.ModulesAgent.CertificateGuard;

    using ObraLix.Models.ModulesAgent.CertificateGuard;
    using ObraLix.Models.ModulesAgent.CertificateGuard.factories;
    using ObraLix.Models.TheChief;

    using ObraLixImpl.Models.ModulesAgent.CertificateGuard.impl;

    /// <summary>
    ///     Имплементация фабрики для создания программы активации GasKit
    /// </summary>
    public class CertificateGuardFactory : ICertificateGuardFactory
    {
        public ICertificateGuard CreateCertificateGuard(IGkCertificateGuard GkCertificateGuard, IGasKitInfo GasKitInfo,
            IDispatcherService DispatcherService, ILog Log)
        {
            // Each call returns a new guard that subscribes to the underlying guard's events;
            // disposing it removes those subscriptions.
            return new CertificateGuard(GkCertificateGuard, GasKitInfo, DispatcherService, Log);
        }
    }
}
