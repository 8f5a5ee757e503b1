/*
 * Reads and writes bit-packed values through raw pointers. The numeric values handled here keep a
 * presence flag in bit 0, a 15-bit number in bits 1–15, and two 7-bit kind fields in bits 16–22
 * and 23–29. The identifiers keep their number in the first 32-bit word; the second word holds a
 * flag in bit 0 and two 13-bit kind fields in bits 1–13 and 14–26. The AssignValueChecked
 * overloads copy only when HasSameMeasureKinds finds both kind fields equal, and otherwise just
 * clear the target's flag. Constructors zero both words before packing the kinds, and SetIdValue
 * then decides whether the flag ends up set.
 */
using System.Runtime.InteropServices;
using Selsavio.GkTypes;
using std;
using Selsavio.Cfg;
using BasicDefinitions = Selsavio.GkTypes.BasicDefinitions;

unsafe internal partial class Module1
{


    /// <summary>
    /// Tests bit 0 of the 32-bit word at byte offset 4. The paired method below tests bit 1 of the
    /// same word, so the two read independent flags packed into one word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nmj(ajy* self)
    {
        // The shift leaves the word unchanged, so only the lowest bit decides the result. For
        // example, a word of 6 gives false here, while the bit-1 reader returns true for it.
        return (*(uint*)((byte*)self + 4) & 1U) > 0U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nmk(ajy* self)
    {
        return (*(uint*)((byte*)self + 4) >> 1 & 1U) > 0U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nmm(ajz* self)
    {
        return (*(uint*)((byte*)self + 4) & 1U) > 0U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nmn(ajz* self)
    {
        return (*(uint*)((byte*)self + 4) >> 1 & 1U) > 0U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nmp(aka* self)
    {
        return (*(uint*)((byte*)self + 4) & 1U) > 0U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nmq(aka* self)
    {
        return (*(uint*)((byte*)self + 4) >> 1 & 1U) > 0U;
    }

    /// <summary>
    /// This type keeps its flag word at offset 12 rather than 4, so that offset must follow the
    /// struct layout if fields are added before it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nmr(akb* self)
    {
        return (*(uint*)((byte*)self + 12) & 1U) > 0U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nms(akb* self)
    {
        return (*(uint*)((byte*)self + 12) >> 1 & 1U) > 0U;
    }

    /// <summary>
    /// Here the flag word sits at offset 8, which is another layout-dependent offset.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nmu(akc* self)
    {
        return (*(uint*)((byte*)self + 8) & 1U) > 0U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nmv(akc* self)
    {
        return (*(uint*)((byte*)self + 8) >> 1 & 1U) > 0U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nmx(akd* self)
    {
        return (*(uint*)((byte*)self + 4) & 1U) > 0U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nmy(akd* self)
    {
        return (*(uint*)((byte*)self + 4) >> 1 & 1U) > 0U;
    }

    /// <summary>
    /// Returns true whenever the first 32-bit word is nonzero, reading it as unsigned so any bit
    /// pattern other than zero counts.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nmz(Selsavio.Cfg.Configurator.Validated.ajm* self)
    {
        return *(uint*)self > 0U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nna(Selsavio.Cfg.Configurator.Validated.ajn* self)
    {
        return *(uint*)self > 0U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nnb(Selsavio.Cfg.Configurator.Validated.ajo* self)
    {
        return *(uint*)self > 0U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nnc(Selsavio.Cfg.Configurator.Validated.ajp* self)
    {
        return *(uint*)self > 0U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nnd(Selsavio.Cfg.Configurator.Validated.ajq* self)
    {
        return *(uint*)self > 0U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nne(Selsavio.Cfg.Configurator.Validated.ajr* self)
    {
        return *(uint*)self > 0U;
    }

    /// <summary>
    /// Resets a three-word holder whose first word is a storage pointer. Iterators are orphaned
    /// before the storage is deleted, and all three words are then zeroed, so a second call on the
    /// same holder skips the delete.
    /// </summary>
    internal static void nnf(std.ajs* self)
    {
        if (*(uint*)self != 0U)
        {
            OrphanConfigIterators((std._Container_base0*)self);
            delete((void*)*(uint*)self);
        }
        *(uint*)self = 0U;
        *(uint*)((byte*)self + 4) = 0U;
        *(uint*)((byte*)self + 8) = 0U;
    }

    /// <summary>
    /// Puts the holder into its empty state by zeroing all three words; the allocator argument is
    /// not read.
    /// </summary>
    internal static std.ake* nng(std.ake* self, std.aju* _Al)
    {
        *(uint*)self = 0U;
        *(uint*)((byte*)self + 4) = 0U;
        *(uint*)((byte*)self + 8) = 0U;
        return self;
    }

    internal static void nnh(std.ake* self)
    {
    }

    /// <summary>
    /// Returns the pointer it was given. The two-argument overload below likewise returns self and
    /// does not read other.
    /// </summary>
    internal static std.aju* nni(std.aju* self)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static std.aju* nni(std.aju* self, std.aju* other)
    {
        return self;
    }

    /// <summary>
    /// Same release-then-zero sequence as nnf, applied to the other holder type, with the orphan
    /// call again made before delete.
    /// </summary>
    internal static void nnj(std.ajt* self)
    {
        if (*(uint*)self != 0U)
        {
            OrphanConfigIterators((std._Container_base0*)self);
            delete((void*)*(uint*)self);
        }
        *(uint*)self = 0U;
        *(uint*)((byte*)self + 4) = 0U;
        *(uint*)((byte*)self + 8) = 0U;
    }

    /// <summary>
    /// Zeroes the three words of the holder and ignores the allocator, mirroring nng.
    /// </summary>
    internal static std.akf* nnk(std.akf* self, std.ajw* _Al)
    {
        *(uint*)self = 0U;
        *(uint*)((byte*)self + 4) = 0U;
        *(uint*)((byte*)self + 8) = 0U;
        return self;
    }

    internal static void nnl(std.akf* self)
    {
    }

    internal static std.ajw* nnm(std.ajw* self)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static std.ajw* nnm(std.ajw* self, std.ajw* other)
    {
        return self;
    }

    /// <summary>
    /// The CFlags readers take a pointer to the flag word itself, so they use offset 0 where the
    /// owner-based readers above add 4, 8 or 12.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nnn(ajy.CFlags* self)
    {
        return (*(uint*)self & 1U) > 0U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nno(ajy.CFlags* self)
    {
        return (*(uint*)self >> 1 & 1U) > 0U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nnp(ajz.CFlags* self)
    {
        return (*(uint*)self & 1U) > 0U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nnq(ajz.CFlags* self)
    {
        return (*(uint*)self >> 1 & 1U) > 0U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nnr(aka.CFlags* self)
    {
        return (*(uint*)self & 1U) > 0U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nns(aka.CFlags* self)
    {
        return (*(uint*)self >> 1 & 1U) > 0U;
    }

    /// <summary>
    /// Only the bit-1 reader exists here for this flags type; npx further down supplies the bit-0
    /// reader.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nnt(akb.CFlags* self)
    {
        return (*(uint*)self >> 1 & 1U) > 0U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nnu(akc.CFlags* self)
    {
        return (*(uint*)self & 1U) > 0U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nnv(akc.CFlags* self)
    {
        return (*(uint*)self >> 1 & 1U) > 0U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nnw(akd.CFlags* self)
    {
        return (*(uint*)self & 1U) > 0U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nnx(akd.CFlags* self)
    {
        return (*(uint*)self >> 1 & 1U) > 0U;
    }

    internal static void nny(std.ajs* self, CConfigDemoBankCardTerminalParams.TSimulationKind* _First, CConfigDemoBankCardTerminalParams.TSimulationKind* _Last)
    {
    }

    /// <summary>
    /// Deletes the single pointer passed in; the element count argument is not used.
    /// </summary>
    internal static void nnz(std.aju* self, CConfigDemoBankCardTerminalParams.TSimulationKind* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void noa(std.ajt* self, Selsavio.Cfg.Configurator.Validated.TBankCardTerminalProtocols* _First, Selsavio.Cfg.Configurator.Validated.TBankCardTerminalProtocols* _Last)
    {
    }

    internal static void nob(std.ajw* self, Selsavio.Cfg.Configurator.Validated.TBankCardTerminalProtocols* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void noc(CConfigDemoBankCardTerminalParams.TSimulationKind* _First, CConfigDemoBankCardTerminalParams.TSimulationKind* _Last, std.aju* _Al)
    {
    }

    internal static void nod(Selsavio.Cfg.Configurator.Validated.TBankCardTerminalProtocols* _First, Selsavio.Cfg.Configurator.Validated.TBankCardTerminalProtocols* _Last, std.ajw* _Al)
    {
    }

    /// <summary>
    /// Returns a default-valued tag struct. The pointer arguments are not read and serve only to
    /// select this overload.
    /// </summary>
    internal static std._Scalar_ptr_iterator_tag noe(CConfigDemoBankCardTerminalParams.TSimulationKind* first, CConfigDemoBankCardTerminalParams.TSimulationKind* last)
    {
        std._Scalar_ptr_iterator_tag tag;
        return tag;
    }

    internal static void noc(CConfigDemoBankCardTerminalParams.TSimulationKind* _First, CConfigDemoBankCardTerminalParams.TSimulationKind* _Last, std.aju* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }

    internal static std._Scalar_ptr_iterator_tag nof(Selsavio.Cfg.Configurator.Validated.TBankCardTerminalProtocols* first, Selsavio.Cfg.Configurator.Validated.TBankCardTerminalProtocols* last)
    {
        std._Scalar_ptr_iterator_tag tag;
        return tag;
    }

    internal static void nod(Selsavio.Cfg.Configurator.Validated.TBankCardTerminalProtocols* _First, Selsavio.Cfg.Configurator.Validated.TBankCardTerminalProtocols* _Last, std.ajw* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }

    /// <summary>
    /// True only when flag bit 0 of the word at offset 4 is set and the primary kind field (bits
    /// 1–13, mask 16382) is nonzero. For example, a flag word of 1 gives false because the kind is
    /// zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsIdValueSet(akh* self)
    {
        return (*(uint*)((byte*)self + 4) & 1U) != 0U && (*(uint*)((byte*)self + 4) & 16382U) != 0U;
    }

    /// <summary>
    /// Reinterprets the first word as unsigned. A stored -1 comes back as 4294967295.
    /// </summary>
    internal static uint noh(aki* self)
    {
        return (uint)*(int*)self;
    }

    /// <summary>
    /// Gives the stored number only while IsIdValueSet holds. A number of 5 with a cleared flag bit
    /// therefore yields 0.
    /// </summary>
    internal static uint GetValueOrZero(akh* self)
    {
        return (uint)(IsIdValueSet(self) ? *(int*)self : 0);
    }

    /// <summary>
    /// Extracts bits 1–15 of the first word as the number. For example, a word of 0x0000000B gives
    /// (11 &gt;&gt; 1) &amp; 0x7FFF = 5, and the flag in bit 0 is dropped.
    /// </summary>
    internal static uint noj(akj* self)
    {
        return (uint)((*(int*)self >> 1) & 0x00007FFF);
    }

    internal static uint nok(akk* self)
    {
        return (uint)((*(int*)self >> 1) & 0x00007FFF);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsIdValueSet(akl* self)
    {
        return (*(uint*)((byte*)self + 4) & 1U) != 0U && (*(uint*)((byte*)self + 4) & 16382U) != 0U;
    }

    internal static uint nom(akm* self)
    {
        return (uint)*(int*)self;
    }

    internal static uint non(akm* self)
    {
        return (uint)*(int*)self;
    }

    internal static uint GetValueOrZero(akl* self)
    {
        return (uint)(IsIdValueSet(self) ? *(int*)self : 0);
    }

    /// <summary>
    /// The negation of the IsIdValueSet test: empty when either the flag bit is clear or the
    /// primary kind is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsIdValueEmpty(akm* self)
    {
        return !((*(uint*)((byte*)self + 4) & 1U) != 0U && (*(uint*)((byte*)self + 4) & 16382U) != 0U);
    }

    /// <summary>
    /// These small functions take no input and return fixed counts of 1 or 2; they share no state.
    /// </summary>
    internal static uint noq()
    {
        return 2U;
    }

    internal static uint nor()
    {
        return 1U;
    }

    internal static uint nos()
    {
        return 2U;
    }

    internal static uint nou()
    {
        return 1U;
    }

    internal static uint nov()
    {
        return 2U;
    }

    internal static uint now()
    {
        return 2U;
    }

    internal static uint nox()
    {
        return 1U;
    }

    internal static uint noy()
    {
        return 2U;
    }

    internal static uint noz()
    {
        return 1U;
    }

    internal static uint npa()
    {
        return 2U;
    }

    internal static uint npb()
    {
        return 1U;
    }

    /// <summary>
    /// Shifting left 9 and then arithmetically right 25 isolates bits 16–22 as a signed 7-bit value
    /// before comparing it with MeasureKind.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool npc(BasicDefinitions.akn* self, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind MeasureKind)
    {
        return (*(int*)self << 9 >> 25) == (int)MeasureKind;
    }

    /// <summary>
    /// Shifting left 2 and then right 25 isolates bits 23–29 instead, which is the second kind
    /// field.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool npd(BasicDefinitions.akn* self, BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind MeasureKind)
    {
        return (*(int*)self << 2 >> 25) == (int)MeasureKind;
    }

    internal static BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind npe(BasicDefinitions.ako* self)
    {
        return (BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)(*(int*)self << 2 >> 25);
    }

    internal static BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind npf(BasicDefinitions.akn* self)
    {
        return (BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)(*(int*)self << 2 >> 25);
    }

    /// <summary>
    /// XOR leaves set bits only where the two words differ. Masks 8323072 (bits 16–22) and
    /// 1065353216 (bits 23–29) check that both kind fields match, while the number and flag bits
    /// are ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasSameMeasureKinds(BasicDefinitions.akn* self, akj* other)
    {
        return (((*(uint*)self ^ *(uint*)other) & 8323072U) == 0U) && (((*(uint*)self ^ *(uint*)other) & 1065353216U) == 0U);
    }

    /// <summary>
    /// Reads bit 30, which lies above both kind fields.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nph(BasicDefinitions.ako* self)
    {
        return (*(uint*)self >> 30 & 1U) > 0U;
    }

    /// <summary>
    /// Clears only bit 0 (the flag) and keeps the number and kinds intact.
    /// </summary>
    internal static akj* npi(akj* self)
    {
        *(int*)self &= -2;
        return self;
    }

    internal static uint npj(BasicDefinitions.ako* self)
    {
        return (uint)((*(int*)self >> 1) & 0x00007FFF);
    }

    internal static uint npk(BasicDefinitions.akn* self)
    {
        return (uint)((*(int*)self >> 1) & 0x00007FFF);
    }

    internal static uint npl(akj* self)
    {
        return (uint)((*(int*)self >> 1) & 0x00007FFF);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool npm(BasicDefinitions.ako* self)
    {
        return (*(uint*)self & 1U) > 0U;
    }

    /// <summary>
    /// True when the kind is zero; npq and npr apply the same zero test to the packed field in bits
    /// 16–22.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool npn(BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind MeasureKind)
    {
        return MeasureKind == 0;
    }

    internal static BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind npo(BasicDefinitions.ako* self)
    {
        return (BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)(*(int*)self << 9 >> 25);
    }

    internal static BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind npp(BasicDefinitions.akn* self)
    {
        return (BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)(*(int*)self << 9 >> 25);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool npq(BasicDefinitions.akn* self)
    {
        return ((*(uint*)self & 8323072U) == 0U);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool npr(BasicDefinitions.akn* self)
    {
        return ((*(uint*)self & 8323072U) == 0U);
    }

    /// <summary>
    /// A value counts as empty unless its flag bit is set and its first kind field is nonzero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNumValueEmpty(akj* self)
    {
        return !((*(uint*)self & 1U) != 0U && (*(uint*)self & 8323072U) != 0U);
    }

    /// <summary>
    /// Copies a numeric value only between matching kinds. Returning self lets calls be chained.
    /// </summary>
    internal static akj* AssignValueChecked(akj* self, akj* other)
    {
        // Skipping self-assignment keeps the flag from being recomputed against the word that is
        // being modified.
        if (other != self)
        {
            // On a kind mismatch, the target keeps its old number and kinds but loses its flag, so
            // it reads as empty afterwards.
            if (!HasSameMeasureKinds((BasicDefinitions.akn*)self, other))
            {
                *(int*)self &= -2;
            }
            else
            {
                *(int*)self ^= ((*(int*)other ^ *(int*)self) & 65534);
                // Mask 65534 has just replaced bits 1–15 with other's number. The next lines then
                // rewrite bit 0 alone: ((Num ^ Bits) & 1) ^ Num sets bit 0 to Bits. For example,
                // Num = 0x0A with Bits = 1 gives (0x0B & 1) ^ 0x0A = 0x0B.
                uint _Num = (uint)*(int*)self;
                int _Bits = !IsNumValueEmpty(other) ? 1 : 0;
                *(int*)self = ((int)_Num ^ _Bits) & 1 ^ (int)_Num;
            }
        }
        return self;
    }

    /// <summary>
    /// Same algorithm as the akj overload; the casts reuse the akj helpers, so this type must share
    /// that bit layout.
    /// </summary>
    internal static akk* AssignValueChecked(akk* self, akk* other)
    {
        if (other != self)
        {
            if (!HasSameMeasureKinds((BasicDefinitions.akn*)self, (akj*)other))
            {
                *(int*)self &= -2;
            }
            else
            {
                *(int*)self ^= ((*(int*)other ^ *(int*)self) & 65534);
                uint _Num = (uint)*(int*)self;
                int _Bits = !IsNumValueEmpty((akj*)other) ? 1 : 0;
                *(int*)self = ((int)_Num ^ _Bits) & 1 ^ (int)_Num;
            }
        }
        return self;
    }

    /// <summary>
    /// Again the akj algorithm, this time applied to the bank card terminal number type through
    /// casts.
    /// </summary>
    internal static CNumBankCardTerminal* AssignValueChecked(CNumBankCardTerminal* self, CNumBankCardTerminal* other)
    {
        if (other != self)
        {
            if (!HasSameMeasureKinds((BasicDefinitions.akn*)self, (akj*)other))
            {
                *(int*)self &= -2;
            }
            else
            {
                *(int*)self ^= ((*(int*)other ^ *(int*)self) & 65534);
                uint _Num = (uint)*(int*)self;
                int _Bits = !IsNumValueEmpty((akj*)other) ? 1 : 0;
                *(int*)self = ((int)_Num ^ _Bits) & 1 ^ (int)_Num;
            }
        }
        return self;
    }

    internal static uint npw()
    {
        return 1U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool npx(akb.CFlags* self)
    {
        return (*(uint*)self & 1U) > 0U;
    }

    /// <summary>
    /// Compares the primary kind (bits 1–13, mask 16382) and the secondary kind (bits 14–26, mask
    /// 134201344) in the second word of each identifier.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasSameMeasureKinds(BasicDefinitions.vl* self, aki* other)
    {
        return (((*(uint*)((byte*)self + 4) ^ *(uint*)((byte*)other + 4)) & 16382U) == 0U) && (((*(uint*)((byte*)self + 4) ^ *(uint*)((byte*)other + 4)) & 134201344U) == 0U);
    }

    /// <summary>
    /// Clears the flag bit in the second word and leaves the stored number in the first word
    /// untouched.
    /// </summary>
    internal static aki* npz(aki* self)
    {
        *(int*)((byte*)self + 4) &= -2;
        return self;
    }

    internal static uint nqa(aki* self)
    {
        return (uint)*(int*)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsIdValueEmpty(aki* self)
    {
        return !((*(uint*)((byte*)self + 4) & 1U) != 0U && (*(uint*)((byte*)self + 4) & 16382U) != 0U);
    }

    /// <summary>
    /// For identifiers the whole first word holds the number, so it is copied directly. Bit 0 of
    /// the second word is then set to whether other is non-empty.
    /// </summary>
    internal static aki* AssignValueChecked(aki* self, aki* other)
    {
        if (other != self)
        {
            // A kind mismatch clears only the target's flag bit; its stored number stays in place.
            if (!HasSameMeasureKinds((BasicDefinitions.vl*)self, other))
            {
                *(int*)((byte*)self + 4) &= -2;
            }
            else
            {
                *(int*)self = *(int*)other;
                *(int*)((byte*)self + 4) ^= ((*(int*)((byte*)self + 4) ^ (IsIdValueEmpty(other) ? 0 : 1)) & 1);
            }
        }
        return self;
    }

    /// <summary>
    /// Reinterprets both pointers as aki and delegates, which relies on akh having the same
    /// two-word layout.
    /// </summary>
    internal static akh* AssignValueChecked(akh* self, akh* other)
    {
        AssignValueChecked((aki*)self, (aki*)other);
        return self;
    }

    internal static CIdModule* AssignValueChecked(CIdModule* self, CIdModule* other)
    {
        AssignValueChecked((aki*)self, (aki*)other);
        return self;
    }

    /// <summary>
    /// Zeroes both words, then packs PrimaryMeasureKind &lt;&lt; 1 into bits 1–13 and
    /// SecondaryMeasureKind &lt;&lt; 14 into bits 14–26. The XOR-and-mask form writes just those
    /// bits; because the word starts at zero, this amounts to an OR of the masked, shifted kinds.
    /// </summary>
    internal static akr* nqh(akr* self, BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 4) ^= (((int)PrimaryMeasureKind << 1) ^ *(int*)((byte*)self + 4)) & 16382;
        *(int*)((byte*)self + 4) ^= (((int)SecondaryMeasureKind << 14) ^ *(int*)((byte*)self + 4)) & 134201344;
        return self;
    }

    /// <summary>
    /// Same packing as nqh, followed by clearing the number and the flag, so the result is an empty
    /// identifier of the given kinds.
    /// </summary>
    internal static aks* nqi(aks* self, BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 4) ^= (((int)PrimaryMeasureKind << 1) ^ *(int*)((byte*)self + 4)) & 16382;
        *(int*)((byte*)self + 4) ^= (((int)SecondaryMeasureKind << 14) ^ *(int*)((byte*)self + 4)) & 134201344;
        *(int*)self = 0;
        *(int*)((byte*)self + 4) &= -2;
        return self;
    }

    internal static BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetBankCardTerminalIdKind()
    {
        return (BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1205;
    }

    internal static aks* nqk(aks* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) &= -2;
        return self;
    }

    /// <summary>
    /// Stores Val and sets the flag only when Val is nonzero and the primary kind, read as the
    /// signed 13-bit field via &lt;&lt; 18 &gt;&gt; 19, is neither 0 nor 1001. In every other case
    /// the number is zeroed and the flag cleared.
    /// </summary>
    internal static aks* SetIdValue(aks* self, uint Val)
    {
        if (Val != 0u && (*(int*)((byte*)self + 4) << 18 >> 19) != 0 && (*(int*)((byte*)self + 4) << 18 >> 19) != 1001)
        {
            *(int*)self = (int)Val;
            *(int*)((byte*)self + 4) |= 1;
        }
        else
        {
            *(int*)self = 0;
            *(int*)((byte*)self + 4) &= -2;
        }
        return self;
    }

    internal static void SetIdValue(CIdBankCardTerminal* self, uint Val)
    {
        SetIdValue((aks*)self, Val);
    }

    /// <summary>
    /// Zeroes both words, then writes 2410 into bits 1–13 (the first mask clears the field bits not
    /// in 2410, the OR sets the rest). 2410 &gt;&gt; 1 equals 1205, the value
    /// GetBankCardTerminalIdKind returns. The secondary field is then cleared, and SetIdValue
    /// decides the flag.
    /// </summary>
    internal static CIdBankCardTerminal* ConstructBankCardTerminalId(CIdBankCardTerminal* self, uint Val)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 4) &= -13973;
        *(int*)((byte*)self + 4) |= 2410;
        *(int*)((byte*)self + 4) &= -134201345;
        *(int*)self = 0;
        *(int*)((byte*)self + 4) &= -2;
        // The kind must already be in place at this point, because SetIdValue reads it to decide
        // whether Val is accepted.
        SetIdValue((aks*)self, Val);
        return self;
    }

    internal static void nqo(akr* self)
    {
    }

    internal static void nqp(aks* self)
    {
    }

    internal static void nqq(CIdBankCardTerminal* self)
    {
    }

    /// <summary>
    /// Counts elements by taking the byte distance from the pointer at offset 0 to the pointer at
    /// offset 4 and dividing by 12. For example, 36 bytes gives 3 elements.
    /// </summary>
    internal static uint nqs(std.jn* self)
    {
        return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 12);
    }

    /// <summary>
    /// Deletes the object only when bit 0 of flags is set. Either way the original pointer is
    /// returned, so after a delete it must not be used.
    /// </summary>
    internal static void* nqt(CIdModule* self, uint flags)
    {
        if ((flags & 1U) != 0U)
        {
            delete(self);
        }
        return self;
    }

    internal static void nqu(CIdModule* _Ptr)
    {
    }

    internal static void nqv(std.aku* self, CIdModule* _Ptr)
    {
    }

    internal static void nqw(std.aku* _Alval, CIdModule* _Pdest)
    {
    }

    internal static void nqx(CIdModule* _First, CIdModule* _Last, std.aku* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }

    /// <summary>
    /// Returns a default tag used only for overload choice, the non-scalar counterpart of noe and
    /// nof.
    /// </summary>
    internal static std._Nonscalar_ptr_iterator_tag nqy(CIdModule* first, CIdModule* last)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        return tag;
    }

    internal static void nqx(CIdModule* _First, CIdModule* _Last, std.aku* _Al)
    {
    }
}
