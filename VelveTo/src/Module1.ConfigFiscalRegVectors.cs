/*
 * Tests bits and reads bit-packed fields in native configuration records at fixed byte offsets,
 * copies two-word records, and manages native vectors whose header holds three 32-bit words. The
 * discount checks chain: HasAnyDiscountFlag tests two words of its own and then hands an embedded
 * block to AnyFixedDiscountFlagSet. Vector headers keep the buffer address in word 0 and the end
 * address in word 4, and count, index and free code all read them as 32-bit ints, so the layout
 * assumes 4-byte pointers. ResetVector or InitAllocatedVector zero a header before use, and
 * FreeVector or FreeVector2 release the buffer and zero it again, so a freed header can be freed
 * once more without a second delete.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

using TCliFixedDiscountParams = Selsavio.Cfg.Configurator.Validated.CValidatedFixedDiscountParamsConfig;
using TCfgValidatedFixedDiscountParamsConfigEditor = Selsavio.Cfg.Configurator.Validated.CValidatedFixedDiscountParamsConfigEditor;
using TCliFrPayType = Selsavio.GkTypes.CNumFiscalRegPayType;

internal partial class Module1
{
    #region DllImport



    #endregion

    /// <summary>
    /// Tests bit 3 (0x8) of four words spaced 56 bytes apart, at offsets 16, 72, 128 and 184, and
    /// returns true at the first set one; if the word at 72 is 0x0C, the result is true and offsets
    /// 128 and 184 are never read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AnyFixedDiscountFlagSet(TCliFixedDiscountParams* a)
    {
        if ((*(uint*)((byte*)a + 16) & 0x8u) != 0u)
        {
            return true;
        }
        if ((*(uint*)((byte*)a + 72) & 0x8u) != 0u)
        {
            return true;
        }

        if ((*(uint*)((byte*)a + 128) & 0x8u) != 0u)
        {
            return true;
        }
        // Reached only when the first three words have bit 3 clear, so this last word alone
        // decides the result.
        var b = (*(uint*)((byte*)a + 184) & 0x8u) != 0u;
        return b;
    }

    /// <summary>
    /// Gives the same result as AnyFixedDiscountFlagSet for the same pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsFixedDiscountParamsFlagged(TCliFixedDiscountParams* Val) => AnyFixedDiscountFlagSet(Val);

    /// <summary>
    /// Tests bit 3 of the words at 80 and 124, then passes the block at offset 164 to
    /// AnyFixedDiscountFlagSet, which reads words at 180, 236, 292 and 348 relative to a (164 + 16,
    /// 164 + 72, 164 + 128, 164 + 184).
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasAnyDiscountFlag(Selsavio.Cfg.Configurator.Validated.CValidatedDiscountConfig* a)
    {
        if ((*(uint*)((byte*)a + 80) & 0x8u) != 0u)
        {
            return true;
        }
        if ((*(uint*)((byte*)a + 124) & 0x8u) != 0u)
        {
            return true;
        }
        var b = AnyFixedDiscountFlagSet((TCliFixedDiscountParams*)((byte*)a + 164));
        return b;
    }

    /// <summary>
    /// Yields true only when the word at offset 4 is zero; any nonzero value gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static
    bool IsEditorEmpty(TCfgValidatedFixedDiscountParamsConfigEditor* a) => ((0u != (*(uint*)((byte*)a + 4))) ? (byte)0 : (byte)1) != 0;

    /// <summary>
    /// Yields true only when bit 0 of the word at offset 4 is set and at least one of bits 1 to 13
    /// (mask 0x3ffe) is also set; h = 0x3 gives true, while h = 0x1 or h = 0x2 gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsValueEmpty(Selsavio.GkTypes.DiscountValue* a)
    {
        int pd = 0;
        var h = *(uint*)((byte*)a + 4);
        if (0u != (h & 0x01u) && 0u != (h & 0x3ffeu))
            pd = 0;
        else
            pd = 1;
        // pd is 0 exactly when both tests passed, and this double inversion turns pd = 0 into true
        // and pd = 1 into false.
        var s = ((0 != pd) ? (byte)0 : (byte)1) != 0;
        return s;
    }

    /// <summary>
    /// Reads only the first 32-bit word and ignores the word at offset 4.
    /// </summary>
    internal unsafe static uint GetRawValue(Selsavio.GkTypes.IntegerWrapper* a) => (*(uint*)a);

    /// <summary>
    /// Returns the first word when IsValueEmpty is true for a, and 0 otherwise, so the result
    /// depends on the bits of the word at offset 4.
    /// </summary>
    internal unsafe static
    uint GetValueOrZero(Selsavio.GkTypes.DiscountValue* a) => (IsValueEmpty(a)) ? *(uint*)a : 0u;

    #region operator=
    /// <summary>
    /// Each CopyAssign overload copies the words at offsets 0 and 4 from a into b and returns b for
    /// chaining; when a and b are the same record, each word is rewritten with its own value.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static Selsavio.GkTypes.IntegerWrapper* CopyAssign(Selsavio.GkTypes.IntegerWrapper* b, Selsavio.GkTypes.IntegerWrapper* a)
    {
        *(uint*)(b) = *(uint*)(a);

        var h = (Selsavio.GkTypes.IntegerWrapper*)((byte*)a + 4);

        *(uint*)(((byte*)b) + 4) = *(uint*)(h);
        return b;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static Selsavio.GkTypes.DiscountValue* CopyAssign(Selsavio.GkTypes.DiscountValue* b, Selsavio.GkTypes.DiscountValue* a)
    {
        *(uint*)(b) = *(uint*)(a);

        var h = (Selsavio.GkTypes.DiscountValue*)((byte*)a + 4);

        *(uint*)(((byte*)b) + 4) = *(uint*)(h);
        return b;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static Selsavio.GkTypes.CIdDiscount* CopyAssign(Selsavio.GkTypes.CIdDiscount* b, Selsavio.GkTypes.CIdDiscount* a)
    {
        *(uint*)(b) = *(uint*)(a);

        var h = (Selsavio.GkTypes.CIdDiscount*)((byte*)a + 4);

        *(uint*)(((byte*)b) + 4) = *(uint*)(h);
        return b;
    }
    #endregion

    /// <summary>
    /// A request of zero makes no call; any positive count goes to ReserveVectorElements unchanged.
    /// </summary>
    internal unsafe static
    void ReserveElements5(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (0u < Rsrv)
            ReserveVectorElements(_Vec, Rsrv);
    }

    /// <summary>
    /// Passes the larger of the two requests, so Rsrv = 3 with RsrvEx = 8 calls ReserveVectorElements(_Vec, 8); when
    /// both are 0 nothing is called.
    /// </summary>
    internal unsafe static
    void ReserveElements2(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }

        if (0u < Rsrv)
            ReserveVectorElements(_Vec, Rsrv);
    }

    /// <summary>
    /// Same behaviour as ReserveElements5: only a positive request reaches ReserveVectorElements.
    /// </summary>
    internal unsafe static
    void ReserveElementsChecked(std.ReservableVector* _Vec,
         uint Rsrv)
    {
        if (0u < Rsrv)
            ReserveVectorElements(_Vec, Rsrv);
    }

    /// <summary>
    /// Same rule as ReserveElements2: the larger request wins, and zero is skipped.
    /// </summary>
    internal unsafe static
    void ReserveElementsChecked(std.ReservableVector* _Vec,
         uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }

        if (0u < Rsrv)
            ReserveVectorElements(_Vec, Rsrv);
    }

    #region operator[]

    /// <summary>
    /// Reads the buffer address from word 0 and steps 4 bytes per element, so _Pos = 3 gives base +
    /// 12; the caller must keep _Pos below the element count, because nothing here checks it.
    /// </summary>
    internal unsafe static
    Selsavio.TResultStuff.CResultHelper* ElementAt(std.ReservableVector* a,
                  uint _Pos) => (Selsavio.TResultStuff.CResultHelper*)(*(int*)a + (int)(_Pos * 4u));
    #endregion

    /// <summary>
    /// This and the five checks after it each return true only when the 32-bit int at offset 8 of
    /// the record is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsPayloadEmpty(Selsavio.Cfg.Configurator.Validated.ValidatedRecordA* a) => (*(int*)((byte*)a + 8)) == 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsHeaderEmpty(Selsavio.Cfg.Configurator.Validated.ValidatedRecordB* a) => (*(int*)((byte*)a + 8)) == 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsTrailerEmpty(Selsavio.Cfg.Configurator.Validated.ValidatedRecordC* a) => (*(int*)((byte*)a + 8)) == 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsBodyEmpty(Selsavio.Cfg.Configurator.Validated.ValidatedRecordD* a) => (*(int*)((byte*)a + 8)) == 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsFooterEmpty(Selsavio.Cfg.Configurator.Validated.ValidatedRecordE* a) => (*(int*)((byte*)a + 8)) == 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsTagEmpty(Selsavio.Cfg.Configurator.Validated.ValidatedRecordF* a) => (*(int*)((byte*)a + 8)) == 0;

    #region CNumFiscalRegPayTypes
    /// <summary>
    /// Zeros all three header words and returns the same pointer; it releases nothing, so a header
    /// that already owns a buffer goes through FreeVector instead.
    /// </summary>
    internal unsafe static std.NumPayTypeVector* ResetVector(std.NumPayTypeVector* a)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
        return (a);
    }

    /// <summary>
    /// Calls OrphanConfigIterators and delete only when word 0 holds a buffer address; the header is zeroed in
    /// either case, so a second call finds word 0 at zero and deletes nothing.
    /// </summary>
    internal unsafe static
    void FreeVector(std.NumPayTypeVector* a)
    {
        if (*(int*)a != 0)
        {
            OrphanConfigIterators((std._Container_base0*)(a));
            delete((void*)*(int*)a);
        }

        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
    }

    /// <summary>
    /// Pay-type elements take 5 bytes, so the byte distance from word 0 to word 4 is divided by 5;
    /// with a buffer at 0x1000 and an end at 0x100F the count is 15 / 5 = 3.
    /// </summary>
    internal unsafe static
    uint VectorCount(std.NumPayTypeVector* a) => (uint)((*(int*)((byte*)a + 4) - *(int*)a) / 5);

    /// <summary>
    /// Steps 5 bytes per element from the buffer address, matching the divisor in VectorCount; no
    /// bound is checked.
    /// </summary>
    internal unsafe static
    TCliFrPayType* VectorAt(std.NumPayTypeVector* a, uint _Pos) => (TCliFrPayType*)(*(int*)a + (int)(_Pos * 5u));
    #endregion
    #region TFiscalRegProtocols_

    /// <summary>
    /// Same zeroing as the pay-type ResetVector, for the protocol vector header.
    /// </summary>
    internal unsafe static
    std.FiscalRegProtocolVector* ResetVector(std.FiscalRegProtocolVector* a)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
        return (a);
    }

    /// <summary>
    /// Same release sequence as the pay-type FreeVector: OrphanConfigIterators, then delete, only when a buffer
    /// exists, then the header is always zeroed.
    /// </summary>
    internal unsafe static
    void FreeVector(std.FiscalRegProtocolVector* a)
    {
        if (*(int*)a != 0)
        {
            OrphanConfigIterators((std._Container_base0*)(a));
            delete((void*)*(int*)a);
        }

        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
    }

    /// <summary>
    /// Protocol elements take 4 bytes, so the shift by 2 divides by 4; a buffer at 0x2000 ending at
    /// 0x2010 holds 4 elements.
    /// </summary>
    internal unsafe static
    uint VectorCount(std.FiscalRegProtocolVector* a) => (uint)((*(int*)((byte*)a + 4) - *(int*)a) >> 2);

    /// <summary>
    /// Steps 4 bytes per element, in line with the shift in VectorCount.
    /// </summary>
    internal unsafe static
    Selsavio.Cfg.Configurator.Validated.TFiscalRegProtocols* VectorAt(std.FiscalRegProtocolVector* a, uint _Pos) => (Selsavio.Cfg.Configurator.Validated.TFiscalRegProtocols*)(*(int*)a + (int)(_Pos * 4u));
    #endregion
    #region TOfdFfdVersions

    /// <summary>
    /// Zeros the version vector header in the same way as the other ResetVector overloads.
    /// </summary>
    internal unsafe static
    std.OfdFfdVersionVector* ResetVector(std.OfdFfdVersionVector* a)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
        return (a);
    }

    /// <summary>
    /// Releases the version vector's buffer under the same rule as the other FreeVector overloads.
    /// </summary>
    internal unsafe static
    void FreeVector(std.OfdFfdVersionVector* a)
    {
        if (*(int*)a != 0)
        {
            OrphanConfigIterators((std._Container_base0*)(a));
            delete((void*)*(int*)a);
        }

        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
    }

    /// <summary>
    /// Version elements take 4 bytes, so the byte distance is shifted right by 2.
    /// </summary>
    internal unsafe static
    uint VectorCount(std.OfdFfdVersionVector* a) => (uint)((*(int*)((byte*)a + 4) - *(int*)a) >> 2);

    /// <summary>
    /// Steps 4 bytes per element from the buffer address, with no bound check.
    /// </summary>
    internal unsafe static
    Selsavio.Cfg.TOfdFfdVersion* VectorAt(std.OfdFfdVersionVector* a, uint _Pos) => (Selsavio.Cfg.TOfdFfdVersion*)(*(int*)a + (int)(_Pos * 4u));
    #endregion

    /// <summary>
    /// The record overloads test bit 0 (HasFirstFlag) or bit 1 (HasSecondFlag) of a single word: at
    /// offset 8 for FlagBlockD, BlgRecord, FlagBlockH and BliRecord, and at offset 4 for
    /// FlagBlockE, FlagBlockF, BljRecord and BlkRecord.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFirstFlag(Selsavio.GkTypes.FlagBlockD* a) => (*(uint*)((byte*)a + 8) & 0x1u) != 0u;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasSecondFlag(Selsavio.GkTypes.FlagBlockD* a) => (*(uint*)((byte*)a + 8) & 0x2u) != 0u;

    /// <summary>
    /// Here the word is read at offset 4, not 8, so moving this field changes which overloads must
    /// be edited.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFirstFlag(Selsavio.GkTypes.FlagBlockE* a) => (*(uint*)((byte*)a + 4) & 0x1u) != 0u;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasSecondFlag(Selsavio.GkTypes.FlagBlockE* a) => (*(uint*)((byte*)a + 4) & 0x2u) != 0u;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFirstFlag(Selsavio.GkTypes.FlagBlockF* a) => (*(uint*)((byte*)a + 4) & 0x1u) != 0u;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasSecondFlag(Selsavio.GkTypes.FlagBlockF* a) => (*(uint*)((byte*)a + 4) & 0x2u) != 0u;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFirstFlag(Selsavio.GkTypes.BlgRecord* a) => (*(uint*)((byte*)a + 8) & 0x1u) != 0u;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasSecondFlag(Selsavio.GkTypes.BlgRecord* a) => (*(uint*)((byte*)a + 8) & 0x2u) != 0u;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFirstFlag(Selsavio.GkTypes.FlagBlockH* a) => (*(uint*)((byte*)a + 8) & 0x1u) != 0u;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasSecondFlag(Selsavio.GkTypes.FlagBlockH* a) => (*(uint*)((byte*)a + 8) & 0x2u) != 0u;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFirstFlag(Selsavio.GkTypes.BliRecord* a) => (*(uint*)((byte*)a + 8) & 0x1u) != 0u;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasSecondFlag(Selsavio.GkTypes.BliRecord* a) => (*(uint*)((byte*)a + 8) & 0x2u) != 0u;

    /// <summary>
    /// BljRecord and BlkRecord keep their flags at offset 4, like FlagBlockE and FlagBlockF.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFirstFlag(Selsavio.GkTypes.BljRecord* a) => (*(uint*)((byte*)a + 4) & 0x1u) != 0u;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasSecondFlag(Selsavio.GkTypes.BljRecord* a) => (*(uint*)((byte*)a + 4) & 0x2u) != 0u;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFirstFlag(Selsavio.GkTypes.BlkRecord* a) => (*(uint*)((byte*)a + 4) & 0x1u) != 0u;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasSecondFlag(Selsavio.GkTypes.BlkRecord* a) => (*(uint*)((byte*)a + 4) & 0x2u) != 0u;

    /// <summary>
    /// Each IsNonZero overload looks only at the first 32-bit int and returns true for any nonzero
    /// value, negative ones included.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNonZero(Selsavio.Cfg.Configurator.Validated.ConfigRefC* a) => *(int*)(a) != 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNonZero(Selsavio.Cfg.Configurator.Validated.ConfigRefB* a) => *(int*)(a) != 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNonZero(Selsavio.Cfg.Configurator.Validated.ConfigRefA* a) => *(int*)(a) != 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNonZero(Selsavio.Cfg.Configurator.Validated.ValidatedCounterM* a) => *(int*)(a) != 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNonZero(Selsavio.Cfg.Configurator.Validated.ConfigRefD* a) => *(int*)(a) != 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNonZero(Selsavio.Cfg.Configurator.Validated.ValidatedCounterR* a) => *(int*)(a) != 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNonZero(Selsavio.Cfg.Configurator.Validated.ValidatedCounterS* a) => *(int*)(a) != 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNonZero(Selsavio.Cfg.Configurator.Validated.ValidatedCounterT* a) => *(int*)(a) != 0;

    /// <summary>
    /// Identical release sequence to FreeVector for the same header type: OrphanConfigIterators and delete run only
    /// when a buffer exists, and the header is always zeroed.
    /// </summary>
    internal unsafe static
    void FreeVector2(std.NumPayTypeVector* a)
    {
        if (*(int*)a != 0)
        {
            OrphanConfigIterators((std._Container_base0*)(a));
            delete((void*)*(int*)a);
        }

        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
    }

    /// <summary>
    /// Zeros the header words and does not read _Al, so the allocator argument has no effect on the
    /// result.
    /// </summary>
    internal unsafe static
    std.VectorStorageL* InitAllocatedVector(std.VectorStorageL* a, std.NativeSwapKeyA* _Al)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
        return (a);
    }

    /// <summary>
    /// Empty body: no storage is freed here, and buffers are released only through FreeVector or
    /// FreeVector2.
    /// </summary>
    internal unsafe static
    void ReleaseVectorStorage(std.VectorStorageL* a)
    {
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static
    std.NativeSwapKeyA* GetAllocator(std.NativeSwapKeyA* a) => a;

    /// <summary>
    /// Returns a without reading b, so copying one of these allocators changes nothing in either of
    /// them.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static
    std.NativeSwapKeyA* CopyAllocator(std.NativeSwapKeyA* a, std.NativeSwapKeyA* b) => a;

    /// <summary>
    /// Same release rule as the other FreeVector2 overloads, for the protocol vector.
    /// </summary>
    internal unsafe static
    void FreeVector2(std.FiscalRegProtocolVector* a)
    {
        if (*(int*)a != 0)
        {
            OrphanConfigIterators((std._Container_base0*)(a));
            delete((void*)*(int*)a);
        }

        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
    }

    /// <summary>
    /// Zeros the protocol storage header and ignores _Al.
    /// </summary>
    internal unsafe static
    std.VectorStorageM* InitAllocatedVector(std.VectorStorageM* a, std.NativeSwapKeyB* _Al)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
        return (a);
    }

    /// <summary>
    /// Empty body; nothing is released here.
    /// </summary>
    internal unsafe static
    void ReleaseVectorStorage(std.VectorStorageM* a)
    {
    }

    internal unsafe static
    std.NativeSwapKeyB* GetAllocator(std.NativeSwapKeyB* a) => a;

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static
    std.NativeSwapKeyB* CopyAllocator(std.NativeSwapKeyB* a, std.NativeSwapKeyB* b) => a;

    /// <summary>
    /// Same release rule as the other FreeVector2 overloads, for the version vector.
    /// </summary>
    internal unsafe static
    void FreeVector2(std.OfdFfdVersionVector* a)
    {
        if (*(int*)a != 0)
        {
            OrphanConfigIterators((std._Container_base0*)(a));
            delete((void*)*(int*)a);
        }

        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
    }

    /// <summary>
    /// Zeros the version storage header and ignores _Al.
    /// </summary>
    internal unsafe static
    std.VectorStorageN* InitAllocatedVector(std.VectorStorageN* a, std.NativeSwapKeyC* _Al)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
        return (a);
    }

    /// <summary>
    /// Empty body; nothing is released here.
    /// </summary>
    internal unsafe static
    void ReleaseVectorStorage(std.VectorStorageN* a)
    {
    }

    internal unsafe static
    std.NativeSwapKeyC* GetAllocator(std.NativeSwapKeyC* a) => a;

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static
    std.NativeSwapKeyC* CopyAllocator(std.NativeSwapKeyC* a, std.NativeSwapKeyC* b) => a;

    /// <summary>
    /// The CFlags overloads read bit 0 or bit 1 straight from the first word of the CFlags value,
    /// without any offset.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static
    bool HasFirstFlag(Selsavio.GkTypes.FlagBlockD.CFlags* a) => (*(uint*)a & 0x1u) != 0u;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasSecondFlag(Selsavio.GkTypes.FlagBlockD.CFlags* a) => (*(uint*)a & 0x2u) != 0u;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static
    bool HasFirstFlag2(Selsavio.GkTypes.FlagBlockE.CFlags* a) => (*(uint*)a & 0x1u) != 0u;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static
    bool HasSecondFlag2(Selsavio.GkTypes.FlagBlockE.CFlags* a) => (*(uint*)a & 0x2u) != 0u;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static
    bool HasFirstFlag3(Selsavio.GkTypes.FlagBlockF.CFlags* a) => (*(uint*)a & 0x1u) != 0u;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static
    bool HasSecondFlag3(Selsavio.GkTypes.FlagBlockF.CFlags* a) => (*(uint*)a & 0x2u) != 0u;

    /// <summary>
    /// Only the second-flag test exists for BlgRecord.CFlags and FlagBlockH.CFlags; the first-flag
    /// tests for those types are the record overloads above.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static
    bool HasSecondFlag4(Selsavio.GkTypes.BlgRecord.CFlags* a) => (*(uint*)a & 0x2u) != 0u;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static
    bool HasSecondFlag5(Selsavio.GkTypes.FlagBlockH.CFlags* a) => (*(uint*)a & 0x2u) != 0u;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static
    bool HasFirstFlag4(Selsavio.GkTypes.BliRecord.CFlags* a) => (*(uint*)a & 0x1u) != 0u;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static
    bool HasSecondFlag6(Selsavio.GkTypes.BliRecord.CFlags* a) => (*(uint*)a & 0x2u) != 0u;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static
    bool HasFirstFlag5(Selsavio.GkTypes.BljRecord.CFlags* a) => (*(uint*)a & 0x1u) != 0u;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static
    bool HasSecondFlag7(Selsavio.GkTypes.BljRecord.CFlags* a) => (*(uint*)a & 0x2u) != 0u;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static
    bool HasFirstFlag6(Selsavio.GkTypes.BlkRecord.CFlags* a) => (*(uint*)a & 0x1u) != 0u;

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static
    bool HasSecondFlag8(Selsavio.GkTypes.BlkRecord.CFlags* a) => (*(uint*)a & 0x2u) != 0u;

    /// <summary>
    /// Every DestroyRange and DestroyElement overload has an empty body, so elements get no
    /// per-element teardown and freeing the buffer is the only release step.
    /// </summary>
    internal unsafe static
    void DestroyRange(std.NumPayTypeVector* a, TCliFrPayType* _First, TCliFrPayType* _Last)
    {
    }

    /// <summary>
    /// Deletes _Ptr and ignores the count argument; the same holds for the two overloads below.
    /// </summary>
    internal unsafe static
    void DeallocateElements(std.NativeSwapKeyA* a, TCliFrPayType* _Ptr, uint __unnamed001) => delete(_Ptr);

    internal unsafe static
    void DestroyRange(std.FiscalRegProtocolVector* a, Selsavio.Cfg.Configurator.Validated.TFiscalRegProtocols* _First, Selsavio.Cfg.Configurator.Validated.TFiscalRegProtocols* _Last)
    {
    }

    internal unsafe static
    void DeallocateElements(std.NativeSwapKeyB* a, Selsavio.Cfg.Configurator.Validated.TFiscalRegProtocols* _Ptr, uint __unnamed001) => delete(_Ptr);

    internal unsafe static
    void DestroyRange(std.OfdFfdVersionVector* a, Selsavio.Cfg.TOfdFfdVersion* _First, Selsavio.Cfg.TOfdFfdVersion* _Last)
    {
    }

    internal unsafe static
    void DeallocateElements(std.NativeSwapKeyC* a, Selsavio.Cfg.TOfdFfdVersion* _Ptr, uint __unnamed001) => delete(_Ptr);

    internal unsafe static
    void DestroyRange(TCliFrPayType* _First, TCliFrPayType* _Last, std.NativeSwapKeyA* _Al)
    {
    }

    internal unsafe static
    void DestroyRange(Selsavio.Cfg.Configurator.Validated.TFiscalRegProtocols* _First, Selsavio.Cfg.Configurator.Validated.TFiscalRegProtocols* _Last, std.NativeSwapKeyB* _Al)
    {
    }

    internal unsafe static
    void DestroyRange(Selsavio.Cfg.TOfdFfdVersion* _First, Selsavio.Cfg.TOfdFfdVersion* _Last, std.NativeSwapKeyC* _Al)
    {
    }

    /// <summary>
    /// Pay types yield a nonscalar tag, while protocols and versions yield a scalar tag; the tag
    /// only chooses which empty DestroyRange overload is called.
    /// </summary>
    internal unsafe static
    std._Nonscalar_ptr_iterator_tag GetIteratorTag(TCliFrPayType* a, TCliFrPayType* b)
    {
        std._Nonscalar_ptr_iterator_tag ncpit = default;

        return ncpit;
    }

    internal unsafe static
    void DestroyRange(TCliFrPayType* _First, TCliFrPayType* _Last, std.NativeSwapKeyA* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }

    internal unsafe static
    std._Scalar_ptr_iterator_tag GetIteratorTag(Selsavio.Cfg.Configurator.Validated.TFiscalRegProtocols* a, Selsavio.Cfg.Configurator.Validated.TFiscalRegProtocols* b)
    {
        std._Scalar_ptr_iterator_tag ncpit = default;

        return ncpit;
    }

    internal unsafe static
    void DestroyRange(Selsavio.Cfg.Configurator.Validated.TFiscalRegProtocols* _First, Selsavio.Cfg.Configurator.Validated.TFiscalRegProtocols* _Last, std.NativeSwapKeyB* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }

    internal unsafe static
    std._Scalar_ptr_iterator_tag GetIteratorTag(Selsavio.Cfg.TOfdFfdVersion* a, Selsavio.Cfg.TOfdFfdVersion* b)
    {
        std._Scalar_ptr_iterator_tag ncpit = default;

        return ncpit;
    }

    internal unsafe static
    void DestroyRange(Selsavio.Cfg.TOfdFfdVersion* _First, Selsavio.Cfg.TOfdFfdVersion* _Last, std.NativeSwapKeyC* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }

    /// <summary>
    /// Empty body, like the other element-level destroy helpers below.
    /// </summary>
    internal unsafe static
    void DestroyElement(std.NativeSwapKeyA* _Alval, TCliFrPayType* _Pdest)
    {
    }

    internal unsafe static
    void DestroyElement2(std.NativeSwapKeyA* a, TCliFrPayType* _Ptr)
    {
    }

    internal unsafe static
    void DestroyElement(TCliFrPayType* _Ptr)
    {
    }

    /// <summary>
    /// Deletes a only when bit 0 of b is set (b = 1 deletes, b = 2 keeps), and returns a in both
    /// cases, so after a delete the returned pointer must not be dereferenced.
    /// </summary>
    internal unsafe static
    void* FreeIfFlagged(TCliFrPayType* a, uint b)
    {
        if ((((b & 0x1u)) != 0u))
        {
            delete(a);
        }

        return a;
    }

    /// <summary>
    /// Extracts bits 1 to 15 of the first word; 0x0000000B gives 5, and 0x00010002 gives 0x8001
    /// &amp; 0x7FFF = 1, because bit 16 is masked off.
    /// </summary>
    internal unsafe static
    uint GetIndexValue(Selsavio.GkTypes.IndexBlockO* a) => ((*(uint*)(a)) >> 1) & 0x7FFF;

    internal unsafe static
    uint GetIndexValue(Selsavio.GkTypes.IndexBlockP* a) => ((*(uint*)(a)) >> 1) & 0x7FFF;

    internal unsafe static
    uint GetIndexValue(Selsavio.GkTypes.IndexBlockQ* a) => ((*(uint*)(a)) >> 1) & 0x7FFF;

    internal unsafe static
    uint GetIndexValue(Selsavio.GkTypes.IndexBlockR* a) => ((*(uint*)(a)) >> 1) & 0x7FFF;

    internal unsafe static
    uint GetIndexValue(Selsavio.GkTypes.FiscalRegMeasure* a) => ((*(uint*)(a)) >> 1) & 0x7FFF;

    internal unsafe static
    uint GetIndexValue(Selsavio.GkTypes.BitField* a) => ((*(uint*)(a)) >> 1) & 0x7FFF;

    /// <summary>
    /// Fixed constants with no inputs; every ReturnTwo returns 2 and every ReturnOne returns 1.
    /// </summary>
    internal static uint ReturnTwoA() => 2;

    internal static uint ReturnOneA() => 1;

    internal static uint ReturnTwoB() => 2;

    internal static uint ReturnOneB() => 1;

    internal static uint ReturnTwoC() => 2;

    internal static uint ReturnOneC() => 1;

    internal static uint ReturnTwoD() => 2;

    internal static uint ReturnTwoE() => 2;

    internal static uint ReturnTwoF() => 2;

    internal static uint ReturnOneD() => 1;

    internal static uint ReturnTwoG() => 2;

    internal static uint ReturnOneE() => 1;

    internal static uint ReturnTwoH() => 2;

    internal static uint ReturnOneF() => 1;

    /// <summary>
    /// XORs the two first words and returns true only when bits 16 to 22 (0x7F0000) and bits 23 to
    /// 29 (0x3F800000) are equal; bits 0 to 15 and 30 to 31 are ignored, so 0x00810004 and
    /// 0x00810000 compare equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static
    bool AreFloatClassesEqual(Selsavio.GkTypes.BasicDefinitions.BasicDefinitionFlags* b, Selsavio.GkTypes.FiscalRegMeasure* a)
    {
        var h = (0u == ((*(uint*)a ^ *(uint*)b) & 0x7F0000u)) && (0u == ((*(uint*)a ^ *(uint*)b) & 0x3F800000u));
        return h;
    }

    /// <summary>
    /// Clears only bit 0, leaves the index field in bits 1 to 15 and the higher bits untouched, and
    /// returns the same pointer.
    /// </summary>
    internal unsafe static
    Selsavio.GkTypes.FiscalRegMeasure* ClearFlagBit(Selsavio.GkTypes.FiscalRegMeasure* a)
    {
        *(uint*)a = *(uint*)a & 0xFFFFFFFEu;
        return a;
    }

    /// <summary>
    /// Same extraction as GetIndexValue on this type: bits 1 to 15, shifted down.
    /// </summary>
    internal unsafe static
    uint GetIndexValue2(Selsavio.GkTypes.FiscalRegMeasure* a) => ((*(uint*)(a)) >> 1) & 0x7FFF;

    /// <summary>
    /// Returns false only when bit 0 is set and at least one of bits 16 to 22 is set; 0x00010001
    /// gives false, while 0x00010000 and 0x00000001 give true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static
    bool IsPlainNumber(Selsavio.GkTypes.FiscalRegMeasure* a) => ((0u != (*(uint*)a & 0x1u) && 0u != (*(uint*)a & 0x7F0000u)) ? (byte)0 : (byte)1) != 0;

    /// <summary>
    /// Does nothing when both pointers are the same record; otherwise the result depends on whether
    /// AreFloatClassesEqual finds bits 16 to 29 equal in a and b.
    /// </summary>
    internal unsafe static
    Selsavio.GkTypes.FiscalRegMeasure* CopyWithSignFlag(Selsavio.GkTypes.FiscalRegMeasure* b, Selsavio.GkTypes.FiscalRegMeasure* a)
    {
        if ((nint)a != (nint)b)
        {
            // When the high bit groups differ, b keeps every bit except bit 0, which is cleared.
            if (!AreFloatClassesEqual((Selsavio.GkTypes.BasicDefinitions.BasicDefinitionFlags*)(b), a))
            {
                *(uint*)b = *(uint*)b & 0xFFFFFFFEu;
            }
            else
            {
                *(uint*)b = *(uint*)b ^ ((*(uint*)a ^ *(uint*)b) & 0x0000FFFEu);
                // The masked XOR on the line before copied bits 1 to 15 from a into b; this value
                // is then used to rewrite only bit 0.
                var bbc0 = *(uint*)b;
                // bbc1 is 1 only when a has bit 0 set and a nonzero field in bits 16 to 22.
                var bbc1 = (IsPlainNumber(a) ? 0u : 1u);
                *(uint*)b = ((bbc0 ^ bbc1) & 0x1u) ^ bbc0;
            }
        }

        return b;
    }

    /// <summary>
    /// Same steps as the FiscalRegMeasure overload, with the BitField words read through casts to
    /// reach AreFloatClassesEqual and IsPlainNumber.
    /// </summary>
    internal unsafe static
       Selsavio.GkTypes.BitField* CopyWithSignFlag(Selsavio.GkTypes.BitField* b, Selsavio.GkTypes.BitField* a)
    {
        if ((nint)a != (nint)b)
        {
            if (!AreFloatClassesEqual((Selsavio.GkTypes.BasicDefinitions.BasicDefinitionFlags*)(b), (Selsavio.GkTypes.FiscalRegMeasure*)a))
                *(uint*)b = *(uint*)b & 0xFFFFFFFEu;
            else
            {
                *(uint*)b = *(uint*)b ^ ((*(uint*)a ^ *(uint*)b) & 0x0000FFFEu);
                var bbc0 = *(uint*)b;
                // a's own bit 0 and bits 16 to 22 decide the new bit 0 of b, just as in the other
                // overload.
                var bbc1 = (IsPlainNumber((Selsavio.GkTypes.FiscalRegMeasure*)(a)) ? 0u : 1u);
                *(uint*)b = ((bbc0 ^ bbc1) & 0x1u) ^ bbc0;
            }
        }

        return b;
    }
}
