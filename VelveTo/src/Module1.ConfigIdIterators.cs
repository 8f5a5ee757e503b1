/*
 * Implements element operations for several vector-like containers. Each container header holds
 * three 32-bit addresses: the first element at offset 0, one past the last element at offset 4,
 * and the end of reserved storage at offset 8. Every element takes 12 bytes. The append routines
 * read that header, call a storage routine when the last and end addresses meet, copy the value
 * into the slot at the last address, and then move the last address on by 12. The capacity
 * routines turn the reserved byte span into an element count and choose one and a half times that
 * count, or the requested count if it is larger. Most other methods act on single-address
 * iterators: writing begin or end addresses, reading the stored address back as a typed pointer,
 * stepping it by 12 bytes, or comparing two of them by address.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{

	/// <summary>
	/// Appends one element copied from _Val, then advances the last address by 12 bytes so the size
	/// grows by exactly one. The branch depends on whether _Val points into the container's own
	/// live elements. The first address is re-read after the storage call, so in that case the
	/// source is found again by its index rather than through the original pointer.
	/// </summary>
	internal unsafe static void algw(std.ht* _Pvector, Selsavio.GkTypes.CIdGoodsUnit* _Val)
	{
		// Captures the last address before any storage call. It serves both as the upper bound of
		// the inside test and as the full-check against the end address at offset 8.
		uint mylast = (uint)(*(int*)((long)_Pvector + 4L));
		// True only when _Val lies in the half-open range [first, last), compared as unsigned
		// 32-bit addresses. A pointer equal to last, or any address outside the live elements,
		// takes the else branch.
		bool inside = (uint)_Val < mylast && (uint)(*(int*)_Pvector) <= (uint)_Val;
		if (inside)
		{
			// Turns the byte offset into an element index using the 12-byte stride. For example,
			// first 0x1000 and _Val 0x1018 give index 2, so the source is found again at first
			// plus 24 after the storage call.
			int index = ((int)_Val - *(int*)_Pvector) / 12;
			// Last equal to end means no free slot remains, so abqy is called with a count of 1
			// before anything is written.
			if ((int)mylast == *(int*)((long)_Pvector + 8L))
			{
				Module1.abqy(_Pvector, 1U);
			}
			// Recomputes the source address from the index and the freshly read first address, not
			// from _Val.
			Selsavio.GkTypes.CIdGoodsUnit* ptr = (Selsavio.GkTypes.CIdGoodsUnit*)(index * 12 + *(int*)_Pvector);
			// The destination is the slot at the current last address, read after the storage call
			// so it reflects any change that call made to the header.
			Selsavio.GkTypes.CIdGoodsUnit* last2 = (Selsavio.GkTypes.CIdGoodsUnit*)(*(int*)((long)_Pvector + 4L));
			// Stays false until the copy finishes. The finally block uses it to tell a completed
			// copy from one left by an exception.
			bool flag = false;
			try
			{
				// A null slot skips the copy of the two 32-bit words, but the flag is still set.
				if (last2 != null)
				{
					*(int*)last2 = *(int*)ptr;
					*(int*)((long)last2 + 4L) = *(int*)((long)ptr + 4L);
				}
				flag = true;
			}
			finally
			{
				// Reached only when the copy did not complete. The slot is passed to delete while
				// the exception propagates, and the last address is not advanced.
				if (!flag)
				{
					Module1.delete(last2, last2);
				}
			}
		}
		else
		{
			// A source outside the container is read through _Val directly after the storage call,
			// so no index is taken here.
			if ((int)mylast == *(int*)((long)_Pvector + 8L))
			{
				Module1.abqy(_Pvector, 1U);
			}
			// The slot at the last address, re-read after the possible storage call.
			Selsavio.GkTypes.CIdGoodsUnit* ptr2 = (Selsavio.GkTypes.CIdGoodsUnit*)(*(int*)((long)_Pvector + 4L));
			bool flag = false;
			try
			{
				if (ptr2 != null)
				{
					*(int*)ptr2 = *(int*)_Val;
					*(int*)((long)ptr2 + 4L) = *(int*)((long)_Val + 4L);
				}
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Module1.delete(ptr2, ptr2);
				}
			}
		}
		*(int*)((long)_Pvector + 4L) = *(int*)((long)_Pvector + 4L) + 12;
	}

	/// <summary>
	/// Begin iterator: writes the first-element address into _Ret and returns _Ret so the call can
	/// be chained.
	/// </summary>
	internal unsafe static std.gtl* acgf(std.ht* _Pvector, std.gtl* _Ret)
	{
		*(int*)_Ret = *(int*)_Pvector;
		return _Ret;
	}

	/// <summary>
	/// End iterator: writes the last address, one past the final element, into _Ret.
	/// </summary>
	internal unsafe static std.gtl* acgg(std.ht* _Pvector, std.gtl* _Ret)
	{
		*(int*)_Ret = *(int*)((long)_Pvector + 4L);
		return _Ret;
	}

	/// <summary>
	/// Returns _Ret without reading _Pvector or writing to _Ret, so whatever the caller placed
	/// there is what comes back.
	/// </summary>
	internal unsafe static std.gjw* acgh(std.ht* _Pvector, std.gjw* _Ret)
	{
		return _Ret;
	}

	/// <summary>
	/// Picks the element count for a reallocation that must hold at least _Count elements. The
	/// result is the current capacity grown by half, or _Count if that is larger.
	/// </summary>
	internal unsafe static uint acgj(std.ht* _Pvector, uint _Count)
	{
		uint num2;
		// Capacity counts reserved slots, not live ones, because it divides the span from first to
		// the end-of-storage address by the 12-byte stride.
		uint capacity = (uint)((*(int*)((long)_Pvector + 8L) - *(int*)_Pvector) / 12);
		uint half = capacity >> 1;
		// Overflow guard: if adding half to capacity would pass the limit that acgk also returns,
		// the grown count drops to 0 and _Count is used instead.
		if (357913941U - half < capacity)
		{
			num2 = 0U;
		}
		else
		{
			num2 = half + capacity;
		}
		uint result = num2;
		// Worked example: capacity 10 gives half 5 and a grown count of 15. A request for 12
		// returns 15, while a request for 20 returns 20. An empty container has capacity 0, so the
		// result is just _Count.
		if (num2 < _Count)
		{
			result = _Count;
		}
		return result;
	}

	/// <summary>
	/// Returns a fixed element limit, the same constant acgj uses for its overflow test. _Pvector
	/// is not read.
	/// </summary>
	internal unsafe static uint acgk(std.gjw* _Pvector)
	{
		return 357913941U;
	}

	/// <summary>
	/// Same append steps as algw for a container whose 12-byte elements are typed as CIdGoodsNode,
	/// with abrn as the storage routine called when last equals end.
	/// </summary>
	internal unsafe static void algx(std.hs* _Pvector, Selsavio.GkTypes.CIdGoodsNode* _Val)
	{
		uint mylast = (uint)(*(int*)((long)_Pvector + 4L));
		bool inside = (uint)_Val < mylast && (uint)(*(int*)_Pvector) <= (uint)_Val;
		if (inside)
		{
			// Index taken before abrn runs, so the source can be found again from the re-read
			// first address.
			int index = ((int)_Val - *(int*)_Pvector) / 12;
			if ((int)mylast == *(int*)((long)_Pvector + 8L))
			{
				Module1.abrn(_Pvector, 1U);
			}
			Selsavio.GkTypes.CIdGoodsNode* ptr = (Selsavio.GkTypes.CIdGoodsNode*)(index * 12 + *(int*)_Pvector);
			Selsavio.GkTypes.CIdGoodsNode* last2 = (Selsavio.GkTypes.CIdGoodsNode*)(*(int*)((long)_Pvector + 4L));
			bool flag = false;
			try
			{
				if (last2 != null)
				{
					*(int*)last2 = *(int*)ptr;
					*(int*)((long)last2 + 4L) = *(int*)((long)ptr + 4L);
				}
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Module1.delete(last2, last2);
				}
			}
		}
		else
		{
			if ((int)mylast == *(int*)((long)_Pvector + 8L))
			{
				Module1.abrn(_Pvector, 1U);
			}
			Selsavio.GkTypes.CIdGoodsNode* ptr2 = (Selsavio.GkTypes.CIdGoodsNode*)(*(int*)((long)_Pvector + 4L));
			bool flag = false;
			try
			{
				if (ptr2 != null)
				{
					*(int*)ptr2 = *(int*)_Val;
					*(int*)((long)ptr2 + 4L) = *(int*)((long)_Val + 4L);
				}
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Module1.delete(ptr2, ptr2);
				}
			}
		}
		*(int*)((long)_Pvector + 4L) = *(int*)((long)_Pvector + 4L) + 12;
	}

	/// <summary>
	/// Begin iterator for this container: copies its first address into _Ret.
	/// </summary>
	internal unsafe static std.gtm* acgl(std.hs* _Pvector, std.gtm* _Ret)
	{
		*(int*)_Ret = *(int*)_Pvector;
		return _Ret;
	}

	/// <summary>
	/// End iterator: copies the last address into _Ret.
	/// </summary>
	internal unsafe static std.gtm* acgm(std.hs* _Pvector, std.gtm* _Ret)
	{
		*(int*)_Ret = *(int*)((long)_Pvector + 4L);
		return _Ret;
	}

	/// <summary>
	/// Leaves _Ret untouched and returns it.
	/// </summary>
	internal unsafe static std.gjy* acgn(std.hs* _Pvector, std.gjy* _Ret)
	{
		return _Ret;
	}

	/// <summary>
	/// Same growth rule as acgj: one and a half times the reserved capacity, falling back to 0 on
	/// the overflow guard, but never below _Count.
	/// </summary>
	internal unsafe static uint acgp(std.hs* _Pvector, uint _Count)
	{
		uint num2;
		uint capacity = (uint)((*(int*)((long)_Pvector + 8L) - *(int*)_Pvector) / 12);
		uint half = capacity >> 1;
		if (357913941U - half < capacity)
		{
			num2 = 0U;
		}
		else
		{
			num2 = half + capacity;
		}
		uint result = num2;
		if (num2 < _Count)
		{
			result = _Count;
		}
		return result;
	}

	/// <summary>
	/// Fixed element limit matching the constant in acgp.
	/// </summary>
	internal unsafe static uint acgq(std.gjy* _Pvector)
	{
		return 357913941U;
	}

	/// <summary>
	/// Same append steps as algw, using absc as the storage routine and CIdGkArchive as the element
	/// type.
	/// </summary>
	internal unsafe static void algy(std.hq* _Pvector, Selsavio.GkTypes.CIdGkArchive* _Val)
	{
		uint mylast = (uint)(*(int*)((long)_Pvector + 4L));
		bool inside = (uint)_Val < mylast && (uint)(*(int*)_Pvector) <= (uint)_Val;
		if (inside)
		{
			// Index computed before absc runs, so the copy reads from the element's position in
			// the storage current after that call.
			int index = ((int)_Val - *(int*)_Pvector) / 12;
			if ((int)mylast == *(int*)((long)_Pvector + 8L))
			{
				Module1.absc(_Pvector, 1U);
			}
			Selsavio.GkTypes.CIdGkArchive* ptr = (Selsavio.GkTypes.CIdGkArchive*)(index * 12 + *(int*)_Pvector);
			Selsavio.GkTypes.CIdGkArchive* last2 = (Selsavio.GkTypes.CIdGkArchive*)(*(int*)((long)_Pvector + 4L));
			bool flag = false;
			try
			{
				if (last2 != null)
				{
					*(int*)last2 = *(int*)ptr;
					*(int*)((long)last2 + 4L) = *(int*)((long)ptr + 4L);
				}
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Module1.delete(last2, last2);
				}
			}
		}
		else
		{
			if ((int)mylast == *(int*)((long)_Pvector + 8L))
			{
				Module1.absc(_Pvector, 1U);
			}
			Selsavio.GkTypes.CIdGkArchive* ptr2 = (Selsavio.GkTypes.CIdGkArchive*)(*(int*)((long)_Pvector + 4L));
			bool flag = false;
			try
			{
				if (ptr2 != null)
				{
					*(int*)ptr2 = *(int*)_Val;
					*(int*)((long)ptr2 + 4L) = *(int*)((long)_Val + 4L);
				}
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Module1.delete(ptr2, ptr2);
				}
			}
		}
		*(int*)((long)_Pvector + 4L) = *(int*)((long)_Pvector + 4L) + 12;
	}

	/// <summary>
	/// Begin iterator taken from the first address.
	/// </summary>
	internal unsafe static std.gtn* acgr(std.hq* _Pvector, std.gtn* _Ret)
	{
		*(int*)_Ret = *(int*)_Pvector;
		return _Ret;
	}

	/// <summary>
	/// End iterator taken from the last address.
	/// </summary>
	internal unsafe static std.gtn* acgs(std.hq* _Pvector, std.gtn* _Ret)
	{
		*(int*)_Ret = *(int*)((long)_Pvector + 4L);
		return _Ret;
	}

	/// <summary>
	/// Returns _Ret unchanged.
	/// </summary>
	internal unsafe static std.gka* acgt(std.hq* _Pvector, std.gka* _Ret)
	{
		return _Ret;
	}

	/// <summary>
	/// Growth count as in acgj: for capacity 4, half is 2 and the result is 6 unless _Count is
	/// larger.
	/// </summary>
	internal unsafe static uint acgv(std.hq* _Pvector, uint _Count)
	{
		uint num2;
		uint capacity = (uint)((*(int*)((long)_Pvector + 8L) - *(int*)_Pvector) / 12);
		uint half = capacity >> 1;
		if (357913941U - half < capacity)
		{
			num2 = 0U;
		}
		else
		{
			num2 = half + capacity;
		}
		uint result = num2;
		if (num2 < _Count)
		{
			result = _Count;
		}
		return result;
	}

	/// <summary>
	/// Constant limit matching acgv's overflow test.
	/// </summary>
	internal unsafe static uint acgw(std.gka* _Pvector)
	{
		return 357913941U;
	}

	/// <summary>
	/// Builds an iterator by storing the address _Parg as its single 32-bit field. _Pvector is
	/// accepted but not used.
	/// </summary>
	internal unsafe static std.ju* acgx(std.ju* _This, byte* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)_This = (int)_Parg;
		return _This;
	}

	/// <summary>
	/// Same construction for a CNetIp address. The container argument is ignored.
	/// </summary>
	internal unsafe static std.jv* acgy(std.jv* _This, Selsavio.GkNetwork.CNetIp* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)_This = (int)_Parg;
		return _This;
	}

	/// <summary>
	/// Returns true when the two iterators hold different addresses. The comparison with (0 != 0)
	/// compares with false and leaves the result as it is.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool acgz(std.jv* _Left, std.jv* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	/// <summary>
	/// Dereference: returns the stored address as a typed pointer without reading the element.
	/// </summary>
	internal unsafe static Selsavio.Cfg.CConfigMobilePayUnitControllerParams.CClient.CBankCardPayments* acha(std.jx* _This)
	{
		return (Selsavio.Cfg.CConfigMobilePayUnitControllerParams.CClient.CBankCardPayments*)(*(int*)_This);
	}

	/// <summary>
	/// Inequality test on the stored addresses, usable as a loop condition against an end iterator.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool achb(std.jx* _Left, std.jx* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	/// <summary>
	/// Dereference for this iterator type: the stored address reinterpreted as a CIdLocalCardGroup
	/// pointer.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.CIdLocalCardGroup* achc(std.gqj* _This)
	{
		return (Selsavio.GkTypes.CIdLocalCardGroup*)(*(int*)_This);
	}

	/// <summary>
	/// Pre-increment: moves the stored address on by one 12-byte element and returns the same
	/// iterator, so the caller sees the advanced value.
	/// </summary>
	internal unsafe static std.gqj* achd(std.gqj* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	/// <summary>
	/// Address inequality, the loop test for iterators of this kind.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ache(std.kd* _Left, std.kd* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdMisc* achf(std.gql* _This)
	{
		return (Selsavio.GkTypes.CIdMisc*)(*(int*)_This);
	}

	/// <summary>
	/// Steps one element forward. No bound is checked here, so the caller must stop at the matching
	/// end iterator.
	/// </summary>
	internal unsafe static std.gql* achg(std.gql* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool achh(std.ke* _Left, std.ke* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdFuelPump* achi(std.gqs* _This)
	{
		return (Selsavio.GkTypes.CIdFuelPump*)(*(int*)_This);
	}

	internal unsafe static std.gqs* achj(std.gqs* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	internal unsafe static Selsavio.GkTypes.CIdScanner* achk(std.gqt* _This)
	{
		return (Selsavio.GkTypes.CIdScanner*)(*(int*)_This);
	}

	internal unsafe static std.gqt* achl(std.gqt* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	/// <summary>
	/// Reads the current element address as a CIdDepartment pointer.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.CIdDepartment* achm(std.gqu* _This)
	{
		return (Selsavio.GkTypes.CIdDepartment*)(*(int*)_This);
	}

	internal unsafe static std.gqu* achn(std.gqu* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool acho(std.kh* _Left, std.kh* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdReportForm* achp(std.gqv* _This)
	{
		return (Selsavio.GkTypes.CIdReportForm*)(*(int*)_This);
	}

	internal unsafe static std.gqv* achq(std.gqv* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool achr(std.ki* _Left, std.ki* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdFuelTank* achs(std.grw* _This)
	{
		return (Selsavio.GkTypes.CIdFuelTank*)(*(int*)_This);
	}

	internal unsafe static std.grw* acht(std.grw* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool achu(std.kc* _Left, std.kc* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdSalesManager* achv(std.gsb* _This)
	{
		return (Selsavio.GkTypes.CIdSalesManager*)(*(int*)_This);
	}

	internal unsafe static std.gsb* achw(std.gsb* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool achx(std.kj* _Left, std.kj* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdAccessManager* achy(std.gsc* _This)
	{
		return (Selsavio.GkTypes.CIdAccessManager*)(*(int*)_This);
	}

	internal unsafe static std.gsc* achz(std.gsc* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool acia(std.kk* _Left, std.kk* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdModule* acib(std.gsd* _This)
	{
		return (Selsavio.GkTypes.CIdModule*)(*(int*)_This);
	}

	internal unsafe static std.gsd* acic(std.gsd* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool acid(std.kl* _Left, std.kl* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdUserActual* acie(std.gse* _This)
	{
		return (Selsavio.GkTypes.CIdUserActual*)(*(int*)_This);
	}

	internal unsafe static std.gse* acif(std.gse* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	/// <summary>
	/// False when both stored addresses are equal, for example an iterator that has reached end;
	/// true otherwise.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool acig(std.km* _Left, std.km* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdShift* acih(std.gsf* _This)
	{
		return (Selsavio.GkTypes.CIdShift*)(*(int*)_This);
	}

	internal unsafe static std.gsf* acii(std.gsf* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool acij(std.kn* _Left, std.kn* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdUserToken* acik(std.gsg* _This)
	{
		return (Selsavio.GkTypes.CIdUserToken*)(*(int*)_This);
	}

	internal unsafe static std.gsg* acil(std.gsg* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool acim(std.ko* _Left, std.ko* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdPurchase* acin(std.gsh* _This)
	{
		return (Selsavio.GkTypes.CIdPurchase*)(*(int*)_This);
	}

	internal unsafe static std.gsh* acio(std.gsh* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool acip(std.kp* _Left, std.kp* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdCheque* aciq(std.gsi* _This)
	{
		return (Selsavio.GkTypes.CIdCheque*)(*(int*)_This);
	}

	/// <summary>
	/// Advances by 12 bytes: a stored address of 0x2000 becomes 0x200C.
	/// </summary>
	internal unsafe static std.gsi* acir(std.gsi* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool acis(std.kq* _Left, std.kq* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdBasket* acit(std.gsj* _This)
	{
		return (Selsavio.GkTypes.CIdBasket*)(*(int*)_This);
	}

	internal unsafe static std.gsj* aciu(std.gsj* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool aciv(std.kr* _Left, std.kr* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdFuelKind* aciw(std.gsk* _This)
	{
		return (Selsavio.GkTypes.CIdFuelKind*)(*(int*)_This);
	}

	internal unsafe static std.gsk* acix(std.gsk* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool aciy(std.ks* _Left, std.ks* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdGoods* aciz(std.gsl* _This)
	{
		return (Selsavio.GkTypes.CIdGoods*)(*(int*)_This);
	}

	internal unsafe static std.gsl* acja(std.gsl* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool acjb(std.kt* _Left, std.kt* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdFuelNozzle* acjc(std.gsm* _This)
	{
		return (Selsavio.GkTypes.CIdFuelNozzle*)(*(int*)_This);
	}

	internal unsafe static std.gsm* acjd(std.gsm* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool acje(std.ku* _Left, std.ku* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdPayMode* acjf(std.gsn* _This)
	{
		return (Selsavio.GkTypes.CIdPayMode*)(*(int*)_This);
	}

	internal unsafe static std.gsn* acjg(std.gsn* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool acjh(std.kv* _Left, std.kv* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdPayModeToken* acji(std.gso* _This)
	{
		return (Selsavio.GkTypes.CIdPayModeToken*)(*(int*)_This);
	}

	internal unsafe static std.gso* acjj(std.gso* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool acjk(std.kw* _Left, std.kw* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdActivePayment* acjl(std.gsp* _This)
	{
		return (Selsavio.GkTypes.CIdActivePayment*)(*(int*)_This);
	}

	internal unsafe static std.gsp* acjm(std.gsp* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool acjn(std.kx* _Left, std.kx* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdPaymentSource* acjo(std.gsq* _This)
	{
		return (Selsavio.GkTypes.CIdPaymentSource*)(*(int*)_This);
	}

	internal unsafe static std.gsq* acjp(std.gsq* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool acjq(std.ky* _Left, std.ky* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdFuelLevelMeter* acjr(std.gsr* _This)
	{
		return (Selsavio.GkTypes.CIdFuelLevelMeter*)(*(int*)_This);
	}

	internal unsafe static std.gsr* acjs(std.gsr* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool acjt(std.kz* _Left, std.kz* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdLmChannel* acju(std.gss* _This)
	{
		return (Selsavio.GkTypes.CIdLmChannel*)(*(int*)_This);
	}

	internal unsafe static std.gss* acjv(std.gss* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool acjw(std.la* _Left, std.la* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	/// <summary>
	/// Reads the stored address as a CIdDepartmentObj pointer. The result points at an element only
	/// while the address lies before end.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.CIdDepartmentObj* acjx(std.gst* _This)
	{
		return (Selsavio.GkTypes.CIdDepartmentObj*)(*(int*)_This);
	}

	internal unsafe static std.gst* acjy(std.gst* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool acjz(std.lb* _Left, std.lb* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdFiscalReg* acka(std.gsu* _This)
	{
		return (Selsavio.GkTypes.CIdFiscalReg*)(*(int*)_This);
	}

	internal unsafe static std.gsu* ackb(std.gsu* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ackc(std.ld* _Left, std.ld* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdPumpChannel* ackd(std.gsv* _This)
	{
		return (Selsavio.GkTypes.CIdPumpChannel*)(*(int*)_This);
	}

	internal unsafe static std.gsv* acke(std.gsv* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ackf(std.le* _Left, std.le* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdDiscount* ackg(std.gsw* _This)
	{
		return (Selsavio.GkTypes.CIdDiscount*)(*(int*)_This);
	}

	internal unsafe static std.gsw* ackh(std.gsw* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool acki(std.lf* _Left, std.lf* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdComputer* ackj(std.gsx* _This)
	{
		return (Selsavio.GkTypes.CIdComputer*)(*(int*)_This);
	}

	internal unsafe static std.gsx* ackk(std.gsx* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ackl(std.lg* _Left, std.lg* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdAccessRole* ackm(std.gsy* _This)
	{
		return (Selsavio.GkTypes.CIdAccessRole*)(*(int*)_This);
	}

	internal unsafe static std.gsy* ackn(std.gsy* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool acko(std.lh* _Left, std.lh* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdTradeDisplay* ackp(std.gsz* _This)
	{
		return (Selsavio.GkTypes.CIdTradeDisplay*)(*(int*)_This);
	}

	internal unsafe static std.gsz* ackq(std.gsz* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ackr(std.li* _Left, std.li* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdGkDocument* acks(std.gta* _This)
	{
		return (Selsavio.GkTypes.CIdGkDocument*)(*(int*)_This);
	}

	internal unsafe static std.gta* ackt(std.gta* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool acku(std.lj* _Left, std.lj* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdBankCardTerminal* ackv(std.gtb* _This)
	{
		return (Selsavio.GkTypes.CIdBankCardTerminal*)(*(int*)_This);
	}

	internal unsafe static std.gtb* ackw(std.gtb* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ackx(std.lk* _Left, std.lk* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdGkTerminal* acky(std.gtc* _This)
	{
		return (Selsavio.GkTypes.CIdGkTerminal*)(*(int*)_This);
	}

	internal unsafe static std.gtc* ackz(std.gtc* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool acla(std.ll* _Left, std.ll* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdUnitController* aclb(std.gtd* _This)
	{
		return (Selsavio.GkTypes.CIdUnitController*)(*(int*)_This);
	}

	internal unsafe static std.gtd* aclc(std.gtd* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool acld(std.lm* _Left, std.lm* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	internal unsafe static Selsavio.GkTypes.CIdBarcodeCollector* acle(std.gte* _This)
	{
		return (Selsavio.GkTypes.CIdBarcodeCollector*)(*(int*)_This);
	}

	internal unsafe static std.gte* aclf(std.gte* _This)
	{
		*(int*)_This += 12;
		return _This;
	}

	/// <summary>
	/// Inequality on the stored addresses; equal addresses yield false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool aclg(std.ln* _Left, std.ln* _Right)
	{
		return (*(int*)_Left != *(int*)_Right) != (0 != 0);
	}

	/// <summary>
	/// Dereference returning the stored address as a CIdBillAcceptor pointer.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.CIdBillAcceptor* aclh(std.gtf* _This)
	{
		return (Selsavio.GkTypes.CIdBillAcceptor*)(*(int*)_This);
	}

	/// <summary>
	/// Pre-increment by one 12-byte element, returning the iterator itself.
	/// </summary>
	internal unsafe static std.gtf* acli(std.gtf* _This)
	{
		*(int*)_This += 12;
		return _This;
	}
}
