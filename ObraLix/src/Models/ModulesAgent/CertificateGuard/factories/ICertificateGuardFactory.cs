/*
 * Creates the certificate guard from the VelveTo certificate guard interface, together with the
 * GasKit info from the TheChief models, a dispatcher service and a log.
 */
using VelveTo.ModulesAgent.CertificateGuard;
using CoreCs.Services;
using CoreCli.Log;
using ObraLix.Models.TheChief;

namespace ObraLix.Models.ModulesAgent.CertificateGuard.factories
{
  public interface ICertificateGuardFactory
  {
    ICertificateGuard CreateCertificateGuard(IGkCertificateGuard GkCertificateGuard,
                                             IGasKitInfo GasKitInfo,
                                             IDispatcherService DispatcherService,
                                             ILog Log);

  }
}
