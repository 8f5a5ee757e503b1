using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static unsafe GasKit.GkTypes.CCounter* InitMeasureCounter(
      GasKit.GkTypes.CCounter* counter,
      double Value,
      int ValuePrecision)
    {
      *(double*) counter = 0.0;
      *(int*) ((IntPtr) counter + 8) = 0;
      *(int*) ((IntPtr) counter + 8) = *(int*) ((IntPtr) counter + 8) & -11 | 20;
      *(int*) ((IntPtr) counter + 8) = *(int*) ((IntPtr) counter + 8) & -258849 | 3264;
      *(int*) ((IntPtr) counter + 8) = *(int*) ((IntPtr) counter + 8) & -2147221505;
      *(int*) ((IntPtr) counter + 8) = *(int*) ((IntPtr) counter + 8) & -2;
      Module1.InitCounterQuantity((GasKit.GkTypes.CounterQuantity*) counter, Value, ValuePrecision);
      return counter;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFuelDecomeDataClear(GasKit.ISalesFuelDecomeManager.CDocumentFuelDecome.CFuelDecomeData* data)
    {
      return !Module1.HasFuelDecomeData(data);
    }

    internal static unsafe void DisposeAgentHandleJ(GasKit.SalesManagerAgent.CTypesDef.AgentHandleJ* handle)
    {
    }

    internal static unsafe void DisposeAgentHandleK(GasKit.SalesManagerAgent.CTypesDef.AgentHandleK* handle)
    {
    }

    internal static unsafe void DisposeAgentHandleG(GasKit.SalesManagerAgent.CTypesDef.AgentHandleG* handle)
    {
    }

    internal static unsafe void DisposeAgentHandleF(GasKit.SalesManagerAgent.CTypesDef.AgentHandleF* handle)
    {
    }

    internal static unsafe void DisposeAgentHandleH(GasKit.SalesManagerAgent.CTypesDef.AgentHandleH* handle)
    {
    }

    internal static unsafe void DisposeAgentHandleI(GasKit.SalesManagerAgent.CTypesDef.AgentHandleI* handle)
    {
    }

    internal static unsafe void DisposeAgentHandleL(GasKit.SalesManagerAgent.CTypesDef.AgentHandleL* handle)
    {
    }

    internal static unsafe void DisposeAgentHandleM(GasKit.SalesManagerAgent.CTypesDef.AgentHandleM* handle)
    {
    }

    internal static unsafe void DisposeAgentHandleN(GasKit.SalesManagerAgent.CTypesDef.AgentHandleN* handle)
    {
    }

    internal static unsafe void DisposeAgentHandleO(GasKit.SalesManagerAgent.CTypesDef.AgentHandleO* handle)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbsBit0Set(GasKit.GkTypes.GkDbsRecord* record)
    {
      return (*(int*) ((IntPtr) record + 24) & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbsBit1Set(GasKit.GkTypes.GkDbsRecord* record)
    {
      return (*(int*) ((IntPtr) record + 24) >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbsBit3Set(GasKit.GkTypes.GkDbsRecord* record)
    {
      return (*(int*) ((IntPtr) record + 24) >> 3 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbaBit0Set(GasKit.GkTypes.GkDbaRecord* record)
    {
      return (*(int*) ((IntPtr) record + 24) & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbaBit1Set(GasKit.GkTypes.GkDbaRecord* record)
    {
      return (*(int*) ((IntPtr) record + 24) >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbaBit3Set(GasKit.GkTypes.GkDbaRecord* record)
    {
      return (*(int*) ((IntPtr) record + 24) >> 3 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDblBit0Set(GasKit.GkTypes.GkDblRecord* record)
    {
      return (*(int*) ((IntPtr) record + 24) & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDblBit1Set(GasKit.GkTypes.GkDblRecord* record)
    {
      return (*(int*) ((IntPtr) record + 24) >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDblBit3Set(GasKit.GkTypes.GkDblRecord* record)
    {
      return (*(int*) ((IntPtr) record + 24) >> 3 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbgBit0Set(GasKit.GkTypes.GkDbgRecord* record)
    {
      return (*(int*) ((IntPtr) record + 24) & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbgBit1Set(GasKit.GkTypes.GkDbgRecord* record)
    {
      return (*(int*) ((IntPtr) record + 24) >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbgBit3Set(GasKit.GkTypes.GkDbgRecord* record)
    {
      return (*(int*) ((IntPtr) record + 24) >> 3 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDawBit0Set(GasKit.GkTypes.GkDawRecord* record)
    {
      return (*(int*) ((IntPtr) record + 12) & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDawBit1Set(GasKit.GkTypes.GkDawRecord* record)
    {
      return (*(int*) ((IntPtr) record + 12) >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDawBit3Set(GasKit.GkTypes.GkDawRecord* record)
    {
      return (*(int*) ((IntPtr) record + 12) >> 3 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDauBit0Set(GasKit.GkTypes.GkDauRecord* record)
    {
      return (*(int*) ((IntPtr) record + 24) & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDauBit1Set(GasKit.GkTypes.GkDauRecord* record)
    {
      return (*(int*) ((IntPtr) record + 24) >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDauBit3Set(GasKit.GkTypes.GkDauRecord* record)
    {
      return (*(int*) ((IntPtr) record + 24) >> 3 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbuBit0Set(GasKit.GkTypes.MeasureFlagsBU* record)
    {
      return (*(int*) ((IntPtr) record + 12) & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbuBit1Set(GasKit.GkTypes.MeasureFlagsBU* record)
    {
      return (*(int*) ((IntPtr) record + 12) >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbuBit3Set(GasKit.GkTypes.MeasureFlagsBU* record)
    {
      return (*(int*) ((IntPtr) record + 12) >> 3 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCxzBit0Set(GasKit.GkTypes.MeasureFlagsCX* record)
    {
      return (*(int*) ((IntPtr) record + 4) & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCxzBit1Set(GasKit.GkTypes.MeasureFlagsCX* record)
    {
      return (*(int*) ((IntPtr) record + 4) >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCxzBit3Set(GasKit.GkTypes.MeasureFlagsCX* record)
    {
      return (*(int*) ((IntPtr) record + 4) >> 3 & 1) != 0;
    }

    internal static unsafe void DisposeCommonHandleQ(GasKit.AgentCommon.CommonHandleQ* handle)
    {
    }

    internal static unsafe void DisposeCommonHandleR(GasKit.AgentCommon.CommonHandleR* handle)
    {
    }

    internal static unsafe void DisposeCommonHandleS(GasKit.AgentCommon.CommonHandleS* handle)
    {
    }

    internal static unsafe void DisposeCommonHandleT(GasKit.AgentCommon.CommonHandleT* handle)
    {
    }

    internal static unsafe void DisposeCommonHandleU(GasKit.AgentCommon.CommonHandleU* handle)
    {
    }

    internal static unsafe void DisposeCommonHandleV(GasKit.AgentCommon.CommonHandleV* handle)
    {
    }

    internal static unsafe void DisposeCommonHandleW(GasKit.AgentCommon.CommonHandleW* handle)
    {
    }

    internal static unsafe void DisposeCommonHandleX(GasKit.AgentCommon.CommonHandleX* handle)
    {
    }

    internal static unsafe void DisposeCommonHandleY(GasKit.AgentCommon.CommonHandleY* handle)
    {
    }

    internal static unsafe void DisposeCommonHandleZ(GasKit.AgentCommon.CommonHandleZ* handle)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbsFlagsBit0Set(GasKit.GkTypes.GkDbsRecord.CFlags* flags)
    {
      return (*(int*) flags & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbsFlagsBit1Set(GasKit.GkTypes.GkDbsRecord.CFlags* flags)
    {
      return (*(int*) flags >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbsFlagsBit3Set(GasKit.GkTypes.GkDbsRecord.CFlags* flags)
    {
      return (*(int*) flags >> 3 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbaFlagsBit0Set(GasKit.GkTypes.GkDbaRecord.CFlags* flags)
    {
      return (*(int*) flags & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbaFlagsBit1Set(GasKit.GkTypes.GkDbaRecord.CFlags* flags)
    {
      return (*(int*) flags >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbaFlagsBit3Set(GasKit.GkTypes.GkDbaRecord.CFlags* flags)
    {
      return (*(int*) flags >> 3 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDblFlagsBit0Set(GasKit.GkTypes.GkDblRecord.CFlags* flags)
    {
      return (*(int*) flags & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDblFlagsBit1Set(GasKit.GkTypes.GkDblRecord.CFlags* flags)
    {
      return (*(int*) flags >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDblFlagsBit3Set(GasKit.GkTypes.GkDblRecord.CFlags* flags)
    {
      return (*(int*) flags >> 3 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbgFlagsBit0Set(GasKit.GkTypes.GkDbgRecord.CFlags* flags)
    {
      return (*(int*) flags & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbgFlagsBit1Set(GasKit.GkTypes.GkDbgRecord.CFlags* flags)
    {
      return (*(int*) flags >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbgFlagsBit3Set(GasKit.GkTypes.GkDbgRecord.CFlags* flags)
    {
      return (*(int*) flags >> 3 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDawFlagsBit0Set(GasKit.GkTypes.GkDawRecord.CFlags* flags)
    {
      return (*(int*) flags & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDawFlagsBit1Set(GasKit.GkTypes.GkDawRecord.CFlags* flags)
    {
      return (*(int*) flags >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDawFlagsBit3Set(GasKit.GkTypes.GkDawRecord.CFlags* flags)
    {
      return (*(int*) flags >> 3 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDauFlagsBit0Set(GasKit.GkTypes.GkDauRecord.CFlags* flags)
    {
      return (*(int*) flags & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDauFlagsBit1Set(GasKit.GkTypes.GkDauRecord.CFlags* flags)
    {
      return (*(int*) flags >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDauFlagsBit3Set(GasKit.GkTypes.GkDauRecord.CFlags* flags)
    {
      return (*(int*) flags >> 3 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbuFlagsBit0Set(GasKit.GkTypes.MeasureFlagsBU.CFlags* flags)
    {
      return (*(int*) flags & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbuFlagsBit1Set(GasKit.GkTypes.MeasureFlagsBU.CFlags* flags)
    {
      return (*(int*) flags >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDbuFlagsBit3Set(GasKit.GkTypes.MeasureFlagsBU.CFlags* flags)
    {
      return (*(int*) flags >> 3 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCxzFlagsBit0Set(GasKit.GkTypes.MeasureFlagsCX.CFlags* flags)
    {
      return (*(int*) flags & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCxzFlagsBit1Set(GasKit.GkTypes.MeasureFlagsCX.CFlags* flags)
    {
      return (*(int*) flags >> 1 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCxzFlagsBit3Set(GasKit.GkTypes.MeasureFlagsCX.CFlags* flags)
    {
      return (*(int*) flags >> 3 & 1) != 0;
    }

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

    internal static unsafe void* DeleteFuelDecomeDocument(
      GasKit.ISalesFuelDecomeManager.CDocumentFuelDecome* document,
      uint flags)
    {
      Module1.DestructFuelDecomeDocument(document);
      if (((int) flags & 1) != 0)
        Module1.delete((void*) document);
      return (void*) document;
    }

    internal static unsafe int IncrementRefCount11(int* Addend)
    {
      return Module1.aohl(Addend);
    }

    internal static unsafe int DecrementRefCount10(int* Addend)
    {
      return Module1.aohk(Addend);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameMeasureKindDbw(GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct* target, GasKit.GkTypes.GkDbwRecord* source)
    {
      int same;
      int sourceBits = *(int*) ((IntPtr) source + 4);
      int targetBits = *(int*) ((IntPtr) target + 4);
      if (((targetBits ^ sourceBits) & 16382) == 0 && ((targetBits ^ sourceBits) & 134201344) == 0)
        same = 1;
      else
        same = 0;
      return (uint) same > 0U;
    }

    internal static unsafe GasKit.GkTypes.GkDbwRecord* ClearDbwValidFlag(GasKit.GkTypes.GkDbwRecord* record)
    {
      *(int*) ((IntPtr) record + 4) = *(int*) ((IntPtr) record + 4) & -2;
      return record;
    }

    internal static unsafe GasKit.GkTypes.GkDbwRecord* AssignDbwValue(GasKit.GkTypes.GkDbwRecord* target, GasKit.GkTypes.GkDbwRecord* source)
    {
      if ((IntPtr) source != (IntPtr) target)
      {
        if (!Module1.IsSameMeasureKindDbw((GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct*) target, source))
        {
          *(int*) ((IntPtr) target + 4) = *(int*) ((IntPtr) target + 4) & -2;
        }
        else
        {
          *(int*) target = *(int*) source;
          int flag = Module1.IsRawCountSet(source) ? 0 : 1;
          *(int*) ((IntPtr) target + 4) = *(int*) ((IntPtr) target + 4) ^ (*(int*) ((IntPtr) target + 4) ^ flag) & 1;
        }
      }
      return target;
    }

    internal static unsafe GasKit.GkTypes.GkDbxRecord* AssignDbxValue(GasKit.GkTypes.GkDbxRecord* target, GasKit.GkTypes.GkDbxRecord* source)
    {
      Module1.AssignDbwValue((GasKit.GkTypes.GkDbwRecord*) target, (GasKit.GkTypes.GkDbwRecord*) source);
      return target;
    }

    internal static unsafe GasKit.GkTypes.CIdFuelTank* AssignIdFuelTankValue(GasKit.GkTypes.CIdFuelTank* target, GasKit.GkTypes.CIdFuelTank* source)
    {
      Module1.AssignDbwValue((GasKit.GkTypes.GkDbwRecord*) target, (GasKit.GkTypes.GkDbwRecord*) source);
      return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameMeasureKindDay(GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct* target, GasKit.GkTypes.GkDayRecord* source)
    {
      int same;
      int sourceBits = *(int*) ((IntPtr) source + 4);
      int targetBits = *(int*) ((IntPtr) target + 4);
      if (((targetBits ^ sourceBits) & 16382) == 0 && ((targetBits ^ sourceBits) & 134201344) == 0)
        same = 1;
      else
        same = 0;
      return (uint) same > 0U;
    }

    internal static unsafe GasKit.GkTypes.GkDayRecord* ClearDayValidFlag(GasKit.GkTypes.GkDayRecord* record)
    {
      *(int*) ((IntPtr) record + 4) = *(int*) ((IntPtr) record + 4) & -2;
      return record;
    }

    internal static unsafe GasKit.GkTypes.GkDayRecord* AssignDayValue(GasKit.GkTypes.GkDayRecord* target, GasKit.GkTypes.GkDayRecord* source)
    {
      if ((IntPtr) source != (IntPtr) target)
      {
        if (!Module1.IsSameMeasureKindDay((GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct*) target, source))
        {
          *(int*) ((IntPtr) target + 4) = *(int*) ((IntPtr) target + 4) & -2;
        }
        else
        {
          *(int*) target = *(int*) source;
          int flag = Module1.IsOpenState(source) ? 0 : 1;
          *(int*) ((IntPtr) target + 4) = *(int*) ((IntPtr) target + 4) ^ (*(int*) ((IntPtr) target + 4) ^ flag) & 1;
        }
      }
      return target;
    }

    internal static unsafe GasKit.GkTypes.GkDazRecord* AssignDazValue(GasKit.GkTypes.GkDazRecord* target, GasKit.GkTypes.GkDazRecord* source)
    {
      Module1.AssignDayValue((GasKit.GkTypes.GkDayRecord*) target, (GasKit.GkTypes.GkDayRecord*) source);
      return target;
    }

    internal static unsafe GasKit.GkTypes.CIdFuelKind* AssignIdFuelKindValue(GasKit.GkTypes.CIdFuelKind* target, GasKit.GkTypes.CIdFuelKind* source)
    {
      Module1.AssignDayValue((GasKit.GkTypes.GkDayRecord*) target, (GasKit.GkTypes.GkDayRecord*) source);
      return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameMeasureKindDbi(GasKit.GkTypes.BasicDefinitions.BasicValueAlz* target, GasKit.GkTypes.DurationValue* source)
    {
      int same;
      int sourceBits = *(int*) ((IntPtr) source + 8);
      int targetBits = *(int*) ((IntPtr) target + 8);
      if (((targetBits ^ sourceBits) & 262112) == 0 && ((targetBits ^ sourceBits) & 2147221504) == 0)
        same = 1;
      else
        same = 0;
      return (uint) same > 0U;
    }

    internal static unsafe void SetDbiValue(GasKit.GkTypes.DurationValue* value, double* Val)
    {
      *(double*) value = *Val;
    }

    internal static unsafe GasKit.GkTypes.DurationValue* AssignDbiValue(GasKit.GkTypes.DurationValue* target, GasKit.GkTypes.DurationValue* source)
    {
      if ((IntPtr) source != (IntPtr) target)
      {
        if (!Module1.IsSameMeasureKindDbi((GasKit.GkTypes.BasicDefinitions.BasicValueAlz*) target, source))
        {
          *(int*) ((IntPtr) target + 8) = *(int*) ((IntPtr) target + 8) & -2;
        }
        else
        {
          *(double*) target = *(double*) source;
          int flag = Module1.IsDurationUndefined(source) ? 0 : 1;
          *(int*) ((IntPtr) target + 8) = *(int*) ((IntPtr) target + 8) ^ (*(int*) ((IntPtr) target + 8) ^ flag) & 1;
        }
      }
      return target;
    }

    internal static unsafe GasKit.GkTypes.FrequencyValue* AssignDbjValue(GasKit.GkTypes.FrequencyValue* target, GasKit.GkTypes.FrequencyValue* source)
    {
      Module1.AssignDbiValue((GasKit.GkTypes.DurationValue*) target, (GasKit.GkTypes.DurationValue*) source);
      return target;
    }

    internal static unsafe GasKit.GkTypes.DoubleValue* AssignDbkValue(GasKit.GkTypes.DoubleValue* target, GasKit.GkTypes.DoubleValue* source)
    {
      Module1.AssignDbiValue((GasKit.GkTypes.DurationValue*) target, (GasKit.GkTypes.DurationValue*) source);
      return target;
    }

    internal static unsafe GasKit.GkTypes.CTemperature* AssignTemperatureValue(GasKit.GkTypes.CTemperature* target, GasKit.GkTypes.CTemperature* source)
    {
      Module1.AssignDbiValue((GasKit.GkTypes.DurationValue*) target, (GasKit.GkTypes.DurationValue*) source);
      return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsMeasureValueEmpty(GasKit.GkTypes.GkDbrRecord* value)
    {
      if (Module1.IsSpecialLengthKind(value, true))
        return true;
      return (*(int*) ((IntPtr) value + 8) & 2147221504) == 52690944;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSpecialMeasureKind4(int MeasureKind)
    {
      if (MeasureKind != 190 && MeasureKind != 205)
        return false;
      return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSpecialBasicKind(GasKit.GkTypes.BasicDefinitions.BasicDefinitionsDboRecord* value)
    {
      int kind = *(int*) ((IntPtr) value + 8) << 14 >> 19;
      if (kind != 190 && kind != 205)
        return false;
      return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSpecialDensityUnitKind(GasKit.GkTypes.CDensityUnit* unit)
    {
      int kind = *(int*) ((IntPtr) unit + 8) << 14 >> 19;
      if (kind != 190 && kind != 205)
        return false;
      return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBasicKindA(GasKit.GkTypes.BasicDefinitions.BasicDefinitionsDboRecord* value)
    {
      return (*(int*) ((IntPtr) value + 8) & 2147221504) == 52690944;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBasicKindB(GasKit.GkTypes.BasicDefinitions.BasicDefinitionsDboRecord* value)
    {
      return (*(int*) ((IntPtr) value + 8) & 2147221504) == 52953088;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBasicKindC(GasKit.GkTypes.BasicDefinitions.BasicDefinitionsDboRecord* value)
    {
      return (*(int*) ((IntPtr) value + 8) & 2147221504) == 54525952;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAllowedDensityUnitKind(GasKit.GkTypes.CDensityUnit* unit)
    {
      int kind = *(int*) ((IntPtr) unit + 8) << 1 >> 19;
      if (kind != 201 && kind != 202 && kind != 208)
        return false;
      return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CanAssignMeasureValueDensity(GasKit.GkTypes.GkDbrRecord* target, GasKit.GkTypes.GkDbrRecord* source)
    {
      if (Module1.IsSpecialMeasureKind4(*(int*) ((IntPtr) source + 8) << 14 >> 19) && Module1.IsAllowedDensityUnitKind((GasKit.GkTypes.CDensityUnit*) source))
      {
        if (!Module1.IsSpecialLengthKind(target, true) && *(int*) ((IntPtr) target + 8) << 14 >> 19 != *(int*) ((IntPtr) source + 8) << 14 >> 19)
          return false;
        int kind = *(int*) ((IntPtr) target + 8) << 1 >> 19;
        if (kind != 201 && kind != *(int*) ((IntPtr) source + 8) << 1 >> 19)
          return false;
        return true;
      }
      return false;
    }

    internal static unsafe double GetMeasureValueP(GasKit.GkTypes.GkDbpRecord* value)
    {
      return *(double*) value;
    }

    internal static unsafe GasKit.GkTypes.BasicDefinitions.BasicDefinitionsDbnRecord* AssignBasicValueDbn(
      GasKit.GkTypes.BasicDefinitions.BasicDefinitionsDbnRecord* target,
      GasKit.GkTypes.BasicDefinitions.BasicDefinitionsDbnRecord* source)
    {
      *(double*) target = *(double*) source;
      GasKit.GkTypes.BasicDefinitions.BasicDefinitionsDbnRecord* flags = (GasKit.GkTypes.BasicDefinitions.BasicDefinitionsDbnRecord*) ((IntPtr) source + 8);
      *(int*) ((IntPtr) target + 8) = *(int*) flags;
      return target;
    }

    internal static unsafe GasKit.GkTypes.BasicDefinitions.BasicDefinitionsDboRecord* AssignBasicValueDbo(
      GasKit.GkTypes.BasicDefinitions.BasicDefinitionsDboRecord* target,
      GasKit.GkTypes.BasicDefinitions.BasicDefinitionsDboRecord* source)
    {
      *(double*) target = *(double*) source;
      GasKit.GkTypes.BasicDefinitions.BasicDefinitionsDboRecord* flags = (GasKit.GkTypes.BasicDefinitions.BasicDefinitionsDboRecord*) ((IntPtr) source + 8);
      *(int*) ((IntPtr) target + 8) = *(int*) flags;
      return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameBasicValueAsMeasureP(GasKit.GkTypes.BasicDefinitions.BasicDefinitionsDbnRecord* target, GasKit.GkTypes.GkDbpRecord* source)
    {
      int same;
      int sourceBits = *(int*) ((IntPtr) source + 8);
      int targetBits = *(int*) ((IntPtr) target + 8);
      if (((targetBits ^ sourceBits) & 262112) == 0 && ((targetBits ^ sourceBits) & 2147221504) == 0)
        same = 1;
      else
        same = 0;
      return (uint) same > 0U;
    }

    internal static unsafe void SetBasicValueDbn(GasKit.GkTypes.BasicDefinitions.BasicDefinitionsDbnRecord* value, double* Val)
    {
      *(double*) value = *Val;
    }

    internal static unsafe void SetMeasureValueP(GasKit.GkTypes.GkDbpRecord* value, double* Val)
    {
      *(double*) value = *Val;
    }

    internal static unsafe GasKit.GkTypes.GkDbpRecord* AssignMeasureValueP(GasKit.GkTypes.GkDbpRecord* target, GasKit.GkTypes.GkDbpRecord* source)
    {
      if ((IntPtr) source != (IntPtr) target)
      {
        if (!Module1.IsSameBasicValueAsMeasureP((GasKit.GkTypes.BasicDefinitions.BasicDefinitionsDbnRecord*) target, source))
        {
          *(int*) ((IntPtr) target + 8) = *(int*) ((IntPtr) target + 8) & -2;
        }
        else
        {
          *(double*) target = *(double*) source;
          int flag = Module1.HasDefinedMeasure(source) ? 0 : 1;
          *(int*) ((IntPtr) target + 8) = *(int*) ((IntPtr) target + 8) ^ (*(int*) ((IntPtr) target + 8) ^ flag) & 1;
        }
      }
      return target;
    }
}
