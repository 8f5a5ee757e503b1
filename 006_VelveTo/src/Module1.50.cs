using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
		internal unsafe static GasKit.GkTypes.CIdGoods* CopyGoodsRange(GasKit.GkTypes.CIdGoods* _First, GasKit.GkTypes.CIdGoods* _Last, GasKit.GkTypes.CIdGoods* _Dest)
		{
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(Collections._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return RelocateGoods(_First, _Last, _Dest, _Unchecked_Tag);
		}
		internal unsafe static GasKit.GkTypes.CIdFuelNozzle* CopyFuelNozzleRange(GasKit.GkTypes.CIdFuelNozzle* _First, GasKit.GkTypes.CIdFuelNozzle* _Last, GasKit.GkTypes.CIdFuelNozzle* _Dest)
		{
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(Collections._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return RelocateFuelNozzles(_First, _Last, _Dest, _Unchecked_Tag);
		}
		internal unsafe static GasKit.GkTypes.CIdPayModeToken* CopyPayModeTokenRange(GasKit.GkTypes.CIdPayModeToken* _First, GasKit.GkTypes.CIdPayModeToken* _Last, GasKit.GkTypes.CIdPayModeToken* _Dest)
		{
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(Collections._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return RelocatePayModeTokens(_First, _Last, _Dest, _Unchecked_Tag);
		}
		internal unsafe static GasKit.GkTypes.CIdPaymentSource* CopyPaymentSourceRange(GasKit.GkTypes.CIdPaymentSource* _First, GasKit.GkTypes.CIdPaymentSource* _Last, GasKit.GkTypes.CIdPaymentSource* _Dest)
		{
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(Collections._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyPaymentSource(_First, _Last, _Dest, _Unchecked_Tag);
		}
		internal unsafe static GasKit.GkTypes.CIdLmChannel* CopyLmChannelRange(GasKit.GkTypes.CIdLmChannel* _First, GasKit.GkTypes.CIdLmChannel* _Last, GasKit.GkTypes.CIdLmChannel* _Dest)
		{
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(Collections._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyLmChannel(_First, _Last, _Dest, _Unchecked_Tag);
		}
		internal unsafe static GasKit.GkTypes.CIdDepartmentObj* CopyDepartmentObjectRange(GasKit.GkTypes.CIdDepartmentObj* _First, GasKit.GkTypes.CIdDepartmentObj* _Last, GasKit.GkTypes.CIdDepartmentObj* _Dest)
		{
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(Collections._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyDepartmentObj(_First, _Last, _Dest, _Unchecked_Tag);
		}
		internal unsafe static GasKit.GkTypes.CIdScanner* CopyScannerRange(GasKit.GkTypes.CIdScanner* _First, GasKit.GkTypes.CIdScanner* _Last, GasKit.GkTypes.CIdScanner* _Dest)
		{
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(Collections._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyScanner(_First, _Last, _Dest, _Unchecked_Tag);
		}
		internal unsafe static GasKit.GkTypes.CIdPumpChannel* CopyPumpChannelRange(GasKit.GkTypes.CIdPumpChannel* _First, GasKit.GkTypes.CIdPumpChannel* _Last, GasKit.GkTypes.CIdPumpChannel* _Dest)
		{
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(Collections._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyPumpChannel(_First, _Last, _Dest, _Unchecked_Tag);
		}
		internal unsafe static GasKit.GkTypes.CIdDiscount* CopyDiscountRange(GasKit.GkTypes.CIdDiscount* _First, GasKit.GkTypes.CIdDiscount* _Last, GasKit.GkTypes.CIdDiscount* _Dest)
		{
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(Collections._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyDiscount(_First, _Last, _Dest, _Unchecked_Tag);
		}
		internal unsafe static GasKit.GkTypes.CIdComputer* CopyComputerRange(GasKit.GkTypes.CIdComputer* _First, GasKit.GkTypes.CIdComputer* _Last, GasKit.GkTypes.CIdComputer* _Dest)
		{
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(Collections._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyComputer(_First, _Last, _Dest, _Unchecked_Tag);
		}
		internal unsafe static GasKit.GkTypes.CIdAccessRole* CopyAccessRoleRange(GasKit.GkTypes.CIdAccessRole* _First, GasKit.GkTypes.CIdAccessRole* _Last, GasKit.GkTypes.CIdAccessRole* _Dest)
		{
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(Collections._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyAccessRole(_First, _Last, _Dest, _Unchecked_Tag);
		}
		internal unsafe static GasKit.GkTypes.CIdTradeDisplay* CopyTradeDisplayRange(GasKit.GkTypes.CIdTradeDisplay* _First, GasKit.GkTypes.CIdTradeDisplay* _Last, GasKit.GkTypes.CIdTradeDisplay* _Dest)
		{
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(Collections._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyTradeDisplay(_First, _Last, _Dest, _Unchecked_Tag);
		}
		internal unsafe static GasKit.GkTypes.CIdGkTerminal* CopyGkTerminalRange(GasKit.GkTypes.CIdGkTerminal* _First, GasKit.GkTypes.CIdGkTerminal* _Last, GasKit.GkTypes.CIdGkTerminal* _Dest)
		{
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(Collections._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyGkTerminal(_First, _Last, _Dest, _Unchecked_Tag);
		}
		internal unsafe static GasKit.GkTypes.CIdUnitController* CopyUnitControllerRange(GasKit.GkTypes.CIdUnitController* _First, GasKit.GkTypes.CIdUnitController* _Last, GasKit.GkTypes.CIdUnitController* _Dest)
		{
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(Collections._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyUnitController(_First, _Last, _Dest, _Unchecked_Tag);
		}
		internal unsafe static GasKit.GkTypes.CIdBarcodeCollector* CopyBarcodeCollectorRange(GasKit.GkTypes.CIdBarcodeCollector* _First, GasKit.GkTypes.CIdBarcodeCollector* _Last, GasKit.GkTypes.CIdBarcodeCollector* _Dest)
		{
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(Collections._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyBarcodeCollector(_First, _Last, _Dest, _Unchecked_Tag);
		}
		internal unsafe static GasKit.GkTypes.CIdBillAcceptor* CopyBillAcceptorRange(GasKit.GkTypes.CIdBillAcceptor* _First, GasKit.GkTypes.CIdBillAcceptor* _Last, GasKit.GkTypes.CIdBillAcceptor* _Dest)
		{
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(Collections._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyBillAcceptor(_First, _Last, _Dest, _Unchecked_Tag);
		}
		internal unsafe static GasKit.GkTypes.CIdReport* CopyReportRange(GasKit.GkTypes.CIdReport* _First, GasKit.GkTypes.CIdReport* _Last, GasKit.GkTypes.CIdReport* _Dest)
		{
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(Collections._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyReport(_First, _Last, _Dest, _Unchecked_Tag);
		}
		internal unsafe static GasKit.GkTypes.CIdReportForm* CopyReportFormRange(GasKit.GkTypes.CIdReportForm* _First, GasKit.GkTypes.CIdReportForm* _Last, GasKit.GkTypes.CIdReportForm* _Dest)
		{
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(Collections._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyReportForm(_First, _Last, _Dest, _Unchecked_Tag);
		}
		internal unsafe static GasKit.GkTypes.CIdPinPad* CopyPinPadRange(GasKit.GkTypes.CIdPinPad* _First, GasKit.GkTypes.CIdPinPad* _Last, GasKit.GkTypes.CIdPinPad* _Dest)
		{
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(Collections._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyPinPad(_First, _Last, _Dest, _Unchecked_Tag);
		}
		internal unsafe static GasKit.GkTypes.CIdTsTerminal* CopyTsTerminalRange(GasKit.GkTypes.CIdTsTerminal* _First, GasKit.GkTypes.CIdTsTerminal* _Last, GasKit.GkTypes.CIdTsTerminal* _Dest)
		{
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(Collections._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyTsTerminal(_First, _Last, _Dest, _Unchecked_Tag);
		}
		internal unsafe static GasKit.GkTypes.CIdGoodsCountry* CopyGoodsCountryRange(GasKit.GkTypes.CIdGoodsCountry* _First, GasKit.GkTypes.CIdGoodsCountry* _Last, GasKit.GkTypes.CIdGoodsCountry* _Dest)
		{
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(Collections._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyGoodsCountry(_First, _Last, _Dest, _Unchecked_Tag);
		}
		internal unsafe static GasKit.GkTypes.CIdGoodsUnit* CopyGoodsUnitRange(GasKit.GkTypes.CIdGoodsUnit* _First, GasKit.GkTypes.CIdGoodsUnit* _Last, GasKit.GkTypes.CIdGoodsUnit* _Dest)
		{
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(Collections._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyGoodsUnit(_First, _Last, _Dest, _Unchecked_Tag);
		}
		internal unsafe static GasKit.GkTypes.CIdGoodsNode* CopyGoodsNodeRange(GasKit.GkTypes.CIdGoodsNode* _First, GasKit.GkTypes.CIdGoodsNode* _Last, GasKit.GkTypes.CIdGoodsNode* _Dest)
		{
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(Collections._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyGoodsNode(_First, _Last, _Dest, _Unchecked_Tag);
		}
		internal unsafe static GasKit.GkTypes.CIdGkArchive* CopyGkArchiveRange(GasKit.GkTypes.CIdGkArchive* _First, GasKit.GkTypes.CIdGkArchive* _Last, GasKit.GkTypes.CIdGkArchive* _Dest)
		{
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			Collections._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(Collections._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyGkArchive(_First, _Last, _Dest, _Unchecked_Tag);
		}
		internal unsafe static Collections.NodeAllocator7* ReturnFirstSourceHandle(Collections.NodeAllocator7* source, Collections.NativeValue20* other)
		{
			return source;
		}
		internal unsafe static Collections.NodeBlockAllocatorAlt* ReturnFirstTargetHandle(Collections.NodeBlockAllocatorAlt* target, Collections.PointerSwapper* other)
		{
			return target;
		}
		internal unsafe static GasKit.GkTypes.FlagRecordAlpha* ClearFlagAlpha(GasKit.GkTypes.FlagRecordAlpha* record)
		{
			*(int*)((IntPtr)record + 4) &= -2;
			return record;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsNotSetBeta(GasKit.GkTypes.FlagRecordBeta* record)
		{
			int state;
			int flags = *(int*)((IntPtr)record + 4);
			if ((flags & 1) != 0 && (flags & 16382) != 0)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			return state == 0;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsSetGamma(GasKit.GkTypes.FlagRecordGamma* record)
		{
			int state;
			int flags = *(int*)((IntPtr)record + 4);
			if ((flags & 1) != 0 && (flags & 16382) != 0)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			return (byte)state != 0;
		}
		internal unsafe static GasKit.GkTypes.FlagRecordGamma* ClearFlagGamma(GasKit.GkTypes.FlagRecordGamma* record)
		{
			*(int*)((IntPtr)record + 4) &= -2;
			return record;
		}
		internal unsafe static uint ReadRawGamma(GasKit.GkTypes.FlagRecordGamma* record)
		{
			return *(uint*)record;
		}
		internal unsafe static void WriteRawGamma(GasKit.GkTypes.FlagRecordGamma* record, uint* Val)
		{
			*(int*)record = (int)(*(uint*)Val);
		}
		internal unsafe static void SetFlagGamma(GasKit.GkTypes.FlagRecordGamma* record, [MarshalAs(UnmanagedType.U1)] bool fState)
		{
			int state;
			if (!fState)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			int bit = state;
			*(int*)((IntPtr)record + 4) ^= (*(int*)((IntPtr)record + 4) ^ bit) & 1;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsNotSetDelta(GasKit.GkTypes.FlagRecordDelta* record)
		{
			int state;
			int flags = *(int*)((IntPtr)record + 4);
			if ((flags & 1) != 0 && (flags & 16382) != 0)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			return state == 0;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsSetEpsilon(GasKit.GkTypes.FlagRecordEpsilon* record)
		{
			int state;
			int flags = *(int*)((IntPtr)record + 4);
			if ((flags & 1) != 0 && (flags & 16382) != 0)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			return (byte)state != 0;
		}
		internal unsafe static GasKit.GkTypes.FlagRecordEpsilon* ClearFlagEpsilon(GasKit.GkTypes.FlagRecordEpsilon* record)
		{
			*(int*)((IntPtr)record + 4) &= -2;
			return record;
		}
		internal unsafe static uint ReadRawEpsilon(GasKit.GkTypes.FlagRecordEpsilon* record)
		{
			return *(uint*)record;
		}
		internal unsafe static void WriteRawEpsilon(GasKit.GkTypes.FlagRecordEpsilon* record, uint* Val)
		{
			*(int*)record = (int)(*(uint*)Val);
		}
		internal unsafe static void SetFlagEpsilon(GasKit.GkTypes.FlagRecordEpsilon* record, [MarshalAs(UnmanagedType.U1)] bool fState)
		{
			int state;
			if (!fState)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			int bit = state;
			*(int*)((IntPtr)record + 4) ^= (*(int*)((IntPtr)record + 4) ^ bit) & 1;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsNotSetZeta(GasKit.GkTypes.FlagRecordZeta* record)
		{
			int state;
			int flags = *(int*)((IntPtr)record + 4);
			if ((flags & 1) != 0 && (flags & 16382) != 0)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			return state == 0;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsSetEta(GasKit.GkTypes.FlagRecordEta* record)
		{
			int state;
			int flags = *(int*)((IntPtr)record + 4);
			if ((flags & 1) != 0 && (flags & 16382) != 0)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			return (byte)state != 0;
		}
		internal unsafe static GasKit.GkTypes.FlagRecordEta* ClearFlagEta(GasKit.GkTypes.FlagRecordEta* record)
		{
			*(int*)((IntPtr)record + 4) &= -2;
			return record;
		}
		internal unsafe static uint ReadRawEta(GasKit.GkTypes.FlagRecordEta* record)
		{
			return *(uint*)record;
		}
		internal unsafe static void WriteRawEta(GasKit.GkTypes.FlagRecordEta* record, uint* Val)
		{
			*(int*)record = (int)(*(uint*)Val);
		}
		internal unsafe static void SetFlagEta(GasKit.GkTypes.FlagRecordEta* record, [MarshalAs(UnmanagedType.U1)] bool fState)
		{
			int state;
			if (!fState)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			int bit = state;
			*(int*)((IntPtr)record + 4) ^= (*(int*)((IntPtr)record + 4) ^ bit) & 1;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsNotSetTheta(GasKit.GkTypes.FlagRecordTheta* record)
		{
			int state;
			int flags = *(int*)((IntPtr)record + 4);
			if ((flags & 1) != 0 && (flags & 16382) != 0)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			return state == 0;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsSetIota(GasKit.GkTypes.FlagRecordIota* record)
		{
			int state;
			int flags = *(int*)((IntPtr)record + 4);
			if ((flags & 1) != 0 && (flags & 16382) != 0)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			return (byte)state != 0;
		}
		internal unsafe static GasKit.GkTypes.FlagRecordIota* ClearFlagIota(GasKit.GkTypes.FlagRecordIota* record)
		{
			*(int*)((IntPtr)record + 4) &= -2;
			return record;
		}
		internal unsafe static uint ReadRawIota(GasKit.GkTypes.FlagRecordIota* record)
		{
			return *(uint*)record;
		}
		internal unsafe static void WriteRawIota(GasKit.GkTypes.FlagRecordIota* record, uint* Val)
		{
			*(int*)record = (int)(*(uint*)Val);
		}
		internal unsafe static void SetFlagIota(GasKit.GkTypes.FlagRecordIota* record, [MarshalAs(UnmanagedType.U1)] bool fState)
		{
			int state;
			if (!fState)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			int bit = state;
			*(int*)((IntPtr)record + 4) ^= (*(int*)((IntPtr)record + 4) ^ bit) & 1;
		}
		internal unsafe static GasKit.GkTypes.DdsValue* ClearFlagKappa(GasKit.GkTypes.DdsValue* record)
		{
			*(int*)((IntPtr)record + 4) &= -2;
			return record;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsNotSetLambda(GasKit.GkTypes.FlagRecordLambda* record)
		{
			int state;
			int flags = *(int*)((IntPtr)record + 4);
			if ((flags & 1) != 0 && (flags & 16382) != 0)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			return state == 0;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsSetMu(GasKit.GkTypes.CountRecord* record)
		{
			int state;
			int flags = *(int*)((IntPtr)record + 4);
			if ((flags & 1) != 0 && (flags & 16382) != 0)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			return (byte)state != 0;
		}
		internal unsafe static GasKit.GkTypes.CountRecord* ClearFlagMu(GasKit.GkTypes.CountRecord* record)
		{
			*(int*)((IntPtr)record + 4) &= -2;
			return record;
		}
		internal unsafe static uint ReadRawMu(GasKit.GkTypes.CountRecord* record)
		{
			return *(uint*)record;
		}
		internal unsafe static void WriteRawMu(GasKit.GkTypes.CountRecord* record, uint* Val)
		{
			*(int*)record = (int)(*(uint*)Val);
		}
		internal unsafe static void SetFlagMu(GasKit.GkTypes.CountRecord* record, [MarshalAs(UnmanagedType.U1)] bool fState)
		{
			int state;
			if (!fState)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			int bit = state;
			*(int*)((IntPtr)record + 4) ^= (*(int*)((IntPtr)record + 4) ^ bit) & 1;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsNotSetNu(GasKit.GkTypes.FlagRecordNu* record)
		{
			int state;
			int flags = *(int*)((IntPtr)record + 4);
			if ((flags & 1) != 0 && (flags & 16382) != 0)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			return state == 0;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsSetXi(GasKit.GkTypes.FlagRecordXi* record)
		{
			int state;
			int flags = *(int*)((IntPtr)record + 4);
			if ((flags & 1) != 0 && (flags & 16382) != 0)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			return (byte)state != 0;
		}
		internal unsafe static GasKit.GkTypes.FlagRecordXi* ClearFlagXi(GasKit.GkTypes.FlagRecordXi* record)
		{
			*(int*)((IntPtr)record + 4) &= -2;
			return record;
		}
		internal unsafe static uint ReadRawXi(GasKit.GkTypes.FlagRecordXi* record)
		{
			return *(uint*)record;
		}
		internal unsafe static void WriteRawXi(GasKit.GkTypes.FlagRecordXi* record, uint* Val)
		{
			*(int*)record = (int)(*(uint*)Val);
		}
		internal unsafe static void SetFlagXi(GasKit.GkTypes.FlagRecordXi* record, [MarshalAs(UnmanagedType.U1)] bool fState)
		{
			int state;
			if (!fState)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			int bit = state;
			*(int*)((IntPtr)record + 4) ^= (*(int*)((IntPtr)record + 4) ^ bit) & 1;
		}
		internal unsafe static GasKit.GkTypes.BarcodeCollectorBase* ClearFlagNun(GasKit.GkTypes.BarcodeCollectorBase* record)
		{
			*(int*)((IntPtr)record + 4) &= -2;
			return record;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsNotSetOmicron(GasKit.GkTypes.BillAcceptorSettings* record)
		{
			int state;
			int flags = *(int*)((IntPtr)record + 4);
			if ((flags & 1) != 0 && (flags & 16382) != 0)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			return state == 0;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsSetPi(GasKit.GkTypes.BillAcceptorBase* record)
		{
			int state;
			int flags = *(int*)((IntPtr)record + 4);
			if ((flags & 1) != 0 && (flags & 16382) != 0)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			return (byte)state != 0;
		}
		internal unsafe static GasKit.GkTypes.BillAcceptorBase* ClearFlagPi(GasKit.GkTypes.BillAcceptorBase* record)
		{
			*(int*)((IntPtr)record + 4) &= -2;
			return record;
		}
		internal unsafe static uint ReadRawPi(GasKit.GkTypes.BillAcceptorBase* record)
		{
			return *(uint*)record;
		}
		internal unsafe static void WriteRawPi(GasKit.GkTypes.BillAcceptorBase* record, uint* Val)
		{
			*(int*)record = (int)(*(uint*)Val);
		}
		internal unsafe static void SetFlagPi(GasKit.GkTypes.BillAcceptorBase* record, [MarshalAs(UnmanagedType.U1)] bool fState)
		{
			int state;
			if (!fState)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			int bit = state;
			*(int*)((IntPtr)record + 4) ^= (*(int*)((IntPtr)record + 4) ^ bit) & 1;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsNotSetRho(GasKit.GkTypes.DacValue* record)
		{
			int state;
			int flags = *(int*)((IntPtr)record + 4);
			if ((flags & 1) != 0 && (flags & 16382) != 0)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			return state == 0;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsSetSigma(GasKit.GkTypes.DabValue* record)
		{
			int state;
			int flags = *(int*)((IntPtr)record + 4);
			if ((flags & 1) != 0 && (flags & 16382) != 0)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			return (byte)state != 0;
		}
		internal unsafe static GasKit.GkTypes.DabValue* ClearFlagSigma(GasKit.GkTypes.DabValue* record)
		{
			*(int*)((IntPtr)record + 4) &= -2;
			return record;
		}
		internal unsafe static uint ReadRawSigma(GasKit.GkTypes.DabValue* record)
		{
			return *(uint*)record;
		}
		internal unsafe static void WriteRawSigma(GasKit.GkTypes.DabValue* record, uint* Val)
		{
			*(int*)record = (int)(*(uint*)Val);
		}
		internal unsafe static void SetFlagSigma(GasKit.GkTypes.DabValue* record, [MarshalAs(UnmanagedType.U1)] bool fState)
		{
			int state;
			if (!fState)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			int bit = state;
			*(int*)((IntPtr)record + 4) ^= (*(int*)((IntPtr)record + 4) ^ bit) & 1;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsNotSetTau(GasKit.GkTypes.FlagRecordTau* record)
		{
			int state;
			int flags = *(int*)((IntPtr)record + 4);
			if ((flags & 1) != 0 && (flags & 16382) != 0)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			return state == 0;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsSetUpsilon(GasKit.GkTypes.FlagRecordUpsilon* record)
		{
			int state;
			int flags = *(int*)((IntPtr)record + 4);
			if ((flags & 1) != 0 && (flags & 16382) != 0)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			return (byte)state != 0;
		}
		internal unsafe static GasKit.GkTypes.FlagRecordUpsilon* ClearFlagUpsilon(GasKit.GkTypes.FlagRecordUpsilon* record)
		{
			*(int*)((IntPtr)record + 4) &= -2;
			return record;
		}
		internal unsafe static uint ReadRawUpsilon(GasKit.GkTypes.FlagRecordUpsilon* record)
		{
			return *(uint*)record;
		}
		internal unsafe static void WriteRawUpsilon(GasKit.GkTypes.FlagRecordUpsilon* record, uint* Val)
		{
			*(int*)record = (int)(*(uint*)Val);
		}
		internal unsafe static void SetFlagUpsilon(GasKit.GkTypes.FlagRecordUpsilon* record, [MarshalAs(UnmanagedType.U1)] bool fState)
		{
			int state;
			if (!fState)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			int bit = state;
			*(int*)((IntPtr)record + 4) ^= (*(int*)((IntPtr)record + 4) ^ bit) & 1;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsNotSetPhi(GasKit.GkTypes.FlagRecordPhi* record)
		{
			int state;
			int flags = *(int*)((IntPtr)record + 4);
			if ((flags & 1) != 0 && (flags & 16382) != 0)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			return state == 0;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsSetChi(GasKit.GkTypes.FlagRecordChi* record)
		{
			int state;
			int flags = *(int*)((IntPtr)record + 4);
			if ((flags & 1) != 0 && (flags & 16382) != 0)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			return (byte)state != 0;
		}
		internal unsafe static GasKit.GkTypes.FlagRecordChi* ClearFlagChi(GasKit.GkTypes.FlagRecordChi* record)
		{
			*(int*)((IntPtr)record + 4) &= -2;
			return record;
		}
		internal unsafe static uint ReadRawChi(GasKit.GkTypes.FlagRecordChi* record)
		{
			return *(uint*)record;
		}
		internal unsafe static void WriteRawChi(GasKit.GkTypes.FlagRecordChi* record, uint* Val)
		{
			*(int*)record = (int)(*(uint*)Val);
		}
		internal unsafe static void SetFlagChi(GasKit.GkTypes.FlagRecordChi* record, [MarshalAs(UnmanagedType.U1)] bool fState)
		{
			int state;
			if (!fState)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			int bit = state;
			*(int*)((IntPtr)record + 4) ^= (*(int*)((IntPtr)record + 4) ^ bit) & 1;
		}
		internal unsafe static GasKit.GkTypes.FlagRecordPsi* ClearFlagPsi(GasKit.GkTypes.FlagRecordPsi* record)
		{
			*(int*)((IntPtr)record + 4) &= -2;
			return record;
		}
		internal unsafe static GasKit.GkTypes.FirstSlot* ClearFlagOmega(GasKit.GkTypes.FirstSlot* record)
		{
			*(int*)((IntPtr)record + 4) &= -2;
			return record;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsNotSetAlef(GasKit.GkTypes.DiscountSettings* record)
		{
			int state;
			int flags = *(int*)((IntPtr)record + 4);
			if ((flags & 1) != 0 && (flags & 16382) != 0)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			return state == 0;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsSetBet(GasKit.GkTypes.DiscountBase* record)
		{
			int state;
			int flags = *(int*)((IntPtr)record + 4);
			if ((flags & 1) != 0 && (flags & 16382) != 0)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			return (byte)state != 0;
		}
		internal unsafe static GasKit.GkTypes.DiscountBase* ClearFlagBet(GasKit.GkTypes.DiscountBase* record)
		{
			*(int*)((IntPtr)record + 4) &= -2;
			return record;
		}
		internal unsafe static uint ReadRawBet(GasKit.GkTypes.DiscountBase* record)
		{
			return *(uint*)record;
		}
		internal unsafe static void WriteRawBet(GasKit.GkTypes.DiscountBase* record, uint* Val)
		{
			*(int*)record = (int)(*(uint*)Val);
		}
		internal unsafe static void SetFlagBet(GasKit.GkTypes.DiscountBase* record, [MarshalAs(UnmanagedType.U1)] bool fState)
		{
			int state;
			if (!fState)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			int bit = state;
			*(int*)((IntPtr)record + 4) ^= (*(int*)((IntPtr)record + 4) ^ bit) & 1;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsNotSetGimel(GasKit.GkTypes.DepartmentObjSettings* record)
		{
			int state;
			int flags = *(int*)((IntPtr)record + 4);
			if ((flags & 1) != 0 && (flags & 16382) != 0)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			return state == 0;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsSetDalet(GasKit.GkTypes.DepartmentObjBase* record)
		{
			int state;
			int flags = *(int*)((IntPtr)record + 4);
			if ((flags & 1) != 0 && (flags & 16382) != 0)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			return (byte)state != 0;
		}
}
