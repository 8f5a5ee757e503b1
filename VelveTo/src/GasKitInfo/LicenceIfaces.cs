/*
 * Declares the licence vocabulary: which kind of licence is in use, its resulting state, why a
 * check failed, and the status of online verification. None of the members has an explicit value,
 * so each one is numbered from zero in declaration order. Reordering or inserting members
 * therefore changes their integer values.
 */
namespace VelveTo.GasKitInfo
{
    public enum LicenceKind : int 
    { 
        /// <summary>
        /// Implicitly 0, which is also the default value of an unassigned field of this type.
        /// </summary>
        LicenceKind_Undefine, 
        LicenceKind_DemoMode, 
        LicenceKind_TrialMode, 
        LicenceKind_Certificate, 
        LicenceKind_GuardantKey 
    }
    public enum LicenceState : int 
    { 
        LicenceState_Undefine, 
        LicenceState_FullValid, 
        LicenceState_TemporaryValid, 
        LicenceState_Restricted, 
        LicenceState_DemoMode 
    }
    public enum LicenceFailReason : int 
    { 
        LicenceFailReason_Undefine, 
        LicenceFailReason_Unknown,
        LicenceFailReason_TrialMode,
        LicenceFailReason_GuardantKeyAbsent,
        LicenceFailReason_GuardantKeyExpired,
        LicenceFailReason_CertificateCreateFailed,
        LicenceFailReason_CertificateCantCreateRootCertificate,
        LicenceFailReason_CertificateChainInvalid,
        LicenceFailReason_CertificateChainStatusInvalid,
        LicenceFailReason_CertificateChainLenghtInvalid,
        LicenceFailReason_CertificateIssuerFingerprintInvalid,
        LicenceFailReason_CertificateMachineIdentityInvalid,
        LicenceFailReason_CertificateExpired,
        LicenceFailReason_CertificateCorrupt,
        LicenceFailReason_CertificateOnlineCheckFail,
        /// <summary>
        /// Implicit value 15, the last of sixteen members.
        /// </summary>
        LicenceFailReason_GasKitUpdateExpired
    }
    public enum LicenceOnlineCheckStatus : int { 
        LicenceOnlineCheckStatus_Undefine, 
        LicenceOnlineCheckStatus_NotNeeded,
        LicenceOnlineCheckStatus_Idle, 
        LicenceOnlineCheckStatus_Active, 
        LicenceOnlineCheckStatus_Disable 
    }
}
