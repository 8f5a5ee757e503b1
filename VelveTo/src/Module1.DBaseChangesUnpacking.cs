/*
 * Reads packed database change records, state data, event counters and goods id sets out of an
 * InputPackBuffer, and supplies the small helpers that the unpacking and tree code call. For each
 * record kind, an Init...Iterator stores the target state pointer at offset 0 of a version reader
 * and the buffer pointer at offset 4. The versioned readers later take both back out and dispatch
 * on realVersion to the matching Unpack routine, returning false for versions they do not list. A
 * CPackStream holds a buffer pointer at offset 0 and an error byte at offset 4. The stream-based
 * readers and writers skip their work once that byte is set, and set it to 1 when their inner call
 * fails.
 */
#region Using directives

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using RenreTixLib.Misc;
using Selsavio;
using Selsavio.DataPackerStuff;
using Selsavio.DBaseAgent.CCommonDef;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
using Selsavio.GkMisc;
using static Selsavio.GkMisc.MyBuffStuff;
using Selsavio.Thread;
using Selsavio.TResultStuff;
using std;

#endregion

internal partial class Module1
{
    #region Native imports





    #endregion

    #region Session changes

    internal static unsafe bool ReadSessionChangesPacked(CPackStream* stream, PackedSessionChanges* value)
    {
        // Reinterprets the packed value as session-changes data and unpacks it from the buffer
        // pointer at the start of the stream. Unlike the stream readers further down, it neither
        // checks nor sets the stream's error byte at offset 4.
        return UnpackSessionChanges((CDBaseGngSessionChangesData*)value, *(InputPackBuffer**)stream);
    }

