/*
 * Low-level helpers over raw memory for work-place configuration containers. They provide pointer
 * iterators that keep one 32-bit address and step by a fixed element size (12, 36, 40, 44, 48, 56,
 * 132 or 140 bytes), plus capacity helpers that turn stored addresses into element counts and
 * grown capacities. Copy routines build pairs of an identifier with a hot key, module record or
 * user-actual record, and thin readers forward a stream to parsing routines. Iterators are created
 * by InitIterator or the Get…First/Second accessors, moved with AdvanceBy or RetreatBy, compared
 * with Equal or NotEqual and read with Deref. Every copy that holds a string resets the
 * destination string's fields before AssignStringPart fills it, and that order must be kept.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Selsavio;
using Selsavio.Archivation;
using Selsavio.Cfg;
using Selsavio.GkTypes;
using Selsavio.SharedPtr;
using RenreTixLib;
using std;

internal partial class Module1
{
    /// <summary>
    /// The body is empty, so no entry between first and last is visited and nothing held inside
    /// those FiscalRegEntry records is released here.
    /// </summary>
    internal static unsafe void DestroyRange(FiscalRegVector* self, FiscalRegEntry* first, FiscalRegEntry* last)
    {
    }

    /// <summary>
    /// Passes the requested count and a null second argument to gzv and returns its pointer
    /// unchanged; no count check against MaxSize happens in this method.
    /// </summary>
    internal static unsafe FiscalRegEntry* Allocate(CppValueCopy09* self, uint _Count)
    {
        return gzv(_Count, null);
    }

    /// <summary>
    /// The element count is the difference between the 32-bit address stored at offset 8 and the
    /// one at offset 0, divided by the 132-byte element size. For example, addresses 5000 and 6320
    /// give 1320 / 132 = 10.
    /// </summary>
    internal static unsafe uint Size(MiscAch* self)
    {
        // The byte difference is cast to int before dividing, and the quotient is cast back to
        // uint.
        return (uint)((int)(*(uint*)((byte*)self + 8) - *(uint*)self) / 132);
    }

    internal static unsafe uint MaxSize(MiscAch* self)
    {
        // The same constant is the bound that GrowTo(MiscAch*) tests against below.
        return 32537631u;
    }

    /// <summary>
    /// Returns the capacity to grow to: the current count plus half of it, raised to _Count if that
    /// is larger. Example: count 10 gives half 5 and grown 15; a request of 20 returns 20, and a
    /// request of 12 returns 15.
    /// </summary>
    internal static unsafe uint GrowTo(MiscAch* self, uint _Count)
    {
        // Same count as Size: (offset 8 minus offset 0) / 132.
        uint count = (uint)((int)(*(uint*)((byte*)self + 8) - *(uint*)self) / 132);
        // The shift halves the count with rounding down, so a count of 1 adds nothing and grown
        // stays 1.
        uint half = count >> 1;
        uint grown;
        // True when count + half would pass 32537631. The subtraction form avoids computing the
        // sum. Example: count 30000000 gives half 15000000 and 32537631 - 15000000 = 17537631,
        // which is less than count, so grown is 0.
        if (32537631u - half < count)
        {
            // A zero here is never returned for a positive request, because the comparison below
            // then replaces it with _Count.
            grown = 0u;
        }
        else
        {
            grown = half + count;
        }
        uint result = grown;
        // Guarantees the result is at least the requested size. With an empty vector (count 0,
        // grown 0), the result is simply _Count.
        if (grown < _Count)
        {
            result = _Count;
        }
        return result;
    }

    /// <summary>
    /// Copy-constructs a pair of an identifier and a hot key. Two 32-bit words of the identifier go
    /// to offsets 0 and 4, and the hot key is built at offset 12.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FuelPumpBase* ConstructPair(Selsavio.GkTypes.FuelPumpBase* self, CIdFuelPump* _Val1, CConfigHotKey* _Val2)
    {
        *(int*)self = *(int*)_Val1;
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Val1 + 4);
        // The hot key's first word is copied directly, and its string member starts 4 bytes into
        // the hot key in both source and destination.
        CConfigHotKey* hotKey = (CConfigHotKey*)((byte*)self + 12);
        *(int*)hotKey = *(int*)_Val2;
        CStr* source = (CStr*)((byte*)_Val2 + 4);
        CStr* text = (CStr*)((byte*)hotKey + 4);
        *(int*)((byte*)text + 20) = 7;
        *(int*)((byte*)text + 16) = 0;
        *(short*)text = 0;
        // The three writes above put the destination string into its initial state (7 at offset
        // 20, 0 at offset 16, first 16-bit unit zero) before any copying. AssignStringPart then
        // reads the source from position 0 with count uint.MaxValue, so no length limit applies.
        // Skipping the reset would let the assign read whatever bytes the fresh storage held.
        AssignStringPart((IteratorWf*)text, (IteratorWf*)source, 0u, uint.MaxValue);
        return self;
    }

    /// <summary>
    /// Same layout and string copy as the FuelPumpBase overload above: identifier words at 0 and 4,
    /// hot key at 12, string reset and then assigned.
    /// </summary>
    internal static unsafe PayModeBase* ConstructPair(PayModeBase* self, CIdPayMode* _Val1, CConfigHotKey* _Val2)
    {
        *(int*)self = *(int*)_Val1;
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Val1 + 4);
        CConfigHotKey* hotKey = (CConfigHotKey*)((byte*)self + 12);
        *(int*)hotKey = *(int*)_Val2;
        CStr* source = (CStr*)((byte*)_Val2 + 4);
        CStr* text = (CStr*)((byte*)hotKey + 4);
        *(int*)((byte*)text + 20) = 7;
        *(int*)((byte*)text + 16) = 0;
        *(short*)text = 0;
        // The string is reset by the three preceding writes before this assign, exactly as in the
        // other pair constructors.
        AssignStringPart((IteratorWf*)text, (IteratorWf*)source, 0u, uint.MaxValue);
        return self;
    }

    /// <summary>
    /// Here the identifier is a single 32-bit word, so the hot key sits at offset 4 rather than 12.
    /// The string handling is unchanged.
    /// </summary>
    internal static unsafe UserActionsBase* ConstructPair(UserActionsBase* self, Selsavio.Cfg.CWorkPlaceDef.TUserActions* _Val1, CConfigHotKey* _Val2)
    {
        *(int*)self = *(int*)_Val1;
        // Offset 4 follows directly after the one-word TUserActions value copied above.
        CConfigHotKey* hotKey = (CConfigHotKey*)((byte*)self + 4);
        *(int*)hotKey = *(int*)_Val2;
        CStr* source = (CStr*)((byte*)_Val2 + 4);
        CStr* text = (CStr*)((byte*)hotKey + 4);
        *(int*)((byte*)text + 20) = 7;
        *(int*)((byte*)text + 16) = 0;
        *(short*)text = 0;
        AssignStringPart((IteratorWf*)text, (IteratorWf*)source, 0u, uint.MaxValue);
        return self;
    }

    /// <summary>
    /// Report-form pair with the same 12-byte offset to the hot key as the fuel-pump and pay-mode
    /// overloads.
    /// </summary>
    internal static unsafe ReportFormBase* ConstructPair(ReportFormBase* self, CIdReportForm* _Val1, CConfigHotKey* _Val2)
    {
        *(int*)self = *(int*)_Val1;
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Val1 + 4);
        CConfigHotKey* hotKey = (CConfigHotKey*)((byte*)self + 12);
        *(int*)hotKey = *(int*)_Val2;
        CStr* source = (CStr*)((byte*)_Val2 + 4);
        CStr* text = (CStr*)((byte*)hotKey + 4);
        *(int*)((byte*)text + 20) = 7;
        *(int*)((byte*)text + 16) = 0;
        *(short*)text = 0;
        AssignStringPart((IteratorWf*)text, (IteratorWf*)source, 0u, uint.MaxValue);
        return self;
    }

    /// <summary>
    /// Copies the two identifier words, then delegates the module identificator at offset 12 to
    /// CopyConstructModuleIdentificator instead of copying its bytes inline.
    /// </summary>
    internal static unsafe ModuleIdHolderB* ConstructPair(ModuleIdHolderB* self, CIdWorkPlace* _Val1, CConfigModuleIdentificator* _Val2)
    {
        *(int*)self = *(int*)_Val1;
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Val1 + 4);
        CopyConstructModuleIdentificator((CConfigModuleIdentificator*)((byte*)self + 12), _Val2);
        return self;
    }

    /// <summary>
    /// Builds a pair whose second part starts at offset 12. Inside that part, the word at offset 4
    /// is copied directly and the effect vector at offset 8 is copy-constructed by
    /// CopyConstructEffectVector.
    /// </summary>
    internal static unsafe UserActualBase* ConstructPair(UserActualBase* self, CIdUserActual* _Val1, CConfigUserActualForWorkPlace* _Val2)
    {
        *(int*)self = *(int*)_Val1;
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Val1 + 4);
        CConfigUserActualForWorkPlace* userActual = (CConfigUserActualForWorkPlace*)((byte*)self + 12);
        *(int*)((byte*)userActual + 4) = *(int*)((byte*)_Val2 + 4);
        // The vector goes through its own copy routine rather than a word copy, so the new pair
        // gets its own vector copy built by that routine instead of a bitwise duplicate of the
        // source's fields.
        CopyConstructEffectVector((EffectVector*)((byte*)userActual + 8), (EffectVector*)((byte*)_Val2 + 8));
        return self;
    }

    /// <summary>
    /// Stores the element address as the iterator's only word. _Pvector is not read, so no
    /// container link is recorded.
    /// </summary>
    internal static unsafe ConsumerSocketIterator* InitIterator(ConsumerSocketIterator* self, ElementRecord* _Parg, _Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    /// <summary>
    /// Empty body: destroying this iterator does no work, because the iterator is only an address.
    /// </summary>
    internal static unsafe void DestroyIterator(ConsumerSocketIterator* self, ConsumerSocketIterator* other)
    {
    }

    /// <summary>
    /// Moves the stored address by _Off elements of 12 bytes. Example: address 1000 with _Off 3
    /// becomes 1036, and a negative _Off moves backwards.
    /// </summary>
    internal static unsafe ByteStepIterator12* AdvanceBy(ByteStepIterator12* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * 12;
        return self;
    }

    internal static unsafe ByteStepIterator56* AdvanceBy(ByteStepIterator56* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * 56;
        return self;
    }

    /// <summary>
    /// Keeps the CConfigConsumerSocketConnection address as the iterator word. The container
    /// pointer is ignored, as in every InitIterator here.
    /// </summary>
    internal static unsafe ReportTemplateIteratorBase* InitIterator(ReportTemplateIteratorBase* self, CConfigConsumerSocketConnection* _Parg, _Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    internal static unsafe void DestroyIterator(ReportTemplateIteratorBase* self, ReportTemplateIteratorBase* other)
    {
    }

    /// <summary>
    /// Steps in 40-byte elements: address 400 with _Off 2 becomes 480.
    /// </summary>
    internal static unsafe ByteStepIterator40* AdvanceBy(ByteStepIterator40* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * 40;
        return self;
    }

    /// <summary>
    /// Stores the CConfigSoundEffect address. AdvanceBy(RangeIteratorYy*) further down moves this
    /// iterator in 40-byte steps.
    /// </summary>
    internal static unsafe RangeIteratorYy* InitIterator(RangeIteratorYy* self, CConfigSoundEffect* _Parg, _Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    internal static unsafe void DestroyIterator(RangeIteratorYy* self, RangeIteratorYy* other)
    {
    }

    /// <summary>
    /// Steps in 36-byte elements: _Off 4 adds 144 to the stored address.
    /// </summary>
    internal static unsafe ByteStepIterator36* AdvanceBy(ByteStepIterator36* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * 36;
        return self;
    }

    /// <summary>
    /// Stores the pay-type element address. AdvanceBy(PayTypeIterator*) later in the file moves it
    /// by 36 bytes per element.
    /// </summary>
    internal static unsafe PayTypeIterator* InitIterator(PayTypeIterator* self, CConfigFiscalRegForWorkPlace.CPayType* _Parg, _Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    internal static unsafe void DestroyIterator(PayTypeIterator* self, PayTypeIterator* other)
    {
    }

    internal static unsafe ByteStepIterator36B* AdvanceBy(ByteStepIterator36B* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * 36;
        return self;
    }

    /// <summary>
    /// Stores the tax-section element address. AdvanceBy(RangeIteratorZa*) moves it by 36 bytes per
    /// element.
    /// </summary>
    internal static unsafe RangeIteratorZa* InitIterator(RangeIteratorZa* self, CConfigFiscalRegForWorkPlace.CTaxSection* _Parg, _Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    internal static unsafe void DestroyIterator(RangeIteratorZa* self, RangeIteratorZa* other)
    {
    }

    /// <summary>
    /// Steps in 132-byte elements, the same size Size and GrowTo for MiscAch divide by.
    /// </summary>
    internal static unsafe ByteStepIterator132* AdvanceBy(ByteStepIterator132* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * 132;
        return self;
    }

    /// <summary>
    /// Stores the CConfigReportTemplate address. AdvanceBy(ReportTemplateIterator*) moves it by 132
    /// bytes.
    /// </summary>
    internal static unsafe ReportTemplateIterator* InitIterator(ReportTemplateIterator* self, CConfigReportTemplate* _Parg, _Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    internal static unsafe void DestroyIterator(ReportTemplateIterator* self, ReportTemplateIterator* other)
    {
    }

    /// <summary>
    /// Returns the stored address reinterpreted as the element pointer. Nothing is read from the
    /// element itself.
    /// </summary>
    internal static unsafe ConfigHotKeyPointer* Deref(IteratorPairBase* self)
    {
        return (ConfigHotKeyPointer*)*(int*)self;
    }

    internal static unsafe HotKeyHolderB* Deref(PayModeEndIterator* self)
    {
        return (HotKeyHolderB*)*(int*)self;
    }

    internal static unsafe HotKeyHolderC* Deref(PayTypeIteratorBase* self)
    {
        return (HotKeyHolderC*)*(int*)self;
    }

    internal static unsafe HotKeyHolderD* Deref(ReportFormIterator* self)
    {
        return (HotKeyHolderD*)*(int*)self;
    }

    /// <summary>
    /// Dereference for the 140-byte record iterator: the stored word is returned as a
    /// LargeRecordEntry pointer.
    /// </summary>
    internal static unsafe LargeRecordEntry* Deref(LargeRecordIterator* self)
    {
        return (LargeRecordEntry*)*(int*)self;
    }

    internal static unsafe RangeElementAdy* Deref(PayModeIterator* self)
    {
        return (RangeElementAdy*)*(int*)self;
    }

    /// <summary>
    /// Returns the stored word as a FiscalRegEntry pointer. The matching AdvanceBy and RetreatBy
    /// for this iterator type use 48-byte steps.
    /// </summary>
    internal static unsafe FiscalRegEntry* Deref(SocketIteratorBase* self)
    {
        return (FiscalRegEntry*)*(int*)self;
    }

    /// <summary>
    /// Assignment-style copy of a hot key. It copies the first word, resets the destination string
    /// at offset 4 to its initial state, and then assigns the whole source string from position 0.
    /// The returned self allows chained use.
    /// </summary>
    [SpecialName]
    internal static unsafe CConfigHotKey* CopyHotKey(CConfigHotKey* self, CConfigHotKey* source)
    {
        *(int*)self = *(int*)source;
        CStr* ptr = (CStr*)((byte*)self + 4);
        *(int*)((byte*)ptr + 20) = 7;
        *(int*)((byte*)ptr + 16) = 0;
        *(short*)ptr = 0;
        AssignStringPart((IteratorWf*)ptr, (IteratorWf*)((byte*)source + 4), 0u, uint.MaxValue);
        return self;
    }

    /// <summary>
    /// Copies the word at offset 4 and copy-constructs the effect vector at offset 8. This is the
    /// same sequence ConstructPair(UserActualBase*) applies to its second part.
    /// </summary>
    [SpecialName]
    internal static unsafe CConfigUserActualForWorkPlace* InitUserActual(CConfigUserActualForWorkPlace* self, CConfigUserActualForWorkPlace* source)
    {
        *(int*)((byte*)self + 4) = *(int*)((byte*)source + 4);
        CopyConstructEffectVector((EffectVector*)((byte*)self + 8), (EffectVector*)((byte*)source + 8));
        return self;
    }

    /// <summary>
    /// The key parameters are a single 32-bit word, so copying that word is the whole copy.
    /// </summary>
    [SpecialName]
    internal static unsafe CConfigHotKey.CKeyParams* CopyKeyParams(CConfigHotKey.CKeyParams* self, CConfigHotKey.CKeyParams* source)
    {
        *(int*)self = *(int*)source;
        return self;
    }

    /// <summary>
    /// Copies the single 32-bit word of source into self and returns self.
    /// </summary>
    [SpecialName]
    internal static unsafe CConfigUserActualForWorkPlace.CFlags* ResetFlags(CConfigUserActualForWorkPlace.CFlags* self, CConfigUserActualForWorkPlace.CFlags* source)
    {
        *(int*)self = *(int*)source;
        return self;
    }

    /// <summary>
    /// Forwards the count with a null second argument to gzx and returns the ElementRecord pointer
    /// it yields.
    /// </summary>
    internal static unsafe ElementRecord* Allocate(CppValueCopy01* self, uint _Count)
    {
        return gzx(_Count, null);
    }

    internal static unsafe uint MaxSize(CppValueCopy01* self)
    {
        return 1073741823u;
    }

    /// <summary>
    /// Fixed limit returned for this allocator type; no other method in this file compares against
    /// 76695844.
    /// </summary>
    internal static unsafe uint MaxSize(AllocatorMr* self)
    {
        return 76695844u;
    }

    /// <summary>
    /// Growth rule for 44-byte elements: count = (offset 8 - offset 0) / 44, then count + count/2,
    /// capped by 97612893 and raised to _Count. Example: 440 bytes gives count 10, grown 15, and a
    /// request of 11 returns 15.
    /// </summary>
    internal static unsafe uint GrowTo(ConfigHotKeyVector* self, uint _Count)
    {
        uint count = (uint)((int)(*(uint*)((byte*)self + 8) - *(uint*)self) / 44);
        uint half = count >> 1;
        uint grown;
        // If adding half would exceed 97612893, grown becomes 0 and the result falls back to
        // _Count.
        if (97612893u - half < count)
        {
            grown = 0u;
        }
        else
        {
            grown = half + count;
        }
        uint result = grown;
        if (grown < _Count)
        {
            result = _Count;
        }
        return result;
    }

    internal static unsafe uint MaxSize(CppValueCopy03* self)
    {
        // Equals the cap used by the 44-byte GrowTo methods for ConfigHotKeyVector, PayModeVector
        // and ReportFormVector.
        return 97612893u;
    }

    /// <summary>
    /// Identical arithmetic to the ConfigHotKeyVector overload: 44-byte elements with the 97612893
    /// cap.
    /// </summary>
    internal static unsafe uint GrowTo(PayModeVector* self, uint _Count)
    {
        uint count = (uint)((int)(*(uint*)((byte*)self + 8) - *(uint*)self) / 44);
        uint half = count >> 1;
        uint grown;
        if (97612893u - half < count)
        {
            grown = 0u;
        }
        else
        {
            grown = half + count;
        }
        uint result = grown;
        if (grown < _Count)
        {
            result = _Count;
        }
        return result;
    }

    internal static unsafe uint MaxSize(CppValueCopy04* self)
    {
        return 97612893u;
    }

    /// <summary>
    /// 36-byte variant with cap 119304647. Example: 720 bytes gives count 20, half 10 and grown 30,
    /// so a request of 25 returns 30.
    /// </summary>
    internal static unsafe uint GrowTo(UserActionsVector* self, uint _Count)
    {
        uint count = (uint)((int)(*(uint*)((byte*)self + 8) - *(uint*)self) / 36);
        uint half = count >> 1;
        uint grown;
        if (119304647u - half < count)
        {
            grown = 0u;
        }
        else
        {
            grown = half + count;
        }
        uint result = grown;
        if (grown < _Count)
        {
            result = _Count;
        }
        return result;
    }

    internal static unsafe uint MaxSize(CppValueCopy05* self)
    {
        return 119304647u;
    }

    /// <summary>
    /// 44-byte variant again, with the same constant as MaxSize(CppValueCopy06) returns.
    /// </summary>
    internal static unsafe uint GrowTo(ReportFormVector* self, uint _Count)
    {
        uint count = (uint)((int)(*(uint*)((byte*)self + 8) - *(uint*)self) / 44);
        uint half = count >> 1;
        uint grown;
        if (97612893u - half < count)
        {
            grown = 0u;
        }
        else
        {
            grown = half + count;
        }
        uint result = grown;
        if (grown < _Count)
        {
            result = _Count;
        }
        return result;
    }

    internal static unsafe uint MaxSize(CppValueCopy06* self)
    {
        return 97612893u;
    }

    /// <summary>
    /// Forwards to gzz with the count and a null second argument.
    /// </summary>
    internal static unsafe CConfigSoundEffect* Allocate(CppValueCopy10* self, uint _Count)
    {
        return gzz(_Count, null);
    }

    internal static unsafe uint MaxSize(CppValueCopy10* self)
    {
        return 107374182u;
    }

    /// <summary>
    /// Forwards to hab with the count and a null second argument; the result is typed as a pay-type
    /// element pointer.
    /// </summary>
    internal static unsafe CConfigFiscalRegForWorkPlace.CPayType* Allocate(CppValueCopy11* self, uint _Count)
    {
        return hab(_Count, null);
    }

    internal static unsafe uint MaxSize(CppValueCopy11* self)
    {
        return 119304647u;
    }

    /// <summary>
    /// Forwards to AllocateTaxSectionStorage with the count and a null second argument.
    /// </summary>
    internal static unsafe CConfigFiscalRegForWorkPlace.CTaxSection* Allocate(CppValueCopy12* self, uint _Count)
    {
        return AllocateTaxSectionStorage(_Count, null);
    }

    internal static unsafe uint MaxSize(CppValueCopy12* self)
    {
        return 119304647u;
    }

    /// <summary>
    /// 140-byte variant capped at 30678337. Example: count 100 gives half 50 and grown 150; a
    /// request of 200 returns 200.
    /// </summary>
    internal static unsafe uint GrowTo(LargeRecordVector* self, uint _Count)
    {
        uint count = (uint)((int)(*(uint*)((byte*)self + 8) - *(uint*)self) / 140);
        uint half = count >> 1;
        uint grown;
        // When count exceeds 20452225, for example count 20452226 with half 10226113, the
        // subtraction 30678337 - 10226113 = 20452224 is below count, so grown is 0 and _Count
        // wins.
        if (30678337u - half < count)
        {
            grown = 0u;
        }
        else
        {
            grown = half + count;
        }
        uint result = grown;
        if (grown < _Count)
        {
            result = _Count;
        }
        return result;
    }

    internal static unsafe uint MaxSize(CppValueCopy07* self)
    {
        return 30678337u;
    }

    /// <summary>
    /// 36-byte variant with cap 119304647, the same value MaxSize(CppValueCopy08) returns.
    /// </summary>
    internal static unsafe uint GrowTo(SocketVector* self, uint _Count)
    {
        uint count = (uint)((int)(*(uint*)((byte*)self + 8) - *(uint*)self) / 36);
        uint half = count >> 1;
        uint grown;
        if (119304647u - half < count)
        {
            grown = 0u;
        }
        else
        {
            grown = half + count;
        }
        uint result = grown;
        if (grown < _Count)
        {
            result = _Count;
        }
        return result;
    }

    internal static unsafe uint MaxSize(CppValueCopy08* self)
    {
        return 119304647u;
    }

    /// <summary>
    /// 48-byte variant capped at 89478485. Example: 4800 bytes gives count 100 and grown 150, so a
    /// request of 120 returns 150.
    /// </summary>
    internal static unsafe uint GrowTo(FiscalRegVector* self, uint _Count)
    {
        uint count = (uint)((int)(*(uint*)((byte*)self + 8) - *(uint*)self) / 48);
        uint half = count >> 1;
        uint grown;
        if (89478485u - half < count)
        {
            grown = 0u;
        }
        else
        {
            grown = half + count;
        }
        uint result = grown;
        if (grown < _Count)
        {
            result = _Count;
        }
        return result;
    }

    internal static unsafe uint MaxSize(CppValueCopy09* self)
    {
        return 89478485u;
    }

    /// <summary>
    /// Forwards to hae with the count and a null second argument; the returned pointer is typed as
    /// CConfigReportTemplate.
    /// </summary>
    internal static unsafe CConfigReportTemplate* Allocate(CppValueCopy02* self, uint _Count)
    {
        return hae(_Count, null);
    }

    /// <summary>
    /// Same constant as the MiscAch MaxSize and GrowTo, which use 132-byte elements.
    /// </summary>
    internal static unsafe uint MaxSize(CppValueCopy02* self)
    {
        return 32537631u;
    }

    /// <summary>
    /// Second 12-byte stepping iterator type with the same arithmetic as ByteStepIterator12.
    /// </summary>
    internal static unsafe ByteStepIterator12B* AdvanceBy(ByteStepIterator12B* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * 12;
        return self;
    }

    /// <summary>
    /// This iterator type advances by 56 bytes per element.
    /// </summary>
    internal static unsafe ReportTemplateIteratorBase* AdvanceBy(ReportTemplateIteratorBase* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * 56;
        return self;
    }

    /// <summary>
    /// Sound-effect iterator step: 40 bytes per element.
    /// </summary>
    internal static unsafe RangeIteratorYy* AdvanceBy(RangeIteratorYy* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * 40;
        return self;
    }

    internal static unsafe PayTypeIterator* AdvanceBy(PayTypeIterator* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * 36;
        return self;
    }

    internal static unsafe RangeIteratorZa* AdvanceBy(RangeIteratorZa* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * 36;
        return self;
    }

    /// <summary>
    /// Report-template iterator step: 132 bytes per element. Example: _Off 2 adds 264.
    /// </summary>
    internal static unsafe ReportTemplateIterator* AdvanceBy(ReportTemplateIterator* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * 132;
        return self;
    }

    /// <summary>
    /// Stores the hot-key element address; _Pvector is not read.
    /// </summary>
    internal static unsafe IteratorPairBase* InitIterator(IteratorPairBase* self, ConfigHotKeyPointer* _Parg, _Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    /// <summary>
    /// Moves the address back by _Off elements of 44 bytes. Example: 2000 with _Off 2 becomes 2000
    /// - 88 = 1912, and a negative _Off moves forward instead.
    /// </summary>
    internal static unsafe IteratorPairBase* RetreatBy(IteratorPairBase* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * -44;
        return self;
    }

    internal static unsafe ConfigHotKeyPointer* Deref(ConfigHotKeyIterator* self)
    {
        return (ConfigHotKeyPointer*)*(int*)self;
    }

    /// <summary>
    /// Two iterators differ exactly when their stored addresses differ; the container is not
    /// compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(ConfigHotKeyIterator* self, ConfigHotKeyIterator* _Right)
    {
        return !(*(uint*)self == *(uint*)_Right);
    }

    internal static unsafe PayModeEndIterator* InitIterator(PayModeEndIterator* self, HotKeyHolderB* _Parg, _Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    /// <summary>
    /// Backward step of 44 bytes per element, the inverse of AdvanceBy(PayModeEndIterator*).
    /// </summary>
    internal static unsafe PayModeEndIterator* RetreatBy(PayModeEndIterator* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * -44;
        return self;
    }

    internal static unsafe HotKeyHolderB* Deref(UserIteratorRef* self)
    {
        return (HotKeyHolderB*)*(int*)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(UserIteratorRef* self, UserIteratorRef* _Right)
    {
        return !(*(uint*)self == *(uint*)_Right);
    }

    internal static unsafe PayTypeIteratorBase* InitIterator(PayTypeIteratorBase* self, HotKeyHolderC* _Parg, _Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    /// <summary>
    /// Backward step of 36 bytes per element, the inverse of AdvanceBy(PayTypeIteratorBase*).
    /// </summary>
    internal static unsafe PayTypeIteratorBase* RetreatBy(PayTypeIteratorBase* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * -36;
        return self;
    }

    internal static unsafe HotKeyHolderC* Deref(PayTypeIteratorRef* self)
    {
        return (HotKeyHolderC*)*(int*)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(PayTypeIteratorRef* self, PayTypeIteratorRef* _Right)
    {
        return !(*(uint*)self == *(uint*)_Right);
    }

    internal static unsafe ReportFormIterator* InitIterator(ReportFormIterator* self, HotKeyHolderD* _Parg, _Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    internal static unsafe ReportFormIterator* RetreatBy(ReportFormIterator* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * -44;
        return self;
    }

    internal static unsafe HotKeyHolderD* Deref(TaxSectionIteratorRef* self)
    {
        return (HotKeyHolderD*)*(int*)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(TaxSectionIteratorRef* self, TaxSectionIteratorRef* _Right)
    {
        return !(*(uint*)self == *(uint*)_Right);
    }

    internal static unsafe LargeRecordIterator* InitIterator(LargeRecordIterator* self, LargeRecordEntry* _Parg, _Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    /// <summary>
    /// Backward step of 140 bytes per element. Example: 10000 with _Off 1 becomes 9860.
    /// </summary>
    internal static unsafe LargeRecordIterator* RetreatBy(LargeRecordIterator* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * -140;
        return self;
    }

    internal static unsafe LargeRecordEntry* Deref(ReportTemplateIteratorRef* self)
    {
        return (LargeRecordEntry*)*(int*)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(ReportTemplateIteratorRef* self, ReportTemplateIteratorRef* _Right)
    {
        return !(*(uint*)self == *(uint*)_Right);
    }

    internal static unsafe PayModeIterator* InitIterator(PayModeIterator* self, RangeElementAdy* _Parg, _Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    /// <summary>
    /// Backward step of 36 bytes, matching the forward step in AdvanceBy(PayModeIterator*).
    /// </summary>
    internal static unsafe PayModeIterator* RetreatBy(PayModeIterator* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * -36;
        return self;
    }

    internal static unsafe RangeElementAdy* Deref(SoundIteratorRef* self)
    {
        return (RangeElementAdy*)*(int*)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(SoundIteratorRef* self, SoundIteratorRef* _Right)
    {
        return !(*(uint*)self == *(uint*)_Right);
    }

    internal static unsafe SocketIteratorBase* InitIterator(SocketIteratorBase* self, FiscalRegEntry* _Parg, _Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    /// <summary>
    /// Backward step of 48 bytes, matching AdvanceBy(SocketIteratorBase*), which adds 48 per
    /// element.
    /// </summary>
    internal static unsafe SocketIteratorBase* RetreatBy(SocketIteratorBase* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * -48;
        return self;
    }

    internal static unsafe FiscalRegEntry* Deref(SocketIteratorRef* self)
    {
        return (FiscalRegEntry*)*(int*)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(SocketIteratorRef* self, SocketIteratorRef* _Right)
    {
        return !(*(uint*)self == *(uint*)_Right);
    }

    /// <summary>
    /// Copies the effect vector's word at offset 0 into result, which this iterator type then moves
    /// in 40-byte steps.
    /// </summary>
    internal static unsafe RangeIteratorYy* GetAgzFirst(EffectVector* self, RangeIteratorYy* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    /// <summary>
    /// Copies the word at offset 4 of the effect vector, where GetAgzFirst reads offset 0.
    /// </summary>
    internal static unsafe RangeIteratorYy* GetAgzSecond(EffectVector* self, RangeIteratorYy* result)
    {
        *(int*)result = *(int*)((byte*)self + 4);
        return result;
    }

    /// <summary>
    /// The pay-type holder's word at offset 0 becomes the iterator address; GetAhaSecond reads
    /// offset 4 instead.
    /// </summary>
    internal static unsafe PayTypeIterator* GetAhaFirst(PayTypeHolder* self, PayTypeIterator* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe PayTypeIterator* GetAhaSecond(PayTypeHolder* self, PayTypeIterator* result)
    {
        *(int*)result = *(int*)((byte*)self + 4);
        return result;
    }

    /// <summary>
    /// Same pattern for the 36-byte tax-section iterator: offset 0 here and offset 4 in
    /// GetAhbSecond.
    /// </summary>
    internal static unsafe RangeIteratorZa* GetAhbFirst(RecordBase36Alloc* self, RangeIteratorZa* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe RangeIteratorZa* GetAhbSecond(RecordBase36Alloc* self, RangeIteratorZa* result)
    {
        *(int*)result = *(int*)((byte*)self + 4);
        return result;
    }

    /// <summary>
    /// Forward step of 44 bytes, undone exactly by RetreatBy(IteratorPairBase*) with the same _Off.
    /// </summary>
    internal static unsafe IteratorPairBase* AdvanceBy(IteratorPairBase* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * 44;
        return self;
    }

    internal static unsafe ConfigHotKeyIterator* InitIterator(ConfigHotKeyIterator* self, ConfigHotKeyPointer* _Parg, _Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    /// <summary>
    /// True only when both stored addresses are identical, so iterators built from different
    /// containers still compare equal when they hold the same address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Equal(ConfigHotKeyIterator* self, ConfigHotKeyIterator* _Right)
    {
        return *(uint*)self == *(uint*)_Right;
    }

    internal static unsafe PayModeEndIterator* AdvanceBy(PayModeEndIterator* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * 44;
        return self;
    }

    internal static unsafe UserIteratorRef* InitIterator(UserIteratorRef* self, HotKeyHolderB* _Parg, _Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Equal(UserIteratorRef* self, UserIteratorRef* _Right)
    {
        return *(uint*)self == *(uint*)_Right;
    }

    internal static unsafe PayTypeIteratorBase* AdvanceBy(PayTypeIteratorBase* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * 36;
        return self;
    }

    internal static unsafe PayTypeIteratorRef* InitIterator(PayTypeIteratorRef* self, HotKeyHolderC* _Parg, _Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Equal(PayTypeIteratorRef* self, PayTypeIteratorRef* _Right)
    {
        return *(uint*)self == *(uint*)_Right;
    }

    internal static unsafe ReportFormIterator* AdvanceBy(ReportFormIterator* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * 44;
        return self;
    }

    internal static unsafe TaxSectionIteratorRef* InitIterator(TaxSectionIteratorRef* self, HotKeyHolderD* _Parg, _Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Equal(TaxSectionIteratorRef* self, TaxSectionIteratorRef* _Right)
    {
        return *(uint*)self == *(uint*)_Right;
    }

    /// <summary>
    /// Forward step of 140 bytes, the inverse of RetreatBy(LargeRecordIterator*).
    /// </summary>
    internal static unsafe LargeRecordIterator* AdvanceBy(LargeRecordIterator* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * 140;
        return self;
    }

    internal static unsafe ReportTemplateIteratorRef* InitIterator(ReportTemplateIteratorRef* self, LargeRecordEntry* _Parg, _Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Equal(ReportTemplateIteratorRef* self, ReportTemplateIteratorRef* _Right)
    {
        return *(uint*)self == *(uint*)_Right;
    }

    internal static unsafe PayModeIterator* AdvanceBy(PayModeIterator* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * 36;
        return self;
    }

    internal static unsafe SoundIteratorRef* InitIterator(SoundIteratorRef* self, RangeElementAdy* _Parg, _Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Equal(SoundIteratorRef* self, SoundIteratorRef* _Right)
    {
        return *(uint*)self == *(uint*)_Right;
    }

    /// <summary>
    /// Forward step of 48 bytes per FiscalRegEntry.
    /// </summary>
    internal static unsafe SocketIteratorBase* AdvanceBy(SocketIteratorBase* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * 48;
        return self;
    }

    internal static unsafe SocketIteratorRef* InitIterator(SocketIteratorRef* self, FiscalRegEntry* _Parg, _Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Equal(SocketIteratorRef* self, SocketIteratorRef* _Right)
    {
        return *(uint*)self == *(uint*)_Right;
    }

    /// <summary>
    /// 44-byte forward step for the hot-key iterator used by Equal, NotEqual and Deref above.
    /// </summary>
    internal static unsafe ConfigHotKeyIterator* AdvanceBy(ConfigHotKeyIterator* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * 44;
        return self;
    }

    internal static unsafe void DestroyIterator(ConfigHotKeyIterator* self, ConfigHotKeyIterator* other)
    {
    }

    internal static unsafe UserIteratorRef* AdvanceBy(UserIteratorRef* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * 44;
        return self;
    }

    internal static unsafe void DestroyIterator(UserIteratorRef* self, UserIteratorRef* other)
    {
    }

    internal static unsafe PayTypeIteratorRef* AdvanceBy(PayTypeIteratorRef* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * 36;
        return self;
    }

    internal static unsafe void DestroyIterator(PayTypeIteratorRef* self, PayTypeIteratorRef* other)
    {
    }

    /// <summary>
    /// This iterator type steps by 44 bytes, not the 36 used by RangeIteratorZa.
    /// </summary>
    internal static unsafe TaxSectionIteratorRef* AdvanceBy(TaxSectionIteratorRef* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * 44;
        return self;
    }

    internal static unsafe void DestroyIterator(TaxSectionIteratorRef* self, TaxSectionIteratorRef* other)
    {
    }

    internal static unsafe ReportTemplateIteratorRef* AdvanceBy(ReportTemplateIteratorRef* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * 140;
        return self;
    }

    internal static unsafe void DestroyIterator(ReportTemplateIteratorRef* self, ReportTemplateIteratorRef* other)
    {
    }

    internal static unsafe SoundIteratorRef* AdvanceBy(SoundIteratorRef* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * 36;
        return self;
    }

    internal static unsafe void DestroyIterator(SoundIteratorRef* self, SoundIteratorRef* other)
    {
    }

    /// <summary>
    /// 48-byte step, the same element size the FiscalRegVector GrowTo divides by.
    /// </summary>
    internal static unsafe SocketIteratorRef* AdvanceBy(SocketIteratorRef* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * 48;
        return self;
    }

    internal static unsafe void DestroyIterator(SocketIteratorRef* self, SocketIteratorRef* other)
    {
    }

    /// <summary>
    /// Reinterprets self as DefinitionFlags and lets huz read from the input stream; its boolean
    /// result is returned as is.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadMsgConnector(CIdMsgConnector* self, RenreTixLib.Misc.InputBufferStream* InputBuffer)
    {
        return huz((DefinitionFlags*)self, InputBuffer);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadReportForm(CIdReportForm* self, RenreTixLib.Misc.InputBufferStream* InputBuffer)
    {
        return hui((RawMeasureDefinition*)self, InputBuffer);
    }

    /// <summary>
    /// Reinterprets self as FiscalRegPayTypeBase and returns whatever huf reports for reading from
    /// the buffer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadPayType(CNumFiscalRegPayType* self, RenreTixLib.Misc.InputBufferStream* InputBuffer)
    {
        return huf((FiscalRegPayTypeBase*)self, InputBuffer);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadTaxSection(CNumFiscalRegTaxSection* self, RenreTixLib.Misc.InputBufferStream* InputBuffer)
    {
        return htw((FiscalRegTaxSectionBase*)self, InputBuffer);
    }

    /// <summary>
    /// Chooses a reader by format version. self holds the target CConfigWorkPlace pointer at offset
    /// 0 and the input stream pointer at offset 4. Version 1 calls hgs, version 0 calls hmu, and
    /// any other value returns false without touching the stream.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadWorkPlaceBlock(CConfigWorkPlace.WorkPlaceConfigBlockA* self, int RealVersion)
    {
        bool result;
        if (RealVersion != 1)
        {
            if (RealVersion != 0)
            {
                // Reached for a version such as 2 or -1: nothing is read and the caller gets
                // false.
                result = false;
            }
            else
            {
                // The stream address is read from the block's second word; the work-place pointer
                // comes from the first word.
                RenreTixLib.Misc.InputBufferStream* buffer = (RenreTixLib.Misc.InputBufferStream*)*(int*)((byte*)self + 4);
                result = hmu(*(CConfigWorkPlace**)self, buffer);
            }
        }
        else
        {
            // Version 1 path: it reads the same two words as the version 0 path but calls hgs
            // instead of hmu.
            RenreTixLib.Misc.InputBufferStream* buffer = (RenreTixLib.Misc.InputBufferStream*)*(int*)((byte*)self + 4);
            result = hgs(*(CConfigWorkPlace**)self, buffer);
        }
        return result;
    }

    /// <summary>
    /// self is not used; the work place St and the buffer are passed straight to hdo.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadWorkPlace(CConfigWorkPlace.WorkPlaceConfigBlockB* self, CConfigWorkPlace* St, RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_)
    {
        return hdo(St, arg_InputPackBuffer_);
    }

    /// <summary>
    /// Reinterprets the work-place identifier as WorkPlaceBase and returns the result of htt.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadWorkPlaceId(CIdWorkPlace* self, RenreTixLib.Misc.InputBufferStream* InputBuffer)
    {
        return htt((WorkPlaceBase*)self, InputBuffer);
    }

    /// <summary>
    /// self is ignored, and St and the reserve buffer go to ReadConfigWindowParams, whose result is
    /// returned.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadWindowParams(CWindowParams.WindowParamsBlock* self, CWindowParams* St, RenreTixLib.Misc.ReserveBuffer* arg_InputPackBuffer_)
    {
        return ReadConfigWindowParams(St, arg_InputPackBuffer_);
    }

    /// <summary>
    /// Tears down the holder block. For a non-null pointer, the archive data embedded at offset 4
    /// is destroyed first, and the 112-byte block is then freed.
    /// </summary>
    internal static unsafe void DestroyArchiveHolder(_SharedPtr_Impl.ArchiveHolder* pMy)
    {
        if (pMy != null)
        {
            DestroyArchiveFileDataNative((CModuleArchiveFileDefs.CArchiveFileDataStruct*)((byte*)pMy + 4));
        }
        // This call runs in every case, including when pMy is null, with the fixed block size of
        // 112 bytes.
        FreeSizedBlock(pMy, 112u);
    }

    /// <summary>
    /// Both arguments are ignored; the method returns a default-constructed tag value.
    /// </summary>
    internal static unsafe _Nonscalar_ptr_iterator_tag IteratorCategory(COldConfigSocketConnection_obsolete* self, COldConfigSocketConnection_obsolete* other)
    {
        _Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(_Nonscalar_ptr_iterator_tag);
        return nonscalar_ptr_iterator_tag;
    }
}
