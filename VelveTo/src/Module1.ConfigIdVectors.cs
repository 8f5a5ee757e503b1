/*
 * Works on native vector-style containers stored as three 32-bit words at offsets 0, 4 and 8: the
 * buffer start, the end of the used elements, and the end of the allocated storage. Separate
 * helpers for each element type move one container into another, count used and allocated 12-byte
 * elements, test whether a pointer lies inside the used range, and release a container's buffer.
 * Some release paths first hand each live element to a per-type teardown helper. The
 * container-clearing and move helpers call the native OrphanConfigIterators before delete, then
 * zero all three words so the container reads as empty. Allocator-style helpers build empty
 * containers and forward allocation and freeing to other members.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using _Bool = System.Boolean;
using _Dword = System.UInt32;
using _SByte = System.SByte;
using _Token = System.UInt16;
using _Word = System.UInt16;

#pragma warning disable 169

internal partial class Module1
{
	/// <summary>
	/// Imported native routine that gets the container header as its this pointer (thiscall). The
	/// clearing and move helpers call it while the header still holds the old buffer address, just
	/// before that buffer is deleted.
	/// </summary>
	[DllImport("VelveTo.Configurator.dll", EntryPoint = "ajix", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void OrphanConfigIterators(std._Container_base0* p0);
	
	
	/// <summary>
	/// Imported native routine that gets both container headers. The move helpers call it after the
	/// destination has been emptied and before the three words are copied across from the source.
	/// </summary>
	[DllImport("VelveTo.Configurator.dll", EntryPoint = "ajkb", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SwapConfigIterators(std._Container_base0* p0, std._Container_base0* p1);
	
	
	/// <summary>
	/// Frees CIdDepartment storage: the element count argument is ignored and the whole block goes
	/// to delete.
	/// </summary>
	internal static unsafe void aaww(std.ghu* _This, Selsavio.GkTypes.CIdDepartment* _Ptr, _Dword  __unnamed001)
	{
		delete(_Ptr);
	}
	
	/// <summary>
	/// Gets room for _Count CIdDepartment elements by forwarding to adtw with zero as the second
	/// argument. The allocator object itself is not read.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdDepartment* aawx(std.ghu* _This, _Dword _Count)
	{
		return adtw(_Count, 0);
	}
	
	/// <summary>
	/// Move assignment. Assigning a container to itself does nothing. Otherwise this container's
	/// buffer is released, it takes the three words from _Right, and _Right is left all-zero, so
	/// only one header owns the buffer afterwards.
	/// </summary>
	internal static unsafe void aawy(std.hz* _This, std.hz* _Right)
	{
		if (_This != _Right)
		{
			// A zero start word means no buffer was allocated. The native call and delete are then
			// skipped and only the zeroing runs.
			if (*(int*)_This != 0)
			{
				OrphanConfigIterators((std._Container_base0*)_This);
				delete((void*)*(int*)_This);
			}
			*(int*)_This = 0;
			*(int*)((byte*)_This + 4) = 0;
			*(int*)((byte*)_This + 8) = 0;
			// At this point the destination words are already zero, so the native call never sees
			// a header that points at the freed buffer.
			SwapConfigIterators((std._Container_base0*)_This, (std._Container_base0*)_Right);
			*(int*)_This = *(int*)_Right;
			*(int*)((byte*)_This + 4) = *(int*)((byte*)_Right + 4);
			*(int*)((byte*)_This + 8) = *(int*)((byte*)_Right + 8);
			*(int*)_Right = 0;
			*(int*)((byte*)_Right + 4) = 0;
			*(int*)((byte*)_Right + 8) = 0;
		}
	}
	
	/// <summary>
	/// Allocated capacity in elements: (storage-end word minus start word) / 12. With start 0x1000
	/// and storage end 0x1030, 48 bytes give 4. An all-zero container gives 0.
	/// </summary>
	internal static unsafe _Dword aawz(std.hz* _This)
	{
		return (_Dword) ((*(int*)((byte*)_This + 8) - *(int*)_This) / 12);
	}
	
	/// <summary>
	/// Used element count, taken from the word at offset 4 instead of 8. With start 0x1000 and used
	/// end 0x1018, 24 bytes give 2.
	/// </summary>
	internal static unsafe _Dword aaxa(std.hz* _This)
	{
		return (_Dword) ((*(int*)((byte*)_This + 4) - *(int*)_This) / 12);
	}
	
	/// <summary>
	/// Fixed upper bound on the element count: 357913941 is 4294967295 / 12 rounded down, the most
	/// 12-byte elements whose byte total fits in 32 bits.
	/// </summary>
	internal static unsafe _Dword aaxb(std.hz* _This)
	{
		return 357913941U;
	}
	
	internal static unsafe void aaxc(std.hz* _This, Selsavio.GkTypes.CIdReportForm* _First, Selsavio.GkTypes.CIdReportForm* _Last)
	{
	}
	
	/// <summary>
	/// True only when _Ptr lies in the half-open used range [start, used end), compared as unsigned
	/// addresses. With start 0x1000 and used end 0x1024, 0x1018 is inside, but 0x1024 and 0x0FF4
	/// are not. An all-zero container rejects every pointer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe _Bool aaxd(std.hz* _This, Selsavio.GkTypes.CIdReportForm* _Ptr)
	{
		return !((uint)_Ptr >= (uint)*(int*)((byte*)_This + 4) || (uint)*(int*)_This > (uint)_Ptr);
	}
	
	/// <summary>
	/// Clears the container: releases the buffer if there is one and resets all three words. On a
	/// container that is already empty, it only rewrites the zeros.
	/// </summary>
	internal static unsafe void aaxf(std.hz* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanConfigIterators((std._Container_base0*)_This);
			delete((void*)*(int*)_This);
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
	}
	
	internal static unsafe void aaxh(std.hz* _This, Selsavio.GkTypes.CIdReportForm* _First, Selsavio.GkTypes.CIdReportForm* _Last)
	{
	}
	
	/// <summary>
	/// Builds an empty container in place by zeroing start, used end and storage end. The allocator
	/// argument is not read. Returns _This so the caller can use the result directly.
	/// </summary>
	internal static unsafe std.gmz* aaxi(std.gmz* _This, std.ghw* _Al)
	{
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
		return _This;
	}
	
	internal static unsafe void aaxj(std.gmz* _This)
	{
	}
	
	/// <summary>
	/// Allocator construction copies no state; it hands back _This.
	/// </summary>
	internal static unsafe std.ghw* aaxk(std.ghw* _This)
	{
		return _This;
	}
	
	/// <summary>
	/// Allocator assignment likewise copies nothing from _Right and returns _This.
	/// </summary>
	[SpecialName]
	internal static unsafe std.ghw* aaxk(std.ghw* _This, std.ghw* _Right)
	{
		return _This;
	}
	
	/// <summary>
	/// Frees CIdReportForm storage with delete. The count argument is not used.
	/// </summary>
	internal static unsafe void aaxl(std.ghw* _This, Selsavio.GkTypes.CIdReportForm* _Ptr, _Dword  __unnamed001)
	{
		delete(_Ptr);
	}
	
	/// <summary>
	/// Gets room for _Count CIdReportForm elements through adtw's counterpart adua, with zero as
	/// the second argument.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdReportForm* aaxm(std.ghw* _This, _Dword _Count)
	{
		return adua(_Count, 0);
	}
	
	/// <summary>
	/// Clearing variant for elements that need teardown. Before the buffer is freed, aeee gets the
	/// start and used-end words plus the allocator at offset 12. Only the live range is passed, not
	/// the slack up to the storage end.
	/// </summary>
	internal static unsafe void aaxn(std.gnb* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanConfigIterators((std._Container_base0*)_This);
			// The tag carries no data. It is created only to be passed as the last argument of the
			// range helper.
			std._Nonscalar_ptr_iterator_tag _Cat = new std._Nonscalar_ptr_iterator_tag();
			aeee(*(int*)_This, *(int*)((byte*)_This + 4), (std.gua*)((byte*)_This + 12), _Cat);
			delete((void*)*(int*)_This);
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
	}
	
	/// <summary>
	/// Clearing for this container type is forwarded to abvk.
	/// </summary>
	internal static unsafe void aaxo(std.gnc* _This)
	{
		abvk(_This);
	}
	
	/// <summary>
	/// Same clearing sequence as aaxn, with aeeg tearing down the live range and the allocator read
	/// from offset 12.
	/// </summary>
	internal static unsafe void aaxp(std.gnd* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanConfigIterators((std._Container_base0*)_This);
			std._Nonscalar_ptr_iterator_tag _Cat = new std._Nonscalar_ptr_iterator_tag();
			aeeg(*(int*)_This, *(int*)((byte*)_This + 4), (std.gue*)((byte*)_This + 12), _Cat);
			delete((void*)*(int*)_This);
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
	}
	
	/// <summary>
	/// Same sequence again; aeeh handles the elements between start and used end.
	/// </summary>
	internal static unsafe void aaxq(std.gne* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanConfigIterators((std._Container_base0*)_This);
			std._Nonscalar_ptr_iterator_tag _Cat = new std._Nonscalar_ptr_iterator_tag();
			aeeh(*(int*)_This, *(int*)((byte*)_This + 4), (std.gug*)((byte*)_This + 12), _Cat);
			delete((void*)*(int*)_This);
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
	}
	
	/// <summary>
	/// Same sequence; aeei gets the live range and the allocator at offset 12.
	/// </summary>
	internal static unsafe void aaxr(std.bradeto* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanConfigIterators((std._Container_base0*)_This);
			std._Nonscalar_ptr_iterator_tag _Cat = new std._Nonscalar_ptr_iterator_tag();
			aeei(*(int*)_This, *(int*)((byte*)_This + 4), (std.gui*)((byte*)_This + 12), _Cat);
			delete((void*)*(int*)_This);
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
	}
	
	/// <summary>
	/// Same sequence; the element teardown goes through aeej.
	/// </summary>
	internal static unsafe void aaxs(std.gng* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanConfigIterators((std._Container_base0*)_This);
			std._Nonscalar_ptr_iterator_tag _Cat = new std._Nonscalar_ptr_iterator_tag();
			aeej(*(int*)_This, *(int*)((byte*)_This + 4), (std.guk*)((byte*)_This + 12), _Cat);
			delete((void*)*(int*)_This);
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
	}
	
	/// <summary>
	/// Same sequence; the element teardown goes through aeek.
	/// </summary>
	internal static unsafe void aaxt(std.gnh* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanConfigIterators((std._Container_base0*)_This);
			std._Nonscalar_ptr_iterator_tag _Cat = new std._Nonscalar_ptr_iterator_tag();
			aeek(*(int*)_This, *(int*)((byte*)_This + 4), (std.gum*)((byte*)_This + 12), _Cat);
			delete((void*)*(int*)_This);
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
	}
	
	/// <summary>
	/// Reinterprets the header as std.gre and forwards to acoz.
	/// </summary>
	internal static unsafe void aaxu(Selsavio.GkMisc.gni* _This)
	{
		acoz((std.gre*)_This);
	}
	
	/// <summary>
	/// Same clearing sequence, with aeel tearing down the live range.
	/// </summary>
	internal static unsafe void aaxv(std.gnj* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanConfigIterators((std._Container_base0*)_This);
			std._Nonscalar_ptr_iterator_tag _Cat = new std._Nonscalar_ptr_iterator_tag();
			aeel(*(int*)_This, *(int*)((byte*)_This + 4), (std.guo*)((byte*)_This + 12), _Cat);
			delete((void*)*(int*)_This);
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
	}
	
	/// <summary>
	/// Reinterprets the header as std.grg and forwards to acpf.
	/// </summary>
	internal static unsafe void aaxw(Selsavio.GkMisc.gnk* _This)
	{
		acpf((std.grg*)_This);
	}
	
	/// <summary>
	/// Same clearing sequence; aegu gets the live range and the allocator at offset 12.
	/// </summary>
	internal static unsafe void aaxx(Selsavio.GkMisc.gnl* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanConfigIterators((std._Container_base0*)_This);
			std._Nonscalar_ptr_iterator_tag _Cat = new std._Nonscalar_ptr_iterator_tag();
			aegu(*(int*)_This, *(int*)((byte*)_This + 4), (std.gwx*)((byte*)_This + 12), _Cat);
			delete((void*)*(int*)_This);
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
	}
	
	/// <summary>
	/// Forwards to abwb with the same header.
	/// </summary>
	internal static unsafe void aaxy(std.eyk* _This)
	{
		abwb(_This);
	}
	
	internal static unsafe void aaxz(std.eyf* _This)
	{
		abwd(_This);
	}
	
	internal static unsafe void aaya(std.eya* _This)
	{
		abwf(_This);
	}
	
	/// <summary>
	/// Same clearing sequence, with aeep tearing down the elements.
	/// </summary>
	internal static unsafe void aayb(std.gnm* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanConfigIterators((std._Container_base0*)_This);
			std._Nonscalar_ptr_iterator_tag _Cat = new std._Nonscalar_ptr_iterator_tag();
			aeep(*(int*)_This, *(int*)((byte*)_This + 4), (std.guw*)((byte*)_This + 12), _Cat);
			delete((void*)*(int*)_This);
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
	}
	
	/// <summary>
	/// Same clearing sequence, with aeeq tearing down the elements.
	/// </summary>
	internal static unsafe void aayc(std.gnn* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanConfigIterators((std._Container_base0*)_This);
			std._Nonscalar_ptr_iterator_tag _Cat = new std._Nonscalar_ptr_iterator_tag();
			aeeq(*(int*)_This, *(int*)((byte*)_This + 4), (std.guy*)((byte*)_This + 12), _Cat);
			delete((void*)*(int*)_This);
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
	}
	
	/// <summary>
	/// Same clearing sequence, with aeer tearing down the elements.
	/// </summary>
	internal static unsafe void aayd(std.gno* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanConfigIterators((std._Container_base0*)_This);
			std._Nonscalar_ptr_iterator_tag _Cat = new std._Nonscalar_ptr_iterator_tag();
			aeer(*(int*)_This, *(int*)((byte*)_This + 4), (std.gva*)((byte*)_This + 12), _Cat);
			delete((void*)*(int*)_This);
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
	}
	
	/// <summary>
	/// Same clearing sequence, with aees tearing down the elements.
	/// </summary>
	internal static unsafe void aaye(std.gnp* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanConfigIterators((std._Container_base0*)_This);
			std._Nonscalar_ptr_iterator_tag _Cat = new std._Nonscalar_ptr_iterator_tag();
			aees(*(int*)_This, *(int*)((byte*)_This + 4), (std.gvc*)((byte*)_This + 12), _Cat);
			delete((void*)*(int*)_This);
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
	}
	
	/// <summary>
	/// Forwards to abwp with the same header.
	/// </summary>
	internal static unsafe void aayf(std.egy* _This)
	{
		abwp(_This);
	}
	
	internal static unsafe void aayg(std.egt* _This)
	{
		abwr(_This);
	}
	
	/// <summary>
	/// Same clearing sequence, with aeev tearing down the elements.
	/// </summary>
	internal static unsafe void aayh(std.gnq* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanConfigIterators((std._Container_base0*)_This);
			std._Nonscalar_ptr_iterator_tag _Cat = new std._Nonscalar_ptr_iterator_tag();
			aeev(*(int*)_This, *(int*)((byte*)_This + 4), (std.gvi*)((byte*)_This + 12), _Cat);
			delete((void*)*(int*)_This);
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
	}
	
	/// <summary>
	/// Same clearing sequence, with aeew tearing down the elements.
	/// </summary>
	internal static unsafe void aayi(std.gnr* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanConfigIterators((std._Container_base0*)_This);
			std._Nonscalar_ptr_iterator_tag _Cat = new std._Nonscalar_ptr_iterator_tag();
			aeew(*(int*)_This, *(int*)((byte*)_This + 4), (std.gvk*)((byte*)_This + 12), _Cat);
			delete((void*)*(int*)_This);
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
	}
	
	/// <summary>
	/// Same clearing sequence, with aeex tearing down the elements.
	/// </summary>
	internal static unsafe void aayj(std.gns* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanConfigIterators((std._Container_base0*)_This);
			std._Nonscalar_ptr_iterator_tag _Cat = new std._Nonscalar_ptr_iterator_tag();
			aeex(*(int*)_This, *(int*)((byte*)_This + 4), (std.gvm*)((byte*)_This + 12), _Cat);
			delete((void*)*(int*)_This);
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
	}
	
	/// <summary>
	/// Same clearing sequence, with aeey tearing down the elements.
	/// </summary>
	internal static unsafe void aayk(std.gnt* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanConfigIterators((std._Container_base0*)_This);
			std._Nonscalar_ptr_iterator_tag _Cat = new std._Nonscalar_ptr_iterator_tag();
			aeey(*(int*)_This, *(int*)((byte*)_This + 4), (std.gvo*)((byte*)_This + 12), _Cat);
			delete((void*)*(int*)_This);
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
	}
	
	/// <summary>
	/// Same clearing sequence, with aeez tearing down the elements.
	/// </summary>
	internal static unsafe void aayl(std.gnu* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanConfigIterators((std._Container_base0*)_This);
			std._Nonscalar_ptr_iterator_tag _Cat = new std._Nonscalar_ptr_iterator_tag();
			aeez(*(int*)_This, *(int*)((byte*)_This + 4), (std.gvq*)((byte*)_This + 12), _Cat);
			delete((void*)*(int*)_This);
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
	}
	
	/// <summary>
	/// Clears a vector of CValidatedVersionConfig by walking the elements itself. Each element from
	/// start up to used end is passed to afwa in order, stepping 96 bytes, before the buffer is
	/// deleted. For example, start 0x2000 and used end 0x20C0 give 192 / 96 = 2 calls, at 0x2000
	/// and 0x2060.
	/// </summary>
	internal static unsafe void aaym(std.evr* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanConfigIterators((std._Container_base0*)_This);
			Selsavio.Cfg.Configurator.Validated.CValidatedVersionConfig* __first = (Selsavio.Cfg.Configurator.Validated.CValidatedVersionConfig*)*(int*)_This;
			Selsavio.Cfg.Configurator.Validated.CValidatedVersionConfig* __last = (Selsavio.Cfg.Configurator.Validated.CValidatedVersionConfig*)*(int*)((byte*)_This + 4);
			// This guard keeps an empty range from reaching the do-while, which would otherwise
			// call afwa once on the start address.
			if (__first != __last)
			{
				do
				{
					afwa(__first);
					// The loop ends on exact equality with the used end, so the used range must be
					// a whole multiple of 96 bytes.
					__first = (Selsavio.Cfg.Configurator.Validated.CValidatedVersionConfig*)((byte*)__first + 96);
				} while (__first != __last);
			}
			delete((void*)*(int*)_This);
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
	}
	
	/// <summary>
	/// Builds an empty container in place. The allocator argument is not read.
	/// </summary>
	internal static unsafe std.gnv* aayn(std.gnv* _This, std.ghy* _Al)
	{
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
		return _This;
	}
	
	internal static unsafe void aayo(std.gnv* _This)
	{
	}
	
	/// <summary>
	/// Allocator assignment copies nothing and returns _This.
	/// </summary>
	[SpecialName]
	internal static unsafe std.ghy* aayp(std.ghy* _This, std.ghy* _Right)
	{
		return _This;
	}
	
	[SpecialName]
	internal static unsafe std.gia* aayq(std.gia* _This, std.gia* _Right)
	{
		return _This;
	}
	
	/// <summary>
	/// Move assignment for the CIdFuelTank container, in the same order as aawy. It releases its
	/// own buffer, zeroes its header, makes the native iterator call, takes _Right's three words
	/// and zeroes _Right.
	/// </summary>
	internal static unsafe void aayr(std.iy* _This, std.iy* _Right)
	{
		if (_This != _Right)
		{
			if (*(int*)_This != 0)
			{
				OrphanConfigIterators((std._Container_base0*)_This);
				delete((void*)*(int*)_This);
			}
			*(int*)_This = 0;
			*(int*)((byte*)_This + 4) = 0;
			*(int*)((byte*)_This + 8) = 0;
			SwapConfigIterators((std._Container_base0*)_This, (std._Container_base0*)_Right);
			*(int*)_This = *(int*)_Right;
			*(int*)((byte*)_This + 4) = *(int*)((byte*)_Right + 4);
			*(int*)((byte*)_This + 8) = *(int*)((byte*)_Right + 8);
			*(int*)_Right = 0;
			*(int*)((byte*)_Right + 4) = 0;
			*(int*)((byte*)_Right + 8) = 0;
		}
	}
	
	/// <summary>
	/// Capacity in 12-byte elements, from the storage-end word; an empty container gives 0.
	/// </summary>
	internal static unsafe _Dword aays(std.iy* _This)
	{
		return (_Dword) ((*(int*)((byte*)_This + 8) - *(int*)_This) / 12);
	}
	
	internal static unsafe _Dword aayt(std.iy* _This)
	{
		return 357913941U;
	}
	
	/// <summary>
	/// Checks that the pointer lies in [start, used end) using unsigned comparison, as in aaxd. An
	/// empty container returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe _Bool aayw(std.iy* _This, Selsavio.GkTypes.CIdFuelTank* _Ptr)
	{
		return !((uint)_Ptr >= (uint)*(int*)((byte*)_This + 4) || (uint)*(int*)_This > (uint)_Ptr);
	}
	
	internal static unsafe void aayz(std.iy* _This, Selsavio.GkTypes.CIdFuelTank* _First, Selsavio.GkTypes.CIdFuelTank* _Last)
	{
	}
	
	/// <summary>
	/// Gets room for _Count CIdFuelTank elements through adud. The std.cgb argument is not read.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdFuelTank* aaza(std.cgb* _This, uint _Count)
	{
		return adud(_Count, 0);
	}
	
	/// <summary>
	/// Forwards to abxl with the same header.
	/// </summary>
	internal static unsafe void aazb(std.gnx* _This)
	{
		abxl(_This);
	}
	
	/// <summary>
	/// Move assignment for the CIdSalesManager container. When _This and _Right differ, _This ends
	/// up owning _Right's buffer and _Right is all-zero.
	/// </summary>
	internal static unsafe void aazc(std.jp* _This, std.jp* _Right)
	{
		if (_This != _Right)
		{
			if (*(int*)_This != 0)
			{
				OrphanConfigIterators((std._Container_base0*)_This);
				delete((void*)*(int*)_This);
			}
			*(int*)_This = 0;
			*(int*)((byte*)_This + 4) = 0;
			*(int*)((byte*)_This + 8) = 0;
			SwapConfigIterators((std._Container_base0*)_This, (std._Container_base0*)_Right);
			*(int*)_This = *(int*)_Right;
			*(int*)((byte*)_This + 4) = *(int*)((byte*)_Right + 4);
			*(int*)((byte*)_This + 8) = *(int*)((byte*)_Right + 8);
			*(int*)_Right = 0;
			*(int*)((byte*)_Right + 4) = 0;
			*(int*)((byte*)_Right + 8) = 0;
		}
	}
	
	/// <summary>
	/// Capacity: (storage end − start) / 12. For example, 0x60 bytes give 8 elements.
	/// </summary>
	internal static unsafe _Dword aazd(std.jp* _This)
	{
		return (_Dword) ((*(int*)((byte*)_This + 8) - *(int*)_This) / 12);
	}
	
	/// <summary>
	/// Used count: (used end − start) / 12. For example, 0x24 bytes give 3 elements.
	/// </summary>
	internal static unsafe _Dword aaze(std.jp* _This)
	{
		return (_Dword) ((*(int*)((byte*)_This + 4) - *(int*)_This) / 12);
	}
	
	/// <summary>
	/// Same 32-bit bound as aaxb: 4294967295 / 12 rounded down.
	/// </summary>
	internal static unsafe _Dword aazf(std.jp* _This)
	{
		return 357913941U;
	}
	
	internal static unsafe void aazg(std.jp* _This, Selsavio.GkTypes.CIdSalesManager* _First, Selsavio.GkTypes.CIdSalesManager* _Last)
	{
	}
	
	/// <summary>
	/// True only when first ≤ _Ptr &lt; used end; the used-end address itself counts as outside.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe _Bool aazh(std.jp* _This, Selsavio.GkTypes.CIdSalesManager* _Ptr)
	{
		return !((uint)_Ptr >= (uint)*(int*)((byte*)_This + 4) || (uint)*(int*)_This > (uint)_Ptr);
	}
	
	/// <summary>
	/// Releases the CIdSalesManager buffer, if there is one, without per-element teardown, then
	/// zeroes all three words.
	/// </summary>
	internal static unsafe void aazj(std.jp* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanConfigIterators((std._Container_base0*)_This);
			delete((void*)*(int*)_This);
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
	}
	
	internal static unsafe void aazl(std.jp* _This, Selsavio.GkTypes.CIdSalesManager* _First, Selsavio.GkTypes.CIdSalesManager* _Last)
	{
	}
	
	/// <summary>
	/// Builds an empty CIdSalesManager container in place; the allocator argument is not read.
	/// </summary>
	internal static unsafe std.gob* aazm(std.gob* _This, std.gic* _Al)
	{
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
		return _This;
	}
	
	internal static unsafe void aazn(std.gob* _This)
	{
	}
	
	internal static unsafe std.gic* aazo(std.gic* _This)
	{
		return _This;
	}
	
	[SpecialName]
	internal static unsafe std.gic* aazo(std.gic* _This, std.gic* _Right)
	{
		return _This;
	}
	
	/// <summary>
	/// Frees storage with delete; the count argument is not used.
	/// </summary>
	internal static unsafe void aazp(std.gic* _This, Selsavio.GkTypes.CIdSalesManager* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}
	
	/// <summary>
	/// Gets room for _Count CIdSalesManager elements through aduh.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdSalesManager* aazq(std.gic* _This, uint _Count)
	{
		return aduh(_Count, 0);
	}
	
	/// <summary>
	/// Move assignment for the CIdAccessManager container. The self check matters: without it, the
	/// buffer would be deleted and then the zeroed words copied back onto themselves.
	/// </summary>
	internal static unsafe void aazr(std.jo* _This, std.jo* _Right)
	{
		if (_This != _Right)
		{
			if (*(int*)_This != 0)
			{
				OrphanConfigIterators((std._Container_base0*)_This);
				delete((void*)*(int*)_This);
			}
			*(int*)_This = 0;
			*(int*)((byte*)_This + 4) = 0;
			*(int*)((byte*)_This + 8) = 0;
			SwapConfigIterators((std._Container_base0*)_This, (std._Container_base0*)_Right);
			*(int*)_This = *(int*)_Right;
			*(int*)((byte*)_This + 4) = *(int*)((byte*)_Right + 4);
			*(int*)((byte*)_This + 8) = *(int*)((byte*)_Right + 8);
			*(int*)_Right = 0;
			*(int*)((byte*)_Right + 4) = 0;
			*(int*)((byte*)_Right + 8) = 0;
		}
	}
	
	/// <summary>
	/// Capacity from the storage-end word, in 12-byte elements.
	/// </summary>
	internal static unsafe _Dword aazs(std.jo* _This)
	{
		return (_Dword) ((*(int*)((byte*)_This + 8) - *(int*)_This) / 12);
	}
	
	/// <summary>
	/// Used count from the word at offset 4, in 12-byte elements.
	/// </summary>
	internal static unsafe _Dword aazt(std.jo* _This)
	{
		return (_Dword) ((*(int*)((byte*)_This + 4) - *(int*)_This) / 12);
	}
	
	internal static unsafe _Dword aazu(std.jo* _This)
	{
		return 357913941U;
	}
	
	internal static unsafe void aazv(std.jo* _This, Selsavio.GkTypes.CIdAccessManager* _First, Selsavio.GkTypes.CIdAccessManager* _Last)
	{
	}
	
	/// <summary>
	/// Unsigned half-open range test against start and used end.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe _Bool aazw(std.jo* _This, Selsavio.GkTypes.CIdAccessManager* _Ptr)
	{
		return !((uint)_Ptr >= (uint)*(int*)((byte*)_This + 4) || (uint)*(int*)_This > (uint)_Ptr);
	}
	
	/// <summary>
	/// Clearing without per-element teardown: native iterator call, delete, then zeroing.
	/// </summary>
	internal static unsafe void aazy(std.jo* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanConfigIterators((std._Container_base0*)_This);
			delete((void*)*(int*)_This);
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
	}
	
	internal static unsafe void abaa(std.jo* _This, Selsavio.GkTypes.CIdAccessManager* _First, Selsavio.GkTypes.CIdAccessManager* _Last)
	{
	}
	
	/// <summary>
	/// Empty construction: all three words are zeroed and the allocator is not read.
	/// </summary>
	internal static unsafe std.goc* abab(std.goc* _This, std.gie* _Al)
	{
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
		return _This;
	}
	
	internal static unsafe void abac(std.goc* _This)
	{
	}
	
	internal static unsafe std.gie* abad(std.gie* _This)
	{
		return _This;
	}
	
	[SpecialName]
	internal static unsafe std.gie* abad(std.gie* _This, std.gie* _Right)
	{
		return _This;
	}
	
	/// <summary>
	/// Frees storage with delete; the count argument is not used.
	/// </summary>
	internal static unsafe void abae(std.gie* _This, Selsavio.GkTypes.CIdAccessManager* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}
	
	/// <summary>
	/// Gets room for _Count CIdAccessManager elements through adul.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdAccessManager* abaf(std.gie* _This, uint _Count)
	{
		return adul(_Count, 0);
	}
	
	/// <summary>
	/// Move assignment for the CIdModule container, following the same release, native call, copy
	/// and zero order as the other move helpers.
	/// </summary>
	internal static unsafe void abag(std.jn* _This, std.jn* _Right)
	{
		if (_This != _Right)
		{
			if (*(int*)_This != 0)
			{
				OrphanConfigIterators((std._Container_base0*)_This);
				delete((void*)*(int*)_This);
			}
			*(int*)_This = 0;
			*(int*)((byte*)_This + 4) = 0;
			*(int*)((byte*)_This + 8) = 0;
			SwapConfigIterators((std._Container_base0*)_This, (std._Container_base0*)_Right);
			*(int*)_This = *(int*)_Right;
			*(int*)((byte*)_This + 4) = *(int*)((byte*)_Right + 4);
			*(int*)((byte*)_This + 8) = *(int*)((byte*)_Right + 8);
			*(int*)_Right = 0;
			*(int*)((byte*)_Right + 4) = 0;
			*(int*)((byte*)_Right + 8) = 0;
		}
	}
	
	/// <summary>
	/// Capacity in 12-byte elements; for example, 0x18 bytes give 2.
	/// </summary>
	internal static unsafe _Dword abah(std.jn* _This)
	{
		return (_Dword) ((*(int*)((byte*)_This + 8) - *(int*)_This) / 12);
	}
	
	internal static unsafe _Dword abai(std.jn* _This)
	{
		return 357913941U;
	}
	
	/// <summary>
	/// Range test for a CIdModule pointer against [start, used end).
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe _Bool abaj(std.jn* _This, Selsavio.GkTypes.CIdModule* _Ptr)
	{
		return !((uint)_Ptr >= (uint)*(int*)((byte*)_This + 4) || (uint)*(int*)_This > (uint)_Ptr);
	}
	
	internal static unsafe void abam(std.jn* _This, Selsavio.GkTypes.CIdModule* _First, Selsavio.GkTypes.CIdModule* _Last)
	{
	}
	
	/// <summary>
	/// Gets room for _Count CIdModule elements through aduo. The std.aku argument is not read.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdModule* aban(std.aku* _This, uint _Count)
	{
		return aduo(_Count, 0);
	}
	
	/// <summary>
	/// Move assignment for the CIdUserActual container. Afterwards _Right reads as empty: start,
	/// used end and storage end are all 0.
	/// </summary>
	internal static unsafe void abao(std.jm* _This, std.jm* _Right)
	{
		if (_This != _Right)
		{
			if (*(int*)_This != 0)
			{
				OrphanConfigIterators((std._Container_base0*)_This);
				delete((void*)*(int*)_This);
			}
			*(int*)_This = 0;
			*(int*)((byte*)_This + 4) = 0;
			*(int*)((byte*)_This + 8) = 0;
			SwapConfigIterators((std._Container_base0*)_This, (std._Container_base0*)_Right);
			*(int*)_This = *(int*)_Right;
			*(int*)((byte*)_This + 4) = *(int*)((byte*)_Right + 4);
			*(int*)((byte*)_This + 8) = *(int*)((byte*)_Right + 8);
			*(int*)_Right = 0;
			*(int*)((byte*)_Right + 4) = 0;
			*(int*)((byte*)_Right + 8) = 0;
		}
	}
	
	/// <summary>
	/// Capacity from the storage-end word, in 12-byte elements.
	/// </summary>
	internal static unsafe _Dword abap(std.jm* _This)
	{
		return (_Dword) ((*(int*)((byte*)_This + 8) - *(int*)_This) / 12);
	}
	
	/// <summary>
	/// Used count from the used-end word; for example, 0x30 bytes give 4.
	/// </summary>
	internal static unsafe _Dword abaq(std.jm* _This)
	{
		return (_Dword) ((*(int*)((byte*)_This + 4) - *(int*)_This) / 12);
	}
	
	internal static unsafe _Dword abar(std.jm* _This)
	{
		return 357913941U;
	}
	
	internal static unsafe void abas(std.jm* _This, Selsavio.GkTypes.CIdUserActual* _First, Selsavio.GkTypes.CIdUserActual* _Last)
	{
	}
	
	/// <summary>
	/// Unsigned range test; any pointer below start, or at or beyond used end, gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe _Bool abat(std.jm* _This, Selsavio.GkTypes.CIdUserActual* _Ptr)
	{
		return !((uint)_Ptr >= (uint)*(int*)((byte*)_This + 4) || (uint)*(int*)_This > (uint)_Ptr);
	}
	
	/// <summary>
	/// Releases the CIdUserActual buffer and zeroes the header. Calling it on an empty container
	/// only rewrites the zeros.
	/// </summary>
	internal static unsafe void abav(std.jm* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanConfigIterators((std._Container_base0*)_This);
			delete((void*)*(int*)_This);
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
	}
	
	internal static unsafe void abax(std.jm* _This, Selsavio.GkTypes.CIdUserActual* _First, Selsavio.GkTypes.CIdUserActual* _Last)
	{
	}
	
	/// <summary>
	/// Empty construction for the CIdUserActual container.
	/// </summary>
	internal static unsafe std.god* abay(std.god* _This, std.gig* _Al)
	{
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
		return _This;
	}
	
	internal static unsafe void abaz(std.god* _This)
	{
	}
	
	internal static unsafe std.gig* abba(std.gig* _This)
	{
		return _This;
	}
	
	[SpecialName]
	internal static unsafe std.gig* abba(std.gig* _This, std.gig* _Right)
	{
		return _This;
	}
	
	/// <summary>
	/// Frees storage with delete; the count argument is not used.
	/// </summary>
	internal static unsafe void abbb(std.gig* _This, Selsavio.GkTypes.CIdUserActual* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}
	
	/// <summary>
	/// Gets room for _Count CIdUserActual elements through adus.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdUserActual* abbc(std.gig* _This, uint _Count)
	{
		return adus(_Count, 0);
	}
	
	/// <summary>
	/// Move assignment for the CIdShift container, in the same order as the other move helpers.
	/// </summary>
	internal static unsafe void abbd(std.jl* _This, std.jl* _Right)
	{
		if (_This != _Right)
		{
			if (*(int*)_This != 0)
			{
				OrphanConfigIterators((std._Container_base0*)_This);
				delete((void*)*(int*)_This);
			}
			*(int*)_This = 0;
			*(int*)((byte*)_This + 4) = 0;
			*(int*)((byte*)_This + 8) = 0;
			SwapConfigIterators((std._Container_base0*)_This, (std._Container_base0*)_Right);
			*(int*)_This = *(int*)_Right;
			*(int*)((byte*)_This + 4) = *(int*)((byte*)_Right + 4);
			*(int*)((byte*)_This + 8) = *(int*)((byte*)_Right + 8);
			*(int*)_Right = 0;
			*(int*)((byte*)_Right + 4) = 0;
			*(int*)((byte*)_Right + 8) = 0;
		}
	}
	
	/// <summary>
	/// Capacity in 12-byte elements, computed from the storage-end word.
	/// </summary>
	internal static unsafe _Dword abbe(std.jl* _This)
	{
		return (_Dword) ((*(int*)((byte*)_This + 8) - *(int*)_This) / 12);
	}
	
	/// <summary>
	/// Used count in 12-byte elements, computed from the used-end word.
	/// </summary>
	internal static unsafe _Dword abbf(std.jl* _This)
	{
		return (_Dword) ((*(int*)((byte*)_This + 4) - *(int*)_This) / 12);
	}
	
	internal static unsafe _Dword abbg(std.jl* _This)
	{
		return 357913941U;
	}
	
	internal static unsafe void abbh(std.jl* _This, Selsavio.GkTypes.CIdShift* _First, Selsavio.GkTypes.CIdShift* _Last)
	{
	}
	
	/// <summary>
	/// Range test for a CIdShift pointer against [start, used end).
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe _Bool abbi(std.jl* _This, Selsavio.GkTypes.CIdShift* _Ptr)
	{
		return !((uint)_Ptr >= (uint)*(int*)((byte*)_This + 4) || (uint)*(int*)_This > (uint)_Ptr);
	}
	
	/// <summary>
	/// Releases the CIdShift buffer, if there is one, and zeroes the header.
	/// </summary>
	internal static unsafe void abbk(std.jl* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanConfigIterators((std._Container_base0*)_This);
			delete((void*)*(int*)_This);
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
	}
	
	internal static unsafe void abbm(std.jl* _This, Selsavio.GkTypes.CIdShift* _First, Selsavio.GkTypes.CIdShift* _Last)
	{
	}
	
	/// <summary>
	/// Empty construction for the CIdShift container; the allocator is not read.
	/// </summary>
	internal static unsafe std.goe* abbn(std.goe* _This, std.gii* _Al)
	{
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
		return _This;
	}
	
	internal static unsafe void abbo(std.goe* _This)
	{
	}
	
	internal static unsafe std.gii* abbp(std.gii* _This)
	{
		return _This;
	}
	
	[SpecialName]
	internal static unsafe std.gii* abbp(std.gii* _This, std.gii* _Right)
	{
		return _This;
	}
	
	/// <summary>
	/// Frees storage with delete; the count argument is not used.
	/// </summary>
	internal static unsafe void abbq(std.gii* _This, Selsavio.GkTypes.CIdShift* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}
	
	/// <summary>
	/// Gets room for _Count CIdShift elements through aduw.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdShift* abbr(std.gii* _This, uint _Count)
	{
		return aduw(_Count, 0);
	}
	
	/// <summary>
	/// Move assignment for the CIdUserToken container. _This takes _Right's three words and _Right
	/// is zeroed.
	/// </summary>
	internal static unsafe void abbs(std.jk* _This, std.jk* _Right)
	{
		if (_This != _Right)
		{
			if (*(int*)_This != 0)
			{
				OrphanConfigIterators((std._Container_base0*)_This);
				delete((void*)*(int*)_This);
			}
			*(int*)_This = 0;
			*(int*)((byte*)_This + 4) = 0;
			*(int*)((byte*)_This + 8) = 0;
			SwapConfigIterators((std._Container_base0*)_This, (std._Container_base0*)_Right);
			*(int*)_This = *(int*)_Right;
			*(int*)((byte*)_This + 4) = *(int*)((byte*)_Right + 4);
			*(int*)((byte*)_This + 8) = *(int*)((byte*)_Right + 8);
			*(int*)_Right = 0;
			*(int*)((byte*)_Right + 4) = 0;
			*(int*)((byte*)_Right + 8) = 0;
		}
	}
	
	/// <summary>
	/// Capacity: (storage end − start) / 12; an all-zero header gives 0.
	/// </summary>
	internal static unsafe _Dword abbt(std.jk* _This)
	{
		return (_Dword) ((*(int*)((byte*)_This + 8) - *(int*)_This) / 12);
	}
	
	/// <summary>
	/// Used count: (used end − start) / 12; an all-zero header gives 0.
	/// </summary>
	internal static unsafe _Dword abbu(std.jk* _This)
	{
		return (_Dword) ((*(int*)((byte*)_This + 4) - *(int*)_This) / 12);
	}
	
	/// <summary>
	/// Same fixed 32-bit element bound of 357913941.
	/// </summary>
	internal static unsafe _Dword abbv(std.jk* _This)
	{
		return 357913941U;
	}
	
	internal static unsafe void abbw(std.jk* _This, Selsavio.GkTypes.CIdUserToken* _First, Selsavio.GkTypes.CIdUserToken* _Last)
	{
	}
	
	/// <summary>
	/// True only for a pointer inside the used CIdUserToken range, so the one-past-end address
	/// returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe _Bool abbx(std.jk* _This, Selsavio.GkTypes.CIdUserToken* _Ptr)
	{
		return !((uint)_Ptr >= (uint)*(int*)((byte*)_This + 4) || (uint)*(int*)_This > (uint)_Ptr);
	}
}
#pragma warning restore 169
