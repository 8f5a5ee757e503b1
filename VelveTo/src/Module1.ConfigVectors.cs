/*
 * Provides the element-level memory helpers behind 32-bit vector containers of configuration
 * records: allocating storage, copying records field by field, tearing down their string members,
 * and reading begin and end pointers. The vector-level overloads take the container, pass its
 * allocator at offset 12 and a default iterator tag to the ranged overloads, and those walk
 * element by element at a fixed stride. The records that hold a string keep it in a 24-byte block:
 * a 16-bit inline buffer or a heap pointer at offset 0, the length at +16 and the capacity at +20.
 * Every destroy path frees the heap buffer only when capacity is 8 or more and then resets the
 * block to an empty inline string. The intended order is Allocate, construct each element through
 * ConstructValue or AllocatorConstruct, DestroyRange over the live elements, then Deallocate.
 */
using System;
using System.Runtime.CompilerServices;

internal partial class Module1
{
	/// <summary>
	/// Copies no bytes and returns self, so it can be chained like the other copy constructors in
	/// this file.
	/// </summary>
	[SpecialName]
	internal static unsafe std.ahv* CopyConstruct (std.ahv* self, std.ahv* source)
	{
		return self;
	}

	[SpecialName]
	internal static unsafe std.ahx* CopyConstruct (std.ahx* self, std.ahx* source)
	{
		return self;
	}

	/// <summary>
	/// 107374182 is uint.MaxValue divided by 40 and rounded down, and 40 is the stride DestroyRange
	/// uses for these sound-effect elements, so a count up to this limit times 40 still fits in 32
	/// bits.
	/// </summary>
	internal static unsafe uint MaxSize (std.afv* self)
	{
		return 107374182u;
	}

	/// <summary>
	/// The vector's allocator sits 12 bytes into the container, after the two range pointers read
	/// by Begin and End and the word that ConstructStorage also zeroes at offset 8.
	/// </summary>
	internal static unsafe void DestroyRange (std.afv* self, Selsavio.Cfg.CConfigSoundEffect* _First, Selsavio.Cfg.CConfigSoundEffect* _Last)
	{
		std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
		DestroyRange(_First, _Last, (std.agr*)((nint)self + 12), category);
	}

	/// <summary>
	/// The count is ignored. The whole block is released with one delete, so _Ptr must be the
	/// pointer Allocate returned, not one into the middle of the block.
	/// </summary>
	internal static unsafe void Deallocate (std.agr* self, Selsavio.Cfg.CConfigSoundEffect* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// 119304647 is uint.MaxValue divided by 36 and rounded down, matching the 36-byte stride
	/// DestroyRange uses for pay-type elements.
	/// </summary>
	internal static unsafe uint MaxSize (std.afw* self)
	{
		return 119304647u;
	}

	internal static unsafe void DestroyRange (std.afw* self, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _First, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _Last)
	{
		std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
		DestroyRange(_First, _Last, (std.agt*)((nint)self + 12), category);
	}

	internal static unsafe void Deallocate (std.agt* self, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Same limit as for pay types, because tax sections are also stepped over 36 bytes at a time.
	/// </summary>
	internal static unsafe uint MaxSize (std.afx* self)
	{
		return 119304647u;
	}

	internal static unsafe void DestroyRange (std.afx* self, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* _First, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* _Last)
	{
		std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
		DestroyRange(_First, _Last, (std.agv*)((nint)self + 12), category);
	}

	internal static unsafe void Deallocate (std.agv* self, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Stores the element pointer as a 32-bit int in the iterator's first word; _Pvector is not
	/// recorded, so the iterator carries no link back to its container.
	/// </summary>
	internal static unsafe std.az* ConstructIterator (std.az* self, Selsavio.GkNetwork.CNetFullAddress* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)self = (int)_Parg;
		return self;
	}

	internal static unsafe void CopyIterator (std.az* self, std.az* source)
	{
	}

	internal static unsafe std.bc* ConstructIterator (std.bc* self, Selsavio.Cfg.CConfigSoundEffect* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)self = (int)_Parg;
		return self;
	}

	internal static unsafe void CopyIterator (std.bc* self, std.bc* source)
	{
	}

	internal static unsafe std.bd* ConstructIterator (std.bd* self, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)self = (int)_Parg;
		return self;
	}

	internal static unsafe void CopyIterator (std.bd* self, std.bd* source)
	{
	}

