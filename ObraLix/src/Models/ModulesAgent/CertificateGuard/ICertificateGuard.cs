/*
 * Tracks activation: it raises GotActivationResult, exposes activation state and whether
 * activation is allowed, and offers an immediate online check and ActivateGasKit with an
 * activation code and activator URL. It is IDisposable.
 */
using System;

using CoreCs.BaseTypes;
using CoreCli;
using VelveTo.ModulesAgent;
using VelveTo.ModulesAgent.CertificateGuard;
using CoreCs.Values.common;
using Value = CoreCs.Values.common.Value;

namespace ObraLix.Models.ModulesAgent.CertificateGuard {
  public interface ICertificateGuard : IDisposable {
    event EventHandler<GotActivationResultEventArgs> GotActivationResult;

    Value.IValue<TActivationState> ActivationState { get; }
    Value.IValue<Result?> CanActivateGasKit { get; }
    Result MakeOnlineCheckNow();
    Result ActivateGasKit(String ActivationCode, String ActivatorUrl);
  }
}