    /// <summary>
    /// Copies only the first 4-byte word from source to target and returns target so calls can be
    /// chained. Any bytes past that word are left as they were.
    /// </summary>
    internal static unsafe CDBaseCommonDictsChangesData* CopyCommonDictsChanges(CDBaseCommonDictsChangesData* target, CDBaseCommonDictsChangesData* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// Same single-word copy as CopyCommonDictsChanges, applied to the status part of the state
    /// data.
    /// </summary>
    internal static unsafe CDBaseStateData.CDBaseStatus* CopyStateStatus(CDBaseStateData.CDBaseStatus* target, CDBaseStateData.CDBaseStatus* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// Same single-word copy, applied to the work-parameters part of the state data.
    /// </summary>
    internal static unsafe CDBaseStateData.CDBaseWorkParams* CopyStateWorkParams(CDBaseStateData.CDBaseWorkParams* target, CDBaseStateData.CDBaseWorkParams* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    internal static unsafe CDBaseCommonDictsChangesData.CFlags* CopyCommonDictsFlags(CDBaseCommonDictsChangesData.CFlags* target, CDBaseCommonDictsChangesData.CFlags* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    internal static ushort GetSessionChangesSize()
    {
        return 33016;
    }

    internal static byte GetSessionChangesAlignment()
    {
        return 0;
    }

    /// <summary>
    /// Always false, so session changes are not treated as default for any version.
    /// </summary>
    internal static unsafe bool IsSessionChangesDefault(CDBaseGngSessionChangesData.VersionReader* reader, int realVersion)
    {
        return false;
    }

    /// <summary>
    /// Reports success without looking at the buffer.
    /// </summary>
    internal static unsafe bool CanReadSessionChanges(CDBaseGngSessionChangesData* state, InputPackBuffer* inputPackBuffer)
    {
        return true;
    }

    /// <summary>
    /// Reports success without reading anything, so an entry read here consumes no input from the
    /// buffer.
    /// </summary>
    internal static unsafe bool ReadSessionChangesEntry(CDBaseGngSessionChangesData.EntryReader* reader, CDBaseGngSessionChangesData* state, InputPackBuffer* inputPackBuffer)
    {
        return true;
    }

    /// <summary>
    /// True only for version 0; nothing is unpacked here.
    /// </summary>
    internal static unsafe bool IsSessionChangesVersionZero(CDBaseGngSessionChangesData.VersionReader* reader, int realVersion)
    {
        return realVersion == 0;
    }

    /// <summary>
    /// Fills the reader's two slots: the state pointer goes at offset 0 and the buffer pointer at
    /// offset 4. This is the layout that every versioned reader in this class decodes. The reader
    /// is returned for chaining.
    /// </summary>
    internal static unsafe CDBaseGngSessionChangesData.VersionReader* InitSessionChangesIterator(CDBaseGngSessionChangesData.VersionReader* reader, CDBaseGngSessionChangesData* state, InputPackBuffer* inputPackBuffer)
    {
        *(CDBaseGngSessionChangesData**)reader = state;
        *(InputPackBuffer**)((byte*)reader + 4) = inputPackBuffer;
        return reader;
    }

    internal static unsafe bool ShouldReadSessionChanges(CDBaseGngSessionChangesData* state, InputPackBuffer* inputPackBuffer, int realVersion)
    {
        // Unlike ShouldReadGoodsInfoChanges, this only tests the version and never unpacks.
        return realVersion == 0;
    }

    #endregion

    #region Goods info changes

    internal static ushort GetGoodsInfoChangesSize()
    {
        return 33439;
    }

    internal static byte GetGoodsInfoChangesAlignment()
    {
        return 0;
    }

    internal static unsafe bool IsGoodsInfoChangesDefault(CDBaseGoodsInfoChangesData.VersionReader* reader, int realVersion)
    {
        return false;
    }

    /// <summary>
    /// The reader argument is unused; unpacking goes straight from state and buffer.
    /// </summary>
    internal static unsafe bool ReadGoodsInfoChangesEntry(CDBaseGoodsInfoChangesData.EntryReader* reader, CDBaseGoodsInfoChangesData* state, InputPackBuffer* inputPackBuffer)
    {
        return UnpackGoodsInfoChanges(state, inputPackBuffer);
    }

    internal static unsafe bool ReadGoodsInfoChangesVersioned(CDBaseGoodsInfoChangesData.VersionReader* reader, int realVersion)
    {
        // Rejects any version other than 0 before anything is read.
        if (realVersion != 0)
            return false;
        // Takes the buffer from offset 4 and the state from offset 0, as stored by
        // InitGoodsInfoChangesIterator.
        InputPackBuffer* buffer = *(InputPackBuffer**)((byte*)reader + 4);
        return UnpackGoodsInfoChanges(*(CDBaseGoodsInfoChangesData**)reader, buffer);
    }

    internal static unsafe CDBaseGoodsInfoChangesData.VersionReader* InitGoodsInfoChangesIterator(CDBaseGoodsInfoChangesData.VersionReader* reader, CDBaseGoodsInfoChangesData* state, InputPackBuffer* inputPackBuffer)
    {
        *(CDBaseGoodsInfoChangesData**)reader = state;
        *(InputPackBuffer**)((byte*)reader + 4) = inputPackBuffer;
        return reader;
    }

    internal static unsafe bool ShouldReadGoodsInfoChanges(CDBaseGoodsInfoChangesData* state, InputPackBuffer* inputPackBuffer, int realVersion)
    {
        // Uses the same version-0 gate as ReadGoodsInfoChangesVersioned, but takes state and
        // buffer directly instead of through a reader.
        if (realVersion != 0)
            return false;
        return UnpackGoodsInfoChanges(state, inputPackBuffer);
    }

    internal static ushort GetGoodsInfoChangesTypeId()
    {
        return 33431;
    }

    internal static byte GetGoodsInfoChangesFlags()
    {
        return 0;
    }

    #endregion

    #region Common dictionaries changes

    internal static unsafe bool IsCommonDictsChangesDefault(CDBaseCommonDictsChangesData.VersionReader* reader, int realVersion)
    {
        return false;
    }

    internal static unsafe CDBaseCommonDictsChangesData.VersionReader* InitCommonDictsChangesIterator(CDBaseCommonDictsChangesData.VersionReader* reader, CDBaseCommonDictsChangesData* state, InputPackBuffer* inputPackBuffer)
    {
        *(CDBaseCommonDictsChangesData**)reader = state;
        *(InputPackBuffer**)((byte*)reader + 4) = inputPackBuffer;
        return reader;
    }

    #endregion

    #region Database state data

    internal static ushort GetStateDataSize()
    {
        return 33201;
    }

    internal static byte GetStateDataAlignment()
    {
        return 2;
    }

    internal static unsafe bool IsStateDataDefault(CDBaseStateData.VersionReader* reader, int realVersion)
    {
        return false;
    }

    /// <summary>
    /// Entry reader for layout version 0; the reader argument is not used.
    /// </summary>
    internal static unsafe bool ReadStateDataEntry(CDBaseStateData.EntryReaderV0* reader, CDBaseStateData* state, InputPackBuffer* inputPackBuffer)
    {
        return UnpackStateDataV0(state, inputPackBuffer);
    }

    internal static unsafe bool ReadStateDataVersioned(CDBaseStateData.VersionReader* reader, int realVersion)
    {
        // Only version 0 is accepted here; version 1 data needs ShouldReadStateData and version 2
        // needs ReadStateDataAltVersioned.
        if (realVersion != 0)
            return false;
        InputPackBuffer* buffer = *(InputPackBuffer**)((byte*)reader + 4);
        return UnpackStateDataV0(*(CDBaseStateData**)reader, buffer);
    }

    /// <summary>
    /// Entry reader for layout version 1; the reader argument is not used.
    /// </summary>
    internal static unsafe bool ReadStateDataWorkEntry(CDBaseStateData.EntryReaderV1* reader, CDBaseStateData* state, InputPackBuffer* inputPackBuffer)
    {
        return UnpackStateDataV1(state, inputPackBuffer);
    }

    internal static unsafe bool ShouldReadStateData(CDBaseStateData.VersionReader* reader, int realVersion)
    {
        CDBaseStateData* state = *(CDBaseStateData**)reader;
        InputPackBuffer* buffer = *(InputPackBuffer**)((byte*)reader + 4);
        // Dispatches on the stored version. Version 1 uses the V1 unpacker and version 0 uses V0.
        // Any other value, for example 2, returns false without reading.
        switch (realVersion)
        {
            case 1:
                return UnpackStateDataV1(state, buffer);
            case 0:
                return UnpackStateDataV0(state, buffer);
            default:
                return false;
        }
    }

    internal static ushort GetStateDataDictSize()
    {
        return 10701;
    }

    internal static byte GetStateDataDictAlignment()
    {
        return 0;
    }

    /// <summary>
    /// Entry reader for layout version 2; the reader argument is not used.
    /// </summary>
    internal static unsafe bool ReadStateDataAltEntry(CDBaseStateData.EntryReaderV2* reader, CDBaseStateData* state, InputPackBuffer* inputPackBuffer)
    {
        return UnpackStateDataV2(state, inputPackBuffer);
    }

    internal static unsafe bool ReadStateDataAltVersioned(CDBaseStateData.VersionReader* reader, int realVersion)
    {
        CDBaseStateData* state = *(CDBaseStateData**)reader;
        InputPackBuffer* buffer = *(InputPackBuffer**)((byte*)reader + 4);
        // Extends the ShouldReadStateData dispatch with version 2. For example, realVersion 2
        // calls UnpackStateDataV2, while 3 returns false.
        switch (realVersion)
        {
            case 2:
                return UnpackStateDataV2(state, buffer);
            case 1:
                return UnpackStateDataV1(state, buffer);
            case 0:
                return UnpackStateDataV0(state, buffer);
            default:
                return false;
        }
    }

    internal static unsafe CDBaseStateData.VersionReader* InitStateDataIterator(CDBaseStateData.VersionReader* reader, CDBaseStateData* state, InputPackBuffer* inputPackBuffer)
    {
        *(CDBaseStateData**)reader = state;
        *(InputPackBuffer**)((byte*)reader + 4) = inputPackBuffer;
        return reader;
    }

    #endregion

    #region Database events and counters

    internal static unsafe bool IsDbEventDefault(CDbEvent.VersionReader* reader, int realVersion)
    {
        return false;
    }

    internal static unsafe CDbEvent.VersionReader* InitDbEventIterator(CDbEvent.VersionReader* reader, CDbEvent* state, InputPackBuffer* inputPackBuffer)
    {
        *(CDbEvent**)reader = state;
        *(InputPackBuffer**)((byte*)reader + 4) = inputPackBuffer;
        return reader;
    }

    internal static ushort GetDbEventSize()
    {
        return 33218;
    }

    internal static byte GetDbEventAlignment()
    {
        return 1;
    }

    internal static unsafe bool IsCorruptFailCounterDefault(CDbCorruptFailCounter.VersionReader* reader, int realVersion)
    {
        return false;
    }

    /// <summary>
    /// Zeroes the counter's first 4-byte word and returns the counter for chaining.
    /// </summary>
    internal static unsafe CDbCorruptFailCounter.CCounter* ResetCorruptFailCounter(CDbCorruptFailCounter.CCounter* counter)
    {
        *(int*)counter = 0;
        return counter;
    }

    internal static ushort GetCorruptFailCounterSize()
    {
        return 33219;
    }

    internal static byte GetCorruptFailCounterAlignment()
    {
        return 0;
    }

    internal static unsafe bool IsCounterDefault(CDbCorruptFailCounter.CCounter.VersionReader* reader, int realVersion)
    {
        return false;
    }

    internal static unsafe CDbCorruptFailCounter.CCounter.VersionReader* InitCounterIterator(CDbCorruptFailCounter.CCounter.VersionReader* reader, CDbCorruptFailCounter.CCounter* state, InputPackBuffer* inputPackBuffer)
    {
        *(CDbCorruptFailCounter.CCounter**)reader = state;
        *(InputPackBuffer**)((byte*)reader + 4) = inputPackBuffer;
        return reader;
    }

    internal static unsafe bool ReadCorruptFailEntry(CDbCorruptFailCounter.EntryReaderV1* reader, CDbCorruptFailCounter* state, InputPackBuffer* inputPackBuffer)
    {
        return UnpackCorruptFailCounterV1(state, inputPackBuffer);
    }

    internal static unsafe bool ReadCorruptFailVersioned(CDbCorruptFailCounter.VersionReader* reader, int realVersion)
    {
        // Version 1 is unpacked directly. Every other version, including 0, is passed with the
        // same reader to ReadCorruptFailOtherVersion.
        if (realVersion != 1)
            return ReadCorruptFailOtherVersion(reader, realVersion);
        InputPackBuffer* buffer = *(InputPackBuffer**)((byte*)reader + 4);
        return UnpackCorruptFailCounterV1(*(CDbCorruptFailCounter**)reader, buffer);
    }

    internal static unsafe CDbCorruptFailCounter.VersionReader* InitCorruptFailIterator(CDbCorruptFailCounter.VersionReader* reader, CDbCorruptFailCounter* state, InputPackBuffer* inputPackBuffer)
    {
        *(CDbCorruptFailCounter**)reader = state;
        *(InputPackBuffer**)((byte*)reader + 4) = inputPackBuffer;
        return reader;
    }

    internal static unsafe CPackStream* WriteCorruptFailCounter(CPackStream* stream, CDbCorruptFailCounter* value)
    {
        // Writes only while the stream's error byte is 0. A failed write sets the byte to 1, and
        // later writes on the same stream are then skipped, so one failure persists for the rest
        // of the stream.
        if (*((byte*)stream + 4) == 0 && !TryWriteCorruptFailCounter(stream, (PackedCorruptFailCounter*)value))
            *((byte*)stream + 4) = 1;
        return stream;
    }

    #endregion

    #region Basic definitions and reference counting

    internal static unsafe uint GetDequeSize(TreeIteratorBase* tree)
    {
        // Reads the 32-bit count stored at byte offset 8 of the tree object.
        return *(uint*)((byte*)tree + 8);
    }



    internal static unsafe bool ReadBasicDefinitions(AkhMeasureStruct* data, InputPackBuffer* inputBuffer, byte structVer, byte realStructVer)
    {
        // Reports failure without reading the buffer, whatever versions are passed.
        return false;
    }

    internal static bool IsEnabledA()
    {
        return true;
    }

    internal static bool IsEnabledB()
    {
        return true;
    }

    /// <summary>
    /// Stores value into the first 4 bytes of the flag.
    /// </summary>
    internal static unsafe void SetBasicValue(FlagValue* flag, uint value)
    {
        *(uint*)flag = value;
    }

    internal static byte GetBasicFlag()
    {
        return 0;
    }

    internal static ushort GetBasicSize()
    {
        return 10226;
    }

    #endregion

    #region Goods id set

    internal static unsafe bool ReadIdGoods(CIdGoods* id, InputPackBuffer* inputBuffer)
    {
        // Reads the id through the document-entry-part reader, so CIdGoods is handled with that
        // type's layout.
        return ReadDocEntryPart((DocEntryPart*)id, inputBuffer);
    }

    internal static unsafe IteratorResult* ResetContainer(IteratorResult* iterator)
    {
        // Resets the iterator in place through InitTreeIterator and returns the same pointer.
        InitTreeIterator((global::TreeConstIterator*)((TreeIterator*)iterator));
        return iterator;
    }

    internal static unsafe bool IsIdGoodsLess(DocItemPart* left, CIdGoods* right)
    {
        // Returns true only when IsRefBaseOptionalEmpty(left) holds and right's flag word passes
        // the bit test below. In that case it compares the first 32-bit words as unsigned values;
        // in every other case the result is false.
        if (IsRefBaseOptionalEmpty(left))
        {
            int flags = *(int*)((byte*)right + 4);
            // Bit 0 must be set, along with at least one bit of the mask 16382 (bits 1 to 13).
            // Flags 3 passes because bits 0 and 1 are set. Flags 1 fails because no masked bit is
            // set.
            if ((flags & 1) != 0 && (flags & 16382) != 0)
                return *(uint*)left < *(uint*)right;
        }
        return false;
    }

    internal static unsafe bool IsIdGoodsLessRef(CIdGoods* left, CIdGoods* right)
    {
        return IsIdGoodsLess((DocItemPart*)left, right);
    }

    internal static unsafe bool CompareIdGoods(ReferenceValue* comparer, CIdGoods* left, CIdGoods* right)
    {
        // The comparer argument is ignored, so ordering comes only from IsIdGoodsLess.
        return IsIdGoodsLess((DocItemPart*)left, right);
    }

    internal static unsafe CIdGoods* IdentityIdGoods(CIdGoods* value)
    {
        return value;
    }

    internal static unsafe CIdGoods* GetNodeValue(TreeNodeBase._Node* node)
    {
        // The stored CIdGoods starts 12 bytes into the node, after the pointer-sized words at
        // offsets 0, 4 and 8 that the tree helpers below use as links.
        return (CIdGoods*)((byte*)node + 12);
    }

    internal static unsafe IteratorResult* ForwardVector(IteratorResult* arg)
    {
        return arg;
    }

    internal static unsafe uint GetMaxAllocCount(NativeBagSlot* allocator)
    {
        // Returns a constant upper bound that does not depend on the allocator passed in.
        return 357913941u;
    }

    internal static unsafe uint GetMaxNodeCount(TreeIteratorBase* tree)
    {
        // Returns the same constant bound as GetMaxAllocCount, whatever tree is passed.
        return 357913941u;
    }

    internal static unsafe IteratorResult* ForwardArg(IteratorResult* arg)
    {
        return arg;
    }

    internal static unsafe void ConstructIdGoods(NativeBagSlot* allocator, CIdGoods* target, CIdGoods* value)
    {
        // Copies both 4-byte words, the value and the flag word at offset 4. A null target turns
        // the call into a no-op.
        if (target != null)
        {
            *(int*)target = *(int*)value;
            *(int*)((byte*)target + 4) = *(int*)((byte*)value + 4);
        }
    }

    internal static unsafe void AssignIdGoods(NativeBagSlot* allocator, CIdGoods* target, CIdGoods* source)
    {
        // Performs the same two-word copy as ConstructIdGoods, with the same null-target no-op.
        if (target != null)
        {
            *(int*)target = *(int*)source;
            *(int*)((byte*)target + 4) = *(int*)((byte*)source + 4);
        }
    }

    internal static unsafe CIdGoods* ForwardIdGoods(CIdGoods* arg)
    {
        return arg;
    }

    internal static unsafe InsertPair* InsertIdGoods(TreeIteratorBase* tree, InsertPair* result, CIdGoods* value)
    {
        // Builds a node holding a copy of value, then links it in through InsertNode with false as
        // the last argument. The outcome is written to result, which is returned.
        InsertNode(tree, result, CreateIdGoodsNode((TreeList*)tree, value), false);
        return result;
    }

    internal static unsafe CPackStream* WriteVectorFlag(CPackStream* stream, PackableVector* value)
    {
        // Uses the same sticky error byte as WriteCorruptFailCounter: the write is skipped once
        // the byte is set, and a failure sets it to 1.
        if (*((byte*)stream + 4) == 0 && !TryWriteVector(stream, value))
            *((byte*)stream + 4) = 1;
        return stream;
    }

    #endregion

    #region Goods dictionaries changes

    /// <summary>
    /// Single-word copy from source to target, as with the common dictionaries flags.
    /// </summary>
    internal static unsafe CDBaseGoodsDictsChangesData.CFlags* CopyGoodsDictsFlags(CDBaseGoodsDictsChangesData.CFlags* target, CDBaseGoodsDictsChangesData.CFlags* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    internal static unsafe CDBaseGoodsDictsChangesData* CopyGoodsDictsChanges(CDBaseGoodsDictsChangesData* target, CDBaseGoodsDictsChangesData* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    internal static ushort GetGoodsDictsSize()
    {
        return 33432;
    }

    internal static byte GetGoodsDictsAlignment()
    {
        return 0;
    }

    internal static unsafe bool IsGoodsDictsDefault(CDBaseGoodsDictsChangesData.VersionReader* reader, int realVersion)
    {
        return false;
    }

    internal static unsafe Selsavio.GkMisc.FlagWord* SetCounterValue(Selsavio.GkMisc.FlagWord* word, uint* value)
    {
        *(uint*)word = *value;
        return word;
    }

    internal static unsafe CDBaseGoodsDictsChangesData.VersionReader* InitGoodsDictsIterator(CDBaseGoodsDictsChangesData.VersionReader* reader, CDBaseGoodsDictsChangesData* state, InputPackBuffer* inputPackBuffer)
    {
        *(CDBaseGoodsDictsChangesData**)reader = state;
        *(InputPackBuffer**)((byte*)reader + 4) = inputPackBuffer;
        return reader;
    }

    internal static unsafe bool ReadGoodsDictsEntry(CPackStream* stream, PackedGoodsDictsChanges* value)
    {
        *(int*)value = 0;
        return UnpackGoodsDictsChanges((CDBaseGoodsDictsChangesData*)value, *(InputPackBuffer**)stream);
    }

    internal static unsafe CPackStream* ReadGoodsDictsVersioned(CPackStream* stream, CDBaseGoodsDictsChangesData* value)
    {
        // The whole read is skipped when the error byte is already set. Otherwise the first word
        // is cleared, the data is unpacked, and the byte is set to 1 on failure.
        if (*((byte*)stream + 4) == 0)
        {
            *(int*)value = 0;
            if (!UnpackGoodsDictsChanges(value, *(InputPackBuffer**)stream))
                *((byte*)stream + 4) = 1;
        }
        return stream;
    }

    #endregion

    #region Pack stream and buffers

    /// <summary>
    /// Binds the buffer at offset 0 and clears the error byte at offset 4. Every stream reader and
    /// writer above reads both fields, so a stream must pass through here before it is used.
    /// </summary>
    internal static unsafe CPackStream* InitPackerBuffer(CPackStream* stream, InputPackBuffer* buffer)
    {
        *(InputPackBuffer**)stream = buffer;
        *((byte*)stream + 4) = 0;
        return stream;
    }

    internal static unsafe bool IsPackerAtEnd(CPackStream* stream)
    {
        // True while the byte at offset 4 is 0, that is, while no read or write on the stream has
        // failed.
        return *((byte*)stream + 4) == 0;
    }

    /// <summary>
    /// Performs the same bit test as IsIdGoodsLess on the word at offset 4: bit 0 plus any bit from
    /// 1 to 13.
    /// </summary>
    internal static unsafe bool IsFlagSetA(NativeAnyDeviceId* id)
    {
        int flags = *(int*)((byte*)id + 4);
        return (flags & 1) != 0 && (flags & 16382) != 0;
    }

    internal static unsafe uint GetFlagValueA(PacketKind* kind)
    {
        return *(uint*)kind;
    }

    internal static unsafe uint GetFlagValueB(PacketKind* kind)
    {
        return *(uint*)kind;
    }

    internal static unsafe uint GetFlagValueOrZero(NativeAnyDeviceId* id)
    {
        // An id that fails IsFlagSetA yields 0, the same as an id whose leading word is 0.
        if (!IsFlagSetA(id))
            return 0;
        return *(uint*)id;
    }

    /// <summary>
    /// Returns the exact negation of the IsFlagSetA test.
    /// </summary>
    internal static unsafe bool IsFlagSetB(PacketKind* kind)
    {
        int flags = *(int*)((byte*)kind + 4);
        return !((flags & 1) != 0 && (flags & 16382) != 0);
    }

    internal static unsafe void ReleaseThreadResult(CThreadStopException* exception)
    {
        DestructResultHelper((CResultHelper*)exception);
    }

    /// <summary>
    /// Counts bytes consumed since start as position (offset 4) minus start (offset 8). The result
    /// is clamped to 0 when position lies before start, so the unsigned subtraction cannot wrap.
    /// For example, position 10 with start 4 gives 6, and position 3 with start 4 gives 0.
    /// </summary>
    internal static unsafe uint GetBufferRemaining(InputPackBuffer* buffer)
    {
        uint position = *(uint*)((byte*)buffer + 4);
        uint start = *(uint*)((byte*)buffer + 8);
        return position < start ? 0 : position - start;
    }

    internal static unsafe uint GetBufferOffset(InputPackBuffer* buffer, uint value)
    {
        uint start = *(uint*)((byte*)buffer + 8);
        return value < start ? 0 : value - start;
    }

    /// <summary>
    /// A zero first word means the handler holds no data, reported as size 0. Otherwise the size
    /// word at offset 4 is returned.
    /// </summary>
    internal static unsafe uint GetPacketSize(CPacketDataHandler* handler)
    {
        if (*(int*)handler == 0)
            return 0;
        return *(uint*)((byte*)handler + 4);
    }

    internal static unsafe CPacketDataHandler* GetPacketHandler(InputPackBuffer* buffer)
    {
        return *(CPacketDataHandler**)buffer;
    }

    internal static unsafe uint GetPacketHandlerSize(InputPackBuffer* buffer)
    {
        CPacketDataHandler* handler = *(CPacketDataHandler**)buffer;
        if (*(int*)handler == 0)
            return 0;
        return *(uint*)((byte*)handler + 4);
    }

    internal static unsafe uint GetPacketRemaining(InputPackBuffer* buffer)
    {
        CPacketDataHandler* handler = *(CPacketDataHandler**)buffer;
        // Handler size, reported as 0 when the handler's first word is 0; it is then clamped
        // against start so the result never wraps.
        uint size = *(int*)handler == 0 ? 0u : *(uint*)((byte*)handler + 4);
        uint start = *(uint*)((byte*)buffer + 8);
        return size < start ? 0 : size - start;
    }

    /// <summary>
    /// Checks whether dataSize more bytes fit: consumed bytes plus dataSize must not exceed the
    /// handler size minus start. The sum is done in 64 bits, so a very large dataSize cannot wrap
    /// round under the limit. Example: position 10, start 4 and size 20 give used 6 and available
    /// 16, so dataSize 8 fits (14) and dataSize 11 does not (17).
    /// </summary>
    internal static unsafe bool CanReadPacket(InputPackBuffer* buffer, uint dataSize)
    {
        uint position = *(uint*)((byte*)buffer + 4);
        uint start = *(uint*)((byte*)buffer + 8);
        uint used = position < start ? 0 : position - start;
        CPacketDataHandler* handler = *(CPacketDataHandler**)buffer;
        uint size = *(int*)handler == 0 ? 0u : *(uint*)((byte*)handler + 4);
        uint available = size < start ? 0 : size - start;
        return (ulong)used + dataSize <= available;
    }

    internal static unsafe byte* GetPacketData(CPacketDataHandler* handler)
    {
        return *(byte**)handler;
    }

    internal static unsafe CPacketDataHandler* GetPacketHandlerRef(InputPackBuffer* buffer)
    {
        return *(CPacketDataHandler**)buffer;
    }

    internal static unsafe uint GetBufferPosition(InputPackBuffer* buffer)
    {
        return *(uint*)((byte*)buffer + 4);
    }

    /// <summary>
    /// Adds a signed delta to the position at offset 4 using int arithmetic, so a negative delta
    /// moves backwards. The new position is written back and returned. No check against
    /// CanReadPacket is made here.
    /// </summary>
    internal static unsafe uint AdvanceBufferPosition(InputPackBuffer* buffer, int delta)
    {
        int position = *(int*)((byte*)buffer + 4) + delta;
        *(int*)((byte*)buffer + 4) = position;
        return (uint)position;
    }

    #endregion

    #region Tree helpers

    /// <summary>
    /// Returns its argument unchanged; nothing is initialised.
    /// </summary>
    internal static unsafe AllocatorHolder* InitAllocatorRef(AllocatorHolder* holder, ReferenceValue arg)
    {
        return holder;
    }

    internal static unsafe NodeAllocator2* InitNodeAllocator(NodeAllocator2* allocator, NativeBagSlot* source)
    {
        return allocator;
    }

    internal static unsafe TreeNodeBase* InitTreeHead(TreeNodeBase* head, ReferenceValue* arg, NativeBagSlot* allocator)
    {
        return head;
    }

    /// <summary>
    /// Ignores the allocator and obtains count nodes from AllocateNodeArray, passing 0 as the
    /// second argument.
    /// </summary>
    internal static unsafe TreeNodeBase._Node* AllocateNodes(NodeAllocator2* allocator, uint count)
    {
        return AllocateNodeArray(count, 0);
    }

    internal static unsafe NativeBagSlot* GetAllocatorRef(NativeBagSlot* allocator)
    {
        return allocator;
    }

    internal static unsafe void DeallocateBuffer(TreeList* list)
    {
        // Frees the pointer stored at offset 4 of the list.
        delete(*(void**)((byte*)list + 4));
    }

    /// <summary>
    /// Frees a subtree. For each node, it recurses into the child at offset 8, steps to the link at
    /// offset 0, and then deletes the node it just left. It stops at the first node whose byte at
    /// offset 25 is nonzero. Following the offset-0 links in a loop means recursion depth grows
    /// only along the offset-8 links.
    /// </summary>
    internal static unsafe void EraseTreeNodes(TreeIteratorBase* tree, TreeNodeBase._Node* rootNode)
    {
        TreeNodeBase._Node* node = rootNode;
        while (*((sbyte*)node + 25) == 0)
        {
            EraseTreeNodes(tree, *(TreeNodeBase._Node**)((byte*)node + 8));
            node = *(TreeNodeBase._Node**)node;
            delete(rootNode);
            rootNode = node;
        }
    }

    internal static unsafe bool IsVectorEqual(IteratorResult* left, IteratorResult* right)
    {
        // Two iterators are equal when their first words match; nothing else is compared.
        return *(int*)left == *(int*)right;
    }

    internal static unsafe bool IsVectorNotEqual(IteratorResult* left, IteratorResult* right)
    {
        return *(int*)left != *(int*)right;
    }

    internal static unsafe TreeNodeBase._Node* GetHeadNode(TreeIterator* iterator)
    {
        return *(TreeNodeBase._Node**)iterator;
    }

    internal static unsafe TreeNodeBase._Node** GetRightNodeLink(TreeIteratorBase* tree)
    {
        // Gives the address of the word at offset 8 inside the head node, which the tree holds at
        // its own offset 4.
        return (TreeNodeBase._Node**)(*(byte**)((byte*)tree + 4) + 8);
    }

    internal static unsafe TreeNodeBase._Node** GetLeftNodeLink(TreeIteratorBase* tree)
    {
        // Gives the address of the word at offset 4 inside the same head node.
        return (TreeNodeBase._Node**)(*(byte**)((byte*)tree + 4) + 4);
    }

    internal static unsafe sbyte* GetNodeFlagPtr(TreeNodeBase._Node* node)
    {
        // Points at the byte at offset 24 of the node, next to the byte at offset 25 that
        // EraseTreeNodes tests.
        return (sbyte*)((byte*)node + 24);
    }

    internal static unsafe void* FreeIdGoodsIf(CIdGoods* id, uint flags)
    {
        // Deletes id only when bit 0 of flags is set. The pointer is returned either way, so after
        // a delete it no longer refers to live memory.
        if ((flags & 1u) != 0u)
            delete(id);
        return id;
    }

    #endregion
}
