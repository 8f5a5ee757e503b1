/*
 * Unsafe static helpers that read and write bit fields inside native configuration structures,
 * always reached through pointers. Most predicates test bit 3 (value 8) of a field's fState or
 * ReadOnly word. The per-terminal Has… methods OR that test over every field of one terminal
 * section, and HasAnyTerminalFlagSet ORs the top-level fields with the section predicates,
 * stopping at the first hit. The editor predicates compare a StateChange member with zero, and the
 * list counters turn the byte span between two pointers into a count. The HeaderAkm and HeaderAkl
 * helpers pack two measure kinds into a Flags word, and SetRecordValue and the clear helpers keep
 * Flags bit 0 in step with Value; InitMeasureKinds or InitMeasureKindsCleared must run first,
 * because SetRecordValue reads the packed primary kind back.
 */
using System;
using Selsavio.Cfg.Configurator.Validated;
using Selsavio.GkMisc;
using Selsavio.GkTypes;
using Selsavio.Cfg.Configurator;
using System.Runtime.InteropServices;

unsafe partial class Module1
{
    /// Return Type: UHEU_BOOL->unsigned char
    ///Val: Core::Cfg::Configurator::Validated::CValidatedDemoBankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDemoFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedDemoBankCardTerminalParamsConfig* Val)
    {
        // Shifting right by 3 and masking with 1 isolates bit 3 of fState. For example, fState 9
        // (binary 1001) gives 1, so the result is true, while fState 7 gives 0. The outer 1 &
        // repeats the mask and does not change the result, and no other bit of fState affects the
        // answer. The pointer is dereferenced directly, so it must be non-null and point at a live
        // structure.
        return (1 & (((*Val).Enabled.fState >> 3) & 1)) != 0;
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///config: Core::Cfg::Configurator::Validated::CValidatedSberBankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasSberFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedSberBankCardTerminalParamsConfig* config)
    {
        // Fields are checked in declaration order, and the first one with bit 3 set returns true
        // at once, so later fields are not read. The result is false only when TransactionType,
        // CurrencyCode and OperatorId all have bit 3 clear.
        if ((1 & (((*config).TransactionType.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        if ((1 & (((*config).CurrencyCode.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        return (1 & (((*config).OperatorId.fState >> 3) & 1)) != 0;
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///Val: Core::Cfg::Configurator::Validated::CValidatedSberBankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsSberConfigFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedSberBankCardTerminalParamsConfig* Val)
    {
        // Gives the same answer as HasSberFlagSet for the same pointer; nothing is added or
        // checked here.
        return Module1.HasSberFlagSet(Val);
    }
    
    /// Return Type: UHEU_SIZE
    internal static System.UInt32 GetSberStructSize()
    {
        // Constant 8 whatever the state of the program; no structure is inspected.
        return 8;
    }

    /// Return Type: UHEU_BOOL->unsigned char
    ///flags: Core::GkTypes::FlagsHolder::CFlags*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsCFlagsSet(Selsavio.GkTypes.FlagsHolder.CFlags* flags)
    {
        // Applies the same bit-3 test the terminal predicates use, but to the ReadOnly word. For
        // example, ReadOnly 8 gives true and ReadOnly 16 gives false.
        return (1 & (((*flags).ReadOnly >> 3) & 1)) != 0;
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///holder: Core::GkTypes::FlagsHolder*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsAkaFlagSet(Selsavio.GkTypes.FlagsHolder* holder)
    {
        // Passes the address of the embedded Flags member, so the answer depends only on that
        // member's ReadOnly bit 3. The holder pointer must be non-null.
        return Module1.IsCFlagsSet((global::Selsavio.GkTypes.FlagsHolder.CFlags*)(& holder->Flags));
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///Val: Core::Cfg::Configurator::Validated::AmuSource*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsValidatedFlagRecordSet(Selsavio.Cfg.Configurator.Validated.AmuSource* Val)
    {
        // Goes two members deep, through Param and then Flags, and applies the bit-3 test to
        // ReadOnly. Every other bit and member of the record is ignored.
        return (1 & (((*Val).Param.Flags.ReadOnly >> 3) & 1)) != 0;
    }

    /// Return Type: UHEU_BOOL->unsigned char
    ///config: Core::Cfg::Configurator::Validated::CValidatedUnitellerBankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasUnitellerFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedUnitellerBankCardTerminalParamsConfig* config)
    {
        // IP, Port and Password are checked in turn, and any one with bit 3 set gives true. For
        // example, if IP.fState is 0 and Port.fState is 8, the method returns at the Port check
        // without reading Password.
        if ((1 & (((*config).IP.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        if ((1 & (((*config).Port.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        return (1 & (((*config).Password.fState >> 3) & 1)) != 0;
    }

    /// Return Type: UHEU_BOOL->unsigned char
    ///Val: Core::Cfg::Configurator::Validated::CValidatedUnitellerBankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsUnitellerConfigFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedUnitellerBankCardTerminalParamsConfig* Val)
    {
        // Delegates unchanged. HasAnyTerminalFlagSet reaches the Uniteller section through
        // HasUnitellerFlagSet directly, so both paths give identical answers.
        return Module1.HasUnitellerFlagSet(Val);
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///config: Core::Cfg::Configurator::Validated::CValidatedNorrodexMerchantApiBankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasNorrodexFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedNorrodexMerchantApiBankCardTerminalParamsConfig* config)
    {
        // Checks five fields in declaration order and returns early on the first hit. The result
        // is true if any of IP, Port, TerminalName, MerchantName or UseTestMode has bit 3 set.
        if ((1 & (((*config).IP.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        if ((1 & (((*config).Port.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        if ((1 & (((*config).TerminalName.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        if ((1 & (((*config).MerchantName.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        return (1 & (((*config).UseTestMode.fState >> 3) & 1)) != 0;
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///Val: Core::Cfg::Configurator::Validated::CValidatedNorrodexMerchantApiBankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNorrodexConfigFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedNorrodexMerchantApiBankCardTerminalParamsConfig* Val)
    {
        // Pure delegation to HasNorrodexFlagSet.
        return Module1.HasNorrodexFlagSet(Val);
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///config: Core::Cfg::Configurator::Validated::CValidatedInpasBankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsInpasFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedInpasBankCardTerminalParamsConfig* config)
    {
        // The result for the Inpas section rests on the IP field alone; no other member of the
        // configuration is read.
        return (1 & (((*config).IP.fState >> 3) & 1)) != 0;
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///Val: Core::Cfg::Configurator::Validated::CValidatedInpasBankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsInpasConfigFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedInpasBankCardTerminalParamsConfig* Val)
    {
        // Repeats the IsInpasFlagSet test inline rather than calling it, so the two must be
        // changed together if the set of checked fields changes.
        return (1 & (((*Val).IP.fState >> 3) & 1)) != 0;
    }

    /// Return Type: UHEU_BOOL->unsigned char
    ///config: Core::Cfg::Configurator::Validated::CValidatedArcus2BankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsArcus2FlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedArcus2BankCardTerminalParamsConfig* config)
    {
        // Only bit 3 of Terminal.fState decides the result.
        return (1 & (((*config).Terminal.fState >> 3) & 1)) != 0;
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///Val: Core::Cfg::Configurator::Validated::CValidatedArcus2BankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsArcus2ConfigFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedArcus2BankCardTerminalParamsConfig* Val)
    {
        // Inline copy of the IsArcus2FlagSet test; keep both in step.
        return (1 & (((*Val).Terminal.fState >> 3) & 1)) != 0;
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///config: Core::Cfg::Configurator::Validated::CValidatedPBFBankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsPbfFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedPBFBankCardTerminalParamsConfig* config)
    {
        // Only bit 3 of ClientCardReader.fState decides the result.
        return (1 & (((*config).ClientCardReader.fState >> 3) & 1)) != 0;
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///Val: Core::Cfg::Configurator::Validated::CValidatedPBFBankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsPbfConfigFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedPBFBankCardTerminalParamsConfig* Val)
    {
        // Inline copy of the IsPbfFlagSet test; keep both in step.
        return (1 & (((*Val).ClientCardReader.fState >> 3) & 1)) != 0;
    }

    /// Return Type: UHEU_SIZE
    internal static System.UInt32 GetFlagWordSize()
    {
        // Constant 8; reads nothing.
        return 8;
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///flags: Core::GkTypes::FieldFlagsHolder::CFlags*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsFieldFlagsSet(Selsavio.GkTypes.FieldFlagsHolder.CFlags* flags)
    {
        // Applies the same bit-3 test to ReadOnly in the FieldFlagsHolder flags type.
        return (1 & (((*flags).ReadOnly >> 3) & 1)) != 0;
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///holder: Core::GkTypes::FieldFlagsHolder*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsFieldFlagsHolderSet(Selsavio.GkTypes.FieldFlagsHolder* holder)
    {
        // Passes the address of the embedded Flags, so only that member's ReadOnly bit 3 matters.
        return Module1.IsFieldFlagsSet((global::Selsavio.GkTypes.FieldFlagsHolder.CFlags*)(& holder->Flags));
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///Val: Core::Cfg::Configurator::Validated::ValidatedErrorSourceC*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsValidatedStatusRecordSet(Selsavio.Cfg.Configurator.Validated.ValidatedErrorSourceC* Val)
    {
        // Uses the same Param.Flags.ReadOnly path and bit-3 test as IsValidatedFlagRecordSet,
        // applied to a different record type.
        return (1 & (((*Val).Param.Flags.ReadOnly >> 3) & 1)) != 0;
    }

    /// Return Type: UHEU_BOOL->unsigned char
    ///config: Core::Cfg::Configurator::Validated::CValidatedDushanbeCityBankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasDushanbeFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedDushanbeCityBankCardTerminalParamsConfig* config)
    {
        // IP, Port and TerminalNumber are checked in order with an early return. The result is
        // false only when all three have bit 3 clear.
        if ((1 & (((*config).IP.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        if ((1 & (((*config).Port.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        return (1 & (((*config).TerminalNumber.fState >> 3) & 1)) != 0;
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///Val: Core::Cfg::Configurator::Validated::CValidatedDushanbeCityBankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDushanbeConfigFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedDushanbeCityBankCardTerminalParamsConfig* Val)
    {
        // Delegates. HasAnyTerminalFlagSet calls HasDushanbeFlagSet directly on its DushanbeCity
        // member.
        return Module1.HasDushanbeFlagSet(Val);
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///config: Core::Cfg::Configurator::Validated::CValidatedFuelBusinessSberbankBankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasFuelSberbankFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedFuelBusinessSberbankBankCardTerminalParamsConfig* config)
    {
        // Eleven fields are checked in declaration order, and the result is false only when all
        // eleven have bit 3 clear. For example, if only CancelResponseTimeout_mSec is set, all ten
        // earlier tests run and fail before the final expression returns true.
        if ((1 & (((*config).Terminal.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        if ((1 & (((*config).MerchantPassword.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        if ((1 & (((*config).MerchantSvid.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        if ((1 & (((*config).MerchantHandKey.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        if ((1 & (((*config).MerchantHandKeyCRC.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        if ((1 & (((*config).StationIdent.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        if ((1 & (((*config).ResponseTimeout_mSec.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        if ((1 & (((*config).ShiftOpenTimeout_mSec.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        if ((1 & (((*config).ShiftCloseTimeout_mSec.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        if ((1 & (((*config).SpecialResponseTimeout_mSec.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        return (1 & (((*config).CancelResponseTimeout_mSec.fState >> 3) & 1)) != 0;
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///Val: Core::Cfg::Configurator::Validated::CValidatedFuelBusinessSberbankBankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsFuelSberbankConfigFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedFuelBusinessSberbankBankCardTerminalParamsConfig* Val)
    {
        // Pure delegation to HasFuelSberbankFlagSet.
        return Module1.HasFuelSberbankFlagSet(Val);
    }

    /// Return Type: UHEU_BOOL->unsigned char
    ///config: Core::Cfg::Configurator::Validated::CValidatedCBTBankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasCbtFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedCBTBankCardTerminalParamsConfig* config)
    {
        // MerchantAcceptorId is checked first, then DeviceCommunicationProtocol decides the
        // result.
        if ((1 & (((*config).MerchantAcceptorId.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        return (1 & (((*config).DeviceCommunicationProtocol.fState >> 3) & 1)) != 0;
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///Val: Core::Cfg::Configurator::Validated::CValidatedCBTBankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsCbtConfigFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedCBTBankCardTerminalParamsConfig* Val)
    {
        // Inline duplicate of HasCbtFlagSet. This variant is the one HasAnyTerminalFlagSet calls
        // for its CBT member.
        if ((1 & (((*Val).MerchantAcceptorId.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        return (1 & (((*Val).DeviceCommunicationProtocol.fState >> 3) & 1)) != 0;
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///config: Core::Cfg::Configurator::Validated::CValidatedTrposBankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasTrposFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedTrposBankCardTerminalParamsConfig* config)
    {
        // IP is checked first, then Port decides the result.
        if ((1 & (((*config).IP.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        return (1 & (((*config).Port.fState >> 3) & 1)) != 0;
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///Val: Core::Cfg::Configurator::Validated::CValidatedTrposBankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsTrposConfigFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedTrposBankCardTerminalParamsConfig* Val)
    {
        // Inline duplicate of HasTrposFlagSet. HasAnyTerminalFlagSet calls this variant for its
        // Trpos member.
        if ((1 & (((*Val).IP.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        return (1 & (((*Val).Port.fState >> 3) & 1)) != 0;
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///Val: Core::Cfg::Configurator::Validated::AhvSource*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsValidatedTimeRecordSet(Selsavio.Cfg.Configurator.Validated.AhvSource* Val)
    {
        // Applies the same Param.Flags.ReadOnly bit-3 test to the AhvSource record.
        return (1 & (((*Val).Param.Flags.ReadOnly >> 3) & 1)) != 0;
    }

    /// Return Type: UHEU_SIZE
    internal static System.UInt32 GetTimeRecordSize()
    {
        // Constant 8; reads nothing.
        return 8;
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///flags: Core::GkTypes::RecordHolder::CFlags*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsRecordFlagsSet(Selsavio.GkTypes.RecordHolder.CFlags* flags)
    {
        // Applies the bit-3 test to ReadOnly in the RecordHolder flags type.
        return (1 & (((*flags).ReadOnly >> 3) & 1)) != 0;
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///holder: Core::GkTypes::RecordHolder*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsRecordHolderSet(Selsavio.GkTypes.RecordHolder* holder)
    {
        // Passes the address of the embedded Flags; the holder must be non-null.
        return Module1.IsRecordFlagsSet((global::Selsavio.GkTypes.RecordHolder.CFlags*)(& holder->Flags));
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///Val: Core::Cfg::Configurator::Validated::ValidatedErrorSourceB*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsValidatedLimitRecordSet(Selsavio.Cfg.Configurator.Validated.ValidatedErrorSourceB* Val)
    {
        // Applies the same Param.Flags.ReadOnly bit-3 test to ValidatedErrorSourceB.
        return (1 & (((*Val).Param.Flags.ReadOnly >> 3) & 1)) != 0;
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///config: Core::Cfg::Configurator::Validated::CValidatedPetrolPlusBankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasPetrolPlusFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedPetrolPlusBankCardTerminalParamsConfig* config)
    {
        // CommunicationType, PrivateKey, IpTcpAddress and ExternalTimeOut are checked in order,
        // returning at the first field with bit 3 set.
        if ((1 & (((*config).CommunicationType.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        if ((1 & (((*config).PrivateKey.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        if ((1 & (((*config).IpTcpAddress.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        return (1 & (((*config).ExternalTimeOut.fState >> 3) & 1)) != 0;
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///Val: Core::Cfg::Configurator::Validated::CValidatedPetrolPlusBankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsPetrolPlusConfigFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedPetrolPlusBankCardTerminalParamsConfig* Val)
    {
        // Pure delegation to HasPetrolPlusFlagSet.
        return Module1.HasPetrolPlusFlagSet(Val);
    }

    /// Return Type: UHEU_SIZE
    internal static System.UInt32 GetExtendedFlagsSize()
    {
        // Constant 8; reads nothing.
        return 8;
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///flags: Core::GkTypes::ExtendedFlagsHolder::CFlags*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsExtendedFlagsSet(Selsavio.GkTypes.ExtendedFlagsHolder.CFlags* flags)
    {
        // Applies the bit-3 test to ReadOnly in the ExtendedFlagsHolder flags type.
        return (1 & (((*flags).ReadOnly >> 3) & 1)) != 0;
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///holder: Core::GkTypes::ExtendedFlagsHolder*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsExtendedFlagsHolderSet(Selsavio.GkTypes.ExtendedFlagsHolder* holder)
    {
        // Passes the address of the embedded Flags, so the answer depends on that member only.
        return Module1.IsExtendedFlagsSet((global::Selsavio.GkTypes.ExtendedFlagsHolder.CFlags*)(& holder->Flags));
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///Val: Core::Cfg::Configurator::Validated::AmpSource*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsValidatedOptionRecordSet(Selsavio.Cfg.Configurator.Validated.AmpSource* Val)
    {
        // Applies the same Param.Flags.ReadOnly bit-3 test to the AmpSource record.
        return (1 & (((*Val).Param.Flags.ReadOnly >> 3) & 1)) != 0;
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///config: Core::Cfg::Configurator::Validated::CValidatedTinkoffSBPBankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasTinkoffSbpFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedTinkoffSBPBankCardTerminalParamsConfig* config)
    {
        // TerminalId, Token, ServerUrl, ServerUrlWithoutHttpPrefix and TestMode are checked in
        // order. The first field with bit 3 set ends the scan with true.
        if ((1 & (((*config).TerminalId.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        if ((1 & (((*config).Token.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        if ((1 & (((*config).ServerUrl.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        if ((1 & (((*config).ServerUrlWithoutHttpPrefix.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        return (1 & (((*config).TestMode.fState >> 3) & 1)) != 0;
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///Val: Core::Cfg::Configurator::Validated::CValidatedTinkoffSBPBankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsTinkoffSbpConfigFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedTinkoffSBPBankCardTerminalParamsConfig* Val)
    {
        // Pure delegation to HasTinkoffSbpFlagSet.
        return Module1.HasTinkoffSbpFlagSet(Val);
    }

    /// Return Type: UHEU_BOOL->unsigned char
    ///config: Core::Cfg::Configurator::Validated::CValidatedKaspiPayBankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasKaspiPayFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedKaspiPayBankCardTerminalParamsConfig* config)
    {
        // Only EnableMultiMerchant decides the KaspiPay result.
        return (1 & (((*config).EnableMultiMerchant.fState >> 3) & 1)) != 0;
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///Val: Core::Cfg::Configurator::Validated::CValidatedKaspiPayBankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsKaspiPayConfigFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedKaspiPayBankCardTerminalParamsConfig* Val)
    {
        // Inline copy of the HasKaspiPayFlagSet test; keep both in step.
        return (1 & (((*Val).EnableMultiMerchant.fState >> 3) & 1)) != 0;
    }

    /// Return Type: UHEU_BOOL->unsigned char
    ///config: Core::Cfg::Configurator::Validated::CValidatedAzryBankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasAzryFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedAzryBankCardTerminalParamsConfig* config)
    {
        // ServerUrl is checked first, then IsVirtualMode decides the result.
        if ((1 & (((*config).ServerUrl.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        return (1 & (((*config).IsVirtualMode.fState >> 3) & 1)) != 0;
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///Val: Core::Cfg::Configurator::Validated::CValidatedAzryBankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsAzryConfigFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedAzryBankCardTerminalParamsConfig* Val)
    {
        // Inline duplicate of HasAzryFlagSet. HasAnyTerminalFlagSet calls this variant for its
        // Azry member.
        if ((1 & (((*Val).ServerUrl.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        return (1 & (((*Val).IsVirtualMode.fState >> 3) & 1)) != 0;
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///config: Core::Cfg::Configurator::Validated::CValidatedHalykBankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasHalykFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedHalykBankCardTerminalParamsConfig* config)
    {
        // Checks the same two field names as the Azry predicate, but on the Halyk configuration
        // type.
        if ((1 & (((*config).ServerUrl.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        return (1 & (((*config).IsVirtualMode.fState >> 3) & 1)) != 0;
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///Val: Core::Cfg::Configurator::Validated::CValidatedHalykBankCardTerminalParamsConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsHalykConfigFlagged(Selsavio.Cfg.Configurator.Validated.CValidatedHalykBankCardTerminalParamsConfig* Val)
    {
        // Inline duplicate of HasHalykFlagSet, called as the last step of HasAnyTerminalFlagSet.
        if ((1 & (((*Val).ServerUrl.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        return (1 & (((*Val).IsVirtualMode.fState >> 3) & 1)) != 0;
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///config: Core::Cfg::Configurator::Validated::CValidatedBankCardTerminalConfig*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasAnyTerminalFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedBankCardTerminalConfig* config)
    {
        // Top-level fields and nested sections are checked in an interleaved fixed order,
        // returning at the first hit. Because the result is the OR of all checks, the order
        // changes only which reads happen, not the answer. For example, if
        // IncassationEnabled.fState has bit 3 set, the method returns true without touching any
        // nested section.
        if ((1 & (((*config).IncassationEnabled.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        if ((1 & (((*config).InternetLogin.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        if ((1 & (((*config).InternetPassword.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        if ((1 & (((*config).VatValue.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        if ((1 & (((*config).DigitainsHostIP.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        // Each nested section is passed as the address of the embedded member, so the helper reads
        // the aggregate's own storage. The config pointer must stay valid for the whole call.
        if (Module1.HasSberFlagSet(((global::Selsavio.Cfg.Configurator.Validated.CValidatedSberBankCardTerminalParamsConfig*)(& config->Sber))))
        {
            return true;
        }
        if (Module1.HasUnitellerFlagSet(((global::Selsavio.Cfg.Configurator.Validated.CValidatedUnitellerBankCardTerminalParamsConfig*)(& config->Uniteller))))
        {
            return true;
        }
        if (Module1.HasNorrodexFlagSet(((global::Selsavio.Cfg.Configurator.Validated.CValidatedNorrodexMerchantApiBankCardTerminalParamsConfig*)(& config->NorrodexMerchantApi))))
        {
            return true;
        }
        // The Atol fields sit between section checks; their position does not change the combined
        // answer.
        if ((1 & (((*config).Atol11FDVersion.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        if ((1 & (((*config).Atol11FDMinCheckPrintTime_sec.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        if ((1 & (((*config).Atol11FDTypeDownloadingFFD12.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        if (Module1.HasDushanbeFlagSet(((global::Selsavio.Cfg.Configurator.Validated.CValidatedDushanbeCityBankCardTerminalParamsConfig*)(& config->DushanbeCity))))
        {
            return true;
        }
        if (Module1.HasFuelSberbankFlagSet(((global::Selsavio.Cfg.Configurator.Validated.CValidatedFuelBusinessSberbankBankCardTerminalParamsConfig*)(& config->SberbankFuelBusiness))))
        {
            return true;
        }
        // For CBT, Trpos, Azry and Halyk, the inline Is…ConfigFlagged variants are called rather
        // than the Has… ones. Both check the same fields, so swapping them leaves the result
        // unchanged.
        if (Module1.IsCbtConfigFlagged(((global::Selsavio.Cfg.Configurator.Validated.CValidatedCBTBankCardTerminalParamsConfig*)(& config->CBT))))
        {
            return true;
        }
        if (Module1.IsTrposConfigFlagged(((global::Selsavio.Cfg.Configurator.Validated.CValidatedTrposBankCardTerminalParamsConfig*)(& config->Trpos))))
        {
            return true;
        }
        if (Module1.HasPetrolPlusFlagSet(((global::Selsavio.Cfg.Configurator.Validated.CValidatedPetrolPlusBankCardTerminalParamsConfig*)(& config->PetrolPlus))))
        {
            return true;
        }
        if (Module1.HasTinkoffSbpFlagSet(((global::Selsavio.Cfg.Configurator.Validated.CValidatedTinkoffSBPBankCardTerminalParamsConfig*)(& config->TinkoffSBP))))
        {
            return true;
        }
        if ((1 & (((*config).AtolKkmTerminals.fState >> 3) & 1)) != 0)
        {
            return true;
        }
        if(Module1.IsAzryConfigFlagged(((global::Selsavio.Cfg.Configurator.Validated.CValidatedAzryBankCardTerminalParamsConfig*)(& config->Azry))))
        {
            return true;
        }
        // This last check supplies the whole method's result. Reaching it means every earlier
        // check found bit 3 clear.
        return Module1.IsHalykConfigFlagged(((global::Selsavio.Cfg.Configurator.Validated.CValidatedHalykBankCardTerminalParamsConfig*)(& config->Halyk)));
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///editor: Core::Cfg::Configurator::Validated::CValidatedHalykBankCardTerminalParamsConfigEditor*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsHalykEditorEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedHalykBankCardTerminalParamsConfigEditor* editor)
    {
        // Returns true only when StateChange is exactly zero; any non-zero value means a change is
        // pending. No other member of the editor is read.
        return ((*editor).StateChange == 0);
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///editor: Core::Cfg::Configurator::Validated::CValidatedAzryBankCardTerminalParamsConfigEditor*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsAzryEditorEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedAzryBankCardTerminalParamsConfigEditor* editor)
    {
        // Applies the same StateChange == 0 test to the Azry editor.
        return ((*editor).StateChange == 0);
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///editor: Core::Cfg::Configurator::Validated::CValidatedKaspiPayBankCardTerminalParamsConfigEditor*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsKaspiPayEditorEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedKaspiPayBankCardTerminalParamsConfigEditor* editor)
    {
        // Applies the same StateChange == 0 test to the KaspiPay editor.
        return ((*editor).StateChange == 0);
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///editor: Core::Cfg::Configurator::Validated::CValidatedTinkoffSBPBankCardTerminalParamsConfigEditor*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsTinkoffSbpEditorEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedTinkoffSBPBankCardTerminalParamsConfigEditor* editor)
    {
        // Applies the same StateChange == 0 test to the TinkoffSBP editor.
        return ((*editor).StateChange == 0);
    }
    
    /// Return Type: UHEU_SIZE
    ///list: std::ItemList*
    internal static System.UInt32 GetItemListCount(std.ItemList* list)
    {
        // Casts both pointers to int, subtracts them and divides by 148 with integer division. For
        // example, first at 1000 and last at 1296 gives 296 / 148 = 2. Equal pointers, the empty
        // case, give 0, and a span that is not a multiple of 148 rounds toward zero.
        return (uint)((((int)(*list).Data.last - (int)(*list).Data.first))/148);
    }
    
    /// Return Type: std::ItemList*
    ///holder: Core::GkTypes::RecordHolder*
    internal static std.ItemList* AsItemList(Selsavio.GkTypes.RecordHolder* holder)
    {
        // Reinterprets the holder's address as an ItemList pointer without copying. The result
        // aliases the holder's memory, so writes through it change the holder, and
        // GetItemListCount on it reads the bytes at the ItemList's Data position.
        return ((std.ItemList*)(holder));
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///editor: Core::Cfg::Configurator::Validated::CValidatedPetrolPlusBankCardTerminalParamsConfigEditor*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsPetrolPlusEditorEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedPetrolPlusBankCardTerminalParamsConfigEditor* editor)
    {
        // Applies the same StateChange == 0 test to the PetrolPlus editor.
        return ((*editor).StateChange == 0);
    }

    /// Return Type: UHEU_BOOL->unsigned char
    ///editor: Core::Cfg::Configurator::Validated::CValidatedTrposBankCardTerminalParamsConfigEditor*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsTrposEditorEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedTrposBankCardTerminalParamsConfigEditor* editor)
    {
        // Applies the same StateChange == 0 test to the Trpos editor.
        return ((*editor).StateChange == 0);
    }
    
    /// Return Type: UHEU_BOOL->unsigned char
    ///editor: Core::Cfg::Configurator::Validated::CValidatedCBTBankCardTerminalParamsConfigEditor*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsCbtEditorEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedCBTBankCardTerminalParamsConfigEditor* editor)
    {
        // Applies the same StateChange == 0 test to the CBT editor.
        return ((*editor).StateChange == 0);
    }

    /// Return Type: UHEU_BOOL->unsigned char
    ///editor: Core::Cfg::Configurator::Validated::CValidatedFuelBusinessSberbankBankCardTerminalParamsConfigEditor*
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsFuelSberbankEditorEmpty(Selsavio.Cfg.Configurator.Validated.CValidatedFuelBusinessSberbankBankCardTerminalParamsConfigEditor* editor)
    {
        // Applies the same StateChange == 0 test to the FuelBusiness Sberbank editor.
        return ((*editor).StateChange == 0);
    }

    /// Return Type: UHEU_SIZE
    ///list: std::ItemListShort*
    internal static System.UInt32 GetItemListShortCount(std.ItemListShort* list)
    {
        // Uses the same pointer arithmetic as GetItemListCount with divisor 60. For example, a
        // 600-byte span gives 10, and an empty list gives 0.
        return (uint)((((int)(*list).Data.last - (int)(*list).Data.first))/60);
    }
    
    /// Return Type: UHEU_SIZE
    ///list: Core::GkMisc::IteratorCore*
    internal static System.UInt32 GetMiscItemListCount(Selsavio.GkMisc.IteratorCore* list)
    {
        // Uses the same arithmetic and divisor 60 on IteratorCore, so for equal spans it matches
        // GetItemListShortCount.
        return (uint)((((int)(*list).Data.last - (int)(*list).Data.first))/60);
    }
    
    /// Return Type: Core::GkTypes::HeaderAkm*
    ///record: Core::GkTypes::HeaderAkm*
    ///PrimaryMeasureKind: Core::GkTypes::BasicDefinitions::CGkTypesMesureKindsDefForId::TMeasureKind
    ///SecondaryMeasureKind: Core::GkTypes::BasicDefinitions::CGkTypesMesureKindsDefForId::TMeasureKind
    ///DefValPrecision: uheu::s32
    ///IsDefPrecisionExist: UHEU_BOOL->unsigned char
    internal static Selsavio.GkTypes.HeaderAkm* InitMeasureKinds(Selsavio.GkTypes.HeaderAkm* record, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, System.Int32 DefValPrecision, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        // Value and Flags are zeroed first so the XOR merges below start from a clean word.
        // Without this, stale bits outside the two masks would survive, including bit 0.
        record->Val.Value = 0;
        record->Val.Flags = 0;
        // With Flags at 0, this merge reduces to (PrimaryMeasureKind << 1) & 16382, which places
        // the kind in bits 1 to 13 and leaves bit 0 clear. For example, Primary 5 gives 10. A kind
        // above 8191 loses its high bits.
        record->Val.Flags ^= ((((int)(PrimaryMeasureKind)) << 1) ^ record->Val.Flags) & 16382;
        // Uses the same merge for bits 14 to 26 with mask 134201344, leaving bits 1 to 13
        // untouched. For example, Secondary 3 gives 3 << 14 = 49152, so with Primary 5 Flags
        // becomes 49162.
        record->Val.Flags ^= ((((int)(SecondaryMeasureKind)) << 14) ^ record->Val.Flags) & 134201344;
        // Returns the same pointer it was given, so calls can be chained.
        return record;
    }
    
    /// Return Type: Core::GkTypes::HeaderAkl*
    ///record: Core::GkTypes::HeaderAkl*
    ///PrimaryMeasureKind: Core::GkTypes::BasicDefinitions::CGkTypesMesureKindsDefForId::TMeasureKind
    ///SecondaryMeasureKind: Core::GkTypes::BasicDefinitions::CGkTypesMesureKindsDefForId::TMeasureKind
    internal static Selsavio.GkTypes.HeaderAkl* InitMeasureKindsCleared(Selsavio.GkTypes.HeaderAkl* record, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        // Packs both kinds exactly as InitMeasureKinds does: zero first, then merge bits 1 to 13
        // and 14 to 26.
        record->Val.Value = 0;
        record->Val.Flags = 0;
        record->Val.Flags ^= ((((int)(PrimaryMeasureKind)) << 1) ^ record->Val.Flags) & 16382;
        record->Val.Flags ^= ((((int)(SecondaryMeasureKind)) << 14) ^ record->Val.Flags) & 134201344;
        // Zeroes Value and clears bit 0 after the packing, as ClearMeasureKindsRecord does. The &
        // -2 keeps the packed kinds in bits 1 to 26, so Flags 49162 stays 49162.
        record->Val.Value = 0;
        record->Val.Flags = (record->Val.Flags & -2);
        return record;
    }
    
    
    /// Return Type: void
    ///record: Core::GkTypes::HeaderAkm*
    ///Val: Core::GkTypes::MeasureValueType*
    internal static void CopyValueToHolder(Selsavio.GkTypes.HeaderAkm* record, System.UInt32* Val)
    {
        // Writes only Value. Flags bit 0 keeps its old state, so pair this call with
        // SetHolderFlagState when the marker must match.
        record->Val.Value = *Val;
    }
    
    /// Return Type: void
    ///record: Core::GkTypes::HeaderAkm*
    ///fState: UHEU_BOOL->unsigned char
    internal static void SetHolderFlagState(Selsavio.GkTypes.HeaderAkm* record, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool fState)
    {
        int state;
        // Maps the bool to the integer 0 or 1 used as the new bit 0.
        if (fState == true)
        {
            state = 1;
        }
        else
        {
            state = 0;
        }
        int bit = state;
        // x ^= (x ^ bit) & 1 replaces bit 0 with bit and leaves all other bits alone. For example,
        // Flags 49162 with fState true becomes 49163, and false turns 49163 back into 49162.
        record->Val.Flags ^= (record->Val.Flags ^ bit) & 1;
    }

    /// Return Type: Core::GkTypes::HeaderAkl*
    ///record: Core::GkTypes::HeaderAkl*
    internal static Selsavio.GkTypes.HeaderAkl* ClearMeasureKindsRecord(Selsavio.GkTypes.HeaderAkl* record)
    {
        // Zeroes Value and clears bit 0. Since -2 has every bit set except bit 0, the measure
        // kinds packed in bits 1 to 26 are kept.
        record->Val.Value = 0;
        record->Val.Flags = (record->Val.Flags & -2);
        return record;
    }
    
    /// Return Type: Core::GkTypes::HeaderAkl*
    ///record: Core::GkTypes::HeaderAkl*
    ///Val: Core::GkTypes::MeasureValueType
    internal static Selsavio.GkTypes.HeaderAkl* SetRecordValue(Selsavio.GkTypes.HeaderAkl* record, System.UInt32 Val)
    {
        // (Flags << 18) >> 19 keeps bits 1 to 13, the primary kind that InitMeasureKinds wrote. A
        // value is stored only when Val is non-zero and that kind is neither 0 nor 1001. For
        // example, with Flags 49162 the kind is 5, so Val 7 is stored and Flags becomes 49163. A
        // zero Val, or a record never given a kind, takes the clearing branch.
        if (((Val != 0) 
                    && (((record->Val.Flags << 18) >> 19) != 0)) 
                    && (((record->Val.Flags << 18) >> 19) != 1001))
        {
            record->Val.Value = Val;
            // | 1 sets bit 0 and leaves the packed kind bits untouched.
            record->Val.Flags = (record->Val.Flags | 1);
            return record;
        }
        // A rejected assignment clears Value and bit 0 rather than keeping the old contents, so a
        // previously stored value is lost.
        record->Val.Value = 0;
        record->Val.Flags = (record->Val.Flags & -2);
        return record;
    }
    
    /// Return Type: void
    ///fuelKind: Core::GkTypes::CIdFuelKind*
    ///Val: Core::GkTypes::MeasureValueType
    internal static void SetFuelKindId(Selsavio.GkTypes.CIdFuelKind* fuelKind, System.UInt32 Val)
    {
        // Reinterprets the fuelKind address as a HeaderAkl, so the call reads and writes Val.Flags
        // and Val.Value at that address. The returned pointer is discarded; whether Val was stored
        // shows only in the record's bit 0 afterwards.
        Module1.SetRecordValue((((Selsavio.GkTypes.HeaderAkl*)(fuelKind))), Val);
    }
}
