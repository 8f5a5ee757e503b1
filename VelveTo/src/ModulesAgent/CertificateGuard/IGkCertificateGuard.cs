namespace VelveTo.ModulesAgent.CertificateGuard
{
    using System;
    using CoreCs;
    using CoreCli;
    using CoreCs.BaseTypes;
    using LibCoreCli;
    using VelveTo.Authorization;
    using VelveTo;

    // Product activation guard.
    public interface IGkCertificateGuard
    {
        // Current activation state.
        TActivationState GetCurrentActivationState();

        // Whether the product can be activated.
        CoreCli.Result GetCanActivateGasKit( IUpdatableValue<CoreCli.Result?> Value );

        // Activate the product.
        // ActivationCode - activation code, ActivatorUrl - activation server.
        CoreCli.Result ActivateGasKit( string ActivationCode, string ActivatorUrl );

        // Run the online activation check now.
        CoreCli.Result MakeOnlineCheckNow();

        // Raised when the activation state changes.
        event EventHandler<ActivationStateChangedEventArgs> ActivationStateChanged;

        // Raised when an activation result is received.
        event EventHandler<GotActivationResultEventArgs> GotActivationResult;
    }
}
