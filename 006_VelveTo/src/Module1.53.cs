using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using Microsoft.VisualC;



internal partial class Module1
{
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void delete(void* p0);
	internal static unsafe void CopyIdReportForm( Collections.NativeRecord58* pThis,GasKit.GkTypes.CIdReportForm* _Ptr, GasKit.GkTypes.CIdReportForm* _Val)
	{
		GasKit.GkTypes.CIdReportForm* pCIdReportForm;
		void* v = _Ptr;
		void* v2;
		bool flag2 = false;
		try
		{
			if (_Ptr == null)
			{
				flag2 = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_Val;
				pCIdReportForm = (GasKit.GkTypes.CIdReportForm*)((byte*)_Val + 4);
				*(int*)((byte*)_Ptr + 4) = *(int*)pCIdReportForm;
				flag2 = true;
			}
		}
		finally
		{
			v2 = _Ptr;
			if (!flag2)
			{
				Module1.delete(v2, v);
			}
		}
	}
	internal static unsafe void AssignIdReportForm( Collections.NativeRecord58* pThis,GasKit.GkTypes.CIdReportForm* _Ptr, GasKit.GkTypes.CIdReportForm* _Val)
	{
		GasKit.GkTypes.CIdReportForm* pCIdReportForm;
		void* v = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_Val;
				pCIdReportForm = (GasKit.GkTypes.CIdReportForm*)((byte*)_Val + 4);
				*(int*)((byte*)_Ptr + 4) = *(int*)pCIdReportForm;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(v, (void*)_Ptr);
			}
		}
	}
	internal static unsafe void CopyIdPinPad( Collections.NativeRecord59* pThis,GasKit.GkTypes.CIdPinPad* _Ptr, GasKit.GkTypes.CIdPinPad* _Val)
	{
		GasKit.GkTypes.CIdPinPad* pCIdPinPad;
		void* v = _Ptr;
		void* v2;
		bool flag2 = false;
		try
		{
			if (_Ptr == null)
			{
				flag2 = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_Val;
				pCIdPinPad = (GasKit.GkTypes.CIdPinPad*)((byte*)_Val + 4);
				*(int*)((byte*)_Ptr + 4) = *(int*)pCIdPinPad;
				flag2 = true;
			}
		}
		finally
		{
			v2 = _Ptr;
			if (!flag2)
			{
				Module1.delete(v2, v);
			}
		}
	}
	internal static unsafe void AssignIdPinPad( Collections.NativeRecord59* pThis,GasKit.GkTypes.CIdPinPad* _Ptr, GasKit.GkTypes.CIdPinPad* _Val)
	{
		GasKit.GkTypes.CIdPinPad* pCIdPinPad;
		void* v = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_Val;
				pCIdPinPad = (GasKit.GkTypes.CIdPinPad*)((byte*)_Val + 4);
				*(int*)((byte*)_Ptr + 4) = *(int*)pCIdPinPad;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(v, (void*)_Ptr);
			}
		}
	}
	internal static unsafe void CopyIdTsTerminal( Collections.NativeRecord60* pThis,GasKit.GkTypes.CIdTsTerminal* _Ptr, GasKit.GkTypes.CIdTsTerminal* _Val)
	{
		GasKit.GkTypes.CIdTsTerminal* pCIdTsTerminal;
		void* v = _Ptr;
		void* v2;
		bool flag2 = false;
		try
		{
			if (_Ptr == null)
			{
				flag2 = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_Val;
				pCIdTsTerminal = (GasKit.GkTypes.CIdTsTerminal*)((byte*)_Val + 4);
				*(int*)((byte*)_Ptr + 4) = *(int*)pCIdTsTerminal;
				flag2 = true;
			}
		}
		finally
		{
			v2 = _Ptr;
			if (!flag2)
			{
				Module1.delete(v2, v);
			}
		}
	}
	internal static unsafe void AssignIdTsTerminal( Collections.NativeRecord60* pThis,GasKit.GkTypes.CIdTsTerminal* _Ptr, GasKit.GkTypes.CIdTsTerminal* _Val)
	{
		GasKit.GkTypes.CIdTsTerminal* pCIdTsTerminal;
		void* v = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_Val;
				pCIdTsTerminal = (GasKit.GkTypes.CIdTsTerminal*)((byte*)_Val + 4);
				*(int*)((byte*)_Ptr + 4) = *(int*)pCIdTsTerminal;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(v, (void*)_Ptr);
			}
		}
	}
	internal static unsafe void CopyIdGoodsCountry( Collections.NativeRecord61* pThis,GasKit.GkTypes.CIdGoodsCountry* _Ptr, GasKit.GkTypes.CIdGoodsCountry* _Val)
	{
		GasKit.GkTypes.CIdGoodsCountry* pCIdGoodsCountry;
		void* v = _Ptr;
		void* v2;
		bool flag2 = false;
		try
		{
			if (_Ptr == null)
			{
				flag2 = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_Val;
				pCIdGoodsCountry = (GasKit.GkTypes.CIdGoodsCountry*)((byte*)_Val + 4);
				*(int*)((byte*)_Ptr + 4) = *(int*)pCIdGoodsCountry;
				flag2 = true;
			}
		}
		finally
		{
			v2 = _Ptr;
			if (!flag2)
			{
				Module1.delete(v2, v);
			}
		}
	}
	internal static unsafe void AssignIdGoodsCountry( Collections.NativeRecord61* pThis,GasKit.GkTypes.CIdGoodsCountry* _Ptr, GasKit.GkTypes.CIdGoodsCountry* _Val)
	{
		GasKit.GkTypes.CIdGoodsCountry* pCIdGoodsCountry;
		void* v = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_Val;
				pCIdGoodsCountry = (GasKit.GkTypes.CIdGoodsCountry*)((byte*)_Val + 4);
				*(int*)((byte*)_Ptr + 4) = *(int*)pCIdGoodsCountry;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(v, (void*)_Ptr);
			}
		}
	}
	internal static unsafe void CopyIdGoodsUnit( Collections.NativeRecord62* pThis,GasKit.GkTypes.CIdGoodsUnit* _Ptr, GasKit.GkTypes.CIdGoodsUnit* _Val)
	{
		GasKit.GkTypes.CIdGoodsUnit* pCIdGoodsUnit;
		void* v = _Ptr;
		void* v2;
		bool flag2 = false;
		try
		{
			if (_Ptr == null)
			{
				flag2 = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_Val;
				pCIdGoodsUnit = (GasKit.GkTypes.CIdGoodsUnit*)((byte*)_Val + 4);
				*(int*)((byte*)_Ptr + 4) = *(int*)pCIdGoodsUnit;
				flag2 = true;
			}
		}
		finally
		{
			v2 = _Ptr;
			if (!flag2)
			{
				Module1.delete(v2, v);
			}
		}
	}
	internal static unsafe void AssignIdGoodsUnit( Collections.NativeRecord62* pThis,GasKit.GkTypes.CIdGoodsUnit* _Ptr, GasKit.GkTypes.CIdGoodsUnit* _Val)
	{
		GasKit.GkTypes.CIdGoodsUnit* pCIdGoodsUnit;
		void* v = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_Val;
				pCIdGoodsUnit = (GasKit.GkTypes.CIdGoodsUnit*)((byte*)_Val + 4);
				*(int*)((byte*)_Ptr + 4) = *(int*)pCIdGoodsUnit;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(v, (void*)_Ptr);
			}
		}
	}
	internal static unsafe void CopyIdGoodsNode( Collections.NativeRecord63* pThis,GasKit.GkTypes.CIdGoodsNode* _Ptr, GasKit.GkTypes.CIdGoodsNode* _Val)
	{
		GasKit.GkTypes.CIdGoodsNode* pCIdGoodsNode;
		void* v = _Ptr;
		void* v2;
		bool flag2 = false;
		try
		{
			if (_Ptr == null)
			{
				flag2 = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_Val;
				pCIdGoodsNode = (GasKit.GkTypes.CIdGoodsNode*)((byte*)_Val + 4);
				*(int*)((byte*)_Ptr + 4) = *(int*)pCIdGoodsNode;
				flag2 = true;
			}
		}
		finally
		{
			v2 = _Ptr;
			if (!flag2)
			{
				Module1.delete(v2, v);
			}
		}
	}
	internal static unsafe void AssignIdGoodsNode( Collections.NativeRecord63* pThis,GasKit.GkTypes.CIdGoodsNode* _Ptr, GasKit.GkTypes.CIdGoodsNode* _Val)
	{
		GasKit.GkTypes.CIdGoodsNode* pCIdGoodsNode;
		void* v = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_Val;
				pCIdGoodsNode = (GasKit.GkTypes.CIdGoodsNode*)((byte*)_Val + 4);
				*(int*)((byte*)_Ptr + 4) = *(int*)pCIdGoodsNode;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(v, (void*)_Ptr);
			}
		}
	}
	internal static unsafe void CopyIdGkArchive( Collections.NativeRecord64* pThis,GasKit.GkTypes.CIdGkArchive* _Ptr, GasKit.GkTypes.CIdGkArchive* _Val)
	{
		GasKit.GkTypes.CIdGkArchive* pCIdGkArchive;
		void* v = _Ptr;
		void* v2;
		bool flag2 = false;
		try
		{
			if (_Ptr == null)
			{
				flag2 = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_Val;
				pCIdGkArchive = (GasKit.GkTypes.CIdGkArchive*)((byte*)_Val + 4);
				*(int*)((byte*)_Ptr + 4) = *(int*)pCIdGkArchive;
				flag2 = true;
			}
		}
		finally
		{
			v2 = _Ptr;
			if (!flag2)
			{
				Module1.delete(v2, v);
			}
		}
	}
	internal static unsafe void AssignIdGkArchive( Collections.NativeRecord64* pThis,GasKit.GkTypes.CIdGkArchive* _Ptr, GasKit.GkTypes.CIdGkArchive* _Val)
	{
		GasKit.GkTypes.CIdGkArchive* pCIdGkArchive;
		void* v = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_Val;
				pCIdGkArchive = (GasKit.GkTypes.CIdGkArchive*)((byte*)_Val + 4);
				*(int*)((byte*)_Ptr + 4) = *(int*)pCIdGkArchive;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(v, (void*)_Ptr);
			}
		}
	}
	internal static unsafe Collections.GradTableEntryRef* InitGradTableEntryRef( Collections.GradTableEntryRef* pThis,GasKit.Cfg.CConfigGradTable.CGradTableEntry* _Parg, Collections._Container_base0* _Pvector)
	{
		*(int*)pThis = (int)_Parg;
		return pThis;
	}
	internal static unsafe Collections.FuelLmSensorRef* InitFuelLmSensorRef( Collections.FuelLmSensorRef* pThis,GasKit.GkTypes.CNumFuelLmSensor* _Parg, Collections._Container_base0* _Pvector)
	{
		*(int*)pThis = (int)_Parg;
		return pThis;
	}
	internal static unsafe Collections.IterRs* InitLymRef( Collections.IterRs* pThis,Collections.ElemLym* _Parg, Collections._Container_base0* _Pvector)
	{
		*(int*)pThis = (int)_Parg;
		return pThis;
	}
	internal static unsafe Collections.IterRt* InitLynRef( Collections.IterRt* pThis,Collections.ElemLyn* _Parg, Collections._Container_base0* _Pvector)
	{
		*(int*)pThis = (int)_Parg;
		return pThis;
	}
	internal static unsafe VeldaNix.Misc.BufferRange* InitBufferRange( VeldaNix.Misc.BufferRange* pThis,Collections.RawBuffer* Buff,VeldaNix.Misc.BufferRange* rel)
	{
		*(int*)pThis = (int)Buff;
		*(int*)((byte*)pThis + 4) = *(int*)((byte*)rel + 4);
		*(int*)((byte*)pThis + 8) = *(int*)((byte*)rel + 8);
		return pThis;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MeasureKindsMatchA( GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct* pThis,GasKit.GkTypes.FlagRecordAlpha* Val)
	{
		int num2 = *(int*)((byte*)Val + 4);
		long num3 = (long)((ulong)((uint)(*(int*)((byte*)pThis + 4))));
		long num4 = (long)((ulong)((uint)num2));
		int num5 = (int)(num3 ^ num4);
		int num7;
		if ((num5 & 16382L) == 0L)
		{
			num7 = ((num5 & 134201344L) == 0L) ? 1 : 0;
		}
		else
		{
			num7 = 0;
		}
		return num7 != 0;
	}
	internal static unsafe GasKit.GkTypes.FlagRecordGamma* InitMeasureKindsA( GasKit.GkTypes.FlagRecordGamma* pThis,GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind,int DefValPrecision,[MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		int num = 0;
		*(int*)pThis = 0;
		*(int*)((byte*)pThis + 4) = (int)((uint)num);
		int num2 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num3 = (int)PrimaryMeasureKind;
		int num4 = (int)((num3 << 1) ^ num2);
		int num5 = num4 & 16382;
		int num6 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num7 = num5 ^ num6;
		*(int*)((byte*)pThis + 4) = num7;
		int num8 = (int)SecondaryMeasureKind;
		int num9 = num8 << 14;
		int num10 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num11 = (int)((uint)num9) ^ num10;
		int num12 = num11 & 134201344;
		int num13 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num14 = num12 ^ num13;
		*(int*)((byte*)pThis + 4) = num14;
		return pThis;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MeasureKindsMatchB( GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct* pThis,GasKit.GkTypes.FlagRecordGamma* Val)
	{
		int num2 = *(int*)((byte*)Val + 4);
		long num3 = (long)((ulong)((uint)(*(int*)((byte*)pThis + 4))));
		long num4 = (long)((ulong)((uint)num2));
		int num5 = (int)(num3 ^ num4);
		int num7;
		if ((num5 & 16382L) == 0L)
		{
			num7 = ((num5 & 134201344L) == 0L) ? 1 : 0;
		}
		else
		{
			num7 = 0;
		}
		return num7 != 0;
	}
	internal static unsafe uint GetRawValueA( GasKit.GkTypes.FlagRecordBeta* pThis)
	{
		int result;
		if (IsNotSetBeta(pThis))
		{
			result = *(int*)pThis;
		}
		else
		{
			result = 0;
		}
		return (uint)result;
	}
	internal static unsafe GasKit.GkTypes.FlagRecordEpsilon* InitMeasureKindsB( GasKit.GkTypes.FlagRecordEpsilon* pThis,GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind,int DefValPrecision,[MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		int num = 0;
		*(int*)pThis = 0;
		*(int*)((byte*)pThis + 4) = (int)((uint)num);
		int num2 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num3 = (int)PrimaryMeasureKind;
		int num4 = (int)((num3 << 1) ^ num2);
		int num5 = num4 & 16382;
		int num6 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num7 = num5 ^ num6;
		*(int*)((byte*)pThis + 4) = num7;
		int num8 = (int)SecondaryMeasureKind;
		int num9 = num8 << 14;
		int num10 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num11 = (int)((uint)num9) ^ num10;
		int num12 = num11 & 134201344;
		int num13 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num14 = num12 ^ num13;
		*(int*)((byte*)pThis + 4) = num14;
		return pThis;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MeasureKindsMatchC( GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct* pThis,GasKit.GkTypes.FlagRecordEpsilon* Val)
	{
		int num2 = *(int*)((byte*)Val + 4);
		long num3 = (long)((ulong)((uint)(*(int*)((byte*)pThis + 4))));
		long num4 = (long)((ulong)((uint)num2));
		int num5 = (int)(num3 ^ num4);
		int num7;
		if ((num5 & 16382L) == 0L)
		{
			num7 = ((num5 & 134201344L) == 0L) ? 1 : 0;
		}
		else
		{
			num7 = 0;
		}
		return num7 != 0;
	}
	internal static unsafe uint GetRawValueB( GasKit.GkTypes.FlagRecordDelta* pThis)
	{
		int result;
		if (IsNotSetDelta(pThis))
		{
			result = *(int*)pThis;
		}
		else
		{
			result = 0;
		}
		return (uint)result;
	}
	internal static unsafe GasKit.GkTypes.FlagRecordEta* InitMeasureKindsC( GasKit.GkTypes.FlagRecordEta* pThis,GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind,int DefValPrecision,[MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		int num = 0;
		*(int*)pThis = 0;
		*(int*)((byte*)pThis + 4) = (int)((uint)num);
		int num2 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num3 = (int)PrimaryMeasureKind;
		int num4 = (int)((num3 << 1) ^ num2);
		int num5 = num4 & 16382;
		int num6 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num7 = num5 ^ num6;
		*(int*)((byte*)pThis + 4) = num7;
		int num8 = (int)SecondaryMeasureKind;
		int num9 = num8 << 14;
		int num10 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num11 = (int)((uint)num9) ^ num10;
		int num12 = num11 & 134201344;
		int num13 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num14 = num12 ^ num13;
		*(int*)((byte*)pThis + 4) = num14;
		return pThis;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MeasureKindsMatchD( GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct* pThis,GasKit.GkTypes.FlagRecordEta* Val)
	{
		int num2 = *(int*)((byte*)Val + 4);
		long num3 = (long)((ulong)((uint)(*(int*)((byte*)pThis + 4))));
		long num4 = (long)((ulong)((uint)num2));
		int num5 = (int)(num3 ^ num4);
		int num7;
		if ((num5 & 16382L) == 0L)
		{
			num7 = ((num5 & 134201344L) == 0L) ? 1 : 0;
		}
		else
		{
			num7 = 0;
		}
		return num7 != 0;
	}
	internal static unsafe uint GetRawValueC( GasKit.GkTypes.FlagRecordZeta* pThis)
	{
		int result;
		if (IsNotSetZeta(pThis))
		{
			result = *(int*)pThis;
		}
		else
		{
			result = 0;
		}
		return (uint)result;
	}
	internal static unsafe GasKit.GkTypes.FlagRecordIota* InitMeasureKindsD( GasKit.GkTypes.FlagRecordIota* pThis,GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind,int DefValPrecision,[MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		int num = 0;
		*(int*)pThis = 0;
		*(int*)((byte*)pThis + 4) = (int)((uint)num);
		int num2 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num3 = (int)PrimaryMeasureKind;
		int num4 = (int)((num3 << 1) ^ num2);
		int num5 = num4 & 16382;
		int num6 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num7 = num5 ^ num6;
		*(int*)((byte*)pThis + 4) = num7;
		int num8 = (int)SecondaryMeasureKind;
		int num9 = num8 << 14;
		int num10 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num11 = (int)((uint)num9) ^ num10;
		int num12 = num11 & 134201344;
		int num13 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num14 = num12 ^ num13;
		*(int*)((byte*)pThis + 4) = num14;
		return pThis;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MeasureKindsMatchE( GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct* pThis,GasKit.GkTypes.FlagRecordIota* Val)
	{
		int num2 = *(int*)((byte*)Val + 4);
		long num3 = (long)((ulong)((uint)(*(int*)((byte*)pThis + 4))));
		long num4 = (long)((ulong)((uint)num2));
		int num5 = (int)(num3 ^ num4);
		int num7;
		if ((num5 & 16382L) == 0L)
		{
			num7 = ((num5 & 134201344L) == 0L) ? 1 : 0;
		}
		else
		{
			num7 = 0;
		}
		return num7 != 0;
	}
	internal static unsafe uint GetRawValueD( GasKit.GkTypes.FlagRecordTheta* pThis)
	{
		int result;
		if (IsNotSetTheta(pThis))
		{
			result = *(int*)pThis;
		}
		else
		{
			result = 0;
		}
		return (uint)result;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MeasureKindsMatchF( GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct* pThis,GasKit.GkTypes.DdsValue* Val)
	{
		int num2 = *(int*)((byte*)Val + 4);
		long num3 = (long)((ulong)((uint)(*(int*)((byte*)pThis + 4))));
		long num4 = (long)((ulong)((uint)num2));
		int num5 = (int)(num3 ^ num4);
		int num7;
		if ((num5 & 16382L) == 0L)
		{
			num7 = ((num5 & 134201344L) == 0L) ? 1 : 0;
		}
		else
		{
			num7 = 0;
		}
		return num7 != 0;
	}
	internal static unsafe GasKit.GkTypes.CountRecord* InitMeasureKindsE( GasKit.GkTypes.CountRecord* pThis,GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind,int DefValPrecision,[MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		int num = 0;
		*(int*)pThis = 0;
		*(int*)((byte*)pThis + 4) = (int)((uint)num);
		int num2 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num3 = (int)PrimaryMeasureKind;
		int num4 = (int)((num3 << 1) ^ num2);
		int num5 = num4 & 16382;
		int num6 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num7 = num5 ^ num6;
		*(int*)((byte*)pThis + 4) = num7;
		int num8 = (int)SecondaryMeasureKind;
		int num9 = num8 << 14;
		int num10 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num11 = (int)((uint)num9) ^ num10;
		int num12 = num11 & 134201344;
		int num13 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num14 = num12 ^ num13;
		*(int*)((byte*)pThis + 4) = num14;
		return pThis;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MeasureKindsMatchG( GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct* pThis,GasKit.GkTypes.CountRecord* Val)
	{
		int num2 = *(int*)((byte*)Val + 4);
		long num3 = (long)((ulong)((uint)(*(int*)((byte*)pThis + 4))));
		long num4 = (long)((ulong)((uint)num2));
		int num5 = (int)(num3 ^ num4);
		int num7;
		if ((num5 & 16382L) == 0L)
		{
			num7 = ((num5 & 134201344L) == 0L) ? 1 : 0;
		}
		else
		{
			num7 = 0;
		}
		return num7 != 0;
	}
	internal static unsafe uint GetRawValueE( GasKit.GkTypes.FlagRecordLambda* pThis)
	{
		int result;
		if (IsNotSetLambda(pThis))
		{
			result = *(int*)pThis;
		}
		else
		{
			result = 0;
		}
		return (uint)result;
	}
	internal static unsafe GasKit.GkTypes.FlagRecordXi* InitMeasureKindsF( GasKit.GkTypes.FlagRecordXi* pThis,GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind,int DefValPrecision,[MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		int num = 0;
		*(int*)pThis = 0;
		*(int*)((byte*)pThis + 4) = (int)((uint)num);
		int num2 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num3 = (int)PrimaryMeasureKind;
		int num4 = (int)((num3 << 1) ^ num2);
		int num5 = num4 & 16382;
		int num6 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num7 = num5 ^ num6;
		*(int*)((byte*)pThis + 4) = num7;
		int num8 = (int)SecondaryMeasureKind;
		int num9 = num8 << 14;
		int num10 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num11 = (int)((uint)num9) ^ num10;
		int num12 = num11 & 134201344;
		int num13 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num14 = num12 ^ num13;
		*(int*)((byte*)pThis + 4) = num14;
		return pThis;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MeasureKindsMatchH( GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct* pThis,GasKit.GkTypes.FlagRecordXi* Val)
	{
		int num2 = *(int*)((byte*)Val + 4);
		long num3 = (long)((ulong)((uint)(*(int*)((byte*)pThis + 4))));
		long num4 = (long)((ulong)((uint)num2));
		int num5 = (int)(num3 ^ num4);
		int num7;
		if ((num5 & 16382L) == 0L)
		{
			num7 = ((num5 & 134201344L) == 0L) ? 1 : 0;
		}
		else
		{
			num7 = 0;
		}
		return num7 != 0;
	}
	internal static unsafe uint GetRawValueF( GasKit.GkTypes.FlagRecordNu* pThis)
	{
		int result;
		if (IsNotSetNu(pThis))
		{
			result = *(int*)pThis;
		}
		else
		{
			result = 0;
		}
		return (uint)result;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MeasureKindsMatchI( GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct* pThis,GasKit.GkTypes.BarcodeCollectorBase* Val)
	{
		int num2 = *(int*)((byte*)Val + 4);
		long num3 = (long)((ulong)((uint)(*(int*)((byte*)pThis + 4))));
		long num4 = (long)((ulong)((uint)num2));
		int num5 = (int)(num3 ^ num4);
		int num7;
		if ((num5 & 16382L) == 0L)
		{
			num7 = ((num5 & 134201344L) == 0L) ? 1 : 0;
		}
		else
		{
			num7 = 0;
		}
		return num7 != 0;
	}
	internal static unsafe GasKit.GkTypes.BillAcceptorBase* InitMeasureKindsG( GasKit.GkTypes.BillAcceptorBase* pThis,GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind,int DefValPrecision,[MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		int num = 0;
		*(int*)pThis = 0;
		*(int*)((byte*)pThis + 4) = (int)((uint)num);
		int num2 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num3 = (int)PrimaryMeasureKind;
		int num4 = (int)((num3 << 1) ^ num2);
		int num5 = num4 & 16382;
		int num6 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num7 = num5 ^ num6;
		*(int*)((byte*)pThis + 4) = num7;
		int num8 = (int)SecondaryMeasureKind;
		int num9 = num8 << 14;
		int num10 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num11 = (int)((uint)num9) ^ num10;
		int num12 = num11 & 134201344;
		int num13 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num14 = num12 ^ num13;
		*(int*)((byte*)pThis + 4) = num14;
		return pThis;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MeasureKindsMatchJ( GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct* pThis,GasKit.GkTypes.BillAcceptorBase* Val)
	{
		int num2 = *(int*)((byte*)Val + 4);
		long num3 = (long)((ulong)((uint)(*(int*)((byte*)pThis + 4))));
		long num4 = (long)((ulong)((uint)num2));
		int num5 = (int)(num3 ^ num4);
		int num7;
		if ((num5 & 16382L) == 0L)
		{
			num7 = ((num5 & 134201344L) == 0L) ? 1 : 0;
		}
		else
		{
			num7 = 0;
		}
		return num7 != 0;
	}
	internal static unsafe uint GetRawValueG( GasKit.GkTypes.BillAcceptorSettings* pThis)
	{
		int result;
		if (IsNotSetOmicron(pThis))
		{
			result = *(int*)pThis;
		}
		else
		{
			result = 0;
		}
		return (uint)result;
	}
	internal static unsafe GasKit.GkTypes.DabValue* InitMeasureKindsH( GasKit.GkTypes.DabValue* pThis,GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind,int DefValPrecision,[MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		int num = 0;
		*(int*)pThis = 0;
		*(int*)((byte*)pThis + 4) = (int)((uint)num);
		int num2 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num3 = (int)PrimaryMeasureKind;
		int num4 = (int)((num3 << 1) ^ num2);
		int num5 = num4 & 16382;
		int num6 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num7 = num5 ^ num6;
		*(int*)((byte*)pThis + 4) = num7;
		int num8 = (int)SecondaryMeasureKind;
		int num9 = num8 << 14;
		int num10 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num11 = (int)((uint)num9) ^ num10;
		int num12 = num11 & 134201344;
		int num13 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num14 = num12 ^ num13;
		*(int*)((byte*)pThis + 4) = num14;
		return pThis;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MeasureKindsMatchK( GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct* pThis,GasKit.GkTypes.DabValue* Val)
	{
		int num2 = *(int*)((byte*)Val + 4);
		long num3 = (long)((ulong)((uint)(*(int*)((byte*)pThis + 4))));
		long num4 = (long)((ulong)((uint)num2));
		int num5 = (int)(num3 ^ num4);
		int num7;
		if ((num5 & 16382L) == 0L)
		{
			num7 = ((num5 & 134201344L) == 0L) ? 1 : 0;
		}
		else
		{
			num7 = 0;
		}
		return num7 != 0;
	}
	internal static unsafe uint GetRawValueH( GasKit.GkTypes.DacValue* pThis)
	{
		int result;
		if (IsNotSetRho(pThis))
		{
			result = *(int*)pThis;
		}
		else
		{
			result = 0;
		}
		return (uint)result;
	}
	internal static unsafe GasKit.GkTypes.FlagRecordUpsilon* InitMeasureKindsI( GasKit.GkTypes.FlagRecordUpsilon* pThis,GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind,int DefValPrecision,[MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		int num = 0;
		*(int*)pThis = 0;
		*(int*)((byte*)pThis + 4) = (int)((uint)num);
		int num2 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num3 = (int)PrimaryMeasureKind;
		int num4 = (int)((num3 << 1) ^ num2);
		int num5 = num4 & 16382;
		int num6 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num7 = num5 ^ num6;
		*(int*)((byte*)pThis + 4) = num7;
		int num8 = (int)SecondaryMeasureKind;
		int num9 = num8 << 14;
		int num10 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num11 = (int)((uint)num9) ^ num10;
		int num12 = num11 & 134201344;
		int num13 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num14 = num12 ^ num13;
		*(int*)((byte*)pThis + 4) = num14;
		return pThis;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MeasureKindsMatchL( GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct* pThis,GasKit.GkTypes.FlagRecordUpsilon* Val)
	{
		int num2 = *(int*)((byte*)Val + 4);
		long num3 = (long)((ulong)((uint)(*(int*)((byte*)pThis + 4))));
		long num4 = (long)((ulong)((uint)num2));
		int num5 = (int)(num3 ^ num4);
		int num7;
		if ((num5 & 16382L) == 0L)
		{
			num7 = ((num5 & 134201344L) == 0L) ? 1 : 0;
		}
		else
		{
			num7 = 0;
		}
		return num7 != 0;
	}
	internal static unsafe uint GetRawValueI( GasKit.GkTypes.FlagRecordTau* pThis)
	{
		int result;
		if (IsNotSetTau(pThis))
		{
			result = *(int*)pThis;
		}
		else
		{
			result = 0;
		}
		return (uint)result;
	}
	internal static unsafe GasKit.GkTypes.FlagRecordChi* InitMeasureKindsJ( GasKit.GkTypes.FlagRecordChi* pThis,GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind,int DefValPrecision,[MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		int num = 0;
		*(int*)pThis = 0;
		*(int*)((byte*)pThis + 4) = (int)((uint)num);
		int num2 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num3 = (int)PrimaryMeasureKind;
		int num4 = (int)((num3 << 1) ^ num2);
		int num5 = num4 & 16382;
		int num6 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num7 = num5 ^ num6;
		*(int*)((byte*)pThis + 4) = num7;
		int num8 = (int)SecondaryMeasureKind;
		int num9 = num8 << 14;
		int num10 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num11 = (int)((uint)num9) ^ num10;
		int num12 = num11 & 134201344;
		int num13 = (int)((uint)(*(int*)((byte*)pThis + 4)));
		int num14 = num12 ^ num13;
		*(int*)((byte*)pThis + 4) = num14;
		return pThis;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MeasureKindsMatchM( GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct* pThis,GasKit.GkTypes.FlagRecordChi* Val)
	{
		int num2 = *(int*)((byte*)Val + 4);
		long num3 = (long)((ulong)((uint)(*(int*)((byte*)pThis + 4))));
		long num4 = (long)((ulong)((uint)num2));
		int num5 = (int)(num3 ^ num4);
		int num7;
		if ((num5 & 16382L) == 0L)
		{
			num7 = ((num5 & 134201344L) == 0L) ? 1 : 0;
		}
		else
		{
			num7 = 0;
		}
		return num7 != 0;
	}
	internal static unsafe uint GetRawValueJ( GasKit.GkTypes.FlagRecordPhi* pThis)
	{
		int result;
		if (IsNotSetPhi(pThis))
		{
			result = *(int*)pThis;
		}
		else
		{
			result = 0;
		}
		return (uint)result;
	}
}
