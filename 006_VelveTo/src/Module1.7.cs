using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using VelveTo.Office.Goods.DescriptionDocuments.impl;
using GK = GasKit.GkTypes.BasicDefinitions;

#pragma warning disable 1591

partial class Module1
{
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void aogi(Collections._Container_base0* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void delete(void* p0);

    [System.Security.SuppressUnmanagedCodeSecurity()]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void DeallocateSized(void* p0, uint p1);

    [System.Security.SuppressUnmanagedCodeSecurity()]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe int aohk(Int32* p0);

    [System.Security.SuppressUnmanagedCodeSecurity()]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe int aohl(Int32* p0);

    internal static unsafe GK.AzjValue* InitEmptyMeasureUnit(GK.AzjValue* a)
    {
        *(int*)a = 0;
        return a;
    }

    internal static unsafe GK.AzmValue* InitEmptyMeasureValue(GK.AzmValue* a)
    {
        *(int*)a = 0;
        return a;
    }

    internal static unsafe void SetDefaultPrecision(GK.AzkValue* a, int PrecisionValue, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecExist)
    {
    }

    internal static unsafe void SetPrimaryMeasureKind(GK.AzkValue* a, GK.CGkTypesMesureKindsDefForNum.TMeasureKind Value)
    {
        *(int*)a = *(int*)a ^ ((int)Value << 16 ^ *(int*)a) & 0x7F0000;
    }

    internal static unsafe void SetSecondaryMeasureKind(GK.AzkValue* a, GK.CGkTypesMesureKindsDefForNum.TMeasureKind Value)
    {
        *(int*)a = *(int*)a ^ ((int)Value << 23 ^ *(int*)a) & 0x3F800000;
    }

    internal static unsafe GasKit.GkTypes.MeasureKindPair* InitMeasureKindPair(GasKit.GkTypes.MeasureKindPair* a, GK.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, GK.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)a = ((((int)SecondaryMeasureKind & 0x7F) << 7 | (int)PrimaryMeasureKind & 0x7F) << 16);
        return a;
    }