	internal static unsafe std.be* ConstructIterator (std.be* self, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)self = (int)_Parg;
		return self;
	}

	internal static unsafe void CopyIterator (std.be* self, std.be* source)
	{
	}

	/// <summary>
	/// Copies the leading word, then rebuilds the string at offset 4 as a separate copy instead of
	/// sharing the source's heap buffer.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.Cfg.CConfigHotKey* CopyConstruct (Selsavio.Cfg.CConfigHotKey* self, Selsavio.Cfg.CConfigHotKey* source)
	{
		*(int*)self = *(int*)source;
		// The block is first set to an empty inline string (capacity 7, length 0, terminator 0) so
		// the assignment below starts from a valid string rather than uninitialized memory.
		Selsavio.CStr* text = (Selsavio.CStr*)((nint)self + 4);
		*(int*)((nint)text + 20) = 7;
		*(int*)((nint)text + 16) = 0;
		*(short*)text = 0;
		// Position 0 with count uint.MaxValue takes the entire source string, whatever its length.
		AssignSubstringNative((std.eq*)text, (std.eq*)((nint)source + 4), 0u, uint.MaxValue);
		return self;
	}

	/// <summary>
	/// Copies the word at offset 4, then hands the embedded vector at offset 8 to cnz. That vector
	/// has the type DestroyRange(std.afv*) tears down, so its elements are sound-effect records.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.Cfg.CConfigUserActualForWorkPlace* CopyConstruct (Selsavio.Cfg.CConfigUserActualForWorkPlace* self, Selsavio.Cfg.CConfigUserActualForWorkPlace* source)
	{
		*(int*)((nint)self + 4) = *(int*)((nint)source + 4);
		cnz((std.afv*)((nint)self + 8), (std.afv*)((nint)source + 8));
		return self;
	}

	/// <summary>
	/// The record is a single 32-bit word, so a plain word copy is a complete copy.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.Cfg.CConfigHotKey.CKeyParams* CopyConstruct (Selsavio.Cfg.CConfigHotKey.CKeyParams* self, Selsavio.Cfg.CConfigHotKey.CKeyParams* source)
	{
		*(int*)self = *(int*)source;
		return self;
	}

	/// <summary>
	/// Same single-word copy as the hot-key parameters.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.Cfg.CConfigUserActualForWorkPlace.CFlags* CopyConstruct (Selsavio.Cfg.CConfigUserActualForWorkPlace.CFlags* self, Selsavio.Cfg.CConfigUserActualForWorkPlace.CFlags* source)
	{
		*(int*)self = *(int*)source;
		return self;
	}

	[SpecialName]
	internal static unsafe Selsavio.GkMisc.mr* CopyConstruct (Selsavio.GkMisc.mr* self, Selsavio.GkMisc.mr* source)
	{
		*(int*)self = *(int*)source;
		return self;
	}

	/// <summary>
	/// _Count is passed through unchecked together with a 0, so it must stay within
	/// MaxSize(std.afp*) to avoid an oversized request.
	/// </summary>
	internal static unsafe Selsavio.GkNetwork.CNetFullAddress* Allocate (std.afp* self, uint _Count)
	{
		return cox(_Count, 0);
	}

	/// <summary>
	/// 357913941 is uint.MaxValue divided by 12 and rounded down.
	/// </summary>
	internal static unsafe uint MaxSize (std.afp* self)
	{
		return 357913941u;
	}

	/// <summary>
	/// Same pattern as the other Allocate overloads: the count goes straight through, and the bound
	/// to respect is MaxSize(std.agr*).
	/// </summary>
	internal static unsafe Selsavio.Cfg.CConfigSoundEffect* Allocate (std.agr* self, uint _Count)
	{
		return AllocateSoundEffectStorage(_Count, 0);
	}

	internal static unsafe uint MaxSize (std.agr* self)
	{
		return 107374182u;
	}

	/// <summary>
	/// Delegates to cpb with the count and 0. Keep _Count within MaxSize(std.agt*).
	/// </summary>
	internal static unsafe Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* Allocate (std.agt* self, uint _Count)
	{
		return cpb(_Count, 0);
	}

	internal static unsafe uint MaxSize (std.agt* self)
	{
		return 119304647u;
	}

	/// <summary>
	/// Delegates to cpd with the count and 0. Keep _Count within MaxSize(std.agv*).
	/// </summary>
	internal static unsafe Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* Allocate (std.agv* self, uint _Count)
	{
		return cpd(_Count, 0);
	}

	internal static unsafe uint MaxSize (std.agv* self)
	{
		return 119304647u;
	}

	/// <summary>
	/// The container keeps its one-past-last pointer in the second word, so End copies that word
	/// into the caller's iterator and returns the same pointer for chaining.
	/// </summary>
	internal static unsafe std.ay* End (std.rg* self, std.ay* result)
	{
		*(int*)result = *(int*)((nint)self + 4);
		return result;
	}

	/// <summary>
	/// Begin reads word 0 and End reads word 4, giving a half-open range. In an empty vector the
	/// two are equal, and the ranged loops below then do nothing.
	/// </summary>
	internal static unsafe std.bc* Begin (std.afv* self, std.bc* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal static unsafe std.bc* End (std.afv* self, std.bc* result)
	{
		*(int*)result = *(int*)((nint)self + 4);
		return result;
	}

	internal static unsafe std.bd* Begin (std.afw* self, std.bd* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal static unsafe std.bd* End (std.afw* self, std.bd* result)
	{
		*(int*)result = *(int*)((nint)self + 4);
		return result;
	}

	internal static unsafe std.be* Begin (std.afx* self, std.be* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal static unsafe std.be* End (std.afx* self, std.be* result)
	{
		*(int*)result = *(int*)((nint)self + 4);
		return result;
	}

	/// <summary>
	/// Releases nothing, so destroying these addresses leaves their memory as it was.
	/// </summary>
	internal static unsafe void Destruct (Selsavio.GkNetwork.CNetFullAddress* _Ptr)
	{
	}

	/// <summary>
	/// Supplies the default tag and forwards to the four-argument overload, which does the
	/// per-element work.
	/// </summary>
	internal static unsafe void DestroyRange (Selsavio.Cfg.CConfigSoundEffect* _First, Selsavio.Cfg.CConfigSoundEffect* _Last, std.agr* _Al)
	{
		std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
		DestroyRange(_First, _Last, _Al, category);
	}

	internal static unsafe void DestroyRange (Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _First, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _Last, std.agt* _Al)
	{
		std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
		DestroyRange(_First, _Last, _Al, category);
	}

	internal static unsafe void DestroyRange (Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* _First, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* _Last, std.agv* _Al)
	{
		std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
		DestroyRange(_First, _Last, _Al, category);
	}

	/// <summary>
	/// Copies the range [_First, _Last) into raw memory at _Ptr, using the container's allocator at
	/// offset 12. The result comes from UninitializedCopyNetIps.
	/// </summary>
	internal static unsafe Selsavio.GkNetwork.CNetIp* UninitializedCopy (std.rg* self, std.ay _First, std.ay _Last, Selsavio.GkNetwork.CNetIp* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedCopyNetIps(_First, _Last, _Ptr, (std.rn*)((nint)self + 12), category);
	}

	internal static unsafe Selsavio.Cfg.CConfigSoundEffect* UninitializedCopy (std.afv* self, std.bc _First, std.bc _Last, Selsavio.Cfg.CConfigSoundEffect* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedCopySoundEffects(_First, _Last, _Ptr, (std.agr*)((nint)self + 12), category);
	}

	internal static unsafe Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* UninitializedCopy (std.afw* self, std.bd _First, std.bd _Last, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedCopyPayTypes(_First, _Last, _Ptr, (std.agt*)((nint)self + 12), category);
	}

	internal static unsafe Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* UninitializedCopy (std.afx* self, std.be _First, std.be _Last, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedCopyTaxSections(_First, _Last, _Ptr, (std.agv*)((nint)self + 12), category);
	}

	/// <summary>
	/// Tears down the string at offset 12. The record's own memory is not freed; that is left to
	/// ScalarDelete or Deallocate.
	/// </summary>
	internal static unsafe void Destruct (Selsavio.Cfg.CConfigSoundEffect* self)
	{
		Selsavio.CStr* text = (Selsavio.CStr*)((nint)self + 12);
		Selsavio.CStr* capacity = (Selsavio.CStr*)((nint)text + 20);
		// A capacity of 8 or more means the first word holds a heap pointer. Below that, the
		// characters are inline and there is nothing to free.
		if (8u <= *(uint*)capacity)
		{
			delete(*(void**)text);
		}
		*(int*)capacity = 7;
		*(int*)((nint)text + 16) = 0;
		*(short*)text = 0;
	}

	/// <summary>
	/// Same teardown with the string at offset 8. The reset afterwards leaves capacity 7, so a
	/// repeated call skips the delete.
	/// </summary>
	internal static unsafe void Destruct (Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* self)
	{
		Selsavio.CStr* text = (Selsavio.CStr*)((nint)self + 8);
		Selsavio.CStr* capacity = (Selsavio.CStr*)((nint)text + 20);
		if (8u <= *(uint*)capacity)
		{
			delete(*(void**)text);
		}
		*(int*)capacity = 7;
		*(int*)((nint)text + 16) = 0;
		*(short*)text = 0;
	}

	internal static unsafe void Destruct (Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* self)
	{
		Selsavio.CStr* text = (Selsavio.CStr*)((nint)self + 8);
		Selsavio.CStr* capacity = (Selsavio.CStr*)((nint)text + 20);
		if (8u <= *(uint*)capacity)
		{
			delete(*(void**)text);
		}
		*(int*)capacity = 7;
		*(int*)((nint)text + 16) = 0;
		*(short*)text = 0;
	}

	/// <summary>
	/// Bit 0 of flags selects whether the memory itself is freed. With the bit clear this is a
	/// no-op, because the destructor above releases nothing.
	/// </summary>
	internal static unsafe void* ScalarDelete (Selsavio.GkNetwork.CNetFullAddress* self, uint flags)
	{
		if ((flags & 1) != 0)
		{
			delete(self);
		}
		return self;
	}

	internal static unsafe void Destruct (Selsavio.Cfg.CConfigReportTemplate.CFlags* self)
	{
	}

	/// <summary>
	/// Zeroes the first, last and end-of-storage words so a fresh vector starts empty, with Begin
	/// equal to End. The allocator argument is not stored.
	/// </summary>
	internal static unsafe std.afo* ConstructStorage (std.afo* self, std.afp* _Al)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}

	[SpecialName]
	internal static unsafe std.afp* CopyConstruct (std.afp* self, std.afp* source)
	{
		return self;
	}

	[SpecialName]
	internal static unsafe std.aix* CopyConstruct (std.aix* self, std.aix* source)
	{
		return self;
	}

	[SpecialName]
	internal static unsafe std.aiz* CopyConstruct (std.aiz* self, std.aiz* source)
	{
		return self;
	}

	/// <summary>
	/// Returns only a tag value. Its type picks the tagged overloads of DestroyRange and
	/// UninitializedCopy; the pointers are not read.
	/// </summary>
	internal static unsafe std._Nonscalar_ptr_iterator_tag IteratorCategory (Selsavio.Cfg.CConfigSoundEffect* first, Selsavio.Cfg.CConfigSoundEffect* last)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag IteratorCategory (Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* first, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* last)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag IteratorCategory (Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* first, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* last)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Walks [_First, _Last) 40 bytes at a time, freeing each element's string. For three elements
	/// the span is 120 bytes and the loop runs three times. The distance must be a multiple of 40,
	/// or the pointer steps past _Last and the loop never stops. Equal pointers skip the loop.
	/// </summary>
	internal static unsafe void DestroyRange (Selsavio.Cfg.CConfigSoundEffect* _First, Selsavio.Cfg.CConfigSoundEffect* _Last, std.agr* _Al, std._Nonscalar_ptr_iterator_tag category)
	{
		if (_First != _Last)
		{
			do
			{
				Selsavio.CStr* text = (Selsavio.CStr*)((nint)_First + 12);
				Selsavio.CStr* capacity = (Selsavio.CStr*)((nint)text + 20);
				if (8u <= *(uint*)capacity)
				{
					delete(*(void**)text);
				}
				*(int*)capacity = 7;
				*(int*)((nint)text + 16) = 0;
				*(short*)text = 0;
				// 40 is the size of one sound-effect record: its string block spans offsets 12 to
				// 35, and the record is padded to 40.
				_First = (Selsavio.Cfg.CConfigSoundEffect*)((nint)_First + 40);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Same walk for pay types with the string at offset 8, so the range length must be a multiple
	/// of 36.
	/// </summary>
	internal static unsafe void DestroyRange (Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _First, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _Last, std.agt* _Al, std._Nonscalar_ptr_iterator_tag category)
	{
		if (_First != _Last)
		{
			do
			{
				Selsavio.CStr* text = (Selsavio.CStr*)((nint)_First + 8);
				Selsavio.CStr* capacity = (Selsavio.CStr*)((nint)text + 20);
				if (8u <= *(uint*)capacity)
				{
					delete(*(void**)text);
				}
				*(int*)capacity = 7;
				*(int*)((nint)text + 16) = 0;
				*(short*)text = 0;
				// 36 bytes per pay-type record: a word at 0, the string block from 8 to 31, and a
				// trailing word.
				_First = (Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType*)((nint)_First + 36);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Tax sections share the pay-type layout, so the same offset 8 and 36-byte stride apply.
	/// </summary>
	internal static unsafe void DestroyRange (Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* _First, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* _Last, std.agv* _Al, std._Nonscalar_ptr_iterator_tag category)
	{
		if (_First != _Last)
		{
			do
			{
				Selsavio.CStr* text = (Selsavio.CStr*)((nint)_First + 8);
				Selsavio.CStr* capacity = (Selsavio.CStr*)((nint)text + 20);
				if (8u <= *(uint*)capacity)
				{
					delete(*(void**)text);
				}
				*(int*)capacity = 7;
				*(int*)((nint)text + 16) = 0;
				*(short*)text = 0;
				_First = (Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection*)((nint)_First + 36);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Allocator-free entry point used when the caller already holds the allocator. It supplies the
	/// tag and delegates to the five-argument copier.
	/// </summary>
	internal static unsafe Selsavio.GkNetwork.CNetIp* UninitializedCopy (std.ay _First, std.ay _Last, Selsavio.GkNetwork.CNetIp* _Dest, std.rn* _Al)
	{
		std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedCopyNetIps(_First, _Last, _Dest, _Al, category);
	}

	internal static unsafe Selsavio.Cfg.CConfigSoundEffect* UninitializedCopy (std.bc _First, std.bc _Last, Selsavio.Cfg.CConfigSoundEffect* _Dest, std.agr* _Al)
	{
		std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedCopySoundEffects(_First, _Last, _Dest, _Al, category);
	}

	internal static unsafe Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* UninitializedCopy (std.bd _First, std.bd _Last, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _Dest, std.agt* _Al)
	{
		std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedCopyPayTypes(_First, _Last, _Dest, _Al, category);
	}

	internal static unsafe Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* UninitializedCopy (std.be _First, std.be _Last, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* _Dest, std.agv* _Al)
	{
		std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedCopyTaxSections(_First, _Last, _Dest, _Al, category);
	}

	/// <summary>
	/// Destroys one element in place without freeing its storage. The allocator argument is not
	/// used.
	/// </summary>
	internal static unsafe void DestroyValue (std.agr* _Alval, Selsavio.Cfg.CConfigSoundEffect* _Pdest)
	{
		Selsavio.CStr* text = (Selsavio.CStr*)((nint)_Pdest + 12);
		Selsavio.CStr* capacity = (Selsavio.CStr*)((nint)text + 20);
		if (8u <= *(uint*)capacity)
		{
			delete(*(void**)text);
		}
		*(int*)capacity = 7;
		*(int*)((nint)text + 16) = 0;
		*(short*)text = 0;
	}

	/// <summary>
	/// Single-element teardown for pay types, string at offset 8.
	/// </summary>
	internal static unsafe void DestroyValue (std.agt* _Alval, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _Pdest)
	{
		Selsavio.CStr* text = (Selsavio.CStr*)((nint)_Pdest + 8);
		Selsavio.CStr* capacity = (Selsavio.CStr*)((nint)text + 20);
		if (8u <= *(uint*)capacity)
		{
			delete(*(void**)text);
		}
		*(int*)capacity = 7;
		*(int*)((nint)text + 16) = 0;
		*(short*)text = 0;
	}

	/// <summary>
	/// Single-element teardown for tax sections, string at offset 8.
	/// </summary>
	internal static unsafe void DestroyValue (std.agv* _Alval, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* _Pdest)
	{
		Selsavio.CStr* text = (Selsavio.CStr*)((nint)_Pdest + 8);
		Selsavio.CStr* capacity = (Selsavio.CStr*)((nint)text + 20);
		if (8u <= *(uint*)capacity)
		{
			delete(*(void**)text);
		}
		*(int*)capacity = 7;
		*(int*)((nint)text + 16) = 0;
		*(short*)text = 0;
	}

	/// <summary>
	/// Tag selection for the network-address copy path. Neither argument is read.
	/// </summary>
	internal static unsafe std._Nonscalar_ptr_iterator_tag IteratorCategory (std.ay* first, Selsavio.GkNetwork.CNetIp** dest)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag IteratorCategory (std.bc* first, Selsavio.Cfg.CConfigSoundEffect** dest)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag IteratorCategory (std.bd* first, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType** dest)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag IteratorCategory (std.be* first, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection** dest)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Allocator-side destroy. It performs the same string teardown as DestroyValue, and the
	/// element's slot remains allocated.
	/// </summary>
	internal static unsafe void AllocatorDestroy (std.agr* self, Selsavio.Cfg.CConfigSoundEffect* _Ptr)
	{
		Selsavio.CStr* text = (Selsavio.CStr*)((nint)_Ptr + 12);
		Selsavio.CStr* capacity = (Selsavio.CStr*)((nint)text + 20);
		if (8u <= *(uint*)capacity)
		{
			delete(*(void**)text);
		}
		*(int*)capacity = 7;
		*(int*)((nint)text + 16) = 0;
		*(short*)text = 0;
	}

	/// <summary>
	/// Allocator-side destroy for pay types. The memory stays owned by the vector's buffer.
	/// </summary>
	internal static unsafe void AllocatorDestroy (std.agt* self, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _Ptr)
	{
		Selsavio.CStr* text = (Selsavio.CStr*)((nint)_Ptr + 8);
		Selsavio.CStr* capacity = (Selsavio.CStr*)((nint)text + 20);
		if (8u <= *(uint*)capacity)
		{
			delete(*(void**)text);
		}
		*(int*)capacity = 7;
		*(int*)((nint)text + 16) = 0;
		*(short*)text = 0;
	}

	/// <summary>
	/// Allocator-side destroy for tax sections, string at offset 8.
	/// </summary>
	internal static unsafe void AllocatorDestroy (std.agv* self, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* _Ptr)
	{
		Selsavio.CStr* text = (Selsavio.CStr*)((nint)_Ptr + 8);
		Selsavio.CStr* capacity = (Selsavio.CStr*)((nint)text + 20);
		if (8u <= *(uint*)capacity)
		{
			delete(*(void**)text);
		}
		*(int*)capacity = 7;
		*(int*)((nint)text + 16) = 0;
		*(short*)text = 0;
	}

	/// <summary>
	/// Copies words 0 and 4, then delegates the embedded computer-info record at offset 12 to cnu.
	/// Word 8 is not written here.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.Cfg.CConfigProviderSocketConnection* CopyConstruct (Selsavio.Cfg.CConfigProviderSocketConnection* self, Selsavio.Cfg.CConfigProviderSocketConnection* source)
	{
		*(int*)self = *(int*)source;
		Selsavio.Cfg.CConfigProviderSocketConnection* field = (Selsavio.Cfg.CConfigProviderSocketConnection*)((nint)source + 4);
		*(int*)((nint)self + 4) = *(int*)field;
		cnu((Selsavio.GkNetwork.CNetComputerInfo*)((nint)self + 12), (Selsavio.GkNetwork.CNetComputerInfo*)((nint)source + 12));
		return self;
	}

	/// <summary>
	/// Copies the word at 4 and the byte at 8, then builds an independent string at 12 from an
	/// empty starting state.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.Cfg.CConfigSoundEffect* CopyConstruct (Selsavio.Cfg.CConfigSoundEffect* self, Selsavio.Cfg.CConfigSoundEffect* source)
	{
		*(int*)((nint)self + 4) = *(int*)((nint)source + 4);
		*(byte*)((nint)self + 8) = *(byte*)((nint)source + 8);
		Selsavio.CStr* text = (Selsavio.CStr*)((nint)self + 12);
		*(int*)((nint)text + 20) = 7;
		*(int*)((nint)text + 16) = 0;
		*(short*)text = 0;
		AssignSubstringNative((std.eq*)text, (std.eq*)((nint)source + 12), 0u, uint.MaxValue);
		return self;
	}

	/// <summary>
	/// The leading word is copied directly. The string at offset 8 is reset to empty and then given
	/// the whole source text, so the two records never share a buffer.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* CopyConstruct (Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* self, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* source)
	{
		*(int*)self = *(int*)source;
		Selsavio.CStr* text = (Selsavio.CStr*)((nint)self + 8);
		*(int*)((nint)text + 20) = 7;
		*(int*)((nint)text + 16) = 0;
		*(short*)text = 0;
		AssignSubstringNative((std.eq*)text, (std.eq*)((nint)source + 8), 0u, uint.MaxValue);
		return self;
	}

	/// <summary>
	/// Tax sections are copied exactly like pay types.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* CopyConstruct (Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* self, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* source)
	{
		*(int*)self = *(int*)source;
		Selsavio.CStr* text = (Selsavio.CStr*)((nint)self + 8);
		*(int*)((nint)text + 20) = 7;
		*(int*)((nint)text + 16) = 0;
		*(short*)text = 0;
		AssignSubstringNative((std.eq*)text, (std.eq*)((nint)source + 8), 0u, uint.MaxValue);
		return self;
	}

	/// <summary>
	/// One-word flag record, so a single copy duplicates it fully.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.Cfg.CConfigReportTemplate.CFlags* CopyConstruct (Selsavio.Cfg.CConfigReportTemplate.CFlags* self, Selsavio.Cfg.CConfigReportTemplate.CFlags* source)
	{
		*(int*)self = *(int*)source;
		return self;
	}

	/// <summary>
	/// Begin and End for this vector read words 0 and 4, the same layout as the configuration
	/// vectors.
	/// </summary>
	internal static unsafe std.az* Begin (std.afn* self, std.az* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal static unsafe std.az* End (std.afn* self, std.az* result)
	{
		*(int*)result = *(int*)((nint)self + 4);
		return result;
	}

	/// <summary>
	/// Placement-copies an 8-byte address into _Pdest. The flag becomes true only after both words
	/// are written, so the finally block releases the target only if the copy does not complete.
	/// </summary>
	internal static unsafe void ConstructValue (std.rn* _Alval, Selsavio.GkNetwork.CNetIp* _Pdest, Selsavio.GkNetwork.CNetIp* _Src)
	{
		void* memory = _Pdest;
		Selsavio.GkNetwork.CNetIp* target = _Pdest;
		bool constructed = false;
		try
		{
			// A null destination constructs nothing and counts as success, so the finally block
			// does not try to release it.
			if (_Pdest == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((nint)_Pdest + 4) = *(int*)((nint)_Src + 4);
			constructed = true;
		}
		finally
		{
			// Reached with constructed still false only when an exception left the copy
			// unfinished. The two-argument delete pairs the target with the same raw memory
			// pointer.
			if (!constructed)
			{
				delete(target, memory);
			}
		}
	}

	/// <summary>
	/// Same guarded construction as for addresses, but the copy goes through CopyConstruct, which
	/// duplicates the string member.
	/// </summary>
	internal static unsafe void ConstructValue (std.agr* _Alval, Selsavio.Cfg.CConfigSoundEffect* _Pdest, Selsavio.Cfg.CConfigSoundEffect* _Src)
	{
		void* memory = _Pdest;
		Selsavio.Cfg.CConfigSoundEffect* target = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest == null)
			{
				constructed = true;
				return;
			}
			CopyConstruct(_Pdest, _Src);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, memory);
			}
		}
	}

	/// <summary>
	/// Delegates to crq with no null check or exception guard at this level.
	/// </summary>
	internal static unsafe void ConstructValue (std.agt* _Alval, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _Pdest, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _Src)
	{
		crq(_Pdest, _Src);
	}

	/// <summary>
	/// Delegates to crr with no null check or exception guard at this level.
	/// </summary>
	internal static unsafe void ConstructValue (std.agv* _Alval, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* _Pdest, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* _Src)
	{
		crr(_Pdest, _Src);
	}

	/// <summary>
	/// Another in-place destroy with the same effect as Destruct: the string buffer is freed, and
	/// the record's storage is kept.
	/// </summary>
	internal static unsafe void DestroyObject (Selsavio.Cfg.CConfigSoundEffect* _Ptr)
	{
		Selsavio.CStr* text = (Selsavio.CStr*)((nint)_Ptr + 12);
		Selsavio.CStr* capacity = (Selsavio.CStr*)((nint)text + 20);
		if (8u <= *(uint*)capacity)
		{
			delete(*(void**)text);
		}
		*(int*)capacity = 7;
		*(int*)((nint)text + 16) = 0;
		*(short*)text = 0;
	}

	/// <summary>
	/// In-place destroy for pay types, string at offset 8.
	/// </summary>
	internal static unsafe void DestroyObject (Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* _Ptr)
	{
		Selsavio.CStr* text = (Selsavio.CStr*)((nint)_Ptr + 8);
		Selsavio.CStr* capacity = (Selsavio.CStr*)((nint)text + 20);
		if (8u <= *(uint*)capacity)
		{
			delete(*(void**)text);
		}
		*(int*)capacity = 7;
		*(int*)((nint)text + 16) = 0;
		*(short*)text = 0;
	}

	/// <summary>
	/// In-place destroy for tax sections, string at offset 8.
	/// </summary>
	internal static unsafe void DestroyObject (Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* _Ptr)
	{
		Selsavio.CStr* text = (Selsavio.CStr*)((nint)_Ptr + 8);
		Selsavio.CStr* capacity = (Selsavio.CStr*)((nint)text + 20);
		if (8u <= *(uint*)capacity)
		{
			delete(*(void**)text);
		}
		*(int*)capacity = 7;
		*(int*)((nint)text + 16) = 0;
		*(short*)text = 0;
	}

	/// <summary>
	/// The allocator is taken from offset 12 of the container, as in the other vector-level copies.
	/// The element copying itself is done by crt.
	/// </summary>
	internal static unsafe Selsavio.GkNetwork.CNetFullAddress* UninitializedCopy (std.afn* self, std.az _First, std.az _Last, Selsavio.GkNetwork.CNetFullAddress* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
		return crt(_First, _Last, _Ptr, (std.afp*)((nint)self + 12), category);
	}

	/// <summary>
	/// Always destroys the string first. Bit 0 of flags then decides whether the record's own
	/// memory is also freed.
	/// </summary>
	internal static unsafe void* ScalarDelete (Selsavio.Cfg.CConfigSoundEffect* self, uint flags)
	{
		Selsavio.CStr* text = (Selsavio.CStr*)((nint)self + 12);
		Selsavio.CStr* capacity = (Selsavio.CStr*)((nint)text + 20);
		if (8u <= *(uint*)capacity)
		{
			delete(*(void**)text);
		}
		*(int*)capacity = 7;
		*(int*)((nint)text + 16) = 0;
		*(short*)text = 0;
		// With bit 0 clear, the object is destroyed but its memory stays live, which suits records
		// that sit inside a larger buffer.
		if ((flags & 1) != 0)
		{
			delete(self);
		}
		return self;
	}

	/// <summary>
	/// Pay-type variant: string teardown at offset 8, then an optional free controlled by flags bit
	/// 0.
	/// </summary>
	internal static unsafe void* ScalarDelete (Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* self, uint flags)
	{
		Selsavio.CStr* text = (Selsavio.CStr*)((nint)self + 8);
		Selsavio.CStr* capacity = (Selsavio.CStr*)((nint)text + 20);
		if (8u <= *(uint*)capacity)
		{
			delete(*(void**)text);
		}
		*(int*)capacity = 7;
		*(int*)((nint)text + 16) = 0;
		*(short*)text = 0;
		if ((flags & 1) != 0)
		{
			delete(self);
		}
		return self;
	}

	/// <summary>
	/// Tax-section variant with the same flags rule. self is returned whether or not it was freed.
	/// </summary>
	internal static unsafe void* ScalarDelete (Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* self, uint flags)
	{
		Selsavio.CStr* text = (Selsavio.CStr*)((nint)self + 8);
		Selsavio.CStr* capacity = (Selsavio.CStr*)((nint)text + 20);
		if (8u <= *(uint*)capacity)
		{
			delete(*(void**)text);
		}
		*(int*)capacity = 7;
		*(int*)((nint)text + 16) = 0;
		*(short*)text = 0;
		if ((flags & 1) != 0)
		{
			delete(self);
		}
		return self;
	}

	/// <summary>
	/// Same guarded two-word copy as ConstructValue for addresses. The allocator parameter is not
	/// consulted.
	/// </summary>
	internal static unsafe void AllocatorConstruct (std.rn* self, Selsavio.GkNetwork.CNetIp* _Ptr, Selsavio.GkNetwork.CNetIp* _Val)
	{
		void* memory = _Ptr;
		Selsavio.GkNetwork.CNetIp* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((nint)_Ptr + 4) = *(int*)((nint)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, memory);
			}
		}
	}

	/// <summary>
	/// Guarded copy for sound effects. A null _Ptr is treated as done, and a throwing CopyConstruct
	/// leads to the placement delete in finally.
	/// </summary>
	internal static unsafe void AllocatorConstruct (std.agr* self, Selsavio.Cfg.CConfigSoundEffect* _Ptr, Selsavio.Cfg.CConfigSoundEffect* _Val)
	{
		void* memory = _Ptr;
		Selsavio.Cfg.CConfigSoundEffect* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			CopyConstruct(_Ptr, _Val);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, memory);
			}
		}
	}
}
