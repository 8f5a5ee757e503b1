using Microsoft.VisualC;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using GasKit;
using GasKit.GkTypes;
using System.Xml.Serialization;
using System.Xml.Schema;
using Microsoft.Win32;
using System.Windows;

internal partial class Module1 {
    internal static unsafe GasKit.GkTypes.DepartmentObjBase* ClearSlotFlag(GasKit.GkTypes.DepartmentObjBase* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
    internal static unsafe uint ReadSlotRaw(GasKit.GkTypes.DepartmentObjBase* item ) {
		return ( (uint)(int)*((int*)item) );
	}
    internal static unsafe void WriteSlotRaw(GasKit.GkTypes.DepartmentObjBase* item , uint* Val ) {
		*((int*)item) = *((int*)Val);
	}
    internal static unsafe void SetSlotFlag(GasKit.GkTypes.DepartmentObjBase* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = (int)0;
			} else {
			bit = (int)1;
			}
		int stateBit = (int)bit;
		*((int*)( (byte*)item + 4) ) = ( *((int*)( (byte*)item + 4) ) ^ ( ( *((int*)( (byte*)item + 4) ) ^ stateBit ) & 1 ) );
	}
    internal static unsafe GasKit.GkTypes.BlockHeader* ClearBlockFlag(GasKit.GkTypes.BlockHeader* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
    internal static unsafe GasKit.GkTypes.MeasureKinds* ClearPageFlag(GasKit.GkTypes.MeasureKinds* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
    internal static unsafe GasKit.GkTypes.ActivePaymentBase* ClearTableFlag(GasKit.GkTypes.ActivePaymentBase* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
    internal static unsafe GasKit.GkTypes.ChequeBase* ClearListFlag(GasKit.GkTypes.ChequeBase* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
    internal static unsafe GasKit.GkTypes.EraValue* ClearReadFlag(GasKit.GkTypes.EraValue* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsLeaseUnused(GasKit.GkTypes.LeaseState* item ) {
		int state;
		int flags = (int)*((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return ( ((byte)state) == ((byte)0) );
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsCursorInUse(GasKit.GkTypes.CodeRecord* item ) {
		int state;
		int flags = (int)*((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return (state != 0);
	}
    internal static unsafe GasKit.GkTypes.CodeRecord* ClearCursorFlag(GasKit.GkTypes.CodeRecord* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
    internal static unsafe uint ReadCursorRaw(GasKit.GkTypes.CodeRecord* item ) {
		return ( (uint)(int)*((int*)item) );
	}
    internal static unsafe void WriteCursorRaw(GasKit.GkTypes.CodeRecord* item , uint* Val ) {
		*((int*)item) = *((int*)Val);
	}
    internal static unsafe void SetCursorFlag(GasKit.GkTypes.CodeRecord* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = (int)0;
			} else {
			bit = (int)1;
			}
		int stateBit = (int)bit;
		*((int*)( (byte*)item + 4) ) = ( *((int*)( (byte*)item + 4) ) ^ ( ( *((int*)( (byte*)item + 4) ) ^ stateBit ) & 1 ) );
	}
    internal static unsafe GasKit.GkTypes.BitFlagsF* ClearItemFlag(GasKit.GkTypes.BitFlagsF* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
    internal static unsafe void WriteItemRaw(GasKit.GkTypes.BitFlagsF* item , uint* Val ) {
		*((int*)item) = *((int*)Val);
	}
    internal static unsafe void SetItemFlag(GasKit.GkTypes.BitFlagsF* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = (int)0;
			} else {
			bit = (int)1;
			}
		int stateBit = (int)bit;
		*((int*)( (byte*)item + 4) ) = ( *((int*)( (byte*)item + 4) ) ^ ( ( *((int*)( (byte*)item + 4) ) ^ stateBit ) & 1 ) );
	}
    internal static unsafe GasKit.GkTypes.CamHandle* ClearChannelFlag(GasKit.GkTypes.CamHandle* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsQueueUnused(GasKit.GkTypes.GkArchiveSettings* item ) {
		int state;
		int flags = (int)*((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return ( ((byte)state) == ((byte)0) );
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsMemoryInUse(GasKit.GkTypes.GkArchiveBase* item ) {
		int state;
		int flags = (int)*((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return (state != 0);
	}
    internal static unsafe GasKit.GkTypes.GkArchiveBase* ClearMemoryFlag(GasKit.GkTypes.GkArchiveBase* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
    internal static unsafe uint ReadMemoryRaw(GasKit.GkTypes.GkArchiveBase* item ) {
		return ( (uint)(int)*((int*)item) );
	}
    internal static unsafe void WriteMemoryRaw(GasKit.GkTypes.GkArchiveBase* item , uint* Val ) {
		*((int*)item) = *((int*)Val);
	}
    internal static unsafe void SetMemoryFlag(GasKit.GkTypes.GkArchiveBase* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = (int)0;
			} else {
			bit = (int)1;
			}
		int stateBit = (int)bit;
		*((int*)( (byte*)item + 4) ) = ( *((int*)( (byte*)item + 4) ) ^ ( ( *((int*)( (byte*)item + 4) ) ^ stateBit ) & 1 ) );
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsTimerUnused(GasKit.GkTypes.AccessManagerSettings* item ) {
		int state;
		int flags = (int)*((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return ( ((byte)state) == ((byte)0) );
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsSocketInUse(GasKit.GkTypes.AccessManagerBase* item ) {
		int state;
		int flags = (int)*((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return (state != 0);
	}
    internal static unsafe GasKit.GkTypes.AccessManagerBase* ClearSocketFlag(GasKit.GkTypes.AccessManagerBase* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
    internal static unsafe uint ReadSocketRaw(GasKit.GkTypes.AccessManagerBase* item ) {
		return ( (uint)(int)*((int*)item) );
	}
    internal static unsafe void WriteSocketRaw(GasKit.GkTypes.AccessManagerBase* item , uint* Val ) {
		*((int*)item) = *((int*)Val);
	}
    internal static unsafe void SetSocketFlag(GasKit.GkTypes.AccessManagerBase* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = (int)0;
			} else {
			bit = (int)1;
			}
		int stateBit = (int)bit;
		*((int*)( (byte*)item + 4) ) = ( *((int*)( (byte*)item + 4) ) ^ ( ( *((int*)( (byte*)item + 4) ) ^ stateBit ) & 1 ) );
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsPortUnused(GasKit.GkTypes.JfuHandle* item ) {
		int state;
		int flags = (int)*((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return ( ((byte)state) == ((byte)0) );
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsPacketInUse(GasKit.GkTypes.BitsRecord* item ) {
		int state;
		int flags = (int)*((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return (state != 0);
	}
    internal static unsafe GasKit.GkTypes.BitsRecord* ClearPacketFlag(GasKit.GkTypes.BitsRecord* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
    internal static unsafe uint ReadPacketRaw(GasKit.GkTypes.BitsRecord* item ) {
		return ( (uint)(int)*((int*)item) );
	}
    internal static unsafe void WritePacketRaw(GasKit.GkTypes.BitsRecord* item , uint* Val ) {
		*((int*)item) = *((int*)Val);
	}
    internal static unsafe void SetPacketFlag(GasKit.GkTypes.BitsRecord* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = (int)0;
			} else {
			bit = (int)1;
			}
		int stateBit = (int)bit;
		*((int*)( (byte*)item + 4) ) = ( *((int*)( (byte*)item + 4) ) ^ ( ( *((int*)( (byte*)item + 4) ) ^ stateBit ) & 1 ) );
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsLinkUnused(GasKit.GkTypes.ComputerSettings* item ) {
		int state;
		int flags = (int)*((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return ( ((byte)state) == ((byte)0) );
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsRouteInUse(GasKit.GkTypes.ComputerBase* item ) {
		int state;
		int flags = (int)*((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return (state != 0);
	}
    internal static unsafe GasKit.GkTypes.ComputerBase* ClearRouteFlag(GasKit.GkTypes.ComputerBase* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
    internal static unsafe uint ReadRouteRaw(GasKit.GkTypes.ComputerBase* item ) {
		return ( (uint)(int)*((int*)item) );
	}
    internal static unsafe void WriteRouteRaw(GasKit.GkTypes.ComputerBase* item , uint* Val ) {
		*((int*)item) = *((int*)Val);
	}
    internal static unsafe void SetRouteFlag(GasKit.GkTypes.ComputerBase* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = (int)0;
			} else {
			bit = (int)1;
			}
		int stateBit = (int)bit;
		*((int*)( (byte*)item + 4) ) = ( *((int*)( (byte*)item + 4) ) ^ ( ( *((int*)( (byte*)item + 4) ) ^ stateBit ) & 1 ) );
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsNodeUnused(GasKit.GkTypes.JfyHandle* item ) {
		int state;
		int flags = (int)*((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return ( ((byte)state) == ((byte)0) );
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsChunkInUse(GasKit.GkTypes.ChunkHeader* item ) {
		int state;
		int flags = (int)*((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return (state != 0);
	}
    internal static unsafe GasKit.GkTypes.ChunkHeader* ClearChunkFlag(GasKit.GkTypes.ChunkHeader* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
    internal static unsafe uint ReadChunkRaw(GasKit.GkTypes.ChunkHeader* item ) {
		return ( (uint)(int)*((int*)item) );
	}
    internal static unsafe void WriteChunkRaw(GasKit.GkTypes.ChunkHeader* item , uint* Val ) {
		*((int*)item) = *((int*)Val);
	}
    internal static unsafe void SetChunkFlag(GasKit.GkTypes.ChunkHeader* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = (int)0;
			} else {
			bit = (int)1;
			}
		int stateBit = (int)bit;
		*((int*)( (byte*)item + 4) ) = ( *((int*)( (byte*)item + 4) ) ^ ( ( *((int*)( (byte*)item + 4) ) ^ stateBit ) & 1 ) );
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsSessionUnused(GasKit.GkTypes.GkTerminalSettings* item ) {
		int state;
		int flags = (int)*((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return ( ((byte)state) == ((byte)0) );
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsFrameInUse(GasKit.GkTypes.FrameHeader* item ) {
		int state;
		int flags = (int)*((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return (state != 0);
	}
    internal static unsafe GasKit.GkTypes.FrameHeader* ClearFrameFlag(GasKit.GkTypes.FrameHeader* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
    internal static unsafe uint ReadFrameRaw(GasKit.GkTypes.FrameHeader* item ) {
		return ( (uint)(int)*((int*)item) );
	}
    internal static unsafe void WriteFrameRaw(GasKit.GkTypes.FrameHeader* item , uint* Val ) {
		*((int*)item) = *((int*)Val);
	}
    internal static unsafe void SetFrameFlag(GasKit.GkTypes.FrameHeader* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = (int)0;
			} else {
			bit = (int)1;
			}
		int stateBit = (int)bit;
		*((int*)( (byte*)item + 4) ) = ( *((int*)( (byte*)item + 4) ) ^ ( ( *((int*)( (byte*)item + 4) ) ^ stateBit ) & 1 ) );
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsThreadUnused(GasKit.GkTypes.IdAccessRoleCore* item ) {
		int state;
		int flags = (int)*((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return ( ((byte)state) == ((byte)0) );
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsBufferInUse(GasKit.GkTypes.BufferHeader* item ) {
		int state;
		int flags = (int)*((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return (state != 0);
	}
    internal static unsafe GasKit.GkTypes.BufferHeader* ClearBufferFlag(GasKit.GkTypes.BufferHeader* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
    internal static unsafe uint ReadBufferRaw(GasKit.GkTypes.BufferHeader* item ) {
		return ( (uint)(int)*((int*)item) );
	}
    internal static unsafe void WriteBufferRaw(GasKit.GkTypes.BufferHeader* item , uint* Val ) {
		*((int*)item) = *((int*)Val);
	}
    internal static unsafe void SetBufferFlag(GasKit.GkTypes.BufferHeader* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = (int)0;
			} else {
			bit = (int)1;
			}
		int stateBit = (int)bit;
		*((int*)( (byte*)item + 4) ) = ( *((int*)( (byte*)item + 4) ) ^ ( ( *((int*)( (byte*)item + 4) ) ^ stateBit ) & 1 ) );
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsTokenUnused(GasKit.GkTypes.NativeUserTokenId* item ) {
		int state;
		int flags = (int)*((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return ( ((byte)state) == ((byte)0) );
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsTicketInUse(GasKit.GkTypes.AkbRef* item ) {
		int state;
		int flags = (int)*((int*)( (byte*)item + 4));
		if ( ( 0 != (flags & 1) ) && ( 0 != (flags & 16382) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return (state != 0);
	}
    internal static unsafe GasKit.GkTypes.AkbRef* ClearTicketFlag(GasKit.GkTypes.AkbRef* item ) {
		*((int*)( (byte*)item + 4) ) = (*((int*)( (byte*)item + 4) ) & -2);
		return item;
	}
    internal static unsafe uint ReadTicketRaw(GasKit.GkTypes.AkbRef* item ) {
		return ( (uint)(int)*((int*)item) );
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsValidLength(uint* Val ) {
		uint valid;
		int value = (int)*((int*)Val);
		if ( ((uint)(value - 1)) <= 32766U ) {
			valid = 1;
			} else {
			valid = 0;
			}
		return (valid != 0);
	}
    internal static unsafe void WriteFlagsRaw(GasKit.GkTypes.FuelStateWord* item , uint* Val ) {
		*((int*)item) = ( *((int*)item) ^ ( ( ( *((int*)Val) << 1 ) ^ *((int*)item) ) & 65534 ) );
	}
    internal static unsafe void SetFlagsBit(GasKit.GkTypes.FuelStateWord* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = (int)0;
			} else {
			bit = (int)1;
			}
		int stateBit = (int)bit;
		*((int*)item) = ( *((int*)item) ^ ( ( *((int*)item) ^ stateBit ) & 1 ) );
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsValidSize(uint* Val ) {
		uint valid;
		int value = (int)*((int*)Val);
		if ( ((uint)(value - 1)) <= 32766U ) {
			valid = 1;
			} else {
			valid = 0;
			}
		return (valid != 0);
	}
    internal static unsafe void SetModeRaw(GasKit.GkTypes.ModeWord* item , uint* Val ) {
		*((int*)item) = ( *((int*)item) ^ ( ( ( *((int*)Val) << 1 ) ^ *((int*)item) ) & 65534 ) );
	}
    internal static unsafe void SetModeBit(GasKit.GkTypes.ModeWord* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = (int)0;
			} else {
			bit = (int)1;
			}
		int stateBit = (int)bit;
		*((int*)item) = ( *((int*)item) ^ ( ( *((int*)item) ^ stateBit ) & 1 ) );
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsValidBound(uint* Val ) {
		uint valid;
		int value = (int)*((int*)Val);
		if ( ((uint)(value - 1)) <= 32766U ) {
			valid = 1;
			} else {
			valid = 0;
			}
		return (valid != 0);
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsCountPending(GasKit.GkTypes.BlockRecord* item ) {
		int state;
		uint flags = (uint)*((int*)item);
		if ( ( 0 != (flags & 1U) ) && ( 0U != (flags & 8323072U) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return (state != 0);
	}
    internal static unsafe uint GetCountValue(GasKit.GkTypes.BlockRecord* item ) {
		return ( (uint)( (int)((uint)*((int*)item) >> 1) & 32767) );
	}
    internal static unsafe void SetCountRaw(GasKit.GkTypes.BlockRecord* item , uint* Val ) {
		*((int*)item) = ( *((int*)item) ^ ( ( ( *((int*)Val) << 1 ) ^ *((int*)item) ) & 65534 ) );
	}
    internal static unsafe void SetCountBit(GasKit.GkTypes.BlockRecord* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = (int)0;
			} else {
			bit = (int)1;
			}
		int stateBit = (int)bit;
		*((int*)item) = ( *((int*)item) ^ ( ( *((int*)item) ^ stateBit ) & 1 ) );
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsValidExtent(uint* Val ) {
		uint valid;
		int value = (int)*((int*)Val);
		if ( ((uint)(value - 1)) <= 32766U ) {
			valid = 1;
			} else {
			valid = 0;
			}
		return (valid != 0);
	}
    internal static unsafe void SetLevelRaw(GasKit.GkTypes.LevelWord* item , uint* Val ) {
		*((int*)item) = ( *((int*)item) ^ ( ( ( *((int*)Val) << 1 ) ^ *((int*)item) ) & 65534 ) );
	}
    internal static unsafe void SetLevelBit(GasKit.GkTypes.LevelWord* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = (int)0;
			} else {
			bit = (int)1;
			}
		int stateBit = (int)bit;
		*((int*)item) = ( *((int*)item) ^ ( ( *((int*)item) ^ stateBit ) & 1 ) );
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsValidSpan(uint* Val ) {
		uint valid;
		int value = (int)*((int*)Val);
		if ( ((uint)(value - 1)) <= 32766U ) {
			valid = 1;
			} else {
			valid = 0;
			}
		return (valid != 0);
	}
    internal static unsafe void SetStepRaw(GasKit.GkTypes.DfgValue* item , uint* Val ) {
		*((int*)item) = ( *((int*)item) ^ ( ( ( *((int*)Val) << 1 ) ^ *((int*)item) ) & 65534 ) );
	}
    internal static unsafe void SetStepBit(GasKit.GkTypes.DfgValue* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = (int)0;
			} else {
			bit = (int)1;
			}
		int stateBit = (int)bit;
		*((int*)item) = ( *((int*)item) ^ ( ( *((int*)item) ^ stateBit ) & 1 ) );
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsValidWidth(uint* Val ) {
		uint valid;
		int value = (int)*((int*)Val);
		if ( ((uint)(value - 1)) <= 32766U ) {
			valid = 1;
			} else {
			valid = 0;
			}
		return (valid != 0);
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsIndexPending(GasKit.GkTypes.IndexWord* item ) {
		int state;
		uint flags = (uint)*((int*)item);
		if ( ( 0 != (flags & 1U) ) && ( 0U != (flags & 8323072U) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return (state != 0);
	}
    internal static unsafe uint GetIndexValue(GasKit.GkTypes.IndexWord* item ) {
		return ( (uint)( (int)((uint)*((int*)item) >> 1) & 32767) );
	}
    internal static unsafe void SetIndexRaw(GasKit.GkTypes.IndexWord* item , uint* Val ) {
		*((int*)item) = ( *((int*)item) ^ ( ( ( *((int*)Val) << 1 ) ^ *((int*)item) ) & 65534 ) );
	}
    internal static unsafe void SetIndexBit(GasKit.GkTypes.IndexWord* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = (int)0;
			} else {
			bit = (int)1;
			}
		int stateBit = (int)bit;
		*((int*)item) = ( *((int*)item) ^ ( ( *((int*)item) ^ stateBit ) & 1 ) );
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsValidDepth(uint* Val ) {
		uint valid;
		int value = (int)*((int*)Val);
		if ( ((uint)(value - 1)) <= 32766U ) {
			valid = 1;
			} else {
			valid = 0;
			}
		return (valid != 0);
	}
    internal static unsafe void SetOffsetRaw(GasKit.GkTypes.MeasureDcnRecord* item , uint* Val ) {
		*((int*)item) = ( *((int*)item) ^ ( ( ( *((int*)Val) << 1 ) ^ *((int*)item) ) & 65534 ) );
	}
    internal static unsafe void SetOffsetBit(GasKit.GkTypes.MeasureDcnRecord* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = (int)0;
			} else {
			bit = (int)1;
			}
		int stateBit = (int)bit;
		*((int*)item) = ( *((int*)item) ^ ( ( *((int*)item) ^ stateBit ) & 1 ) );
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsValidHeight(uint* Val ) {
		uint valid;
		int value = (int)*((int*)Val);
		if ( ((uint)(value - 1)) <= 32766U ) {
			valid = 1;
			} else {
			valid = 0;
			}
		return (valid != 0);
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsRangePending(GasKit.GkTypes.FieldRecord* item ) {
		int state;
		uint flags = (uint)*((int*)item);
		if ( ( 0 != (flags & 1U) ) && ( 0U != (flags & 8323072U) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return (state != 0);
	}
    internal static unsafe uint GetRangeValue(GasKit.GkTypes.FieldRecord* item ) {
		return ( (uint)( (int)((uint)*((int*)item) >> 1) & 32767) );
	}
    internal static unsafe void SetRangeRaw(GasKit.GkTypes.FieldRecord* item , uint* Val ) {
		*((int*)item) = ( *((int*)item) ^ ( ( ( *((int*)Val) << 1 ) ^ *((int*)item) ) & 65534 ) );
	}
    internal static unsafe void SetRangeBit(GasKit.GkTypes.FieldRecord* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = (int)0;
			} else {
			bit = (int)1;
			}
		int stateBit = (int)bit;
		*((int*)item) = ( *((int*)item) ^ ( ( *((int*)item) ^ stateBit ) & 1 ) );
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsValidWeight(uint* Val ) {
		uint valid;
		int value = (int)*((int*)Val);
		if ( ((uint)(value - 1)) <= 32766U ) {
			valid = 1;
			} else {
			valid = 0;
			}
		return (valid != 0);
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsLimitPending(GasKit.GkTypes.ChunkRecord* item ) {
		int state;
		uint flags = (uint)*((int*)item);
		if ( ( 0 != (flags & 1U) ) && ( 0U != (flags & 8323072U) ) ) {
			state = 0;
			} else {
			state = 1;
			}
		return (state != 0);
	}
    internal static unsafe uint GetLimitValue(GasKit.GkTypes.ChunkRecord* item ) {
		return ( (uint)( (int)((uint)*((int*)item) >> 1) & 32767) );
	}
    internal static unsafe void SetLimitRaw(GasKit.GkTypes.ChunkRecord* item , uint* Val ) {
		*((int*)item) = ( *((int*)item) ^ ( ( ( *((int*)Val) << 1 ) ^ *((int*)item) ) & 65534 ) );
	}
    internal static unsafe void SetLimitBit(GasKit.GkTypes.ChunkRecord* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = (int)0;
			} else {
			bit = (int)1;
			}
		int stateBit = (int)bit;
		*((int*)item) = ( *((int*)item) ^ ( ( *((int*)item) ^ stateBit ) & 1 ) );
	}
	[return: MarshalAs( UnmanagedType.U1)]
    internal static unsafe bool IsValidOffsetRange(uint* Val ) {
		uint valid;
		int value = (int)*((int*)Val);
		if ( ((uint)value) <= 32767U ) {
			valid = 1;
			} else {
			valid = 0;
			}
		return (valid != 0);
	}
    internal static unsafe void SetWindowRaw(GasKit.GkTypes.DdnValue* item , uint* Val ) {
		*((int*)item) = ( *((int*)item) ^ ( ( ( *((int*)Val) << 1 ) ^ *((int*)item) ) & 65534 ) );
	}
    internal static unsafe void SetWindowBit(GasKit.GkTypes.DdnValue* item , [ MarshalAs( UnmanagedType.U1 )]bool fState ) {
		int bit;
		if ( !(fState) ) {
			bit = (int)0;
			} else {
			bit = (int)1;
			}
		int stateBit = (int)bit;
		*((int*)item) = ( *((int*)item) ^ ( ( *((int*)item) ^ stateBit ) & 1 ) );
	}
}
