/*
 * Reads and writes native-layout records through raw pointers at fixed byte offsets. It sets up a
 * counter, tests single flag bits, returns the matching bit masks, copies values between records
 * whose kind fields agree, and checks whether two unit kinds can be combined. Most records hold a
 * value at offset 0 and a packed 32-bit word after it, at offset 4 or 8. The Assign methods
 * rewrite bit 0 of that word, and they compare two 13-bit fields in it to decide whether a copy
 * may happen. Typed Assign wrappers cast their pointers and forward to one shared routine per
 * layout. Methods that touch record memory do no null checks, so callers must pass valid records
 * of the expected layout.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Zeroes the double at offset 0 and the word at offset 8, then applies a series of masks to
    /// the word. Tracing from 0: `&amp; -11 | 20` gives 20 (bits 2 and 4). `&amp; -258849 | 3264`
    /// gives 3284. The final two masks clear bits 18–30 and bit 0, which leaves 3284. As a result,
    /// bits 5–17 hold 102 and bits 18–30 hold 0 before the quantity part is initialized.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CCounter* InitMeasureCounter(
      Selsavio.GkTypes.CCounter* counter,
      double Value,
      int ValuePrecision)
    {
      *(double*) counter = 0.0;
      *(int*) ((nint) counter + 8) = 0;
      *(int*) ((nint) counter + 8) = *(int*) ((nint) counter + 8) & -11 | 20;
      *(int*) ((nint) counter + 8) = *(int*) ((nint) counter + 8) & -258849 | 3264;
      *(int*) ((nint) counter + 8) = *(int*) ((nint) counter + 8) & -2147221505;
      *(int*) ((nint) counter + 8) = *(int*) ((nint) counter + 8) & -2;
      // The word at offset 8 is fully set before this call, so the counter is passed on with its
      // flag bits already in place, together with the value and precision. The counter pointer is
      // reinterpreted as a CounterQuantity.
      Module1.InitCounterQuantity((Selsavio.GkTypes.CounterQuantity*) counter, Value, ValuePrecision);
      // Returns the pointer it was given, so a call can initialize a counter and use it in the
      // same expression.
      return counter;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFuelDecomeDataClear(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome.CFuelDecomeData* data)
    {
      // Reports the negation of HasFuelDecomeData for the same pointer, so it is true exactly when
      // that check is false.
      return !Module1.HasFuelDecomeData(data);
    }

    /// <summary>
    /// The body is empty, so a call leaves the handle and everything it points to unchanged; the
    /// same holds for the other AgentHandle overloads below.
    /// </summary>
    internal static unsafe void DisposeAgentHandleJ(Selsavio.SalesManagerAgent.CTypesDef.AgentHandleJ* handle)
    {
    }

    internal static unsafe void DisposeAgentHandleK(Selsavio.SalesManagerAgent.CTypesDef.AgentHandleK* handle)
    {
    }

    internal static unsafe void DisposeAgentHandleG(Selsavio.SalesManagerAgent.CTypesDef.AgentHandleG* handle)
    {
    }

    internal static unsafe void DisposeAgentHandleF(Selsavio.SalesManagerAgent.CTypesDef.AgentHandleF* handle)
    {
    }

    internal static unsafe void DisposeAgentHandleH(Selsavio.SalesManagerAgent.CTypesDef.AgentHandleH* handle)
    {
    }

    internal static unsafe void DisposeAgentHandleI(Selsavio.SalesManagerAgent.CTypesDef.AgentHandleI* handle)
    {
    }

    internal static unsafe void DisposeAgentHandleL(Selsavio.SalesManagerAgent.CTypesDef.AgentHandleL* handle)
    {
    }

    internal static unsafe void DisposeAgentHandleM(Selsavio.SalesManagerAgent.CTypesDef.AgentHandleM* handle)
    {
    }

    internal static unsafe void DisposeAgentHandleN(Selsavio.SalesManagerAgent.CTypesDef.AgentHandleN* handle)
    {
    }

    internal static unsafe void DisposeAgentHandleO(Selsavio.SalesManagerAgent.CTypesDef.AgentHandleO* handle)
    {
    }

    /// <summary>
    /// Tests bit 0 of the 32-bit word at byte offset 24 of the record. The Bit1 and Bit3 variants
    /// shift that word right by 1 or 3 before masking with 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbsBit0Set(Selsavio.GkTypes.GkDbsRecord* record)
    {
      return (*(int*) ((nint) record + 24) & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbsBit1Set(Selsavio.GkTypes.GkDbsRecord* record)
    {
      // The shift happens before the mask because `>>` binds tighter than `&`; for example, a word
      // of 10 (binary 1010) yields 1 here.
      return (*(int*) ((nint) record + 24) >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbsBit3Set(Selsavio.GkTypes.GkDbsRecord* record)
    {
      return (*(int*) ((nint) record + 24) >> 3 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbaBit0Set(Selsavio.GkTypes.GkDbaRecord* record)
    {
      return (*(int*) ((nint) record + 24) & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbaBit1Set(Selsavio.GkTypes.GkDbaRecord* record)
    {
      return (*(int*) ((nint) record + 24) >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbaBit3Set(Selsavio.GkTypes.GkDbaRecord* record)
    {
      return (*(int*) ((nint) record + 24) >> 3 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDblBit0Set(Selsavio.GkTypes.GkDblRecord* record)
    {
      return (*(int*) ((nint) record + 24) & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDblBit1Set(Selsavio.GkTypes.GkDblRecord* record)
    {
      return (*(int*) ((nint) record + 24) >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDblBit3Set(Selsavio.GkTypes.GkDblRecord* record)
    {
      return (*(int*) ((nint) record + 24) >> 3 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbgBit0Set(Selsavio.GkTypes.GkDbgRecord* record)
    {
      return (*(int*) ((nint) record + 24) & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbgBit1Set(Selsavio.GkTypes.GkDbgRecord* record)
    {
      return (*(int*) ((nint) record + 24) >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbgBit3Set(Selsavio.GkTypes.GkDbgRecord* record)
    {
      return (*(int*) ((nint) record + 24) >> 3 & 1) != 0;
    }

    /// <summary>
    /// Unlike the Dbs, Dba, Dbl, Dbg and Dau records, this layout keeps its flag word at byte
    /// offset 12, not 24.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDawBit0Set(Selsavio.GkTypes.GkDawRecord* record)
    {
      return (*(int*) ((nint) record + 12) & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDawBit1Set(Selsavio.GkTypes.GkDawRecord* record)
    {
      return (*(int*) ((nint) record + 12) >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDawBit3Set(Selsavio.GkTypes.GkDawRecord* record)
    {
      return (*(int*) ((nint) record + 12) >> 3 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDauBit0Set(Selsavio.GkTypes.GkDauRecord* record)
    {
      return (*(int*) ((nint) record + 24) & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDauBit1Set(Selsavio.GkTypes.GkDauRecord* record)
    {
      return (*(int*) ((nint) record + 24) >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDauBit3Set(Selsavio.GkTypes.GkDauRecord* record)
    {
      return (*(int*) ((nint) record + 24) >> 3 & 1) != 0;
    }

    /// <summary>
    /// This layout also keeps its flag word at offset 12, so these three tests read the same word
    /// as the Daw tests do.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbuBit0Set(Selsavio.GkTypes.MeasureFlagsBU* record)
    {
      return (*(int*) ((nint) record + 12) & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbuBit1Set(Selsavio.GkTypes.MeasureFlagsBU* record)
    {
      return (*(int*) ((nint) record + 12) >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbuBit3Set(Selsavio.GkTypes.MeasureFlagsBU* record)
    {
      return (*(int*) ((nint) record + 12) >> 3 & 1) != 0;
    }

    /// <summary>
    /// In this layout the flag word sits at offset 4, directly after a 4-byte leading member.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCxzBit0Set(Selsavio.GkTypes.MeasureFlagsCX* record)
    {
      return (*(int*) ((nint) record + 4) & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCxzBit1Set(Selsavio.GkTypes.MeasureFlagsCX* record)
    {
      return (*(int*) ((nint) record + 4) >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCxzBit3Set(Selsavio.GkTypes.MeasureFlagsCX* record)
    {
      return (*(int*) ((nint) record + 4) >> 3 & 1) != 0;
    }

    /// <summary>
    /// The body is empty, so a call has no effect on the handle; the other CommonHandle overloads
    /// below behave the same way.
    /// </summary>
    internal static unsafe void DisposeCommonHandleQ(Selsavio.AgentCommon.CommonHandleQ* handle)
    {
    }

    internal static unsafe void DisposeCommonHandleR(Selsavio.AgentCommon.CommonHandleR* handle)
    {
    }

    internal static unsafe void DisposeCommonHandleS(Selsavio.AgentCommon.CommonHandleS* handle)
    {
    }

    internal static unsafe void DisposeCommonHandleT(Selsavio.AgentCommon.CommonHandleT* handle)
    {
    }

    internal static unsafe void DisposeCommonHandleU(Selsavio.AgentCommon.CommonHandleU* handle)
    {
    }

    internal static unsafe void DisposeCommonHandleV(Selsavio.AgentCommon.CommonHandleV* handle)
    {
    }

    internal static unsafe void DisposeCommonHandleW(Selsavio.AgentCommon.CommonHandleW* handle)
    {
    }

    internal static unsafe void DisposeCommonHandleX(Selsavio.AgentCommon.CommonHandleX* handle)
    {
    }

    internal static unsafe void DisposeCommonHandleY(Selsavio.AgentCommon.CommonHandleY* handle)
    {
    }

    internal static unsafe void DisposeCommonHandleZ(Selsavio.AgentCommon.CommonHandleZ* handle)
    {
    }

    /// <summary>
    /// Each CFlags overload reads the flag word at offset 0 of the pointer it is given. It tests
    /// the same bits 0, 1 and 3 as the record-level tests, which read that word at an offset inside
    /// the whole record.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbsFlagsBit0Set(Selsavio.GkTypes.GkDbsRecord.CFlags* flags)
    {
      return (*(int*) flags & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbsFlagsBit1Set(Selsavio.GkTypes.GkDbsRecord.CFlags* flags)
    {
      return (*(int*) flags >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbsFlagsBit3Set(Selsavio.GkTypes.GkDbsRecord.CFlags* flags)
    {
      return (*(int*) flags >> 3 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbaFlagsBit0Set(Selsavio.GkTypes.GkDbaRecord.CFlags* flags)
    {
      return (*(int*) flags & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbaFlagsBit1Set(Selsavio.GkTypes.GkDbaRecord.CFlags* flags)
    {
      return (*(int*) flags >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbaFlagsBit3Set(Selsavio.GkTypes.GkDbaRecord.CFlags* flags)
    {
      return (*(int*) flags >> 3 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDblFlagsBit0Set(Selsavio.GkTypes.GkDblRecord.CFlags* flags)
    {
      return (*(int*) flags & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDblFlagsBit1Set(Selsavio.GkTypes.GkDblRecord.CFlags* flags)
    {
      return (*(int*) flags >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDblFlagsBit3Set(Selsavio.GkTypes.GkDblRecord.CFlags* flags)
    {
      return (*(int*) flags >> 3 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbgFlagsBit0Set(Selsavio.GkTypes.GkDbgRecord.CFlags* flags)
    {
      return (*(int*) flags & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbgFlagsBit1Set(Selsavio.GkTypes.GkDbgRecord.CFlags* flags)
    {
      return (*(int*) flags >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbgFlagsBit3Set(Selsavio.GkTypes.GkDbgRecord.CFlags* flags)
    {
      return (*(int*) flags >> 3 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDawFlagsBit0Set(Selsavio.GkTypes.GkDawRecord.CFlags* flags)
    {
      return (*(int*) flags & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDawFlagsBit1Set(Selsavio.GkTypes.GkDawRecord.CFlags* flags)
    {
      return (*(int*) flags >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDawFlagsBit3Set(Selsavio.GkTypes.GkDawRecord.CFlags* flags)
    {
      return (*(int*) flags >> 3 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDauFlagsBit0Set(Selsavio.GkTypes.GkDauRecord.CFlags* flags)
    {
      return (*(int*) flags & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDauFlagsBit1Set(Selsavio.GkTypes.GkDauRecord.CFlags* flags)
    {
      return (*(int*) flags >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDauFlagsBit3Set(Selsavio.GkTypes.GkDauRecord.CFlags* flags)
    {
      return (*(int*) flags >> 3 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbuFlagsBit0Set(Selsavio.GkTypes.MeasureFlagsBU.CFlags* flags)
    {
      return (*(int*) flags & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbuFlagsBit1Set(Selsavio.GkTypes.MeasureFlagsBU.CFlags* flags)
    {
      return (*(int*) flags >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbuFlagsBit3Set(Selsavio.GkTypes.MeasureFlagsBU.CFlags* flags)
    {
      return (*(int*) flags >> 3 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCxzFlagsBit0Set(Selsavio.GkTypes.MeasureFlagsCX.CFlags* flags)
    {
      return (*(int*) flags & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCxzFlagsBit1Set(Selsavio.GkTypes.MeasureFlagsCX.CFlags* flags)
    {
      return (*(int*) flags >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCxzFlagsBit3Set(Selsavio.GkTypes.MeasureFlagsCX.CFlags* flags)
    {
      return (*(int*) flags >> 3 & 1) != 0;
    }

    /// <summary>
    /// Each mask getter returns the value whose only set bit matches its Is…Set test: 1 for bit 0,
    /// 2 for bit 1 and 8 for bit 3.
    /// </summary>
    internal static uint GetDbsBit0Mask()
    {
      return 1U;
    }

    internal static uint GetDbsBit1Mask()
    {
      return 2U;
    }

    internal static uint GetDbsBit3Mask()
    {
      return 8U;
    }

    internal static uint GetDbaBit0Mask()
    {
      return 1U;
    }

    internal static uint GetDbaBit1Mask()
    {
      return 2U;
    }

    internal static uint GetDbaBit3Mask()
    {
      return 8U;
    }

    internal static uint GetDblBit0Mask()
    {
      return 1U;
    }

    internal static uint GetDblBit1Mask()
    {
      return 2U;
    }

    internal static uint GetDblBit3Mask()
    {
      return 8U;
    }

    internal static uint GetDbgBit0Mask()
    {
      return 1U;
    }

    internal static uint GetDbgBit1Mask()
    {
      return 2U;
    }

    internal static uint GetDbgBit3Mask()
    {
      return 8U;
    }

    internal static uint GetDawBit0Mask()
    {
      return 1U;
    }

    internal static uint GetDawBit1Mask()
    {
      return 2U;
    }

    internal static uint GetDawBit3Mask()
    {
      return 8U;
    }

    internal static uint GetDauBit0Mask()
    {
      return 1U;
    }

    internal static uint GetDauBit1Mask()
    {
      return 2U;
    }

    internal static uint GetDauBit3Mask()
    {
      return 8U;
    }

    internal static uint GetDbuBit0Mask()
    {
      return 1U;
    }

    internal static uint GetDbuBit1Mask()
    {
      return 2U;
    }

    internal static uint GetDbuBit3Mask()
    {
      return 8U;
    }

    internal static uint GetCxzBit0Mask()
    {
      return 1U;
    }

    internal static uint GetCxzBit1Mask()
    {
      return 2U;
    }

    internal static uint GetCxzBit3Mask()
    {
      return 8U;
    }

    /// <summary>
    /// Runs DestructFuelDecomeDocument first, then frees the memory only when bit 0 of flags is
    /// set. With flags 0 the object is destroyed but its storage stays allocated for the caller to
    /// manage.
    /// </summary>
    internal static unsafe void* DeleteFuelDecomeDocument(
      Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* document,
      uint flags)
    {
      Module1.DestructFuelDecomeDocument(document);
      // Only bit 0 of flags is examined; for example, flags 2 destroys the object without freeing
      // it.
      if (((int) flags & 1) != 0)
        Module1.delete(document);
      // Returns the same pointer value in both cases. When memory was freed, the caller must not
      // dereference it.
      return document;
    }

    /// <summary>
    /// Forwards to InterlockedIncrementNative and returns whatever that call returns for the shared
    /// counter.
    /// </summary>
    internal static unsafe int IncrementRefCount11(int* Addend)
    {
      return Module1.InterlockedIncrementNative(Addend);
    }

    /// <summary>
    /// Forwards to InterlockedDecrementNative and returns its result unchanged.
    /// </summary>
    internal static unsafe int DecrementRefCount10(int* Addend)
    {
      return Module1.InterlockedDecrementNative(Addend);
    }

    /// <summary>
    /// Compares the words at offset 4 of both records. Two records count as the same kind when bits
    /// 1–13 and bits 14–26 match, while bit 0 and bits 27–31 are ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameMeasureKindDbw(Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct* target, Selsavio.GkTypes.GkDbwRecord* source)
    {
      int same;
      // Both sides are read as plain ints, so the sign bit takes no part in either mask.
      int sourceBits = *(int*) ((nint) source + 4);
      int targetBits = *(int*) ((nint) target + 4);
      // 16382 selects bits 1–13 and 134201344 selects bits 14–26. XOR leaves 1s only where the two
      // words differ, so each masked result is zero only when that range is equal.
      if (((targetBits ^ sourceBits) & 16382) == 0 && ((targetBits ^ sourceBits) & 134201344) == 0)
        same = 1;
      else
        same = 0;
      // Turns the 0/1 integer into a bool.
      return (uint) same > 0U;
    }

    /// <summary>
    /// Clears only bit 0 of the word at offset 4. The value at offset 0 and the kind bits stay as
    /// they were.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.GkDbwRecord* ClearDbwValidFlag(Selsavio.GkTypes.GkDbwRecord* record)
    {
      *(int*) ((nint) record + 4) = *(int*) ((nint) record + 4) & -2;
      return record;
    }

    /// <summary>
    /// Self-assignment is skipped. When the kinds differ, only bit 0 of the target's word is
    /// cleared and the target's value at offset 0 is kept.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.GkDbwRecord* AssignDbwValue(Selsavio.GkTypes.GkDbwRecord* target, Selsavio.GkTypes.GkDbwRecord* source)
    {
      // Compares addresses, so assigning a record to itself returns at once with nothing changed.
      if ((nint) source != (nint) target)
      {
        // The check runs before any copy, so on a kind mismatch the target keeps its old value and
        // loses only bit 0.
        if (!Module1.IsSameMeasureKindDbw((Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct*) target, source))
        {
          *(int*) ((nint) target + 4) = *(int*) ((nint) target + 4) & -2;
        }
        else
        {
          *(int*) target = *(int*) source;
          // Copies the 4-byte value, then sets target bit 0 to 1 when IsRawCountSet(source) is
          // false and to 0 when it is true. The expression `x ^ ((x ^ flag) & 1)` replaces only
          // bit 0. For example, x = 6 with flag 1 gives 7, and x = 7 with flag 0 gives 6.
          int flag = Module1.IsRawCountSet(source) ? 0 : 1;
          *(int*) ((nint) target + 4) = *(int*) ((nint) target + 4) ^ (*(int*) ((nint) target + 4) ^ flag) & 1;
        }
      }
      // Returns the target so assignments can be chained.
      return target;
    }

    /// <summary>
    /// Treats both records as the Dbw layout, so the kind check, the copy and the bit-0 rule are
    /// exactly those of AssignDbwValue.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.GkDbxRecord* AssignDbxValue(Selsavio.GkTypes.GkDbxRecord* target, Selsavio.GkTypes.GkDbxRecord* source)
    {
      Module1.AssignDbwValue((Selsavio.GkTypes.GkDbwRecord*) target, (Selsavio.GkTypes.GkDbwRecord*) source);
      return target;
    }

    /// <summary>
    /// Uses the Dbw routine as well, so fuel tank ids follow the same kind check and bit-0 rule as
    /// Dbw records.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdFuelTank* AssignIdFuelTankValue(Selsavio.GkTypes.CIdFuelTank* target, Selsavio.GkTypes.CIdFuelTank* source)
    {
      Module1.AssignDbwValue((Selsavio.GkTypes.GkDbwRecord*) target, (Selsavio.GkTypes.GkDbwRecord*) source);
      return target;
    }

    /// <summary>
    /// Applies the same comparison as the Dbw version to the words at offset 4: bits 1–13 and bits
    /// 14–26 must both match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameMeasureKindDay(Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct* target, Selsavio.GkTypes.GkDayRecord* source)
    {
      int same;
      int sourceBits = *(int*) ((nint) source + 4);
      int targetBits = *(int*) ((nint) target + 4);
      if (((targetBits ^ sourceBits) & 16382) == 0 && ((targetBits ^ sourceBits) & 134201344) == 0)
        same = 1;
      else
        same = 0;
      return (uint) same > 0U;
    }

    /// <summary>
    /// Clears bit 0 of the word at offset 4 and leaves every other bit alone.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.GkDayRecord* ClearDayValidFlag(Selsavio.GkTypes.GkDayRecord* record)
    {
      *(int*) ((nint) record + 4) = *(int*) ((nint) record + 4) & -2;
      return record;
    }

    /// <summary>
    /// Follows the same steps as AssignDbwValue. The only difference is that bit 0 comes from
    /// IsOpenState(source).
    /// </summary>
    internal static unsafe Selsavio.GkTypes.GkDayRecord* AssignDayValue(Selsavio.GkTypes.GkDayRecord* target, Selsavio.GkTypes.GkDayRecord* source)
    {
      if ((nint) source != (nint) target)
      {
        if (!Module1.IsSameMeasureKindDay((Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct*) target, source))
        {
          *(int*) ((nint) target + 4) = *(int*) ((nint) target + 4) & -2;
        }
        else
        {
          *(int*) target = *(int*) source;
          // Bit 0 becomes 1 when the source is not in the open state and 0 when it is. Only that
          // bit of the target's word changes.
          int flag = Module1.IsOpenState(source) ? 0 : 1;
          *(int*) ((nint) target + 4) = *(int*) ((nint) target + 4) ^ (*(int*) ((nint) target + 4) ^ flag) & 1;
        }
      }
      return target;
    }

    /// <summary>
    /// The Daz records and the fuel kind ids below are assigned through the Day routine, with the
    /// same kind check and bit-0 rule.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.GkDazRecord* AssignDazValue(Selsavio.GkTypes.GkDazRecord* target, Selsavio.GkTypes.GkDazRecord* source)
    {
      Module1.AssignDayValue((Selsavio.GkTypes.GkDayRecord*) target, (Selsavio.GkTypes.GkDayRecord*) source);
      return target;
    }

    internal static unsafe Selsavio.GkTypes.CIdFuelKind* AssignIdFuelKindValue(Selsavio.GkTypes.CIdFuelKind* target, Selsavio.GkTypes.CIdFuelKind* source)
    {
      Module1.AssignDayValue((Selsavio.GkTypes.GkDayRecord*) target, (Selsavio.GkTypes.GkDayRecord*) source);
      return target;
    }

    /// <summary>
    /// For this layout the flag word is at offset 8, right after the 8-byte double. The two
    /// compared fields are bits 5–17 and bits 18–30.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameMeasureKindDbi(Selsavio.GkTypes.BasicDefinitions.BasicValueAlz* target, Selsavio.GkTypes.DurationValue* source)
    {
      int same;
      int sourceBits = *(int*) ((nint) source + 8);
      int targetBits = *(int*) ((nint) target + 8);
      // 262112 selects bits 5–17 and 2147221504 selects bits 18–30; both ranges must be equal for
      // the kinds to match.
      if (((targetBits ^ sourceBits) & 262112) == 0 && ((targetBits ^ sourceBits) & 2147221504) == 0)
        same = 1;
      else
        same = 0;
      return (uint) same > 0U;
    }

    /// <summary>
    /// Writes only the double at offset 0 and leaves the flag word, including bit 0, unchanged.
    /// </summary>
    internal static unsafe void SetDbiValue(Selsavio.GkTypes.DurationValue* value, double* Val)
    {
      *(double*) value = *Val;
    }

    /// <summary>
    /// On matching kinds, copies the full 8-byte double. Bit 0 of the target's word at offset 8 is
    /// then set from the source. On mismatched kinds, only that bit is cleared.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.DurationValue* AssignDbiValue(Selsavio.GkTypes.DurationValue* target, Selsavio.GkTypes.DurationValue* source)
    {
      if ((nint) source != (nint) target)
      {
        if (!Module1.IsSameMeasureKindDbi((Selsavio.GkTypes.BasicDefinitions.BasicValueAlz*) target, source))
        {
          *(int*) ((nint) target + 8) = *(int*) ((nint) target + 8) & -2;
        }
        else
        {
          *(double*) target = *(double*) source;
          // Bit 0 becomes 1 when IsDurationUndefined(source) is false and 0 when it is true.
          int flag = Module1.IsDurationUndefined(source) ? 0 : 1;
          *(int*) ((nint) target + 8) = *(int*) ((nint) target + 8) ^ (*(int*) ((nint) target + 8) ^ flag) & 1;
        }
      }
      return target;
    }

    /// <summary>
    /// Frequency values, and the Dbk and temperature values below, all share the duration layout
    /// and go through AssignDbiValue.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FrequencyValue* AssignDbjValue(Selsavio.GkTypes.FrequencyValue* target, Selsavio.GkTypes.FrequencyValue* source)
    {
      Module1.AssignDbiValue((Selsavio.GkTypes.DurationValue*) target, (Selsavio.GkTypes.DurationValue*) source);
      return target;
    }

    internal static unsafe Selsavio.GkTypes.DoubleValue* AssignDbkValue(Selsavio.GkTypes.DoubleValue* target, Selsavio.GkTypes.DoubleValue* source)
    {
      Module1.AssignDbiValue((Selsavio.GkTypes.DurationValue*) target, (Selsavio.GkTypes.DurationValue*) source);
      return target;
    }

    internal static unsafe Selsavio.GkTypes.CTemperature* AssignTemperatureValue(Selsavio.GkTypes.CTemperature* target, Selsavio.GkTypes.CTemperature* source)
    {
      Module1.AssignDbiValue((Selsavio.GkTypes.DurationValue*) target, (Selsavio.GkTypes.DurationValue*) source);
      return target;
    }

    /// <summary>
    /// Returns true when IsSpecialLengthKind accepts the value. Otherwise it returns true only when
    /// bits 18–30 of the word at offset 8 hold 201.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsMeasureValueEmpty(Selsavio.GkTypes.GkDbrRecord* value)
    {
      // This check runs first, so the field test below is reached only when it returns false.
      if (Module1.IsSpecialLengthKind(value, true))
        return true;
      // 52690944 equals 201 shifted left by 18, so this compares the field without shifting it
      // down.
      return (*(int*) ((nint) value + 8) & 2147221504) == 52690944;
    }

    /// <summary>
    /// Accepts exactly the two kind codes 190 and 205; any other value, including a negative one,
    /// returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSpecialMeasureKind4(int MeasureKind)
    {
      if (MeasureKind != 190 && MeasureKind != 205)
        return false;
      return true;
    }

    /// <summary>
    /// Extracts the signed 13-bit field in bits 5–17 of the word at offset 8 and accepts only 190
    /// or 205.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSpecialBasicKind(Selsavio.GkTypes.BasicDefinitions.BasicDefinitionsDboRecord* value)
    {
      // The left shift by 14 moves bit 17 into the sign position, and the arithmetic right shift
      // by 19 brings bit 5 down to bit 0. Fields of 4096 or more therefore come out negative,
      // while 190 and 205 stay positive.
      int kind = *(int*) ((nint) value + 8) << 14 >> 19;
      if (kind != 190 && kind != 205)
        return false;
      return true;
    }

    /// <summary>
    /// Runs the same bits 5–17 test on a density unit's word at offset 8.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSpecialDensityUnitKind(Selsavio.GkTypes.CDensityUnit* unit)
    {
      int kind = *(int*) ((nint) unit + 8) << 14 >> 19;
      if (kind != 190 && kind != 205)
        return false;
      return true;
    }

    /// <summary>
    /// Matches when bits 18–30 hold 201; the comparison value is 201 shifted left by 18.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBasicKindA(Selsavio.GkTypes.BasicDefinitions.BasicDefinitionsDboRecord* value)
    {
      return (*(int*) ((nint) value + 8) & 2147221504) == 52690944;
    }

    /// <summary>
    /// Matches when bits 18–30 hold 202, since 52953088 equals 202 shifted left by 18.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBasicKindB(Selsavio.GkTypes.BasicDefinitions.BasicDefinitionsDboRecord* value)
    {
      return (*(int*) ((nint) value + 8) & 2147221504) == 52953088;
    }

    /// <summary>
    /// Matches when bits 18–30 hold 208, since 54525952 equals 208 shifted left by 18.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBasicKindC(Selsavio.GkTypes.BasicDefinitions.BasicDefinitionsDboRecord* value)
    {
      return (*(int*) ((nint) value + 8) & 2147221504) == 54525952;
    }

    /// <summary>
    /// Accepts a unit whose bits 18–30 field is 201, 202 or 208. These are the same three codes
    /// that IsBasicKindA, B and C test in masked form.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAllowedDensityUnitKind(Selsavio.GkTypes.CDensityUnit* unit)
    {
      // Shifting left by 1 and then arithmetically right by 19 extracts bits 18–30 as a signed
      // 13-bit number.
      int kind = *(int*) ((nint) unit + 8) << 1 >> 19;
      if (kind != 201 && kind != 202 && kind != 208)
        return false;
      return true;
    }

    /// <summary>
    /// Returns false unless the source's bits 5–17 field is 190 or 205 and its bits 18–30 field is
    /// 201, 202 or 208. The target must then pass two further checks.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CanAssignMeasureValueDensity(Selsavio.GkTypes.GkDbrRecord* target, Selsavio.GkTypes.GkDbrRecord* source)
    {
      // The source pointer is reinterpreted as a density unit, so IsAllowedDensityUnitKind reads
      // the same word at offset 8.
      if (Module1.IsSpecialMeasureKind4(*(int*) ((nint) source + 8) << 14 >> 19) && Module1.IsAllowedDensityUnitKind((Selsavio.GkTypes.CDensityUnit*) source))
      {
        // The target passes this step when IsSpecialLengthKind accepts it, or when its bits 5–17
        // field equals the source's.
        if (!Module1.IsSpecialLengthKind(target, true) && *(int*) ((nint) target + 8) << 14 >> 19 != *(int*) ((nint) source + 8) << 14 >> 19)
          return false;
        // Reads the target's bits 18–30 field for the last check.
        int kind = *(int*) ((nint) target + 8) << 1 >> 19;
        // A target field of 201 accepts any allowed source; any other value must equal the
        // source's. For example, source 202 with target 208 returns false, and source 202 with
        // target 201 returns true.
        if (kind != 201 && kind != *(int*) ((nint) source + 8) << 1 >> 19)
          return false;
        return true;
      }
      return false;
    }

    /// <summary>
    /// Reads the double stored at offset 0 and ignores the flag word.
    /// </summary>
    internal static unsafe double GetMeasureValueP(Selsavio.GkTypes.GkDbpRecord* value)
    {
      return *(double*) value;
    }

    /// <summary>
    /// Copies the double and the whole word at offset 8 without any kind check. Bit 0 and both kind
    /// fields come straight from the source.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.BasicDefinitions.BasicDefinitionsDbnRecord* AssignBasicValueDbn(
      Selsavio.GkTypes.BasicDefinitions.BasicDefinitionsDbnRecord* target,
      Selsavio.GkTypes.BasicDefinitions.BasicDefinitionsDbnRecord* source)
    {
      *(double*) target = *(double*) source;
      // Points at the source's word at offset 8; the pointer is only read back as an int.
      Selsavio.GkTypes.BasicDefinitions.BasicDefinitionsDbnRecord* flags = (Selsavio.GkTypes.BasicDefinitions.BasicDefinitionsDbnRecord*) ((nint) source + 8);
      *(int*) ((nint) target + 8) = *(int*) flags;
      return target;
    }

    /// <summary>
    /// Copies the double and the full word at offset 8 unconditionally, in the same way as
    /// AssignBasicValueDbn.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.BasicDefinitions.BasicDefinitionsDboRecord* AssignBasicValueDbo(
      Selsavio.GkTypes.BasicDefinitions.BasicDefinitionsDboRecord* target,
      Selsavio.GkTypes.BasicDefinitions.BasicDefinitionsDboRecord* source)
    {
      *(double*) target = *(double*) source;
      Selsavio.GkTypes.BasicDefinitions.BasicDefinitionsDboRecord* flags = (Selsavio.GkTypes.BasicDefinitions.BasicDefinitionsDboRecord*) ((nint) source + 8);
      *(int*) ((nint) target + 8) = *(int*) flags;
      return target;
    }

    /// <summary>
    /// Compares bits 5–17 and bits 18–30 of the words at offset 8 with the same masks as the Dbi
    /// comparison.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameBasicValueAsMeasureP(Selsavio.GkTypes.BasicDefinitions.BasicDefinitionsDbnRecord* target, Selsavio.GkTypes.GkDbpRecord* source)
    {
      int same;
      int sourceBits = *(int*) ((nint) source + 8);
      int targetBits = *(int*) ((nint) target + 8);
      if (((targetBits ^ sourceBits) & 262112) == 0 && ((targetBits ^ sourceBits) & 2147221504) == 0)
        same = 1;
      else
        same = 0;
      return (uint) same > 0U;
    }

    /// <summary>
    /// Writes only the double at offset 0 and leaves the flags untouched.
    /// </summary>
    internal static unsafe void SetBasicValueDbn(Selsavio.GkTypes.BasicDefinitions.BasicDefinitionsDbnRecord* value, double* Val)
    {
      *(double*) value = *Val;
    }

    /// <summary>
    /// Writes only the double; bit 0 of the word at offset 8 keeps its previous state.
    /// </summary>
    internal static unsafe void SetMeasureValueP(Selsavio.GkTypes.GkDbpRecord* value, double* Val)
    {
      *(double*) value = *Val;
    }

    /// <summary>
    /// Copies the source double only when the kind fields match. On a mismatch it clears the
    /// target's bit 0 and leaves its double as it was.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.GkDbpRecord* AssignMeasureValueP(Selsavio.GkTypes.GkDbpRecord* target, Selsavio.GkTypes.GkDbpRecord* source)
    {
      if ((nint) source != (nint) target)
      {
        if (!Module1.IsSameBasicValueAsMeasureP((Selsavio.GkTypes.BasicDefinitions.BasicDefinitionsDbnRecord*) target, source))
        {
          *(int*) ((nint) target + 8) = *(int*) ((nint) target + 8) & -2;
        }
        else
        {
          *(double*) target = *(double*) source;
          // Bit 0 becomes 1 when HasDefinedMeasure(source) is false and 0 when it is true. The
          // other bits of the target's word stay as they were.
          int flag = Module1.HasDefinedMeasure(source) ? 0 : 1;
          *(int*) ((nint) target + 8) = *(int*) ((nint) target + 8) ^ (*(int*) ((nint) target + 8) ^ flag) & 1;
        }
      }
      // Returns the target pointer, which is unchanged when source and target are the same record.
      return target;
    }
}
