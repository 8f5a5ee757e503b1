/*
 * Provides unsafe pointer helpers over native record layouts, in two groups. The Copy…Range
 * methods pass _First, _Last and _Dest unchanged, together with a default
 * _Nonscalar_ptr_iterator_tag, to a per-element-type Relocate or UniqueCopy routine and return
 * that routine's pointer. The flag helpers treat the 32-bit word at byte offset 4 of a record as a
 * bit set. SetFlag and ClearFlag change only bit 0 of that word, while IsSet and IsNotSet test bit
 * 0 together with the mask 16382 (0x3FFE, bits 1 through 13). ReadRaw and WriteRaw move the 32-bit
 * word at offset 0, which the flag helpers never touch, so the two words can be updated in either
 * order.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
		/// <summary>
		/// Wraps RelocateGoods by passing _First, _Last and _Dest through unchanged with a default
		/// tag, and returns the callee's pointer result. Nothing here checks for null pointers or
		/// for _Last lying before _First, so those cases depend entirely on RelocateGoods.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.CIdGoods* CopyGoodsRange(Selsavio.GkTypes.CIdGoods* _First, Selsavio.GkTypes.CIdGoods* _Last, Selsavio.GkTypes.CIdGoods* _Dest)
		{
			// The tag is declared, filled from a default value in a second local, and then copied
			// across. Both locals end up holding the default tag, which is the only tag value any
			// of these wrappers pass.
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(std._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return RelocateGoods(_First, _Last, _Dest, _Unchecked_Tag);
		}
		/// <summary>
		/// Uses the same forwarding shape as CopyGoodsRange for CIdFuelNozzle elements, routed to
		/// RelocateFuelNozzles.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.CIdFuelNozzle* CopyFuelNozzleRange(Selsavio.GkTypes.CIdFuelNozzle* _First, Selsavio.GkTypes.CIdFuelNozzle* _Last, Selsavio.GkTypes.CIdFuelNozzle* _Dest)
		{
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(std._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return RelocateFuelNozzles(_First, _Last, _Dest, _Unchecked_Tag);
		}
		/// <summary>
		/// Routes CIdPayModeToken ranges to RelocatePayModeTokens. This is the third and last
		/// wrapper here whose callee is a Relocate routine.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.CIdPayModeToken* CopyPayModeTokenRange(Selsavio.GkTypes.CIdPayModeToken* _First, Selsavio.GkTypes.CIdPayModeToken* _Last, Selsavio.GkTypes.CIdPayModeToken* _Dest)
		{
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(std._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return RelocatePayModeTokens(_First, _Last, _Dest, _Unchecked_Tag);
		}
		/// <summary>
		/// From this wrapper on, the callee is a UniqueCopy routine rather than a Relocate one. The
		/// three pointers and the returned pointer still pass through exactly as in CopyGoodsRange.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.CIdPaymentSource* CopyPaymentSourceRange(Selsavio.GkTypes.CIdPaymentSource* _First, Selsavio.GkTypes.CIdPaymentSource* _Last, Selsavio.GkTypes.CIdPaymentSource* _Dest)
		{
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(std._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyPaymentSource(_First, _Last, _Dest, _Unchecked_Tag);
		}
		/// <summary>
		/// Forwards CIdLmChannel ranges to UniqueCopyLmChannel with the default tag.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.CIdLmChannel* CopyLmChannelRange(Selsavio.GkTypes.CIdLmChannel* _First, Selsavio.GkTypes.CIdLmChannel* _Last, Selsavio.GkTypes.CIdLmChannel* _Dest)
		{
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(std._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyLmChannel(_First, _Last, _Dest, _Unchecked_Tag);
		}
		/// <summary>
		/// Handles CIdDepartmentObj ranges; the result is whatever UniqueCopyDepartmentObj returns.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.CIdDepartmentObj* CopyDepartmentObjectRange(Selsavio.GkTypes.CIdDepartmentObj* _First, Selsavio.GkTypes.CIdDepartmentObj* _Last, Selsavio.GkTypes.CIdDepartmentObj* _Dest)
		{
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(std._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyDepartmentObj(_First, _Last, _Dest, _Unchecked_Tag);
		}
		/// <summary>
		/// Handles CIdScanner ranges, routed to UniqueCopyScanner.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.CIdScanner* CopyScannerRange(Selsavio.GkTypes.CIdScanner* _First, Selsavio.GkTypes.CIdScanner* _Last, Selsavio.GkTypes.CIdScanner* _Dest)
		{
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(std._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyScanner(_First, _Last, _Dest, _Unchecked_Tag);
		}
		/// <summary>
		/// Handles CIdPumpChannel ranges, routed to UniqueCopyPumpChannel.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.CIdPumpChannel* CopyPumpChannelRange(Selsavio.GkTypes.CIdPumpChannel* _First, Selsavio.GkTypes.CIdPumpChannel* _Last, Selsavio.GkTypes.CIdPumpChannel* _Dest)
		{
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(std._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyPumpChannel(_First, _Last, _Dest, _Unchecked_Tag);
		}
		/// <summary>
		/// Handles CIdDiscount ranges, routed to UniqueCopyDiscount.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.CIdDiscount* CopyDiscountRange(Selsavio.GkTypes.CIdDiscount* _First, Selsavio.GkTypes.CIdDiscount* _Last, Selsavio.GkTypes.CIdDiscount* _Dest)
		{
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(std._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyDiscount(_First, _Last, _Dest, _Unchecked_Tag);
		}
		/// <summary>
		/// Handles CIdComputer ranges, routed to UniqueCopyComputer.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.CIdComputer* CopyComputerRange(Selsavio.GkTypes.CIdComputer* _First, Selsavio.GkTypes.CIdComputer* _Last, Selsavio.GkTypes.CIdComputer* _Dest)
		{
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(std._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyComputer(_First, _Last, _Dest, _Unchecked_Tag);
		}
		/// <summary>
		/// Handles CIdAccessRole ranges, routed to UniqueCopyAccessRole.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.CIdAccessRole* CopyAccessRoleRange(Selsavio.GkTypes.CIdAccessRole* _First, Selsavio.GkTypes.CIdAccessRole* _Last, Selsavio.GkTypes.CIdAccessRole* _Dest)
		{
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(std._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyAccessRole(_First, _Last, _Dest, _Unchecked_Tag);
		}
		/// <summary>
		/// Handles CIdTradeDisplay ranges, routed to UniqueCopyTradeDisplay.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.CIdTradeDisplay* CopyTradeDisplayRange(Selsavio.GkTypes.CIdTradeDisplay* _First, Selsavio.GkTypes.CIdTradeDisplay* _Last, Selsavio.GkTypes.CIdTradeDisplay* _Dest)
		{
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(std._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyTradeDisplay(_First, _Last, _Dest, _Unchecked_Tag);
		}
		/// <summary>
		/// Handles CIdGkTerminal ranges, routed to UniqueCopyGkTerminal.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.CIdGkTerminal* CopyGkTerminalRange(Selsavio.GkTypes.CIdGkTerminal* _First, Selsavio.GkTypes.CIdGkTerminal* _Last, Selsavio.GkTypes.CIdGkTerminal* _Dest)
		{
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(std._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyGkTerminal(_First, _Last, _Dest, _Unchecked_Tag);
		}
		/// <summary>
		/// Handles CIdUnitController ranges, routed to UniqueCopyUnitController.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.CIdUnitController* CopyUnitControllerRange(Selsavio.GkTypes.CIdUnitController* _First, Selsavio.GkTypes.CIdUnitController* _Last, Selsavio.GkTypes.CIdUnitController* _Dest)
		{
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(std._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyUnitController(_First, _Last, _Dest, _Unchecked_Tag);
		}
		/// <summary>
		/// Handles CIdBarcodeCollector ranges, routed to UniqueCopyBarcodeCollector.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.CIdBarcodeCollector* CopyBarcodeCollectorRange(Selsavio.GkTypes.CIdBarcodeCollector* _First, Selsavio.GkTypes.CIdBarcodeCollector* _Last, Selsavio.GkTypes.CIdBarcodeCollector* _Dest)
		{
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(std._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyBarcodeCollector(_First, _Last, _Dest, _Unchecked_Tag);
		}
		/// <summary>
		/// Handles CIdBillAcceptor ranges, routed to UniqueCopyBillAcceptor.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.CIdBillAcceptor* CopyBillAcceptorRange(Selsavio.GkTypes.CIdBillAcceptor* _First, Selsavio.GkTypes.CIdBillAcceptor* _Last, Selsavio.GkTypes.CIdBillAcceptor* _Dest)
		{
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(std._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyBillAcceptor(_First, _Last, _Dest, _Unchecked_Tag);
		}
		/// <summary>
		/// Handles CIdReport ranges, routed to UniqueCopyReport.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.CIdReport* CopyReportRange(Selsavio.GkTypes.CIdReport* _First, Selsavio.GkTypes.CIdReport* _Last, Selsavio.GkTypes.CIdReport* _Dest)
		{
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(std._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyReport(_First, _Last, _Dest, _Unchecked_Tag);
		}
		/// <summary>
		/// Handles CIdReportForm ranges, routed to UniqueCopyReportForm.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.CIdReportForm* CopyReportFormRange(Selsavio.GkTypes.CIdReportForm* _First, Selsavio.GkTypes.CIdReportForm* _Last, Selsavio.GkTypes.CIdReportForm* _Dest)
		{
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(std._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyReportForm(_First, _Last, _Dest, _Unchecked_Tag);
		}
		/// <summary>
		/// Handles CIdPinPad ranges, routed to UniqueCopyPinPad.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.CIdPinPad* CopyPinPadRange(Selsavio.GkTypes.CIdPinPad* _First, Selsavio.GkTypes.CIdPinPad* _Last, Selsavio.GkTypes.CIdPinPad* _Dest)
		{
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(std._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyPinPad(_First, _Last, _Dest, _Unchecked_Tag);
		}
		/// <summary>
		/// Handles CIdTsTerminal ranges, routed to UniqueCopyTsTerminal.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.CIdTsTerminal* CopyTsTerminalRange(Selsavio.GkTypes.CIdTsTerminal* _First, Selsavio.GkTypes.CIdTsTerminal* _Last, Selsavio.GkTypes.CIdTsTerminal* _Dest)
		{
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(std._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyTsTerminal(_First, _Last, _Dest, _Unchecked_Tag);
		}
		/// <summary>
		/// Handles CIdGoodsCountry ranges, routed to UniqueCopyGoodsCountry.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.CIdGoodsCountry* CopyGoodsCountryRange(Selsavio.GkTypes.CIdGoodsCountry* _First, Selsavio.GkTypes.CIdGoodsCountry* _Last, Selsavio.GkTypes.CIdGoodsCountry* _Dest)
		{
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(std._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyGoodsCountry(_First, _Last, _Dest, _Unchecked_Tag);
		}
		/// <summary>
		/// Handles CIdGoodsUnit ranges, routed to UniqueCopyGoodsUnit.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.CIdGoodsUnit* CopyGoodsUnitRange(Selsavio.GkTypes.CIdGoodsUnit* _First, Selsavio.GkTypes.CIdGoodsUnit* _Last, Selsavio.GkTypes.CIdGoodsUnit* _Dest)
		{
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(std._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyGoodsUnit(_First, _Last, _Dest, _Unchecked_Tag);
		}
		/// <summary>
		/// Handles CIdGoodsNode ranges, routed to UniqueCopyGoodsNode.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.CIdGoodsNode* CopyGoodsNodeRange(Selsavio.GkTypes.CIdGoodsNode* _First, Selsavio.GkTypes.CIdGoodsNode* _Last, Selsavio.GkTypes.CIdGoodsNode* _Dest)
		{
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(std._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyGoodsNode(_First, _Last, _Dest, _Unchecked_Tag);
		}
		/// <summary>
		/// This is the last of the range wrappers: CIdGkArchive ranges go to UniqueCopyGkArchive
		/// with the same default tag.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.CIdGkArchive* CopyGkArchiveRange(Selsavio.GkTypes.CIdGkArchive* _First, Selsavio.GkTypes.CIdGkArchive* _Last, Selsavio.GkTypes.CIdGkArchive* _Dest)
		{
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag;
			std._Nonscalar_ptr_iterator_tag _Unchecked_Tag2 = default(std._Nonscalar_ptr_iterator_tag);
			_Unchecked_Tag = _Unchecked_Tag2;
			return UniqueCopyGkArchive(_First, _Last, _Dest, _Unchecked_Tag);
		}
		/// <summary>
		/// Returns source unchanged and never reads other, so the second argument has no effect on
		/// the result. A null source comes back as null.
		/// </summary>
		internal unsafe static std.NodeAllocator7* ReturnFirstSourceHandle(std.NodeAllocator7* source, std.NativeValue20* other)
		{
			return source;
		}
		/// <summary>
		/// Works like ReturnFirstSourceHandle: it returns target as given and ignores other
		/// entirely.
		/// </summary>
		internal unsafe static std.NodeBlockAllocatorAlt* ReturnFirstTargetHandle(std.NodeBlockAllocatorAlt* target, std.PointerSwapper* other)
		{
			return target;
		}
		/// <summary>
		/// Clears bit 0 of the 32-bit word at byte offset 4 and leaves the other 31 bits alone,
		/// since -2 in two's complement has every bit set except bit 0. Returning the same pointer
		/// lets the call sit inside an expression. Example: a word of 7 becomes 6, and a word of 6
		/// stays 6.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.FlagRecordAlpha* ClearFlagAlpha(Selsavio.GkTypes.FlagRecordAlpha* record)
		{
			*(int*)((nint)record + 4) &= -2;
			return record;
		}
		/// <summary>
		/// Reads the word at offset 4 and returns true only when bit 0 is set and at least one bit
		/// under 16382 (bits 1 through 13) is set; bits 14 and up are ignored. Example: 3 gives
		/// true; 1 gives false because no bit from 1 to 13 is set; 16385 gives false because its
		/// other set bit is bit 14, outside the mask.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsNotSetBeta(Selsavio.GkTypes.FlagRecordBeta* record)
		{
			int state;
			int flags = *(int*)((nint)record + 4);
			// State 0 needs both tests to hold. State 1 covers bit 0 being clear, or bit 0 being
			// set with bits 1 through 13 all clear.
			if ((flags & 1) != 0 && (flags & 16382) != 0)
			{
				state = 0;
			}
			else
			{
				state = 1;
			}
			// Maps state 0 to true, so this helper answers yes exactly for the combined case
			// above.
			return state == 0;
		}
		/// <summary>
		/// Computes the same state as IsNotSetBeta but returns the opposite answer: true unless bit
		/// 0 and some bit from 1 to 13 are both set. So 0 and 1 give true and 3 gives false. The
		/// (byte) cast cannot change the outcome because state is only ever 0 or 1.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsSetGamma(Selsavio.GkTypes.FlagRecordGamma* record)
		{
			int state;
			int flags = *(int*)((nint)record + 4);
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
		/// <summary>
		/// Drops bit 0 at offset 4. Afterwards IsSetGamma on the same record returns true, because
		/// the false case requires bit 0 to be set.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.FlagRecordGamma* ClearFlagGamma(Selsavio.GkTypes.FlagRecordGamma* record)
		{
			*(int*)((nint)record + 4) &= -2;
			return record;
		}
		/// <summary>
		/// Returns the 32-bit word at offset 0, which is separate from the flag word at offset 4
		/// that the other Gamma helpers edit.
		/// </summary>
		internal unsafe static uint ReadRawGamma(Selsavio.GkTypes.FlagRecordGamma* record)
		{
			return *(uint*)record;
		}
		/// <summary>
		/// Stores *Val into the word at offset 0 through an int cast, which keeps the bit pattern,
		/// so 0xFFFFFFFF reads back unchanged through ReadRawGamma. Val is dereferenced without a
		/// check, so it must point at a readable uint.
		/// </summary>
		internal unsafe static void WriteRawGamma(Selsavio.GkTypes.FlagRecordGamma* record, uint* Val)
		{
			*(int*)record = (int)(*Val);
		}
		/// <summary>
		/// Writes fState into bit 0 of the offset-4 word and keeps bits 1 through 31 as they were.
		/// </summary>
		internal unsafe static void SetFlagGamma(Selsavio.GkTypes.FlagRecordGamma* record, [MarshalAs(UnmanagedType.U1)] bool fState)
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
			// The update x ^= (x ^ bit) & 1 flips bit 0 only when it differs from bit, so bit 0
			// ends up equal to bit without a separate clear and set. Example: x = 6 with fState
			// true gives (6 ^ 1) & 1 = 1, so x becomes 7; x = 7 with fState true gives 0, so x
			// stays 7.
			int bit = state;
			*(int*)((nint)record + 4) ^= (*(int*)((nint)record + 4) ^ bit) & 1;
		}
		/// <summary>
		/// Applies the IsNotSetBeta bit test to a FlagRecordDelta: true only when bit 0 is set
		/// along with some bit from 1 to 13.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsNotSetDelta(Selsavio.GkTypes.FlagRecordDelta* record)
		{
			int state;
			int flags = *(int*)((nint)record + 4);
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
		/// <summary>
		/// Complement of the Beta-style test: false only when bit 0 and a bit from 1 to 13 are both
		/// set, as in a flag word of 5.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsSetEpsilon(Selsavio.GkTypes.FlagRecordEpsilon* record)
		{
			int state;
			int flags = *(int*)((nint)record + 4);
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
		/// <summary>
		/// Clears bit 0 at offset 4 and returns record. Bits 1 through 13 survive, so clearing a
		/// word of 5 and then calling SetFlagEpsilon(true) yields 5 again.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.FlagRecordEpsilon* ClearFlagEpsilon(Selsavio.GkTypes.FlagRecordEpsilon* record)
		{
			*(int*)((nint)record + 4) &= -2;
			return record;
		}
		/// <summary>
		/// Plain 32-bit read at offset 0; no flag masking applies.
		/// </summary>
		internal unsafe static uint ReadRawEpsilon(Selsavio.GkTypes.FlagRecordEpsilon* record)
		{
			return *(uint*)record;
		}
		/// <summary>
		/// Overwrites offset 0 from *Val. The flag word at offset 4 is untouched, so IsSetEpsilon
		/// gives the same answer before and after the call.
		/// </summary>
		internal unsafe static void WriteRawEpsilon(Selsavio.GkTypes.FlagRecordEpsilon* record, uint* Val)
		{
			*(int*)record = (int)(*Val);
		}
		/// <summary>
		/// fState false clears bit 0 and true sets it, using the same xor-and-mask update as
		/// SetFlagGamma. A word of 4 becomes 5 with true and stays 4 with false.
		/// </summary>
		internal unsafe static void SetFlagEpsilon(Selsavio.GkTypes.FlagRecordEpsilon* record, [MarshalAs(UnmanagedType.U1)] bool fState)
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
			*(int*)((nint)record + 4) ^= (*(int*)((nint)record + 4) ^ bit) & 1;
		}
		/// <summary>
		/// Returns true for a word of 3 and false for 0, 1 or 2. Only bits 0 through 13 affect the
		/// answer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsNotSetZeta(Selsavio.GkTypes.FlagRecordZeta* record)
		{
			int state;
			int flags = *(int*)((nint)record + 4);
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
		/// <summary>
		/// Gives the opposite answer to IsNotSetZeta for the same word value, reading only offset
		/// 4.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsSetEta(Selsavio.GkTypes.FlagRecordEta* record)
		{
			int state;
			int flags = *(int*)((nint)record + 4);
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
		/// <summary>
		/// Clears bit 0 at offset 4 with the mask -2 and hands record back so the call can be
		/// chained.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.FlagRecordEta* ClearFlagEta(Selsavio.GkTypes.FlagRecordEta* record)
		{
			*(int*)((nint)record + 4) &= -2;
			return record;
		}
		/// <summary>
		/// Returns offset 0 as uint, so a word written as int -1 reads back as 4294967295.
		/// </summary>
		internal unsafe static uint ReadRawEta(Selsavio.GkTypes.FlagRecordEta* record)
		{
			return *(uint*)record;
		}
		/// <summary>
		/// Stores *Val at offset 0 by reinterpreting it as int; nothing at offset 4 changes.
		/// </summary>
		internal unsafe static void WriteRawEta(Selsavio.GkTypes.FlagRecordEta* record, uint* Val)
		{
			*(int*)record = (int)(*Val);
		}
		/// <summary>
		/// Forces bit 0 at offset 4 to fState. Calling it again with the same value changes
		/// nothing.
		/// </summary>
		internal unsafe static void SetFlagEta(Selsavio.GkTypes.FlagRecordEta* record, [MarshalAs(UnmanagedType.U1)] bool fState)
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
			*(int*)((nint)record + 4) ^= (*(int*)((nint)record + 4) ^ bit) & 1;
		}
		/// <summary>
		/// Theta version of the two-part test: bit 0 must be set and the word ANDed with 16382 must
		/// be nonzero.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsNotSetTheta(Selsavio.GkTypes.FlagRecordTheta* record)
		{
			int state;
			int flags = *(int*)((nint)record + 4);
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
		/// <summary>
		/// Returns true whenever bit 0 is clear, or when bit 0 is set with bits 1 through 13 all
		/// zero. A word of 0 therefore gives true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsSetIota(Selsavio.GkTypes.FlagRecordIota* record)
		{
			int state;
			int flags = *(int*)((nint)record + 4);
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
		/// <summary>
		/// Clears only bit 0 of the Iota flag word; the returned pointer is the argument.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.FlagRecordIota* ClearFlagIota(Selsavio.GkTypes.FlagRecordIota* record)
		{
			*(int*)((nint)record + 4) &= -2;
			return record;
		}
		/// <summary>
		/// Reads the offset-0 word with no masking.
		/// </summary>
		internal unsafe static uint ReadRawIota(Selsavio.GkTypes.FlagRecordIota* record)
		{
			return *(uint*)record;
		}
		/// <summary>
		/// Writes *Val to offset 0. Val is read once and must point at a readable uint.
		/// </summary>
		internal unsafe static void WriteRawIota(Selsavio.GkTypes.FlagRecordIota* record, uint* Val)
		{
			*(int*)record = (int)(*Val);
		}
		/// <summary>
		/// Maps fState to 0 or 1 and copies that value into bit 0 of the offset-4 word, keeping
		/// every other bit.
		/// </summary>
		internal unsafe static void SetFlagIota(Selsavio.GkTypes.FlagRecordIota* record, [MarshalAs(UnmanagedType.U1)] bool fState)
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
			*(int*)((nint)record + 4) ^= (*(int*)((nint)record + 4) ^ bit) & 1;
		}
		/// <summary>
		/// Applies the bit-0 clear at offset 4 to a DdsValue record and returns the same pointer.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.DdsValue* ClearFlagKappa(Selsavio.GkTypes.DdsValue* record)
		{
			*(int*)((nint)record + 4) &= -2;
			return record;
		}
		/// <summary>
		/// Lambda copy of the combined test. A word of 16383, with bits 0 through 13 all set, gives
		/// true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsNotSetLambda(Selsavio.GkTypes.FlagRecordLambda* record)
		{
			int state;
			int flags = *(int*)((nint)record + 4);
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
		/// <summary>
		/// Applies the inverted test to a CountRecord, whose offset-4 word is treated as flags here
		/// too: a word of 3 gives false and a word of 1 gives true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsSetMu(Selsavio.GkTypes.CountRecord* record)
		{
			int state;
			int flags = *(int*)((nint)record + 4);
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
		/// <summary>
		/// Clears bit 0 in the CountRecord's offset-4 word and leaves any higher bits as they were.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.CountRecord* ClearFlagMu(Selsavio.GkTypes.CountRecord* record)
		{
			*(int*)((nint)record + 4) &= -2;
			return record;
		}
		/// <summary>
		/// Returns the CountRecord's first 32-bit word as unsigned.
		/// </summary>
		internal unsafe static uint ReadRawMu(Selsavio.GkTypes.CountRecord* record)
		{
			return *(uint*)record;
		}
		/// <summary>
		/// Replaces that first word with *Val and does not touch offset 4.
		/// </summary>
		internal unsafe static void WriteRawMu(Selsavio.GkTypes.CountRecord* record, uint* Val)
		{
			*(int*)record = (int)(*Val);
		}
		/// <summary>
		/// Sets or clears bit 0 of the CountRecord flag word according to fState. Example: a word
		/// of 3 with false becomes 2.
		/// </summary>
		internal unsafe static void SetFlagMu(Selsavio.GkTypes.CountRecord* record, [MarshalAs(UnmanagedType.U1)] bool fState)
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
			*(int*)((nint)record + 4) ^= (*(int*)((nint)record + 4) ^ bit) & 1;
		}
		/// <summary>
		/// Nu variant of the combined test; bits 14 and above never change its result.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsNotSetNu(Selsavio.GkTypes.FlagRecordNu* record)
		{
			int state;
			int flags = *(int*)((nint)record + 4);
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
		/// <summary>
		/// Inverted test on a FlagRecordXi: it returns false only for bit 0 set together with some
		/// bit from 1 to 13.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsSetXi(Selsavio.GkTypes.FlagRecordXi* record)
		{
			int state;
			int flags = *(int*)((nint)record + 4);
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
		/// <summary>
		/// Clears bit 0 at offset 4 and returns record.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.FlagRecordXi* ClearFlagXi(Selsavio.GkTypes.FlagRecordXi* record)
		{
			*(int*)((nint)record + 4) &= -2;
			return record;
		}
		/// <summary>
		/// Reads the Xi record's offset-0 word.
		/// </summary>
		internal unsafe static uint ReadRawXi(Selsavio.GkTypes.FlagRecordXi* record)
		{
			return *(uint*)record;
		}
		/// <summary>
		/// Writes *Val to that offset-0 word, leaving the flags intact.
		/// </summary>
		internal unsafe static void WriteRawXi(Selsavio.GkTypes.FlagRecordXi* record, uint* Val)
		{
			*(int*)record = (int)(*Val);
		}
		/// <summary>
		/// Copies fState into bit 0 at offset 4 using the xor update shown in SetFlagGamma.
		/// </summary>
		internal unsafe static void SetFlagXi(Selsavio.GkTypes.FlagRecordXi* record, [MarshalAs(UnmanagedType.U1)] bool fState)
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
			*(int*)((nint)record + 4) ^= (*(int*)((nint)record + 4) ^ bit) & 1;
		}
		/// <summary>
		/// Clears bit 0 at offset 4 of a BarcodeCollectorBase, relying on the same word layout as
		/// the FlagRecord helpers.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.BarcodeCollectorBase* ClearFlagNun(Selsavio.GkTypes.BarcodeCollectorBase* record)
		{
			*(int*)((nint)record + 4) &= -2;
			return record;
		}
		/// <summary>
		/// Runs the combined test on a BillAcceptorSettings record's offset-4 word.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsNotSetOmicron(Selsavio.GkTypes.BillAcceptorSettings* record)
		{
			int state;
			int flags = *(int*)((nint)record + 4);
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
		/// <summary>
		/// Inverted test on a BillAcceptorBase. After SetFlagPi(false) or ClearFlagPi, which both
		/// clear bit 0, it returns true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsSetPi(Selsavio.GkTypes.BillAcceptorBase* record)
		{
			int state;
			int flags = *(int*)((nint)record + 4);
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
		/// <summary>
		/// Clears bit 0 of the BillAcceptorBase flag word and returns the record pointer.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.BillAcceptorBase* ClearFlagPi(Selsavio.GkTypes.BillAcceptorBase* record)
		{
			*(int*)((nint)record + 4) &= -2;
			return record;
		}
		/// <summary>
		/// Returns the BillAcceptorBase word at offset 0.
		/// </summary>
		internal unsafe static uint ReadRawPi(Selsavio.GkTypes.BillAcceptorBase* record)
		{
			return *(uint*)record;
		}
		/// <summary>
		/// Overwrites the offset-0 word with *Val.
		/// </summary>
		internal unsafe static void WriteRawPi(Selsavio.GkTypes.BillAcceptorBase* record, uint* Val)
		{
			*(int*)record = (int)(*Val);
		}
		/// <summary>
		/// Sets bit 0 at offset 4 to fState and keeps bits 1 and up.
		/// </summary>
		internal unsafe static void SetFlagPi(Selsavio.GkTypes.BillAcceptorBase* record, [MarshalAs(UnmanagedType.U1)] bool fState)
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
			*(int*)((nint)record + 4) ^= (*(int*)((nint)record + 4) ^ bit) & 1;
		}
		/// <summary>
		/// Applies the combined test to a DacValue's offset-4 word.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsNotSetRho(Selsavio.GkTypes.DacValue* record)
		{
			int state;
			int flags = *(int*)((nint)record + 4);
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
		/// <summary>
		/// Applies the inverted test to a DabValue; a word of 1 gives true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsSetSigma(Selsavio.GkTypes.DabValue* record)
		{
			int state;
			int flags = *(int*)((nint)record + 4);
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
		/// <summary>
		/// Clears bit 0 of the DabValue flag word.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.DabValue* ClearFlagSigma(Selsavio.GkTypes.DabValue* record)
		{
			*(int*)((nint)record + 4) &= -2;
			return record;
		}
		/// <summary>
		/// Reads the DabValue offset-0 word.
		/// </summary>
		internal unsafe static uint ReadRawSigma(Selsavio.GkTypes.DabValue* record)
		{
			return *(uint*)record;
		}
		/// <summary>
		/// Writes *Val into the DabValue offset-0 word.
		/// </summary>
		internal unsafe static void WriteRawSigma(Selsavio.GkTypes.DabValue* record, uint* Val)
		{
			*(int*)record = (int)(*Val);
		}
		/// <summary>
		/// Writes fState into DabValue bit 0; a word of 2 becomes 3 with true.
		/// </summary>
		internal unsafe static void SetFlagSigma(Selsavio.GkTypes.DabValue* record, [MarshalAs(UnmanagedType.U1)] bool fState)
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
			*(int*)((nint)record + 4) ^= (*(int*)((nint)record + 4) ^ bit) & 1;
		}
		/// <summary>
		/// Tau copy of the combined test on the offset-4 word.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsNotSetTau(Selsavio.GkTypes.FlagRecordTau* record)
		{
			int state;
			int flags = *(int*)((nint)record + 4);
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
		/// <summary>
		/// Inverted test for FlagRecordUpsilon; bit 0 being clear is enough for true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsSetUpsilon(Selsavio.GkTypes.FlagRecordUpsilon* record)
		{
			int state;
			int flags = *(int*)((nint)record + 4);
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
		/// <summary>
		/// Clears bit 0 and returns the Upsilon record.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.FlagRecordUpsilon* ClearFlagUpsilon(Selsavio.GkTypes.FlagRecordUpsilon* record)
		{
			*(int*)((nint)record + 4) &= -2;
			return record;
		}
		/// <summary>
		/// Reads the Upsilon offset-0 word.
		/// </summary>
		internal unsafe static uint ReadRawUpsilon(Selsavio.GkTypes.FlagRecordUpsilon* record)
		{
			return *(uint*)record;
		}
		/// <summary>
		/// Stores *Val at Upsilon offset 0.
		/// </summary>
		internal unsafe static void WriteRawUpsilon(Selsavio.GkTypes.FlagRecordUpsilon* record, uint* Val)
		{
			*(int*)record = (int)(*Val);
		}
		/// <summary>
		/// Sets the Upsilon bit 0 from fState without disturbing bits 1 through 13, so the IsSet
		/// result can flip only through bit 0.
		/// </summary>
		internal unsafe static void SetFlagUpsilon(Selsavio.GkTypes.FlagRecordUpsilon* record, [MarshalAs(UnmanagedType.U1)] bool fState)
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
			*(int*)((nint)record + 4) ^= (*(int*)((nint)record + 4) ^ bit) & 1;
		}
		/// <summary>
		/// Phi copy of the combined test.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsNotSetPhi(Selsavio.GkTypes.FlagRecordPhi* record)
		{
			int state;
			int flags = *(int*)((nint)record + 4);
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
		/// <summary>
		/// Inverted test for FlagRecordChi.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsSetChi(Selsavio.GkTypes.FlagRecordChi* record)
		{
			int state;
			int flags = *(int*)((nint)record + 4);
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
		/// <summary>
		/// Clears bit 0 of the Chi flag word.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.FlagRecordChi* ClearFlagChi(Selsavio.GkTypes.FlagRecordChi* record)
		{
			*(int*)((nint)record + 4) &= -2;
			return record;
		}
		/// <summary>
		/// Reads the Chi offset-0 word.
		/// </summary>
		internal unsafe static uint ReadRawChi(Selsavio.GkTypes.FlagRecordChi* record)
		{
			return *(uint*)record;
		}
		/// <summary>
		/// Writes *Val to the Chi offset-0 word.
		/// </summary>
		internal unsafe static void WriteRawChi(Selsavio.GkTypes.FlagRecordChi* record, uint* Val)
		{
			*(int*)record = (int)(*Val);
		}
		/// <summary>
		/// Copies fState into the Chi bit 0.
		/// </summary>
		internal unsafe static void SetFlagChi(Selsavio.GkTypes.FlagRecordChi* record, [MarshalAs(UnmanagedType.U1)] bool fState)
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
			*(int*)((nint)record + 4) ^= (*(int*)((nint)record + 4) ^ bit) & 1;
		}
		/// <summary>
		/// Clears bit 0 at offset 4 of a FlagRecordPsi.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.FlagRecordPsi* ClearFlagPsi(Selsavio.GkTypes.FlagRecordPsi* record)
		{
			*(int*)((nint)record + 4) &= -2;
			return record;
		}
		/// <summary>
		/// Clears bit 0 at offset 4 of a FirstSlot record and returns it.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.FirstSlot* ClearFlagOmega(Selsavio.GkTypes.FirstSlot* record)
		{
			*(int*)((nint)record + 4) &= -2;
			return record;
		}
		/// <summary>
		/// Combined test on a DiscountSettings record: bit 0 set and some bit from 1 to 13 set.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsNotSetAlef(Selsavio.GkTypes.DiscountSettings* record)
		{
			int state;
			int flags = *(int*)((nint)record + 4);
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
		/// <summary>
		/// Inverted test on a DiscountBase; 16384 alone gives true because bit 0 is clear.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsSetBet(Selsavio.GkTypes.DiscountBase* record)
		{
			int state;
			int flags = *(int*)((nint)record + 4);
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
		/// <summary>
		/// Clears bit 0 of the DiscountBase flag word.
		/// </summary>
		internal unsafe static Selsavio.GkTypes.DiscountBase* ClearFlagBet(Selsavio.GkTypes.DiscountBase* record)
		{
			*(int*)((nint)record + 4) &= -2;
			return record;
		}
		/// <summary>
		/// Reads the DiscountBase offset-0 word.
		/// </summary>
		internal unsafe static uint ReadRawBet(Selsavio.GkTypes.DiscountBase* record)
		{
			return *(uint*)record;
		}
		/// <summary>
		/// Writes *Val to the DiscountBase offset-0 word.
		/// </summary>
		internal unsafe static void WriteRawBet(Selsavio.GkTypes.DiscountBase* record, uint* Val)
		{
			*(int*)record = (int)(*Val);
		}
		/// <summary>
		/// Writes fState into DiscountBase bit 0 through the xor-and-mask update.
		/// </summary>
		internal unsafe static void SetFlagBet(Selsavio.GkTypes.DiscountBase* record, [MarshalAs(UnmanagedType.U1)] bool fState)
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
			*(int*)((nint)record + 4) ^= (*(int*)((nint)record + 4) ^ bit) & 1;
		}
		/// <summary>
		/// Combined test on a DepartmentObjSettings record's offset-4 word.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsNotSetGimel(Selsavio.GkTypes.DepartmentObjSettings* record)
		{
			int state;
			int flags = *(int*)((nint)record + 4);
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
		/// <summary>
		/// Inverted test on a DepartmentObjBase: false only when bit 0 and a bit from 1 to 13 are
		/// both set, so a word of 3 gives false.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsSetDalet(Selsavio.GkTypes.DepartmentObjBase* record)
		{
			int state;
			int flags = *(int*)((nint)record + 4);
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