    internal static unsafe GasKit.GkTypes.MeasureKindPairPlain* InitMeasureKindPairPlain(GasKit.GkTypes.MeasureKindPairPlain* a, GK.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, GK.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)a = ((((int)SecondaryMeasureKind & 0x7F) << 7 | (int)PrimaryMeasureKind & 0x7F) << 16);
        return a;
    }

    internal static GK.CGkTypesMesureKindsDefForNum.TMeasureKind GetDefaultMeasureKind3()
    {
        return GK.CGkTypesMesureKindsDefForNum.TMeasureKind.MEASURE_ERROR;
    }

    internal static unsafe void DestroyMeasureValue(GK.AzkValue* a)
    {
    }

    internal static unsafe void DestroyMeasureUnit(GK.AzjValue* a)
    {
    }

    internal static unsafe void DestroyMeasureSet(GK.AzmValue* a)
    {
    }

    internal static unsafe void DestroyMeasureKindPair(GasKit.GkTypes.MeasureKindPair* a)
    {
    }

    internal static unsafe void DestroyMeasureKindPairPlain(GasKit.GkTypes.MeasureKindPairPlain* a)
    {
    }

    internal static unsafe void SetMeasureId(GK.AzkValue* a, uint* Val)
    {
        *(int*)a = *(int*)a ^ ((*(int*)Val << 1 ^ *(int*)a) & 0xFFFE);
    }

    internal static unsafe void SetMeasureUnitId(GK.AzjValue* a, uint* Val)
    {
        *(int*)a = *(int*)a ^ ((*(int*)Val << 1 ^ *(int*)a) & 0xFFFE);
    }

    internal static unsafe void SetMeasureKindId(GasKit.GkTypes.MeasureKindPair* a, uint* Val)
    {
        *(int*)a = *(int*)a ^ ((*(int*)Val << 1 ^ *(int*)a) & 0xFFFE);
    }

    internal static unsafe void SetDefaultFlag(GK.AzkValue* a, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int b = !fState ? 0 : 1;

        *(int*)a = *(int*)a ^ ((*(int*)a ^ b) & 1);
    }

    internal static unsafe void SetPrecisionFlag(GasKit.GkTypes.MeasureKindPair* a, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int b = !fState ? 0 : 1;

        *(int*)a = *(int*)a ^ ((*(int*)a ^ b) & 1);
    }

    internal static unsafe GasKit.GkTypes.MeasureKindPairPlain* ClearMeasureLowWord(GasKit.GkTypes.MeasureKindPairPlain* a)
    {
        *(int*)a = *(int*)a & unchecked((int)0xFFFF0000);
        return a;
    }

    internal static unsafe void ClearTaxSystemLowWord(GasKit.GkTypes.CNumFnsTaxSystem* a)
    {
        *(int*)a = *(int*)a & unchecked((int)0xFFFF0000);
    }

    internal static unsafe void DestroyTaxSystem(GasKit.GkTypes.CNumFnsTaxSystem* a)
    {
    }

    internal static unsafe GasKit.GkTypes.CNumFnsTaxSystem* InitTaxSystem(GasKit.GkTypes.CNumFnsTaxSystem* a)
    {
        *(int*)a = 1900544;
        return a;
    }

    internal static unsafe void DestroyDepartment(GasKit.GkTypes.CIdDepartment* a)
    {
    }

    internal static unsafe GasKit.GkTypes.IdMeasureKindPair* InitIdMeasureKindPair(GasKit.GkTypes.IdMeasureKindPair* a, GK.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GK.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ (((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 0x00003FFE);
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ (((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 0x07FFC000);
        return a;
    }

    internal static unsafe GasKit.GkTypes.IdMeasurePair* InitIdMeasureKindPairPlain(GasKit.GkTypes.IdMeasurePair* a, GK.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GK.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ (((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 0x00003FFE);
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ (((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 0x07FFC000);
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & unchecked((int)0xFFFFFFFE);
        return a;
    }

    internal static GK.CGkTypesMesureKindsDefForId.TMeasureKind GetDefaultIdMeasureKind2()
    {
        return GK.CGkTypesMesureKindsDefForId.TMeasureKind.MEASURE_ERROR;
    }

    internal static unsafe void DestroyIdMeasureKindPair(GasKit.GkTypes.IdMeasureKindPair* a)
    {
    }

    internal static unsafe void DestroyIdMeasurePair(GasKit.GkTypes.IdMeasurePair* a)
    {
    }

    internal static unsafe void SetIdValue(GasKit.GkTypes.IdMeasureKindPair* a, uint* Val)
    {
        *(int*)a = *(int*)Val;
    }

    internal static unsafe void SetIdFlag(GasKit.GkTypes.IdMeasureKindPair* a, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int b = !fState ? 0 : 1;

        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((*(int*)((byte*)a + 4) ^ b) & 1);
    }

    internal static unsafe GasKit.GkTypes.IdMeasurePair* ClearIdPair(GasKit.GkTypes.IdMeasurePair* a)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & unchecked((int)0xFFFFFFFE);
        return a;
    }

    internal static unsafe GasKit.GkTypes.IdMeasurePair* SetDepartmentIdChecked(GasKit.GkTypes.IdMeasurePair* a, uint Val)
    {
        int kind = (*(int*)((byte*)a + 4) << 18) >> 19;
        if (Val != 0 && kind != 0 && kind != 1001)
        {
            *(int*)a = (int)Val;
            *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) | 1;
        }
        else
        {
            *(int*)a = 0;
            *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & unchecked((int)0xFFFFFFFE);
        }

        return a;
    }

    internal static unsafe void DestroyDepartmentId(GasKit.GkTypes.CIdDepartment* a)
    {
    }

    internal static unsafe void SetDepartmentIdValue(GasKit.GkTypes.CIdDepartment* a, uint Val)
    {
        SetDepartmentIdChecked(((GasKit.GkTypes.IdMeasurePair*)a), Val);
    }

    internal static unsafe GasKit.GkTypes.CIdDepartment* InitDepartment(GasKit.GkTypes.CIdDepartment* a, uint Val)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & unchecked((int)0xFFFFCA2F) | 0x0000A2E;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & unchecked((int)0xF8003FFF);
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & unchecked((int)0xFFFFFFFE);
        SetDepartmentIdChecked(((GasKit.GkTypes.IdMeasurePair*)a), Val);
        return a;
    }

    internal static unsafe GasKit.DBaseAgentGoods.IDBaseDocDepartments.CDocumentDepartments* AssignDocumentDepartments(GasKit.DBaseAgentGoods.IDBaseDocDepartments.CDocumentDepartments* a, GasKit.DBaseAgentGoods.IDBaseDocDepartments.CDocumentDepartments* b)
    {
        if (b != a)
        {
            GasKit.SharedPtr._SharedPtr_Impl.ControlBlock* h = *(GasKit.SharedPtr._SharedPtr_Impl.ControlBlock**)b;

            GasKit.SharedPtr._SharedPtr_Impl.ControlBlock* s = *(GasKit.SharedPtr._SharedPtr_Impl.ControlBlock**)a;
            if ((GasKit.SharedPtr._SharedPtr_Impl.ControlBlock*)h != s)
            {
                if ((GasKit.SharedPtr._SharedPtr_Impl.ControlBlock*)h == null)
                {
                    *(int*)a = 0;
                }
                else
                {
                    aohl(((int*)h));
                    *(int**)a = ((int*)h);
                }

                ReleaseControlHolder(s);
            }
        }

        AssignAlvKey(((GasKit.GkTypes.DepartmentsPartA*)(((byte*)a + 4))), ((GasKit.GkTypes.DepartmentsPartA*)(((byte*)b + 4))));
        AssignKey(((GasKit.GkTypes.DepartmentsPartB*)(((byte*)a + 16))), ((GasKit.GkTypes.DepartmentsPartB*)(((byte*)b + 16))));
        return a;
    }

    internal static unsafe GasKit.RefCountedPtr* AssignRefCountedPtr(GasKit.RefCountedPtr* b, GasKit.RefCountedPtr* a)
    {
        if (a != b)
        {
            GasKit.SharedPtr._SharedPtr_Impl.ControlBlock* h = *(GasKit.SharedPtr._SharedPtr_Impl.ControlBlock**)a;

            GasKit.SharedPtr._SharedPtr_Impl.ControlBlock* s = *(GasKit.SharedPtr._SharedPtr_Impl.ControlBlock**)b;
            if ((GasKit.SharedPtr._SharedPtr_Impl.ControlBlock*)h != s)
            {
                if ((GasKit.SharedPtr._SharedPtr_Impl.ControlBlock*)h == null)
                {
                    *(int*)b = 0;
                }
                else
                {
                    aohl(((int*)h));
                    *(int**)b = ((int*)h);
                }

                ReleaseControlHolder(s);
            }
        }

        return b;
    }

    internal static unsafe GasKit.RefCountedRef* AssignRefCountedRef(GasKit.RefCountedRef* b, GasKit.RefCountedRef* a)
    {
        if (a != b)
        {
            GasKit.SharedPtr._SharedPtr_Impl.ControlBlock* h = *(GasKit.SharedPtr._SharedPtr_Impl.ControlBlock**)a;

            GasKit.SharedPtr._SharedPtr_Impl.ControlBlock* s = *(GasKit.SharedPtr._SharedPtr_Impl.ControlBlock**)b;
            if ((GasKit.SharedPtr._SharedPtr_Impl.ControlBlock*)h != s)
            {
                if ((GasKit.SharedPtr._SharedPtr_Impl.ControlBlock*)h == null)
                {
                    *(int*)b = 0;
                }
                else
                {
                    aohl(((int*)h));
                    *(int**)b = ((int*)h);
                }

                ReleaseControlHolder(s);
            }
        }

        return b;
    }

    internal static unsafe GasKit.SharedPtr.SharedHandle* AssignRefCountedHandle(GasKit.SharedPtr.SharedHandle* b, GasKit.SharedPtr.SharedHandle* a)
    {
        if (a != b)
        {
            GasKit.SharedPtr._SharedPtr_Impl.ControlBlock* h = *(GasKit.SharedPtr._SharedPtr_Impl.ControlBlock**)a;

            GasKit.SharedPtr._SharedPtr_Impl.ControlBlock* s = *(GasKit.SharedPtr._SharedPtr_Impl.ControlBlock**)b;
            if ((GasKit.SharedPtr._SharedPtr_Impl.ControlBlock*)h != s)
            {
                if ((GasKit.SharedPtr._SharedPtr_Impl.ControlBlock*)h == null)
                {
                    *(int*)b = 0;
                }
                else
                {
                    aohl(((int*)h));
                    *(int**)b = ((int*)h);
                }

                ReleaseControlHolder(s);
            }
        }

        return b;
    }

    internal static unsafe GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImpl* AssignRefCountedBlock(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImpl* b, GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImpl* a)
    {
        if (a != b)
        {
            GasKit.SharedPtr._SharedPtr_Impl.ControlBlock* h = *(GasKit.SharedPtr._SharedPtr_Impl.ControlBlock**)a;

            GasKit.SharedPtr._SharedPtr_Impl.ControlBlock* s = *(GasKit.SharedPtr._SharedPtr_Impl.ControlBlock**)b;
            if ((GasKit.SharedPtr._SharedPtr_Impl.ControlBlock*)h != s)
            {
                if ((GasKit.SharedPtr._SharedPtr_Impl.ControlBlock*)h == null)
                {
                    *(int*)b = 0;
                }
                else
                {
                    aohl(((int*)h));
                    *(int**)b = ((int*)h);
                }

                ReleaseControlHolder(s);
            }
        }

        return b;
    }

    internal static void DisposeDepartmentDescriptionDocument(ref CDepartmentDescriptionDocumentCli Obj)
    {
        CDepartmentDescriptionDocumentCli a = Obj;
        if ((object)a != null)
        {
            ((IDisposable)a).Dispose();
        }

        Obj = null;
    }

    internal static unsafe void CopyRefCountedBlock(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImpl* b, GasKit.SharedPtr._SharedPtr_Impl.SharedPtrImpl* a)
    {
        GasKit.SharedPtr._SharedPtr_Impl.ControlBlock* h = *(GasKit.SharedPtr._SharedPtr_Impl.ControlBlock**)a;

        GasKit.SharedPtr._SharedPtr_Impl.ControlBlock* s = *(GasKit.SharedPtr._SharedPtr_Impl.ControlBlock**)b;
        if ((GasKit.SharedPtr._SharedPtr_Impl.ControlBlock*)h != s)
        {
            if ((GasKit.SharedPtr._SharedPtr_Impl.ControlBlock*)h == null)
            {
                *(int*)b = 0;
            }
            else
            {
                aohl(((int*)h));
                *(int**)b = ((int*)h);
            }

            ReleaseControlHolder(s);
        }
    }

    internal static unsafe void AddControlRef(GasKit.SharedPtr._SharedPtr_Impl.ControlBlock* a)
    {
        aohl(((int*)a));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReleaseControlHolder(GasKit.SharedPtr._SharedPtr_Impl.ControlBlock* pHolder)
    {
        if (((GasKit.SharedPtr._SharedPtr_Impl.ControlBlock*)pHolder) == null)
        {
            return false;
        }

        if (aohk(((int*)pHolder)) == 0 && ((GasKit.SharedPtr._SharedPtr_Impl.ControlBlock*)(((byte*)pHolder) + 4))
    != null)
        {
            DestroyDocumentStruct(((GasKit.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct*)(((byte*)pHolder) + 4)));
            DeallocateSized(((void*)pHolder), 80);
            return true;
        }
        else
        {
            return false;
        }
    }

    internal static unsafe void DestroyDepartmentsDocument(GasKit.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct* _P)
    {
    }

    internal static unsafe GasKit.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct* GetDocumentStructAddress(GasKit.SharedPtr._SharedPtr_Impl.ControlBlock* a)
    {
        return (aohk(((int*)a)) == 0 ? ((GasKit.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct*)(((byte*)a) + 4)) : null);
    }

    internal static unsafe void DestroyControlBlock(GasKit.SharedPtr._SharedPtr_Impl.ControlBlock* pMy)
    {
        if (pMy != null)
        {
            DestroyDocumentStruct(((GasKit.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct*)(((byte*)pMy) + 4)));
        }

        DeallocateSized(((void*)pMy), 80);
    }

    internal static unsafe void* DeleteControlBlock(GasKit.SharedPtr._SharedPtr_Impl.ControlBlock* a, uint b)
    {
        DestroyDocumentStruct(((GasKit.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct*)(((byte*)a) + 4)));
        if ((b & 1) != 0)
        {
            delete(((void*)a));
        }

        return a;
    }

    internal static unsafe void DestroyControlBlockData(GasKit.SharedPtr._SharedPtr_Impl.ControlBlock* a)
    {
        DestroyDocumentStruct(((GasKit.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct*)(((byte*)a) + 4)));
    }

    internal static uint GetDocumentStructSize()
    {
        return 80;
    }

    internal static unsafe void DestroyStateObject(Collections.StateObject* a)
    {
    }

    internal static unsafe void DestroyGoodsFlags(GasKit.GkTypes.GoodsRecord.CFlags* a)
    {
    }

    internal static unsafe void DestroyGoodsRecord(GasKit.GkTypes.GoodsRecord* a)
    {
        ClearVector(((Collections.ByteBufferKv*)(((byte*)a) + 16)));
    }

    internal static unsafe void DestroyCommonRecordA(GasKit.AgentCommon.CommonRecordA* a)
    {
        ClearVector(((Collections.ByteBufferKv*)(((byte*)a) + 16)));
    }

    internal static unsafe void DestroyTypesRecordA(GasKit.DBaseAgent.CTypesDef.TypesRecordA* a)
    {
        ClearVector(((Collections.ByteBufferKv*)(((byte*)a) + 16)));
    }

    internal static unsafe void DestroyGoodsRecordBFlags(GasKit.GkTypes.GoodsRecordB.CFlags* a)
    {
    }

    internal static unsafe void DestroyGoodsRecordB(GasKit.GkTypes.GoodsRecordB* a)
    {
        ClearVector(((Collections.ByteBufferKv*)(((byte*)a) + 8)));
    }

    internal static unsafe void DestroyCommonRecordB(GasKit.AgentCommon.CommonRecordB* a)
    {
        ClearVector(((Collections.ByteBufferKv*)(((byte*)a) + 8)));
    }

    internal static unsafe void DestroyTypesRecordB(GasKit.DBaseAgent.CTypesDef.TypesRecordB* a)
    {
        ClearVector(((Collections.ByteBufferKv*)(((byte*)a) + 8)));
    }

    internal static unsafe void DestroyWeightRecordFlags(GasKit.GkTypes.WeightRecord.CFlags* a)
    {
    }

    internal static unsafe void DestroyWeightRecord(GasKit.GkTypes.WeightRecord* a)
    {
        ClearVector(((Collections.ByteBufferKv*)(((byte*)a) + 8)));
    }

    internal static unsafe void DestroyCommonRecordC(GasKit.AgentCommon.CommonRecordC* a)
    {
        ClearVector(((Collections.ByteBufferKv*)(((byte*)a) + 8)));
    }

    internal static unsafe void DestroyTypesRecordC(GasKit.DBaseAgent.CTypesDef.TypesRecordC* a)
    {
        ClearVector(((Collections.ByteBufferKv*)(((byte*)a) + 8)));
    }

    internal static unsafe void DestroyGoodsRecordCFlags(GasKit.GkTypes.GoodsRecordC.CFlags* a)
    {
    }

    internal static unsafe void DestroyGoodsRecordC(GasKit.GkTypes.GoodsRecordC* a)
    {
        ClearVector(((Collections.ByteBufferKv*)(((byte*)a) + 12)));
    }

    internal static unsafe void DestroyCommonRecordD(GasKit.AgentCommon.CommonRecordD* a)
    {
        ClearVector(((Collections.ByteBufferKv*)(((byte*)a) + 12)));
    }

    internal static unsafe void DestroyTypesRecordD(GasKit.DBaseAgent.CTypesDef.TypesRecordD* a)
    {
        ClearVector(((Collections.ByteBufferKv*)(((byte*)a) + 12)));
    }

    internal static unsafe void DestroyAzaRecordFlags(GasKit.GkTypes.AzaRecord.CFlags* a)
    {
    }

    internal static unsafe void DestroyAzaRecord(GasKit.GkTypes.AzaRecord* a)
    {
        ClearVector(((Collections.ByteBufferKv*)(((byte*)a) + 12)));
    }

    internal static unsafe void DestroyCommonRecordE(GasKit.AgentCommon.CommonRecordE* a)
    {
        ClearVector(((Collections.ByteBufferKv*)(((byte*)a) + 12)));
    }

    internal static unsafe void DestroyTypesRecordE(GasKit.DBaseAgent.CTypesDef.TypesRecordE* a)
    {
        ClearVector(((Collections.ByteBufferKv*)(((byte*)a) + 12)));
    }

    internal static unsafe void DestroyGoodsRecordDFlags(GasKit.GkTypes.GoodsRecordD.CFlags* a)
    {
    }

    internal static unsafe void DestroyGoodsRecordD(GasKit.GkTypes.GoodsRecordD* a)
    {
        ClearVector(((Collections.ByteBufferKv*)(((byte*)a) + 28)));
    }

    internal static unsafe void DestroyCommonRecordF(GasKit.AgentCommon.CommonRecordF* a)
    {
        ClearVector(((Collections.ByteBufferKv*)(((byte*)a) + 28)));
    }

    internal static unsafe void DestroyTypesRecordF(GasKit.DBaseAgent.CTypesDef.TypesRecordF* a)
    {
        ClearVector(((Collections.ByteBufferKv*)(((byte*)a) + 28)));
    }

    internal static unsafe void DestroyDepartmentDataList(Collections.DepartmentDataList* a)
    {
        DestroyDepartmentData(((GasKit.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct.CDepartmentData*)(((byte*)a) + 16)));
    }

    internal static unsafe void DestroyDepartmentDataItem(Collections.DepartmentDataItem* a)
    {
        DestroyDepartmentData(((GasKit.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct.CDepartmentData*)(((byte*)a) + 16)));
    }

    internal static unsafe void* DeleteDepartmentDataItem(Collections.DepartmentDataItem* a, uint b)
    {
        DestroyDepartmentData(((GasKit.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct.CDepartmentData*)(((byte*)a) + 16)));
        if ((b & 1) != 0)
        {
            delete(((void*)a));
        }

        return a;
    }

    internal static unsafe void DestroyDepartmentDataAt(Collections.DepartmentDataItem* _Ptr)
    {
        DestroyDepartmentData(((GasKit.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct.CDepartmentData*)(((byte*)_Ptr) + 16)));
    }

    internal static unsafe void DestroyDepartmentDataAlloc(Collections.NativeBag* a, Collections.DepartmentDataItem* _Ptr)
    {
        DestroyDepartmentData(((GasKit.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct.CDepartmentData*)(((byte*)_Ptr) + 16)));
    }

    internal static unsafe void DestroyDepartmentDataAllocDest(Collections.NativeBag* _Alval, Collections.DepartmentDataItem* _Pdest)
    {
        DestroyDepartmentData(((GasKit.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct.CDepartmentData*)(((byte*)_Pdest) + 16)));
    }

    internal static unsafe void DestroyDepartmentDataRange(Collections.DepartmentDataItem* _First, Collections.DepartmentDataItem* _Last, Collections.NativeBag* _Al, Collections._Nonscalar_ptr_iterator_tag unnamed3)
    {
        if (_First != _Last)
        {
            do
            {
                DestroyDepartmentData(((GasKit.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct.CDepartmentData*)(((byte*)_First) + 16)));
                _First = (Collections.DepartmentDataItem*)(((byte*)_First) + 392);
            }
            while (_First != _Last);
        }
    }

    internal static unsafe Collections._Nonscalar_ptr_iterator_tag GetRangeIteratorTag(Collections.DepartmentDataItem* a, Collections.DepartmentDataItem* b)
    {
        Collections._Nonscalar_ptr_iterator_tag result = default(Collections._Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal static unsafe void DestroyDepartmentDataRangeAlloc(Collections.DepartmentDataItem* _First, Collections.DepartmentDataItem* _Last, Collections.NativeBag* _Al)
    {
        Collections.DepartmentDataItem* a = _First;
        if (_First != _Last)
        {
            do
            {
                DestroyDepartmentData(((GasKit.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct.CDepartmentData*)(((byte*)a) + 16)));
                a = (Collections.DepartmentDataItem*)(((byte*)a) + 392);
            }
            while (a != _Last);
        }
    }

    internal static unsafe void DestroyDepartmentDataRangeCopy(Collections.DepartmentDataVector* a, Collections.DepartmentDataItem* _First, Collections.DepartmentDataItem* _Last)
    {
        Collections.DepartmentDataItem* b = _First;
        if (_First != _Last)
        {
            do
            {
                DestroyDepartmentData(((GasKit.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct.CDepartmentData*)(((byte*)b) + 16)));
                b = (Collections.DepartmentDataItem*)(((byte*)b) + 392);
            }
            while (b != _Last);
        }
    }

    internal static unsafe void DeallocateDepartmentData(Collections.NativeBag* a, Collections.DepartmentDataItem* _Ptr, uint unnamed1)
    {
        delete(((void*)_Ptr));
    }

    internal static unsafe void ClearDepartmentDataVector(Collections.DepartmentDataVector* a)
    {
        if (*(int**)a != null)
        {
            aogi(((Collections._Container_base0*)a));
            Collections.DepartmentDataItem* b;
            Collections.DepartmentDataItem* h = *(Collections.DepartmentDataItem**)(((byte*)a) + 4);

            b = ((Collections.DepartmentDataItem*)(*(int**)a));
            if (b != h)
            {
                do
                {
                    DestroyDepartmentData(((GasKit.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct.CDepartmentData*)(((byte*)b) + 16)));
                    b = (Collections.DepartmentDataItem*)(((byte*)b) + 392);
                }
                while (b != h);
            }

            delete(((void*)(*(int**)a)));
        }

        *(int*)a = 0;
        *(int*)(((byte*)a) + 4) = 0;
        *(int*)(((byte*)a) + 8) = 0;
    }

    internal static unsafe void ResetDepartmentDataVector(Collections.DepartmentDataVector* a)
    {
        ClearDepartmentDataVector(((Collections.DepartmentDataVector*)a));
    }

    internal static unsafe int DecrementRefCount3(int* Addend)
    {
        return aohk(Addend);
    }

    internal static unsafe int IncrementRefCount3(int* Addend)
    {
        return aohl(Addend);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGoodsRecordFlagSet(GasKit.GkTypes.GoodsRecord* a)
    {
        return ((((*(int*)(((byte*)a) + 12)) >> 2) & 1) != 0 ? true : false);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGoodsFlagSet(GasKit.GkTypes.GoodsRecord.CFlags* a)
    {
        return ((((*(int*)a) >> 2) & 1) != 0 ? true : false);
    }

    internal static uint GetFlagsSize()
    {
        return 4;
    }

    internal static void DisposeDepartmentDescriptionList(ref CDepartmentDescriptionListCli Obj)
    {
        CDepartmentDescriptionListCli a = Obj;
        if (a != null)
        {
            ((IDisposable)a).Dispose();
        }

        Obj = null;
    }

    internal static void DisposeGoodDescriptionList(ref CGoodDescriptionListCli Obj)
    {
        CGoodDescriptionListCli a = Obj;
        if (a != null)
        {
            ((IDisposable)a).Dispose();
        }

        Obj = null;
    }

    internal static void DisposeCountryDescriptionList(ref CCountryDescriptionListCli Obj)
    {
        CCountryDescriptionListCli a = Obj;
        if (a != null)
        {
            ((IDisposable)a).Dispose();
        }

        Obj = null;
    }

    internal static void DisposeMeasureUnitDescriptionList(ref CMeasureUnitDescriptionListCli Obj)
    {
        CMeasureUnitDescriptionListCli a = Obj;
        if (a != null)
        {
            ((IDisposable)a).Dispose();
        }

        Obj = null;
    }

    internal static void DisposeStoreDescriptionList(ref CStoreDescriptionListCli Obj)
    {
        CStoreDescriptionListCli a = Obj;
        if (a != null)
        {
            ((IDisposable)a).Dispose();
        }

        Obj = null;
    }

    internal static void DisposeSupplierDescriptionList(ref CSupplierDescriptionListCli Obj)
    {
        CSupplierDescriptionListCli a = Obj;
        if (a != null)
        {
            ((IDisposable)a).Dispose();
        }

        Obj = null;
    }

    internal static void DisposeWarehouseDescriptionList(ref CWarehouseDescriptionListCli Obj)
    {
        CWarehouseDescriptionListCli a = Obj;
        if (a != null)
        {
            ((IDisposable)a).Dispose();
        }

        Obj = null;
    }

    [SpecialName]
    internal static unsafe Collections.NativeBagDelta* AssignStdBdg(Collections.NativeBagDelta* a, Collections.NativeBagDelta* b)
    {
        return a;
    }

    [SpecialName]
    internal static unsafe Collections.NativeBagJoin* AssignStdBdj(Collections.NativeBagJoin* a, Collections.NativeBagJoin* b)
    {
        return a;
    }

    [SpecialName]
    internal static unsafe GasKit.DBaseAgent.CCommonDef.CDBaseShiftsBradetoSendData.CBradetoSendQueryItem.CSendStatus* AssignSendStatus(GasKit.DBaseAgent.CCommonDef.CDBaseShiftsBradetoSendData.CBradetoSendQueryItem.CSendStatus* a, GasKit.DBaseAgent.CCommonDef.CDBaseShiftsBradetoSendData.CBradetoSendQueryItem.CSendStatus* b)
    {
        *(int*)a = *(int*)b;
        return a;
    }

    [SpecialName]
    internal static unsafe GasKit.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.CGkUploadError.CDataValueFlags* AssignUploadDataValueFlags(GasKit.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.CGkUploadError.CDataValueFlags* a, GasKit.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.CGkUploadError.CDataValueFlags* b)
    {
        *(int*)a = *(int*)b;
        return a;
    }

    [SpecialName]
    internal static unsafe GasKit.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.CGkUploadError* AssignUploadError(GasKit.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.CGkUploadError* a, GasKit.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.CGkUploadError* b)
    {
        *(int*)a = *(int*)b;
        return a;
    }

    internal static unsafe void DestroySendStatus2(GasKit.DBaseAgent.CCommonDef.CDBaseShiftsBradetoSendData.CBradetoSendQueryItem.CSendStatus* a)
    {
    }

    internal static unsafe void DestroyUploadDataValueFlags(GasKit.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.CGkUploadError.CDataValueFlags* a)
    {
    }

    internal static unsafe void DestroyUploadError(GasKit.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.CGkUploadError* a)
    {
    }

    [SpecialName]
    internal static unsafe Collections.NativeBagSlot* AssignStdBes(Collections.NativeBagSlot* a, Collections.NativeBagSlot* b)
    {
        return a;
    }

    [SpecialName]
    internal static unsafe Collections.NativeBagFrame* AssignStdBff(Collections.NativeBagFrame* a, Collections.NativeBagFrame* b)
    {
        return a;
    }

    [SpecialName]
    internal static unsafe Collections.NativeBagIndex* AssignStdBie(Collections.NativeBagIndex* a, Collections.NativeBagIndex* b)
    {
        return a;
    }

    internal static unsafe Collections.StdBjb* InitStdBjb(Collections.StdBjb* a, Collections.NativeBagMerge* _Al)
    {
        *(int*)a = 0;
        *(int*)(((byte*)a) + 4) = 0;
        *(int*)(((byte*)a) + 8) = 0;
        return a;
    }

    [SpecialName]
    internal static unsafe Collections.NativeBagMerge* AssignStdBgm(Collections.NativeBagMerge* a, Collections.NativeBagMerge* b)
    {
        return a;
    }

    internal static unsafe uint GetStdBgmMaxSize(Collections.NativeBagMerge* a)
    {
        return 25565281;
    }

    internal static unsafe uint GetStdBgoMaxSize(Collections.StdBgo* a)
    {
        return 25565281;
    }

    internal static unsafe Collections.StdBgk* AllocateStdBgk(Collections.NativeBagMerge* a, uint _Count)
    {
        return AllocateStdBgkNodes(_Count, 0);
    }

    internal static unsafe uint GetStdBgoCount(Collections.StdBgo* a)
    {
        return (uint)((((*((int*)(((byte*)a) + 4)) - *(int*)a)) / 168));
    }

    internal static unsafe Collections.StdAcb* AdvanceStdAcb(Collections.StdAcb* a)
    {
        *(int*)a = (*(int*)a + 168);
        return a;
    }

    internal static unsafe void ResetStdAcb(Collections.StdAcb* a, Collections.StdAcb* b)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool EqualsStdAcb(Collections.StdAcb* a, Collections.StdAcb* _Right)
    {
        return (*(int*)a == *(int*)_Right ? true : false);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqualsStdAcb(Collections.StdAcb* a, Collections.StdAcb* _Right)
    {
        return ((*(int*)a != *(int*)_Right ? 1 : 0) != 0 ? true : false);
    }
}
