/*
 * Reads and writes packed bits in 32-bit words reached through raw pointers to Selsavio.GkTypes
 * records, and keeps no state of its own. One group of helpers treats the int at byte offset 4 as
 * a flag word: it clears or sets bit 0 and tests bit 0 together with bits 1 to 13, while the int
 * at offset 0 is read or overwritten whole. A second group treats the int at offset 0 as a packed
 * word. In that word bit 0 is a flag, bits 1 to 15 hold a 15-bit value written by a masked merge
 * and read back by a shift, and bits 16 to 22 take part in a pending test. The IsValid helpers
 * check a candidate against 1 to 32767 (0 to 32767 for IsValidOffsetRange), which fits the 15-bit
 * field that the Raw setters write; those setters keep only the low 15 bits of whatever they are
 * given. No pointer is checked, so every pointer must be non-null and reach at least eight bytes,
 * or four for the packed-word types.
 */
using Microsoft.VisualC;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Selsavio;
using Selsavio.GkTypes;
using System.Xml.Serialization;
using System.Xml.Schema;
using Microsoft.Win32;
using System.Windows;

internal partial class Module1 {
    /// <summary>
    /// Clears bit 0 of the int at byte offset 4 by ANDing it with -2, a mask with every bit set
    /// except bit 0, so bits 1 to 31 keep their values. For example, a flag word of 7 becomes 6.
    /// The same pointer is returned, so the call can be nested inside another expression.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.DepartmentObjBase* ClearSlotFlag(Selsavio.GkTypes.DepartmentObjBase* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
    /// <summary>
    /// Returns the whole int at offset 0 reinterpreted as unsigned, so a stored -1 reads back as
    /// 4294967295. The flag word at offset 4 is not touched.
    /// </summary>
    internal static unsafe uint ReadSlotRaw(Selsavio.GkTypes.DepartmentObjBase* item ) {
		return ( (uint)*((int*)item) );
	}
    /// <summary>
    /// Copies all 32 bits from *Val over the int at offset 0 with no mask, so no bit of the old
    /// value survives, unlike the packed setters further down.
    /// </summary>
    internal static unsafe void WriteSlotRaw(Selsavio.GkTypes.DepartmentObjBase* item , uint* Val ) {
		*((int*)item) = *((int*)Val);
	}
    /// <summary>
    /// Writes fState into bit 0 of the int at offset 4 and keeps every other bit of that word.
    /// </summary>
    internal static unsafe void SetSlotFlag(Selsavio.GkTypes.DepartmentObjBase* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		// The bool is first reduced to 0 or 1 so that only a single-bit value enters the merge
		// below.
		if ( !(fState) ) {
			bit = 0;
			} else {
			bit = 1;
			}
		// The merge x ^ ((x ^ stateBit) & 1) flips bit 0 only when it differs from stateBit, and
		// the & 1 discards every higher bit. For example, x = 6 with stateBit 1 gives 6 ^ (7 & 1)
		// = 7, and x = 7 with stateBit 1 gives 7 ^ 0 = 7.
		int stateBit = bit;
		*((int*)( (byte*)item + 4) ) = ( *((int*)( (byte*)item + 4) ) ^ ( ( *((int*)( (byte*)item + 4) ) ^ stateBit ) & 1 ) );
	}
    /// <summary>
    /// Applies the same offset-4 bit 0 clear as ClearSlotFlag to a BlockHeader; the only layout
    /// assumed is an int at offset 4.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.BlockHeader* ClearBlockFlag(Selsavio.GkTypes.BlockHeader* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
    /// <summary>
    /// Clears bit 0 of the int at offset 4 of a MeasureKinds record and returns the pointer
    /// unchanged.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.MeasureKinds* ClearPageFlag(Selsavio.GkTypes.MeasureKinds* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
    /// <summary>
    /// Clears bit 0 at offset 4 of an ActivePaymentBase record; bits 1 to 31 of that word stay as
    /// they were.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.ActivePaymentBase* ClearTableFlag(Selsavio.GkTypes.ActivePaymentBase* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
    /// <summary>
    /// Clears bit 0 at offset 4 of a ChequeBase record and returns the same pointer for chaining.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.ChequeBase* ClearListFlag(Selsavio.GkTypes.ChequeBase* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
    /// <summary>
    /// Clears bit 0 at offset 4 of an EraValue record; the int at offset 0 is untouched.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.EraValue* ClearReadFlag(Selsavio.GkTypes.EraValue* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
	/// <summary>
	/// Returns true only when bit 0 of the flag word at offset 4 is set and at least one of bits 1
	/// to 13 (mask 16382, 0x3FFE) is also set. Every other combination returns false. For example,
	/// flags 3 gives true, flags 1 or 2 gives false, and 0x4001 gives false because bit 14 lies
	/// outside the mask.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsLeaseUnused(Selsavio.GkTypes.LeaseState* item ) {
		int state;
		// Bits 14 to 31 of this word take no part in the test.
		int flags = *((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		// Comparing the byte form of state with 0 inverts it, so the both-set case, where state is
		// 0, yields true.
		return ( ((byte)state) == (0) );
	}
	/// <summary>
	/// Runs the same bit test as IsLeaseUnused but returns the opposite: true unless bit 0 at
	/// offset 4 is set together with some bit among 1 to 13. For example, flags 0, 1 or 2 give
	/// true, and flags 5 gives false.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsCursorInUse(Selsavio.GkTypes.CodeRecord* item ) {
		int state;
		int flags = *((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		// state is nonzero in every case except both-set, so it is returned directly as the
		// result.
		return (state != 0);
	}
    /// <summary>
    /// Clears bit 0 at offset 4. Because the both-set case needs bit 0, IsCursorInUse on the same
    /// record returns true after this call.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CodeRecord* ClearCursorFlag(Selsavio.GkTypes.CodeRecord* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
    /// <summary>
    /// Returns the int at offset 0 as unsigned; it shares no bits with the offset-4 word tested by
    /// IsCursorInUse.
    /// </summary>
    internal static unsafe uint ReadCursorRaw(Selsavio.GkTypes.CodeRecord* item ) {
		return ( (uint)*((int*)item) );
	}
    /// <summary>
    /// Overwrites all 32 bits at offset 0 from *Val and leaves the offset-4 flags alone.
    /// </summary>
    internal static unsafe void WriteCursorRaw(Selsavio.GkTypes.CodeRecord* item , uint* Val ) {
		*((int*)item) = *((int*)Val);
	}
    /// <summary>
    /// Writes fState into bit 0 at offset 4 with the same merge as SetSlotFlag. Setting it to true
    /// makes IsCursorInUse false only if some bit among 1 to 13 is already set.
    /// </summary>
    internal static unsafe void SetCursorFlag(Selsavio.GkTypes.CodeRecord* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = 0;
			} else {
			bit = 1;
			}
		int stateBit = bit;
		*((int*)( (byte*)item + 4) ) = ( *((int*)( (byte*)item + 4) ) ^ ( ( *((int*)( (byte*)item + 4) ) ^ stateBit ) & 1 ) );
	}
    /// <summary>
    /// Clears bit 0 at offset 4 of a BitFlagsF record and returns the same pointer.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.BitFlagsF* ClearItemFlag(Selsavio.GkTypes.BitFlagsF* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
    /// <summary>
    /// Replaces all 32 bits at offset 0 of a BitFlagsF record with *Val.
    /// </summary>
    internal static unsafe void WriteItemRaw(Selsavio.GkTypes.BitFlagsF* item , uint* Val ) {
		*((int*)item) = *((int*)Val);
	}
    /// <summary>
    /// Sets or clears bit 0 at offset 4 of a BitFlagsF record and keeps bits 1 to 31.
    /// </summary>
    internal static unsafe void SetItemFlag(Selsavio.GkTypes.BitFlagsF* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = 0;
			} else {
			bit = 1;
			}
		int stateBit = bit;
		*((int*)( (byte*)item + 4) ) = ( *((int*)( (byte*)item + 4) ) ^ ( ( *((int*)( (byte*)item + 4) ) ^ stateBit ) & 1 ) );
	}
    /// <summary>
    /// Clears bit 0 at offset 4 of a CamHandle record and returns the pointer for chaining.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CamHandle* ClearChannelFlag(Selsavio.GkTypes.CamHandle* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
	/// <summary>
	/// Performs the same test as IsLeaseUnused on a GkArchiveSettings record: true only when bit 0
	/// and some bit among 1 to 13 at offset 4 are both set.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsQueueUnused(Selsavio.GkTypes.GkArchiveSettings* item ) {
		int state;
		int flags = *((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return ( ((byte)state) == (0) );
	}
	/// <summary>
	/// Returns true unless bit 0 at offset 4 is set together with some bit in mask 16382, which is
	/// the opposite of the IsQueueUnused result on the same bits.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsMemoryInUse(Selsavio.GkTypes.GkArchiveBase* item ) {
		int state;
		int flags = *((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return (state != 0);
	}
    /// <summary>
    /// Clears bit 0 at offset 4, which always makes IsMemoryInUse true for this record afterwards.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.GkArchiveBase* ClearMemoryFlag(Selsavio.GkTypes.GkArchiveBase* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
    /// <summary>
    /// Returns the offset-0 int of a GkArchiveBase record as unsigned.
    /// </summary>
    internal static unsafe uint ReadMemoryRaw(Selsavio.GkTypes.GkArchiveBase* item ) {
		return ( (uint)*((int*)item) );
	}
    /// <summary>
    /// Copies *Val over the whole offset-0 int with no masking.
    /// </summary>
    internal static unsafe void WriteMemoryRaw(Selsavio.GkTypes.GkArchiveBase* item , uint* Val ) {
		*((int*)item) = *((int*)Val);
	}
    /// <summary>
    /// Writes fState into bit 0 at offset 4 of a GkArchiveBase record and keeps the remaining bits,
    /// including the 1 to 13 range that IsMemoryInUse reads.
    /// </summary>
    internal static unsafe void SetMemoryFlag(Selsavio.GkTypes.GkArchiveBase* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = 0;
			} else {
			bit = 1;
			}
		int stateBit = bit;
		*((int*)( (byte*)item + 4) ) = ( *((int*)( (byte*)item + 4) ) ^ ( ( *((int*)( (byte*)item + 4) ) ^ stateBit ) & 1 ) );
	}
	/// <summary>
	/// Returns true only when bit 0 at offset 4 of an AccessManagerSettings record is set together
	/// with at least one of bits 1 to 13.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsTimerUnused(Selsavio.GkTypes.AccessManagerSettings* item ) {
		int state;
		int flags = *((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return ( ((byte)state) == (0) );
	}
	/// <summary>
	/// Returns false only in the case where bit 0 and some bit among 1 to 13 at offset 4 are both
	/// set; every other case gives true.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsSocketInUse(Selsavio.GkTypes.AccessManagerBase* item ) {
		int state;
		int flags = *((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return (state != 0);
	}
    /// <summary>
    /// Clears bit 0 at offset 4 of an AccessManagerBase record and returns it.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.AccessManagerBase* ClearSocketFlag(Selsavio.GkTypes.AccessManagerBase* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
    /// <summary>
    /// Returns the offset-0 int of an AccessManagerBase record as unsigned.
    /// </summary>
    internal static unsafe uint ReadSocketRaw(Selsavio.GkTypes.AccessManagerBase* item ) {
		return ( (uint)*((int*)item) );
	}
    /// <summary>
    /// Replaces the offset-0 int with *Val; the offset-4 flag word is unaffected.
    /// </summary>
    internal static unsafe void WriteSocketRaw(Selsavio.GkTypes.AccessManagerBase* item , uint* Val ) {
		*((int*)item) = *((int*)Val);
	}
    /// <summary>
    /// Sets bit 0 at offset 4 of an AccessManagerBase record to fState with the xor merge that
    /// keeps the other bits.
    /// </summary>
    internal static unsafe void SetSocketFlag(Selsavio.GkTypes.AccessManagerBase* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = 0;
			} else {
			bit = 1;
			}
		int stateBit = bit;
		*((int*)( (byte*)item + 4) ) = ( *((int*)( (byte*)item + 4) ) ^ ( ( *((int*)( (byte*)item + 4) ) ^ stateBit ) & 1 ) );
	}
	/// <summary>
	/// Returns true when bit 0 at offset 4 of a JfuHandle record is set and any bit in 0x3FFE is
	/// set as well.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsPortUnused(Selsavio.GkTypes.JfuHandle* item ) {
		int state;
		int flags = *((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return ( ((byte)state) == (0) );
	}
	/// <summary>
	/// Returns true unless bit 0 at offset 4 of a BitsRecord is set together with some bit among 1
	/// to 13. For example, flags 2 gives true and flags 3 gives false.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsPacketInUse(Selsavio.GkTypes.BitsRecord* item ) {
		int state;
		int flags = *((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return (state != 0);
	}
    /// <summary>
    /// Clears bit 0 at offset 4 of a BitsRecord and returns the same pointer.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.BitsRecord* ClearPacketFlag(Selsavio.GkTypes.BitsRecord* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
    /// <summary>
    /// Returns the offset-0 int of a BitsRecord reinterpreted as unsigned.
    /// </summary>
    internal static unsafe uint ReadPacketRaw(Selsavio.GkTypes.BitsRecord* item ) {
		return ( (uint)*((int*)item) );
	}
    /// <summary>
    /// Copies all 32 bits from *Val into the offset-0 int of a BitsRecord.
    /// </summary>
    internal static unsafe void WritePacketRaw(Selsavio.GkTypes.BitsRecord* item , uint* Val ) {
		*((int*)item) = *((int*)Val);
	}
    /// <summary>
    /// Writes fState into bit 0 at offset 4 of a BitsRecord and keeps bits 1 to 31.
    /// </summary>
    internal static unsafe void SetPacketFlag(Selsavio.GkTypes.BitsRecord* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = 0;
			} else {
			bit = 1;
			}
		int stateBit = bit;
		*((int*)( (byte*)item + 4) ) = ( *((int*)( (byte*)item + 4) ) ^ ( ( *((int*)( (byte*)item + 4) ) ^ stateBit ) & 1 ) );
	}
	/// <summary>
	/// Returns true only when bit 0 and one or more of bits 1 to 13 are set in the offset-4 word of
	/// a ComputerSettings record.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsLinkUnused(Selsavio.GkTypes.ComputerSettings* item ) {
		int state;
		int flags = *((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return ( ((byte)state) == (0) );
	}
	/// <summary>
	/// Returns the opposite of the both-set test on the offset-4 word of a ComputerBase record.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsRouteInUse(Selsavio.GkTypes.ComputerBase* item ) {
		int state;
		int flags = *((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return (state != 0);
	}
    /// <summary>
    /// Clears bit 0 at offset 4 of a ComputerBase record and returns the pointer.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.ComputerBase* ClearRouteFlag(Selsavio.GkTypes.ComputerBase* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
    /// <summary>
    /// Returns the offset-0 int of a ComputerBase record as unsigned.
    /// </summary>
    internal static unsafe uint ReadRouteRaw(Selsavio.GkTypes.ComputerBase* item ) {
		return ( (uint)*((int*)item) );
	}
    /// <summary>
    /// Overwrites the offset-0 int of a ComputerBase record with *Val.
    /// </summary>
    internal static unsafe void WriteRouteRaw(Selsavio.GkTypes.ComputerBase* item , uint* Val ) {
		*((int*)item) = *((int*)Val);
	}
    /// <summary>
    /// Sets bit 0 at offset 4 of a ComputerBase record to fState and leaves the other bits.
    /// </summary>
    internal static unsafe void SetRouteFlag(Selsavio.GkTypes.ComputerBase* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = 0;
			} else {
			bit = 1;
			}
		int stateBit = bit;
		*((int*)( (byte*)item + 4) ) = ( *((int*)( (byte*)item + 4) ) ^ ( ( *((int*)( (byte*)item + 4) ) ^ stateBit ) & 1 ) );
	}
	/// <summary>
	/// Returns true only when bit 0 at offset 4 of a JfyHandle record is set together with a bit in
	/// mask 16382.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsNodeUnused(Selsavio.GkTypes.JfyHandle* item ) {
		int state;
		int flags = *((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return ( ((byte)state) == (0) );
	}
	/// <summary>
	/// Returns true unless bit 0 and some bit among 1 to 13 at offset 4 of a ChunkHeader are both
	/// set.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsChunkInUse(Selsavio.GkTypes.ChunkHeader* item ) {
		int state;
		int flags = *((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return (state != 0);
	}
    /// <summary>
    /// Clears bit 0 at offset 4 of a ChunkHeader and returns the same pointer.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.ChunkHeader* ClearChunkFlag(Selsavio.GkTypes.ChunkHeader* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
    /// <summary>
    /// Returns the offset-0 int of a ChunkHeader as unsigned.
    /// </summary>
    internal static unsafe uint ReadChunkRaw(Selsavio.GkTypes.ChunkHeader* item ) {
		return ( (uint)*((int*)item) );
	}
    /// <summary>
    /// Copies *Val over the offset-0 int of a ChunkHeader.
    /// </summary>
    internal static unsafe void WriteChunkRaw(Selsavio.GkTypes.ChunkHeader* item , uint* Val ) {
		*((int*)item) = *((int*)Val);
	}
    /// <summary>
    /// Writes fState into bit 0 at offset 4 of a ChunkHeader and keeps the remaining bits.
    /// </summary>
    internal static unsafe void SetChunkFlag(Selsavio.GkTypes.ChunkHeader* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = 0;
			} else {
			bit = 1;
			}
		int stateBit = bit;
		*((int*)( (byte*)item + 4) ) = ( *((int*)( (byte*)item + 4) ) ^ ( ( *((int*)( (byte*)item + 4) ) ^ stateBit ) & 1 ) );
	}
	/// <summary>
	/// Returns true only when bit 0 and some bit among 1 to 13 are set at offset 4 of a
	/// GkTerminalSettings record.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsSessionUnused(Selsavio.GkTypes.GkTerminalSettings* item ) {
		int state;
		int flags = *((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return ( ((byte)state) == (0) );
	}
	/// <summary>
	/// Returns false only for the both-set case at offset 4 of a FrameHeader and true otherwise.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsFrameInUse(Selsavio.GkTypes.FrameHeader* item ) {
		int state;
		int flags = *((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return (state != 0);
	}
    /// <summary>
    /// Clears bit 0 at offset 4 of a FrameHeader and returns it.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FrameHeader* ClearFrameFlag(Selsavio.GkTypes.FrameHeader* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
    /// <summary>
    /// Returns the offset-0 int of a FrameHeader as unsigned.
    /// </summary>
    internal static unsafe uint ReadFrameRaw(Selsavio.GkTypes.FrameHeader* item ) {
		return ( (uint)*((int*)item) );
	}
    /// <summary>
    /// Replaces the offset-0 int of a FrameHeader with *Val.
    /// </summary>
    internal static unsafe void WriteFrameRaw(Selsavio.GkTypes.FrameHeader* item , uint* Val ) {
		*((int*)item) = *((int*)Val);
	}
    /// <summary>
    /// Sets bit 0 at offset 4 of a FrameHeader to fState with the bit-preserving merge.
    /// </summary>
    internal static unsafe void SetFrameFlag(Selsavio.GkTypes.FrameHeader* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = 0;
			} else {
			bit = 1;
			}
		int stateBit = bit;
		*((int*)( (byte*)item + 4) ) = ( *((int*)( (byte*)item + 4) ) ^ ( ( *((int*)( (byte*)item + 4) ) ^ stateBit ) & 1 ) );
	}
	/// <summary>
	/// Returns true only when bit 0 at offset 4 of an IdAccessRoleCore record is set together with
	/// some bit among 1 to 13.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsThreadUnused(Selsavio.GkTypes.IdAccessRoleCore* item ) {
		int state;
		int flags = *((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return ( ((byte)state) == (0) );
	}
	/// <summary>
	/// Returns true unless bit 0 and a bit in 0x3FFE are both set at offset 4 of a BufferHeader.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsBufferInUse(Selsavio.GkTypes.BufferHeader* item ) {
		int state;
		int flags = *((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return (state != 0);
	}
    /// <summary>
    /// Clears bit 0 at offset 4 of a BufferHeader and returns the same pointer.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.BufferHeader* ClearBufferFlag(Selsavio.GkTypes.BufferHeader* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
    /// <summary>
    /// Returns the offset-0 int of a BufferHeader as unsigned.
    /// </summary>
    internal static unsafe uint ReadBufferRaw(Selsavio.GkTypes.BufferHeader* item ) {
		return ( (uint)*((int*)item) );
	}
    /// <summary>
    /// Copies all 32 bits of *Val into the offset-0 int of a BufferHeader.
    /// </summary>
    internal static unsafe void WriteBufferRaw(Selsavio.GkTypes.BufferHeader* item , uint* Val ) {
		*((int*)item) = *((int*)Val);
	}
    /// <summary>
    /// Writes fState into bit 0 at offset 4 of a BufferHeader and keeps bits 1 to 31.
    /// </summary>
    internal static unsafe void SetBufferFlag(Selsavio.GkTypes.BufferHeader* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = 0;
			} else {
			bit = 1;
			}
		int stateBit = bit;
		*((int*)( (byte*)item + 4) ) = ( *((int*)( (byte*)item + 4) ) ^ ( ( *((int*)( (byte*)item + 4) ) ^ stateBit ) & 1 ) );
	}
	/// <summary>
	/// Returns true only when bit 0 and at least one of bits 1 to 13 are set at offset 4 of a
	/// NativeUserTokenId record.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsTokenUnused(Selsavio.GkTypes.NativeUserTokenId* item ) {
		int state;
		int flags = *((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return ( ((byte)state) == (0) );
	}
	/// <summary>
	/// Returns the opposite of the both-set test at offset 4 of an AkbRef record.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsTicketInUse(Selsavio.GkTypes.AkbRef* item ) {
		int state;
		int flags = *((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return (state != 0);
	}
    /// <summary>
    /// Clears bit 0 at offset 4 of an AkbRef record and returns it.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.AkbRef* ClearTicketFlag(Selsavio.GkTypes.AkbRef* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
    /// <summary>
    /// Returns the offset-0 int of an AkbRef record as unsigned.
    /// </summary>
    internal static unsafe uint ReadTicketRaw(Selsavio.GkTypes.AkbRef* item ) {
		return ( (uint)*((int*)item) );
	}
	/// <summary>
	/// Returns true when *Val, read as a signed int, lies in 1 to 32767. Subtracting 1 and
	/// comparing as unsigned folds both bounds into one test: 0 becomes 4294967295 and fails, every
	/// negative value also wraps high and fails, 32767 becomes 32766 and passes, and 32768 becomes
	/// 32767 and fails.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsValidLength(uint* Val ) {
		uint valid;
		int value = *((int*)Val);
		if ( ((uint)(value - 1)) <= 32766U ) {
			valid = 1;
			} else {
			valid = 0;
			}
		return (valid != 0);
	}
    /// <summary>
    /// Stores the low 15 bits of *Val in bits 1 to 15 of the int at offset 0 and keeps bit 0 and
    /// bits 16 to 31. The shift lines the value up with the field, and mask 65534 (0xFFFE) limits
    /// the xor merge to it. For example, word 0x10001 with *Val 5 gives 0x1000B, while *Val 32768
    /// shifts to 65536, which the mask drops, so the field becomes 0.
    /// </summary>
    internal static unsafe void WriteFlagsRaw(Selsavio.GkTypes.FuelStateWord* item , uint* Val ) {
		*((int*)item) = ( *((int*)item) ^ ( ( ( *((int*)Val) << 1 ) ^ *((int*)item) ) & 65534 ) );
	}
    /// <summary>
    /// Writes fState into bit 0 of the int at offset 0. WriteFlagsRaw leaves that bit untouched, so
    /// the two calls can run in either order without undoing each other.
    /// </summary>
    internal static unsafe void SetFlagsBit(Selsavio.GkTypes.FuelStateWord* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = 0;
			} else {
			bit = 1;
			}
		int stateBit = bit;
		*((int*)item) = ( *((int*)item) ^ ( ( *((int*)item) ^ stateBit ) & 1 ) );
	}
	/// <summary>
	/// Applies the same 1 to 32767 check as IsValidLength, which is every nonzero value the 15-bit
	/// field can hold.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsValidSize(uint* Val ) {
		uint valid;
		int value = *((int*)Val);
		if ( ((uint)(value - 1)) <= 32766U ) {
			valid = 1;
			} else {
			valid = 0;
			}
		return (valid != 0);
	}
    /// <summary>
    /// Merges the low 15 bits of *Val into bits 1 to 15 of a ModeWord and keeps bit 0 and the bits
    /// above 15.
    /// </summary>
    internal static unsafe void SetModeRaw(Selsavio.GkTypes.ModeWord* item , uint* Val ) {
		*((int*)item) = ( *((int*)item) ^ ( ( ( *((int*)Val) << 1 ) ^ *((int*)item) ) & 65534 ) );
	}
    /// <summary>
    /// Sets bit 0 of a ModeWord to fState without touching the 15-bit field in bits 1 to 15.
    /// </summary>
    internal static unsafe void SetModeBit(Selsavio.GkTypes.ModeWord* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = 0;
			} else {
			bit = 1;
			}
		int stateBit = bit;
		*((int*)item) = ( *((int*)item) ^ ( ( *((int*)item) ^ stateBit ) & 1 ) );
	}
	/// <summary>
	/// Returns true for *Val in 1 to 32767; zero and every negative value fail through the unsigned
	/// wrap.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsValidBound(uint* Val ) {
		uint valid;
		int value = *((int*)Val);
		if ( ((uint)(value - 1)) <= 32766U ) {
			valid = 1;
			} else {
			valid = 0;
			}
		return (valid != 0);
	}
	/// <summary>
	/// Tests the word at offset 0 and returns false only when bit 0 is set and some bit among 16 to
	/// 22 (mask 8323072, 0x7F0000) is also set; otherwise it returns true. The 15-bit value in bits
	/// 1 to 15 plays no part. For example, 0x10001 gives false, while 0x00001 and 0x10000 give
	/// true.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsCountPending(Selsavio.GkTypes.BlockRecord* item ) {
		int state;
		uint flags = (uint)*((int*)item);
		if ( ( 0 != (flags & 1U) ) && ( 0U != (flags & 8323072U) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return (state != 0);
	}
    /// <summary>
    /// Returns bits 1 to 15 of the offset-0 word as a number from 0 to 32767, the inverse of
    /// SetCountRaw. The shift runs on the unsigned word, so a set bit 31 cannot spread in before
    /// the mask. For example, 0x1000B shifts to 0x8005 and masks to 5.
    /// </summary>
    internal static unsafe uint GetCountValue(Selsavio.GkTypes.BlockRecord* item ) {
		return ( (uint)( (int)((uint)*((int*)item) >> 1) & 32767) );
	}
    /// <summary>
    /// Writes the low 15 bits of *Val into bits 1 to 15, after which GetCountValue returns *Val
    /// &amp; 32767. Bit 0 and bits 16 to 31, including the ones IsCountPending reads, are kept.
    /// </summary>
    internal static unsafe void SetCountRaw(Selsavio.GkTypes.BlockRecord* item , uint* Val ) {
		*((int*)item) = ( *((int*)item) ^ ( ( ( *((int*)Val) << 1 ) ^ *((int*)item) ) & 65534 ) );
	}
    /// <summary>
    /// Sets bit 0 of the offset-0 word, the bit that IsCountPending combines with bits 16 to 22.
    /// </summary>
    internal static unsafe void SetCountBit(Selsavio.GkTypes.BlockRecord* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = 0;
			} else {
			bit = 1;
			}
		int stateBit = bit;
		*((int*)item) = ( *((int*)item) ^ ( ( *((int*)item) ^ stateBit ) & 1 ) );
	}
	/// <summary>
	/// Returns true for *Val in 1 to 32767 and false for zero, negative values and anything above
	/// 32767.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsValidExtent(uint* Val ) {
		uint valid;
		int value = *((int*)Val);
		if ( ((uint)(value - 1)) <= 32766U ) {
			valid = 1;
			} else {
			valid = 0;
			}
		return (valid != 0);
	}
    /// <summary>
    /// Merges *Val &amp; 32767, shifted left by one, into bits 1 to 15 of a LevelWord.
    /// </summary>
    internal static unsafe void SetLevelRaw(Selsavio.GkTypes.LevelWord* item , uint* Val ) {
		*((int*)item) = ( *((int*)item) ^ ( ( ( *((int*)Val) << 1 ) ^ *((int*)item) ) & 65534 ) );
	}
    /// <summary>
    /// Writes fState into bit 0 of a LevelWord and keeps every other bit.
    /// </summary>
    internal static unsafe void SetLevelBit(Selsavio.GkTypes.LevelWord* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = 0;
			} else {
			bit = 1;
			}
		int stateBit = bit;
		*((int*)item) = ( *((int*)item) ^ ( ( *((int*)item) ^ stateBit ) & 1 ) );
	}
	/// <summary>
	/// Checks that *Val lies in 1 to 32767 with the subtract-and-compare-unsigned test.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsValidSpan(uint* Val ) {
		uint valid;
		int value = *((int*)Val);
		if ( ((uint)(value - 1)) <= 32766U ) {
			valid = 1;
			} else {
			valid = 0;
			}
		return (valid != 0);
	}
    /// <summary>
    /// Places the low 15 bits of *Val in bits 1 to 15 of a DfgValue and keeps bit 0 and the upper
    /// bits.
    /// </summary>
    internal static unsafe void SetStepRaw(Selsavio.GkTypes.DfgValue* item , uint* Val ) {
		*((int*)item) = ( *((int*)item) ^ ( ( ( *((int*)Val) << 1 ) ^ *((int*)item) ) & 65534 ) );
	}
    /// <summary>
    /// Sets bit 0 of a DfgValue to fState and leaves its 15-bit field unchanged.
    /// </summary>
    internal static unsafe void SetStepBit(Selsavio.GkTypes.DfgValue* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = 0;
			} else {
			bit = 1;
			}
		int stateBit = bit;
		*((int*)item) = ( *((int*)item) ^ ( ( *((int*)item) ^ stateBit ) & 1 ) );
	}
	/// <summary>
	/// Returns true for *Val from 1 to 32767 inclusive.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsValidWidth(uint* Val ) {
		uint valid;
		int value = *((int*)Val);
		if ( ((uint)(value - 1)) <= 32766U ) {
			valid = 1;
			} else {
			valid = 0;
			}
		return (valid != 0);
	}
	/// <summary>
	/// Returns false only when bit 0 of an IndexWord is set together with some bit among 16 to 22,
	/// and true otherwise.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsIndexPending(Selsavio.GkTypes.IndexWord* item ) {
		int state;
		uint flags = (uint)*((int*)item);
		if ( ( 0 != (flags & 1U) ) && ( 0U != (flags & 8323072U) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return (state != 0);
	}
    /// <summary>
    /// Extracts bits 1 to 15 of an IndexWord as 0 to 32767. For example, word 0x0000FFFF gives
    /// 32767.
    /// </summary>
    internal static unsafe uint GetIndexValue(Selsavio.GkTypes.IndexWord* item ) {
		return ( (uint)( (int)((uint)*((int*)item) >> 1) & 32767) );
	}
    /// <summary>
    /// Writes the low 15 bits of *Val into bits 1 to 15 of an IndexWord, so GetIndexValue then
    /// returns *Val &amp; 32767.
    /// </summary>
    internal static unsafe void SetIndexRaw(Selsavio.GkTypes.IndexWord* item , uint* Val ) {
		*((int*)item) = ( *((int*)item) ^ ( ( ( *((int*)Val) << 1 ) ^ *((int*)item) ) & 65534 ) );
	}
    /// <summary>
    /// Sets bit 0 of an IndexWord, which IsIndexPending reads together with bits 16 to 22.
    /// </summary>
    internal static unsafe void SetIndexBit(Selsavio.GkTypes.IndexWord* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = 0;
			} else {
			bit = 1;
			}
		int stateBit = bit;
		*((int*)item) = ( *((int*)item) ^ ( ( *((int*)item) ^ stateBit ) & 1 ) );
	}
	/// <summary>
	/// Returns true when *Val lies in 1 to 32767.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsValidDepth(uint* Val ) {
		uint valid;
		int value = *((int*)Val);
		if ( ((uint)(value - 1)) <= 32766U ) {
			valid = 1;
			} else {
			valid = 0;
			}
		return (valid != 0);
	}
    /// <summary>
    /// Merges the low 15 bits of *Val into bits 1 to 15 of a MeasureDcnRecord and keeps bit 0 and
    /// bits 16 to 31.
    /// </summary>
    internal static unsafe void SetOffsetRaw(Selsavio.GkTypes.MeasureDcnRecord* item , uint* Val ) {
		*((int*)item) = ( *((int*)item) ^ ( ( ( *((int*)Val) << 1 ) ^ *((int*)item) ) & 65534 ) );
	}
    /// <summary>
    /// Writes fState into bit 0 of a MeasureDcnRecord.
    /// </summary>
    internal static unsafe void SetOffsetBit(Selsavio.GkTypes.MeasureDcnRecord* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = 0;
			} else {
			bit = 1;
			}
		int stateBit = bit;
		*((int*)item) = ( *((int*)item) ^ ( ( *((int*)item) ^ stateBit ) & 1 ) );
	}
	/// <summary>
	/// Accepts *Val from 1 to 32767; for example, 0 and 32768 both fail.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsValidHeight(uint* Val ) {
		uint valid;
		int value = *((int*)Val);
		if ( ((uint)(value - 1)) <= 32766U ) {
			valid = 1;
			} else {
			valid = 0;
			}
		return (valid != 0);
	}
	/// <summary>
	/// Returns true unless bit 0 and some bit in 0x7F0000 are both set in the offset-0 word of a
	/// FieldRecord.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsRangePending(Selsavio.GkTypes.FieldRecord* item ) {
		int state;
		uint flags = (uint)*((int*)item);
		if ( ( 0 != (flags & 1U) ) && ( 0U != (flags & 8323072U) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return (state != 0);
	}
    /// <summary>
    /// Returns bits 1 to 15 of a FieldRecord word, the value SetRangeRaw stores.
    /// </summary>
    internal static unsafe uint GetRangeValue(Selsavio.GkTypes.FieldRecord* item ) {
		return ( (uint)( (int)((uint)*((int*)item) >> 1) & 32767) );
	}
    /// <summary>
    /// Stores *Val &amp; 32767 in bits 1 to 15 of a FieldRecord word.
    /// </summary>
    internal static unsafe void SetRangeRaw(Selsavio.GkTypes.FieldRecord* item , uint* Val ) {
		*((int*)item) = ( *((int*)item) ^ ( ( ( *((int*)Val) << 1 ) ^ *((int*)item) ) & 65534 ) );
	}
    /// <summary>
    /// Sets bit 0 of a FieldRecord word to fState.
    /// </summary>
    internal static unsafe void SetRangeBit(Selsavio.GkTypes.FieldRecord* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = 0;
			} else {
			bit = 1;
			}
		int stateBit = bit;
		*((int*)item) = ( *((int*)item) ^ ( ( *((int*)item) ^ stateBit ) & 1 ) );
	}
	/// <summary>
	/// Returns true for *Val in 1 to 32767.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsValidWeight(uint* Val ) {
		uint valid;
		int value = *((int*)Val);
		if ( ((uint)(value - 1)) <= 32766U ) {
			valid = 1;
			} else {
			valid = 0;
			}
		return (valid != 0);
	}
	/// <summary>
	/// Returns false only when bit 0 and some bit among 16 to 22 of a ChunkRecord word are both
	/// set.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsLimitPending(Selsavio.GkTypes.ChunkRecord* item ) {
		int state;
		uint flags = (uint)*((int*)item);
		if ( ( 0 != (flags & 1U) ) && ( 0U != (flags & 8323072U) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return (state != 0);
	}
    /// <summary>
    /// Returns bits 1 to 15 of a ChunkRecord word as 0 to 32767.
    /// </summary>
    internal static unsafe uint GetLimitValue(Selsavio.GkTypes.ChunkRecord* item ) {
		return ( (uint)( (int)((uint)*((int*)item) >> 1) & 32767) );
	}
    /// <summary>
    /// Writes the low 15 bits of *Val into bits 1 to 15 of a ChunkRecord word and keeps the others.
    /// </summary>
    internal static unsafe void SetLimitRaw(Selsavio.GkTypes.ChunkRecord* item , uint* Val ) {
		*((int*)item) = ( *((int*)item) ^ ( ( ( *((int*)Val) << 1 ) ^ *((int*)item) ) & 65534 ) );
	}
    /// <summary>
    /// Writes fState into bit 0 of a ChunkRecord word.
    /// </summary>
    internal static unsafe void SetLimitBit(Selsavio.GkTypes.ChunkRecord* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = 0;
			} else {
			bit = 1;
			}
		int stateBit = bit;
		*((int*)item) = ( *((int*)item) ^ ( ( *((int*)item) ^ stateBit ) & 1 ) );
	}
	/// <summary>
	/// Unlike the other IsValid checks, this one accepts 0: it returns true when *Val read as
	/// unsigned is at most 32767. Every negative input wraps to 2147483648 or more and fails, and
	/// each accepted value fits the 15-bit field unchanged.
	/// </summary>
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsValidOffsetRange(uint* Val ) {
		uint valid;
		int value = *((int*)Val);
		if ( ((uint)value) <= 32767U ) {
			valid = 1;
			} else {
			valid = 0;
			}
		return (valid != 0);
	}
    /// <summary>
    /// Merges the low 15 bits of *Val into bits 1 to 15 of a DdnValue and keeps bit 0 and bits 16
    /// to 31.
    /// </summary>
    internal static unsafe void SetWindowRaw(Selsavio.GkTypes.DdnValue* item , uint* Val ) {
		*((int*)item) = ( *((int*)item) ^ ( ( ( *((int*)Val) << 1 ) ^ *((int*)item) ) & 65534 ) );
	}
    /// <summary>
    /// Sets bit 0 of a DdnValue to fState without touching the 15-bit field.
    /// </summary>
    internal static unsafe void SetWindowBit(Selsavio.GkTypes.DdnValue* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = 0;
			} else {
			bit = 1;
			}
		int stateBit = bit;
		*((int*)item) = ( *((int*)item) ^ ( ( *((int*)item) ^ stateBit ) & 1 ) );
	}
}
