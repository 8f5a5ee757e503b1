/*
 * Numbers the activation steps from 0 to 16 with no gaps, with automatic steps first and manual
 * steps after.
 */
namespace VelveTo.ModulesAgent
{   
    /// <summary>
    /// Состояние активации системмы в GasKit.
    /// </summary>
    public enum TActivationState
    {   SCGMUndefined               = 0,
        SCGMInitializing            = 1,
        SCGMNotReady                = 2,
        SCGMIdle                    = 3,
        SCGMStarting                = 4,
        SCGMPreparingActivateRequestData    = 5,
        SCGMPreparingOnlineCheck            = 6,
        SCGMActivatorDataExchange           = 7,
        SCGMHandlingAnswer          = 8,
        SCGMAborting                = 9,
        SCGMAborted                 = 10,
        /// <summary>
        /// Values 11 to 16 form two triples of preparing a request, waiting for the response and
        /// applying it: one for activation, one for the online check.
        /// </summary>
        SCGMManualActivateRequestPreparing  = 11,
        SCGMWaitingManualActivateResponse   = 12,
        SCGMManualActivateResponseAppling   = 13,
        SCGMManualOnlineCheckRequestPreparing   = 14,
        SCGMWaitingManualOnlineCheckResponse    = 15,
        SCGMManualOnlineCheckResponseAppling    = 16,
    }
}
