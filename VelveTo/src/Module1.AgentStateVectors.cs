/*
 * Provides element-wise helpers for contiguous arrays of three record kinds: 12-byte device IDs,
 * 64-byte device-list states and 24-byte sections-state copies. The helpers copy, assign,
 * construct and destroy over half-open [first, last) pointer ranges, and many thin overloads only
 * add an iterator tag before forwarding. A second group packs a state pointer and an
 * InputPackBuffer pointer into a two-word update record, which dgd and dge later unpack to parse
 * the state. Parsing happens only when the version argument is zero. Pointers are stored as 32-bit
 * ints, so the record layouts assume 32-bit addresses.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using std;
using RenreTixLib.Misc;
using Selsavio;
using Selsavio.GkTypes;

internal unsafe partial class Module1
{

	/// <summary>
	/// Native entry point, called with the thiscall convention on the container header of a
	/// sections-copy item buffer. Every sections-copy teardown below calls it just before freeing
	/// that buffer's storage.
	/// </summary>
	[DllImport("VelveTo.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "kot", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void OrphanItemIterators(_Container_base0* p0);

	/// <summary>
	/// Copies one device ID from p1 into p0. The device-ID range loops call it once per 12-byte
	/// element.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern CIdAnyDevice* CopyAnyDeviceId(CIdAnyDevice* p0, CIdAnyDevice* p1);

	/// <summary>
	/// Copy-constructs the iterator range into raw storage at _Ptr. The object at byte offset 12
	/// inside self is passed as the allocator argument, and the callee's result is returned
	/// unchanged.
	/// </summary>
	internal static CAgentCommonDeviceListState* den(zs* self, zi _First, zi _Last, CAgentCommonDeviceListState* _Ptr)
	{
		_Nonscalar_ptr_iterator_tag tag;
		return UninitializedCopyDeviceListStatesFromIterators(_First, _Last, _Ptr, (NativeCppStruct18*)((byte*)self + 12), tag);
	}

	/// <summary>
	/// Assigns a 64-byte state range onto already-constructed destinations and returns one past the
	/// last element written. For example, with _Last 192 bytes past _First, three states are
	/// assigned and the result is _Dest + 192.
	/// </summary>
	internal static CAgentCommonDeviceListState* deo(CAgentCommonDeviceListState* _First, CAgentCommonDeviceListState* _Last, CAgentCommonDeviceListState* _Dest)
	{
		CAgentCommonDeviceListState* cur;
		CAgentCommonDeviceListState* dest = _Dest;
		cur = _First;
		// An empty range writes nothing and returns _Dest as given.
		if (_First != _Last)
		{
			do
			{
				AssignDeviceListState(dest, cur);
				dest = (CAgentCommonDeviceListState*)((byte*)dest + 64);
				cur = (CAgentCommonDeviceListState*)((byte*)cur + 64);
			}
			while (cur != _Last);
		}
		return dest;
	}

	/// <summary>
	/// Pointer-range counterpart of den, using the same allocator found at offset 12 of self.
	/// </summary>
	internal static CAgentCommonDeviceListState* dep(zs* self, CAgentCommonDeviceListState* _First, CAgentCommonDeviceListState* _Last, CAgentCommonDeviceListState* _Ptr)
	{
		_Nonscalar_ptr_iterator_tag source;
		_Nonscalar_ptr_iterator_tag tag;
		tag = source;
		return UninitializedCopyDeviceListStates(_First, _Last, _Ptr, (NativeCppStruct18*)((byte*)self + 12), tag);
	}

	/// <summary>
	/// Device IDs get no per-element teardown here, unlike der, which destroys each device-list
	/// state.
	/// </summary>
	internal static void deq(CIdAnyDevice* _First, CIdAnyDevice* _Last, NativeCppStruct17* _Al)
	{
	}

	/// <summary>
	/// Runs DestroyDeviceListState on every 64-byte element in turn but leaves the storage itself
	/// allocated.
	/// </summary>
	internal static void der(CAgentCommonDeviceListState* _First, CAgentCommonDeviceListState* _Last, NativeCppStruct18* _Al)
	{
		CAgentCommonDeviceListState* cur = _First;
		if (_First != _Last)
		{
			do
			{
				DestroyDeviceListState(cur);
				cur = (CAgentCommonDeviceListState*)((byte*)cur + 64);
			}
			while (cur != _Last);
		}
	}

	/// <summary>
	/// Copies 12-byte device IDs one at a time and returns the destination end. For example, two
	/// IDs advance dest by 24 bytes.
	/// </summary>
	internal static CIdAnyDevice* des(CIdAnyDevice* _First, CIdAnyDevice* _Last, CIdAnyDevice* _Dest)
	{
		CIdAnyDevice* cur;
		CIdAnyDevice* dest = _Dest;
		cur = _First;
		if (_First != _Last)
		{
			do
			{
				CopyAnyDeviceId(dest, cur);
				dest = (CIdAnyDevice*)((byte*)dest + 12);
				cur = (CIdAnyDevice*)((byte*)cur + 12);
			}
			while (cur != _Last);
		}
		return dest;
	}

	/// <summary>
	/// Forwards to the four-argument deu overload, which assigns field by field.
	/// </summary>
	internal static CAgentCommonDeviceListState* deu(CAgentCommonDeviceListState* _First, CAgentCommonDeviceListState* _Last, CAgentCommonDeviceListState* _Dest)
	{
		_Nonscalar_ptr_iterator_tag source;
		_Nonscalar_ptr_iterator_tag tag;
		tag = source;
		return deu(_First, _Last, _Dest, tag);
	}

	/// <summary>
	/// Forwards to the tagged overload, which releases each element's item buffer.
	/// </summary>
	internal static void dew(CAgentCommonSectionsState_SpecCopy* _First, CAgentCommonSectionsState_SpecCopy* _Last, NativeCppStruct19* _Al)
	{
		_Nonscalar_ptr_iterator_tag source;
		_Nonscalar_ptr_iterator_tag tag;
		tag = source;
		dew(_First, _Last, _Al, tag);
	}

	/// <summary>
	/// Returns a fixed 16-bit constant. Six such ushort getters return 21001 to 21006 in this file,
	/// and each one is followed by a byte getter that returns 0.
	/// </summary>
	internal static ushort dex()
	{
		return 21003;
	}

	internal static byte dey()
	{
		return 0;
	}

	internal static ushort dez()
	{
		return 21001;
	}

	internal static byte dfa()
	{
		return 0;
	}

	internal static ushort dfb()
	{
		return 21002;
	}

	internal static byte dfc()
	{
		return 0;
	}

	internal static ushort dfd()
	{
		return 21004;
	}

	internal static byte dfe()
	{
		return 0;
	}

	internal static ushort dff()
	{
		return 21005;
	}

	internal static byte dfg()
	{
		return 0;
	}

	internal static ushort dfh()
	{
		return 21006;
	}

	internal static byte dfi()
	{
		return 0;
	}
	/// <summary>
	/// Reads a sections state from the buffer only when RealVersion is 0. Any other version, such
	/// as 1, returns false without touching the buffer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool dfk(CAgentCommonSectionsState* St, InputPackBuffer* arg_InputPackBuffer_, int RealVersion)
	{
		byte result = (RealVersion != 0) ? ((byte)0) : (ReadSectionsState(St, arg_InputPackBuffer_) ? ((byte)1) : ((byte)0));
		return result != 0;
	}
	/// <summary>
	/// Device-list counterpart of dfk, with the same rule that only version 0 is parsed.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool dfl(CAgentCommonDeviceListState* St, InputPackBuffer* arg_InputPackBuffer_, int RealVersion)
	{
		byte result = (RealVersion != 0) ? ((byte)0) : (ReadDeviceListState(St, arg_InputPackBuffer_) ? ((byte)1) : ((byte)0));
		return result != 0;
	}

	/// <summary>
	/// Forwards the zh iterator range to dgj after adding an iterator tag.
	/// </summary>
	internal static CIdAnyDevice* dfp(zh _First, zh _Last, CIdAnyDevice* _Dest, NativeCppStruct17* _Al)
	{
		_Nonscalar_ptr_iterator_tag source;
		_Nonscalar_ptr_iterator_tag tag;
		tag = source;
		return dgj(_First, _Last, _Dest, _Al, tag);
	}

	/// <summary>
	/// The pointer arguments are unused. The call only yields a tag value for selecting an
	/// overload.
	/// </summary>
	internal static _Nonscalar_ptr_iterator_tag dfq(CIdAnyDevice* first, CIdAnyDevice* last)
	{
		_Nonscalar_ptr_iterator_tag tag;
		return tag;
	}

	/// <summary>
	/// Same loop as des, with the destination cursor advanced in place. The returned pointer is one
	/// past the last copied ID.
	/// </summary>
	internal static CIdAnyDevice* del(CIdAnyDevice* _First, CIdAnyDevice* _Last, CIdAnyDevice* _Dest, _Nonscalar_ptr_iterator_tag __unnamed003)
	{
		if (_First != _Last)
		{
			do
			{
				CopyAnyDeviceId(_Dest, _First);
				_Dest = (CIdAnyDevice*)((byte*)_Dest + 12);
				_First = (CIdAnyDevice*)((byte*)_First + 12);
			}
			while (_First != _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Forwards the pointer range and allocator to dgk with an iterator tag.
	/// </summary>
	internal static CIdAnyDevice* dfr(CIdAnyDevice* _First, CIdAnyDevice* _Last, CIdAnyDevice* _Dest, NativeCppStruct17* _Al)
	{
		_Nonscalar_ptr_iterator_tag source;
		_Nonscalar_ptr_iterator_tag tag;
		tag = source;
		return dgk(_First, _Last, _Dest, _Al, tag);
	}

	/// <summary>
	/// Copy-constructs states from a zi iterator range into raw storage at _Dest.
	/// </summary>
	internal static CAgentCommonDeviceListState* dfs(zi _First, zi _Last, CAgentCommonDeviceListState* _Dest, NativeCppStruct18* _Al)
	{
		_Nonscalar_ptr_iterator_tag source;
		_Nonscalar_ptr_iterator_tag tag;
		tag = source;
		return UninitializedCopyDeviceListStatesFromIterators(_First, _Last, _Dest, _Al, tag);
	}

	internal static _Nonscalar_ptr_iterator_tag dft(CAgentCommonDeviceListState* first, CAgentCommonDeviceListState* last)
	{
		_Nonscalar_ptr_iterator_tag tag;
		return tag;
	}

	/// <summary>
	/// Tagged form of the assignment loop. Destinations must already hold constructed states,
	/// because AssignDeviceListState overwrites them.
	/// </summary>
	internal static CAgentCommonDeviceListState* deo(CAgentCommonDeviceListState* _First, CAgentCommonDeviceListState* _Last, CAgentCommonDeviceListState* _Dest, _Nonscalar_ptr_iterator_tag __unnamed003)
	{
		if (_First != _Last)
		{
			do
			{
				AssignDeviceListState(_Dest, _First);
				_Dest = (CAgentCommonDeviceListState*)((byte*)_Dest + 64);
				_First = (CAgentCommonDeviceListState*)((byte*)_First + 64);
			}
			while (_First != _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Copy-constructs a pointer range of states into raw storage through the allocator.
	/// </summary>
	internal static CAgentCommonDeviceListState* dfu(CAgentCommonDeviceListState* _First, CAgentCommonDeviceListState* _Last, CAgentCommonDeviceListState* _Dest, NativeCppStruct18* _Al)
	{
		_Nonscalar_ptr_iterator_tag source;
		_Nonscalar_ptr_iterator_tag tag;
		tag = source;
		return UninitializedCopyDeviceListStates(_First, _Last, _Dest, _Al, tag);
	}

	internal static void deq(CIdAnyDevice* _First, CIdAnyDevice* _Last, NativeCppStruct17* _Al, _Nonscalar_ptr_iterator_tag __unnamed003)
	{
	}

	/// <summary>
	/// Tagged destruction loop. Each of the 64-byte elements is destroyed and nothing is freed.
	/// </summary>
	internal static void der(CAgentCommonDeviceListState* _First, CAgentCommonDeviceListState* _Last, NativeCppStruct18* _Al, _Nonscalar_ptr_iterator_tag __unnamed003)
	{
		if (_First != _Last)
		{
			do
			{
				DestroyDeviceListState(_First);
				_First = (CAgentCommonDeviceListState*)((byte*)_First + 64);
			}
			while (_First != _Last);
		}
	}

	internal static CIdAnyDevice* des(CIdAnyDevice* _First, CIdAnyDevice* _Last, CIdAnyDevice* _Dest, _Nonscalar_ptr_iterator_tag __unnamed003)
	{
		if (_First != _Last)
		{
			do
			{
				CopyAnyDeviceId(_Dest, _First);
				_Dest = (CIdAnyDevice*)((byte*)_Dest + 12);
				_First = (CIdAnyDevice*)((byte*)_First + 12);
			}
			while (_First != _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Assigns states field by field instead of calling AssignDeviceListState. src runs 16 bytes
	/// ahead of each source element and destFlags 8 bytes ahead of each destination element, so src
	/// - 16 is the element start that the loop compares with _Last.
	/// </summary>
	internal static CAgentCommonDeviceListState* deu(CAgentCommonDeviceListState* _First, CAgentCommonDeviceListState* _Last, CAgentCommonDeviceListState* _Dest, _Nonscalar_ptr_iterator_tag __unnamed003)
	{
		if (_First != _Last)
		{
			CAgentCommonDeviceListState* destFlags;
			CAgentCommonDeviceListState* src = (CAgentCommonDeviceListState*)((byte*)_First + 16);
			destFlags = (CAgentCommonDeviceListState*)((byte*)_Dest + 8);
			do
			{
				// Skips an element whose source and destination are the same address, so a state
				// is never copied onto itself.
				if ((CAgentCommonDeviceListState*)((byte*)src - 16) != _Dest)
				{
					*(int*)_Dest = *((int*)src - 4);
					// The word at offset 4 is zeroed and fixed masks are applied to the word at
					// offset 8. CopyAnyDeviceId then fills the ID that starts at offset 4 from the
					// source.
					CAgentCommonDeviceListState* destId = (CAgentCommonDeviceListState*)((byte*)destFlags - 4);
					*(int*)destId = 0;
					*(int*)destFlags &= -2;
					*(int*)destFlags &= -14381;
					*(int*)destFlags |= 2002;
					*(int*)destFlags &= -117800961;
					*(int*)destFlags |= 16400384;
					CopyAnyDeviceId((CIdAnyDevice*)destId, (CIdAnyDevice*)((byte*)src - 12));
					// The two ze members at offsets 16 and 32 are copied with dbh, and the zs
					// member at offset 48 is copied with dbm.
					dbh((ze*)((byte*)destFlags + 8), (ze*)src);
					dbh((ze*)((byte*)destFlags + 24), (ze*)((byte*)src + 16));
					dbm((zs*)((byte*)destFlags + 40), (zs*)((byte*)src + 32));
				}
				// All three cursors advance by one 64-byte element together, which keeps their
				// fixed offsets valid.
				_Dest = (CAgentCommonDeviceListState*)((byte*)_Dest + 64);
				destFlags = (CAgentCommonDeviceListState*)((byte*)destFlags + 64);
				src = (CAgentCommonDeviceListState*)((byte*)src + 64);
			}
			while ((CAgentCommonDeviceListState*)((byte*)src - 16) != _Last);
		}
		// Returns one past the last destination element, whether or not it was skipped as a
		// self-copy.
		return _Dest;
	}

	internal static _Nonscalar_ptr_iterator_tag dfv(CAgentCommonSectionsState_SpecCopy* first, CAgentCommonSectionsState_SpecCopy* last)
	{
		_Nonscalar_ptr_iterator_tag tag;
		return tag;
	}

	/// <summary>
	/// Releases the item buffer inside each 24-byte sections copy, whose three-word header sits at
	/// offset 8. The buffer is freed only when its first word is nonzero, and all three words are
	/// then zeroed, so a second pass finds nothing to free.
	/// </summary>
	internal static void dew(CAgentCommonSectionsState_SpecCopy* _First, CAgentCommonSectionsState_SpecCopy* _Last, NativeCppStruct19* _Al, _Nonscalar_ptr_iterator_tag __unnamed003)
	{
		if (_First != _Last)
		{
			do
			{
				ze* items = (ze*)((byte*)_First + 8);
				if (*(int*)items != 0)
				{
					OrphanItemIterators((_Container_base0*)items);
					delete(*(void**)items);
				}
				*(int*)items = 0;
				*(int*)((byte*)items + 4) = 0;
				*(int*)((byte*)items + 8) = 0;
				_First = (CAgentCommonSectionsState_SpecCopy*)((byte*)_First + 24);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Packs St into word 0 and the buffer into word 1 of target, then returns target. dgd and dge
	/// read this same two-word layout back.
	/// </summary>
	internal static CAgentUpdateData.AgentUpdateDataRef* dfw(CAgentUpdateData.AgentUpdateDataRef* target, CAgentUpdateData* St, InputPackBuffer* arg_InputPackBuffer_)
	{
		*(int*)target = (int)St;
		*((int*)target + 1) = (int)arg_InputPackBuffer_;
		return target;
	}

	/// <summary>
	/// Builds the sections update record that dgd later unpacks.
	/// </summary>
	internal static CAgentCommonSectionsState.SectionsStateUpdate* dfx(CAgentCommonSectionsState.SectionsStateUpdate* target, CAgentCommonSectionsState* St, InputPackBuffer* arg_InputPackBuffer_)
	{
		*(int*)target = (int)St;
		*((int*)target + 1) = (int)arg_InputPackBuffer_;
		return target;
	}

	/// <summary>
	/// Builds the device-list update record that dge later unpacks.
	/// </summary>
	internal static CAgentCommonDeviceListState.DeviceListStateUpdate* dfy(CAgentCommonDeviceListState.DeviceListStateUpdate* target, CAgentCommonDeviceListState* St, InputPackBuffer* arg_InputPackBuffer_)
	{
		*(int*)target = (int)St;
		*((int*)target + 1) = (int)arg_InputPackBuffer_;
		return target;
	}

	/// <summary>
	/// Same two-word packing, here for a ready-changed update.
	/// </summary>
	internal static CUpdateDataAgentCommonReadyChanged.ReadyChangedUpdateRef* dfz(CUpdateDataAgentCommonReadyChanged.ReadyChangedUpdateRef* target, CUpdateDataAgentCommonReadyChanged* St, InputPackBuffer* arg_InputPackBuffer_)
	{
		*(int*)target = (int)St;
		*((int*)target + 1) = (int)arg_InputPackBuffer_;
		return target;
	}

	/// <summary>
	/// Same two-word packing for a section-changed update.
	/// </summary>
	internal static CUpdateDataAgentCommonSectionChanged.SectionChangedUpdateRef* dga(CUpdateDataAgentCommonSectionChanged.SectionChangedUpdateRef* target, CUpdateDataAgentCommonSectionChanged* St, InputPackBuffer* arg_InputPackBuffer_)
	{
		*(int*)target = (int)St;
		*((int*)target + 1) = (int)arg_InputPackBuffer_;
		return target;
	}

	/// <summary>
	/// Same two-word packing for a device-list-changed update.
	/// </summary>
	internal static CUpdateDataAgentCommonDeviceListChanged.DeviceListChangedUpdateRef* dgb(CUpdateDataAgentCommonDeviceListChanged.DeviceListChangedUpdateRef* target, CUpdateDataAgentCommonDeviceListChanged* St, InputPackBuffer* arg_InputPackBuffer_)
	{
		*(int*)target = (int)St;
		*((int*)target + 1) = (int)arg_InputPackBuffer_;
		return target;
	}
	/// <summary>
	/// Unpacks a record built by dfx, with the state at word 0 and the buffer at word 4 bytes in. A
	/// nonzero RealVersion returns false before anything is read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool dgd(CAgentCommonSectionsState.SectionsStateUpdate* update, int RealVersion)
	{
		if (RealVersion != 0)
		{
			return false;
		}
		InputPackBuffer* buffer = *(InputPackBuffer**)((byte*)update + 4);
		return ReadSectionsState(*(CAgentCommonSectionsState**)update, buffer);
	}
	/// <summary>
	/// Unpacks a record built by dfy and parses the device list only for version 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool dge(CAgentCommonDeviceListState.DeviceListStateUpdate* update, int RealVersion)
	{
		if (RealVersion != 0)
		{
			return false;
		}
		InputPackBuffer* buffer = *(InputPackBuffer**)((byte*)update + 4);
		return ReadDeviceListState(*(CAgentCommonDeviceListState**)update, buffer);
	}

	/// <summary>
	/// Both arguments are unused, and only the tag value is produced.
	/// </summary>
	internal static _Nonscalar_ptr_iterator_tag dgi(zh* iterator, CIdAnyDevice** pointer)
	{
		_Nonscalar_ptr_iterator_tag tag;
		return tag;
	}

	internal static _Nonscalar_ptr_iterator_tag dgl(zi* iterator, CAgentCommonDeviceListState** pointer)
	{
		_Nonscalar_ptr_iterator_tag tag;
		return tag;
	}

	/// <summary>
	/// Device IDs need no destruction step, so this does nothing.
	/// </summary>
	internal static void dgo(NativeCppStruct17* _Alval, CIdAnyDevice* _Pdest)
	{
	}

	/// <summary>
	/// Destroys one state in place without freeing its memory.
	/// </summary>
	internal static void dgp(NativeCppStruct18* _Alval, CAgentCommonDeviceListState* _Pdest)
	{
		DestroyDeviceListState(_Pdest);
	}

	internal static CIdAnyDevice* dgq(CIdAnyDevice* _Arg)
	{
		return _Arg;
	}

	internal static CAgentCommonDeviceListState* dgr(CAgentCommonDeviceListState* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Single-element form of the dew teardown. The buffer is freed only if its first word is
	/// nonzero, and then all three header words are zeroed.
	/// </summary>
	internal static void dgs(NativeCppStruct19* _Alval, CAgentCommonSectionsState_SpecCopy* _Pdest)
	{
		ze* items = (ze*)((byte*)_Pdest + 8);
		if (*(int*)items != 0)
		{
			OrphanItemIterators((_Container_base0*)items);
			delete(*(void**)items);
		}
		*(int*)items = 0;
		*(int*)((byte*)items + 4) = 0;
		*(int*)((byte*)items + 8) = 0;
	}

	internal static void dgt(NativeCppStruct17* allocator, CIdAnyDevice* _Ptr)
	{
	}

	/// <summary>
	/// Destroys one state in place, the same as dgp.
	/// </summary>
	internal static void dgu(NativeCppStruct18* allocator, CAgentCommonDeviceListState* _Ptr)
	{
		DestroyDeviceListState(_Ptr);
	}

	internal static void dgv(NativeCppStruct19* allocator, CAgentCommonSectionsState_SpecCopy* _Ptr)
	{
		ze* items = (ze*)((byte*)_Ptr + 8);
		if (*(int*)items != 0)
		{
			OrphanItemIterators((_Container_base0*)items);
			delete(*(void**)items);
		}
		*(int*)items = 0;
		*(int*)((byte*)items + 4) = 0;
		*(int*)((byte*)items + 8) = 0;
	}
	/// <summary>
	/// Returns false for every input. The update record and the version are not examined.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool dgw(CAgentUpdateData.AgentUpdateDataRef* update, int RealVersion)
	{
		return false;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool dgx(CAgentCommonSectionsState.SectionsStateUpdate* update, int RealVersion)
	{
		return false;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool dgy(CAgentCommonDeviceListState.DeviceListStateUpdate* update, int RealVersion)
	{
		return false;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool dgz(CUpdateDataAgentCommonReadyChanged.ReadyChangedUpdateRef* update, int RealVersion)
	{
		return false;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool dha(CUpdateDataAgentCommonSectionChanged.SectionChangedUpdateRef* update, int RealVersion)
	{
		return false;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool dhb(CUpdateDataAgentCommonDeviceListChanged.DeviceListChangedUpdateRef* update, int RealVersion)
	{
		return false;
	}
	/// <summary>
	/// Parses the sections state directly with no version check. The handler argument is unused.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool dhd(CAgentCommonSectionsState.SectionsStateHandler* handler, CAgentCommonSectionsState* St, InputPackBuffer* arg_InputPackBuffer_)
	{
		return ReadSectionsState(St, arg_InputPackBuffer_);
	}
	/// <summary>
	/// Parses the device-list state directly, ignoring the handler.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool dhe(CAgentCommonDeviceListState.DeviceListStateHandler* handler, CAgentCommonDeviceListState* St, InputPackBuffer* arg_InputPackBuffer_)
	{
		return ReadDeviceListState(St, arg_InputPackBuffer_);
	}

	/// <summary>
	/// Copies the first two 32-bit words of _Src into _Pdest. A null destination is skipped but
	/// still counts as success.
	/// </summary>
	internal static void dhi(NativeCppStruct17* _Alval, CIdAnyDevice* _Pdest, CIdAnyDevice* _Src)
	{
		CIdAnyDevice* dest = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest != null)
			{
				*(int*)_Pdest = *(int*)_Src;
				*((int*)_Pdest + 1) = *((int*)_Src + 1);
			}
			done = true;
		}
		finally
		{
			// The finally block frees dest only if an exception left before done was set. On
			// normal completion nothing is released.
			if (!done)
			{
				delete(dest, dest);
			}
		}
	}

	/// <summary>
	/// Same as dhi, except that the cleanup passes _Pdest as the second delete argument.
	/// </summary>
	internal static void dhj(NativeCppStruct17* _Alval, CIdAnyDevice* _Pdest, CIdAnyDevice* _Src)
	{
		CIdAnyDevice* dest = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest != null)
			{
				*(int*)_Pdest = *(int*)_Src;
				*((int*)_Pdest + 1) = *((int*)_Src + 1);
			}
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(dest, _Pdest);
			}
		}
	}

	/// <summary>
	/// Copy-constructs a state at _Pdest. If CopyDeviceListState throws, the finally block frees
	/// that storage.
	/// </summary>
	internal static void dhk(NativeCppStruct18* _Alval, CAgentCommonDeviceListState* _Pdest, CAgentCommonDeviceListState* _Src)
	{
		CAgentCommonDeviceListState* dest = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest != null)
			{
				CopyDeviceListState(_Pdest, _Src);
			}
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(dest, dest);
			}
		}
	}

	/// <summary>
	/// Same as dhk, with _Pdest as the second delete argument.
	/// </summary>
	internal static void dhl(NativeCppStruct18* _Alval, CAgentCommonDeviceListState* _Pdest, CAgentCommonDeviceListState* _Src)
	{
		CAgentCommonDeviceListState* dest = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest != null)
			{
				CopyDeviceListState(_Pdest, _Src);
			}
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(dest, _Pdest);
			}
		}
	}

	internal static void dhm(CIdAnyDevice* _Ptr)
	{
	}

	/// <summary>
	/// Destroys one state without freeing it.
	/// </summary>
	internal static void dhn(CAgentCommonDeviceListState* _Ptr)
	{
		DestroyDeviceListState(_Ptr);
	}

	/// <summary>
	/// Releases the item buffer of one sections copy and resets its header to zeros.
	/// </summary>
	internal static void dho(CAgentCommonSectionsState_SpecCopy* _Ptr)
	{
		ze* items = (ze*)((byte*)_Ptr + 8);
		if (*(int*)items != 0)
		{
			OrphanItemIterators((_Container_base0*)items);
			delete(*(void**)items);
		}
		*(int*)items = 0;
		*(int*)((byte*)items + 4) = 0;
		*(int*)((byte*)items + 8) = 0;
	}

	/// <summary>
	/// Bit 0 of flags decides whether item is freed. For example, flags 1 frees it and flags 0 only
	/// returns it. The pointer is returned either way.
	/// </summary>
	internal static void* dhp(CIdAnyDevice* item, uint flags)
	{
		if ((flags & 1) != 0)
		{
			delete(item);
		}
		return item;
	}

	/// <summary>
	/// Destroys the state first and then frees it if bit 0 of flags is set. The returned pointer
	/// may refer to freed memory.
	/// </summary>
	internal static void* dhq(CAgentCommonDeviceListState* item, uint flags)
	{
		DestroyDeviceListState(item);
		if ((flags & 1) != 0)
		{
			delete(item);
		}
		return item;
	}

	/// <summary>
	/// Releases the item buffer, then frees the element itself when bit 0 of flags is set.
	/// </summary>
	internal static void* dhr(CAgentCommonSectionsState_SpecCopy* item, uint flags)
	{
		ze* items = (ze*)((byte*)item + 8);
		if (*(int*)items != 0)
		{
			OrphanItemIterators((_Container_base0*)items);
			delete(*(void**)items);
		}
		*(int*)items = 0;
		*(int*)((byte*)items + 4) = 0;
		*(int*)((byte*)items + 8) = 0;
		if ((flags & 1) != 0)
		{
			delete(item);
		}
		return item;
	}

	/// <summary>
	/// Releases the item buffer without freeing the element, as dho does.
	/// </summary>
	internal static void dhs(CAgentCommonSectionsState_SpecCopy* item)
	{
		ze* items = (ze*)((byte*)item + 8);
		if (*(int*)items != 0)
		{
			OrphanItemIterators((_Container_base0*)items);
			delete(*(void**)items);
		}
		*(int*)items = 0;
		*(int*)((byte*)items + 4) = 0;
		*(int*)((byte*)items + 8) = 0;
	}

	/// <summary>
	/// Copies two words of the ID into _Ptr when it is non-null. On an exception the storage is
	/// freed in the finally block.
	/// </summary>
	internal static void dht(NativeCppStruct17* allocator, CIdAnyDevice* _Ptr, CIdAnyDevice* _Val)
	{
		CIdAnyDevice* dest = _Ptr;
		bool done = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
				*((int*)_Ptr + 1) = *((int*)_Val + 1);
			}
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(dest, dest);
			}
		}
	}

	/// <summary>
	/// Copy-constructs a state at _Ptr. The storage is freed only if CopyDeviceListState throws.
	/// </summary>
	internal static void dhu(NativeCppStruct18* allocator, CAgentCommonDeviceListState* _Ptr, CAgentCommonDeviceListState* _Val)
	{
		CAgentCommonDeviceListState* dest = _Ptr;
		bool done = false;
		try
		{
			if (_Ptr != null)
			{
				CopyDeviceListState(_Ptr, _Val);
			}
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(dest, dest);
			}
		}
	}

	internal static CIdAnyDevice* dib(CIdAnyDevice* _Arg)
	{
		return _Arg;
	}

	internal static CIdAnyDevice* dic(CIdAnyDevice* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same as dht, except that the cleanup passes _Ptr as the second delete argument.
	/// </summary>
	internal static void did(NativeCppStruct17* allocator, CIdAnyDevice* _Ptr, CIdAnyDevice* _Val)
	{
		CIdAnyDevice* dest = _Ptr;
		bool done = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
				*((int*)_Ptr + 1) = *((int*)_Val + 1);
			}
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(dest, _Ptr);
			}
		}
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static CAgentCommonDeviceListState* die(CAgentCommonDeviceListState* _Arg)
	{
		return _Arg;
	}

	internal static CAgentCommonDeviceListState* dif(CAgentCommonDeviceListState* _Arg)
	{
		return _Arg;
	}
}
