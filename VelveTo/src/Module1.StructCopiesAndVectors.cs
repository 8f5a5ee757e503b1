internal partial class Module1 {
	/// <summary>
	/// Copies an 8-byte value as two 4-byte words, first the word at offset 0 and then the word at
	/// offset 4 of other into self. It returns self, so calls can be chained like assignment.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.ug* chv(Selsavio.GkTypes.ug* self, Selsavio.GkTypes.ug* other) {
		*(int*)self = *(int*)other;
		// The second word is found by adding 4 to the address of other. The layout copied here is
		// therefore two adjacent 4-byte fields with no gap between them.
		Selsavio.GkTypes.ug* tail = (Selsavio.GkTypes.ug*)((nint)other + 4);
		*(int*)((nint)self + 4) = *(int*)tail;
		return self;
	}
	
	/// <summary>
	/// Does the same two-word copy as chv, for uh: offsets 0 and 4 are copied in that order and
	/// self is returned.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.uh* chw(Selsavio.GkTypes.uh* self, Selsavio.GkTypes.uh* other) {
		*(int*)self = *(int*)other;
		Selsavio.GkTypes.uh* tail = (Selsavio.GkTypes.uh*)((nint)other + 4);
		*(int*)((nint)self + 4) = *(int*)tail;
		return self;
	}
	
	/// <summary>
	/// Does the same two-word copy for ui: the words at offsets 0 and 4 go from other to self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.ui* chx(Selsavio.GkTypes.ui* self, Selsavio.GkTypes.ui* other) {
		*(int*)self = *(int*)other;
		Selsavio.GkTypes.ui* tail = (Selsavio.GkTypes.ui*)((nint)other + 4);
		*(int*)((nint)self + 4) = *(int*)tail;
		return self;
	}
	
	/// <summary>
	/// Copies the words at offsets 0 and 4 for uj and returns self for chaining.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.uj* chy(Selsavio.GkTypes.uj* self, Selsavio.GkTypes.uj* other) {
		*(int*)self = *(int*)other;
		Selsavio.GkTypes.uj* tail = (Selsavio.GkTypes.uj*)((nint)other + 4);
		*(int*)((nint)self + 4) = *(int*)tail;
		return self;
	}
	
	/// <summary>
	/// Copies the words at offsets 0 and 4 for uk and returns self for chaining.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.uk* chz(Selsavio.GkTypes.uk* self, Selsavio.GkTypes.uk* other) {
		*(int*)self = *(int*)other;
		Selsavio.GkTypes.uk* tail = (Selsavio.GkTypes.uk*)((nint)other + 4);
		*(int*)((nint)self + 4) = *(int*)tail;
		return self;
	}
	
	/// <summary>
	/// Copies the words at offsets 0 and 4 for ul and returns self for chaining.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.ul* cia(Selsavio.GkTypes.ul* self, Selsavio.GkTypes.ul* other) {
		*(int*)self = *(int*)other;
		Selsavio.GkTypes.ul* tail = (Selsavio.GkTypes.ul*)((nint)other + 4);
		*(int*)((nint)self + 4) = *(int*)tail;
		return self;
	}
	
	/// <summary>
	/// Copies the words at offsets 0 and 4 for um and returns self for chaining.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.um* cib(Selsavio.GkTypes.um* self, Selsavio.GkTypes.um* other) {
		*(int*)self = *(int*)other;
		Selsavio.GkTypes.um* tail = (Selsavio.GkTypes.um*)((nint)other + 4);
		*(int*)((nint)self + 4) = *(int*)tail;
		return self;
	}
	
	/// <summary>
	/// Copies only the first 4 bytes of other into self and leaves any later bytes of py untouched.
	/// Self is returned for chaining.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.py* cic(Selsavio.GkTypes.py* self, Selsavio.GkTypes.py* other) {
		*(int*)self = *(int*)other;
		return self;
	}
	
	/// <summary>
	/// Copies one 4-byte word from other to self and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.un* cid(Selsavio.GkTypes.un* self, Selsavio.GkTypes.un* other) {
		*(int*)self = *(int*)other;
		return self;
	}
	
	/// <summary>
	/// Copies one 4-byte word for uo and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.uo* cie(Selsavio.GkTypes.uo* self, Selsavio.GkTypes.uo* other) {
		*(int*)self = *(int*)other;
		return self;
	}
	
	/// <summary>
	/// Copies one 4-byte word for up and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.up* cif(Selsavio.GkTypes.up* self, Selsavio.GkTypes.up* other) {
		*(int*)self = *(int*)other;
		return self;
	}
	
	/// <summary>
	/// Copies one 4-byte word for uq and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.uq* cig(Selsavio.GkTypes.uq* self, Selsavio.GkTypes.uq* other) {
		*(int*)self = *(int*)other;
		return self;
	}
	
	/// <summary>
	/// Copies one 4-byte word for ur and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.ur* cih(Selsavio.GkTypes.ur* self, Selsavio.GkTypes.ur* other) {
		*(int*)self = *(int*)other;
		return self;
	}
	
	/// <summary>
	/// Copies one 4-byte word for us and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.us* cii(Selsavio.GkTypes.us* self, Selsavio.GkTypes.us* other) {
		*(int*)self = *(int*)other;
		return self;
	}
	
	/// <summary>
	/// Copies one 4-byte word for ut and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.ut* cij(Selsavio.GkTypes.ut* self, Selsavio.GkTypes.ut* other) {
		*(int*)self = *(int*)other;
		return self;
	}
	
	/// <summary>
	/// Copies one 4-byte word for uu and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.uu* cik(Selsavio.GkTypes.uu* self, Selsavio.GkTypes.uu* other) {
		*(int*)self = *(int*)other;
		return self;
	}
	
	/// <summary>
	/// Copies one 4-byte word for uv and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.uv* cil(Selsavio.GkTypes.uv* self, Selsavio.GkTypes.uv* other) {
		*(int*)self = *(int*)other;
		return self;
	}
	
	/// <summary>
	/// Copies one 4-byte word for uw and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.uw* cim(Selsavio.GkTypes.uw* self, Selsavio.GkTypes.uw* other) {
		*(int*)self = *(int*)other;
		return self;
	}
	
	/// <summary>
	/// Copies one 4-byte word for ux and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.ux* cin(Selsavio.GkTypes.ux* self, Selsavio.GkTypes.ux* other) {
		*(int*)self = *(int*)other;
		return self;
	}
	
	/// <summary>
	/// Copies one 4-byte word for uy and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.uy* cio(Selsavio.GkTypes.uy* self, Selsavio.GkTypes.uy* other) {
		*(int*)self = *(int*)other;
		return self;
	}
	
	/// <summary>
	/// Copies one 4-byte word for uz and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.uz* cip(Selsavio.GkTypes.uz* self, Selsavio.GkTypes.uz* other) {
		*(int*)self = *(int*)other;
		return self;
	}
	
	/// <summary>
	/// Copies one 4-byte word for va and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.va* ciq(Selsavio.GkTypes.va* self, Selsavio.GkTypes.va* other) {
		*(int*)self = *(int*)other;
		return self;
	}
	
	/// <summary>
	/// Copies one 4-byte word for vb and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.vb* cir(Selsavio.GkTypes.vb* self, Selsavio.GkTypes.vb* other) {
		*(int*)self = *(int*)other;
		return self;
	}
	
	/// <summary>
	/// Copies one 4-byte word for vc and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.vc* cis(Selsavio.GkTypes.vc* self, Selsavio.GkTypes.vc* other) {
		*(int*)self = *(int*)other;
		return self;
	}
	
	/// <summary>
	/// Copies one 4-byte word for vd and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.vd* cit(Selsavio.GkTypes.vd* self, Selsavio.GkTypes.vd* other) {
		*(int*)self = *(int*)other;
		return self;
	}
	
	/// <summary>
	/// Copies one 4-byte word for ve and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.ve* ciu(Selsavio.GkTypes.ve* self, Selsavio.GkTypes.ve* other) {
		*(int*)self = *(int*)other;
		return self;
	}
	
	/// <summary>
	/// Copies one 4-byte word for vf and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.vf* civ(Selsavio.GkTypes.vf* self, Selsavio.GkTypes.vf* other) {
		*(int*)self = *(int*)other;
		return self;
	}
	
	/// <summary>
	/// Copies one 4-byte word for vg and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.vg* ciw(Selsavio.GkTypes.vg* self, Selsavio.GkTypes.vg* other) {
		*(int*)self = *(int*)other;
		return self;
	}
	
	/// <summary>
	/// Copies one 4-byte word for vh and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.vh* cix(Selsavio.GkTypes.vh* self, Selsavio.GkTypes.vh* other) {
		*(int*)self = *(int*)other;
		return self;
	}
	
	/// <summary>
	/// Copies one 4-byte word for vi and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.vi* ciy(Selsavio.GkTypes.vi* self, Selsavio.GkTypes.vi* other) {
		*(int*)self = *(int*)other;
		return self;
	}
	
	/// <summary>
	/// Passes the range [_First, _Last) and the destination _Ptr to cke. The allocator it passes is
	/// the one stored 12 bytes into the mm object, not one given by the caller. Whatever cke
	/// returns is returned unchanged.
	/// </summary>
	internal static unsafe byte* ciz(std.mm* self, std.ax _First, std.ax _Last, byte* _Ptr) {
		std._Nonscalar_ptr_iterator_tag tag;
		std.ax last = _Last;
		std.ax first = _First;
		std._Nonscalar_ptr_iterator_tag emptyTag;
		// The tag carries no data. It is passed only so that the cke overload taking a non-scalar
		// tag is the one chosen.
		tag = emptyTag;
		return cke(first, last, _Ptr, (std.rl*)((nint)self + 12), tag);
	}
	
	/// <summary>
	/// Turns the bool into a 32-bit value and passes it, with the flag's address, to cup. It
	/// returns true exactly when cup returns non-zero.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool cja(Selsavio.CMyInterlockedFlag* flag, bool* fVal) {
		int value;
		// The raw byte is tested rather than the bool, so any non-zero byte selects 65535, and
		// only a zero byte selects 0.
		if (*(byte*)fVal == 0) {
			value = 0;
		} else {
			value = 65535;
		}
		int newValue = value;
		int result;
		if (cup((int*)flag, newValue) == 0) {
			result = 0;
		} else {
			result = 1;
		}
		// For example, fVal holding 1 gives newValue 65535. If cup then returns 0, the method
		// returns false.
		return (byte)result != 0;
	}
	
	internal static unsafe void cjb(Selsavio.GkNetwork.CNetIp* _First, Selsavio.GkNetwork.CNetIp* _Last, std.rn* _Al) {
	}
	
	internal static unsafe void cjc(byte* _First, byte* _Last, std.rl* _Al) {
	}
	
	/// <summary>
	/// The assignment is done by AssignResultHelper on the CResultHelper view of both objects, so
	/// only what that helper copies moves from other to self. Self is returned for chaining.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.Thread.CThreadStopException* cjf(Selsavio.Thread.CThreadStopException* self, Selsavio.Thread.CThreadStopException* other) {
		AssignResultHelper((Selsavio.TResultStuff.CResultHelper*)self, (Selsavio.TResultStuff.CResultHelper*)other);
		return self;
	}
	
	/// <summary>
	/// Copies a 12-byte value: an 8-byte double at offset 0, then a 4-byte int at offset 8. Self is
	/// returned.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.BasicDefinitions.mu* cjg(Selsavio.GkTypes.BasicDefinitions.mu* self, Selsavio.GkTypes.BasicDefinitions.mu* other) {
		*(double*)self = *(double*)other;
		// The int lies directly after the double at offset 8. If mu's fields are reordered or
		// padded, these offsets must change with them.
		Selsavio.GkTypes.BasicDefinitions.mu* tail = (Selsavio.GkTypes.BasicDefinitions.mu*)((nint)other + 8);
		*(int*)((nint)self + 8) = *(int*)tail;
		return self;
	}
	
	/// <summary>
	/// Does the same double-then-int copy as cjg, for nc, covering offsets 0 through 11.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.BasicDefinitions.nc* cjh(Selsavio.GkTypes.BasicDefinitions.nc* self, Selsavio.GkTypes.BasicDefinitions.nc* other) {
		*(double*)self = *(double*)other;
		Selsavio.GkTypes.BasicDefinitions.nc* tail = (Selsavio.GkTypes.BasicDefinitions.nc*)((nint)other + 8);
		*(int*)((nint)self + 8) = *(int*)tail;
		return self;
	}
	
	/// <summary>
	/// Copies the two 4-byte words at offsets 0 and 4 of wo and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.BasicDefinitions.wo* cji(Selsavio.GkTypes.BasicDefinitions.wo* self, Selsavio.GkTypes.BasicDefinitions.wo* other) {
		*(int*)self = *(int*)other;
		Selsavio.GkTypes.BasicDefinitions.wo* tail = (Selsavio.GkTypes.BasicDefinitions.wo*)((nint)other + 4);
		*(int*)((nint)self + 4) = *(int*)tail;
		return self;
	}
	
	/// <summary>
	/// Copies one 4-byte word for wp and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.BasicDefinitions.wp* cjj(Selsavio.GkTypes.BasicDefinitions.wp* self, Selsavio.GkTypes.BasicDefinitions.wp* other) {
		*(int*)self = *(int*)other;
		return self;
	}
	
	/// <summary>
	/// Returns the byte pointer held in the first word of the ax iterator, which is the position it
	/// refers to.
	/// </summary>
	internal static unsafe byte* cjk(std.ax* self) {
		return *(byte**)self;
	}
	
	/// <summary>
	/// Copies the double at offset 0 and the int at offset 8 of mv, then returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.BasicDefinitions.mv* cjl(Selsavio.GkTypes.BasicDefinitions.mv* self, Selsavio.GkTypes.BasicDefinitions.mv* other) {
		*(double*)self = *(double*)other;
		Selsavio.GkTypes.BasicDefinitions.mv* tail = (Selsavio.GkTypes.BasicDefinitions.mv*)((nint)other + 8);
		*(int*)((nint)self + 8) = *(int*)tail;
		return self;
	}
	
	/// <summary>
	/// Copies the double at offset 0 and the int at offset 8 of nd, then returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.BasicDefinitions.nd* cjm(Selsavio.GkTypes.BasicDefinitions.nd* self, Selsavio.GkTypes.BasicDefinitions.nd* other) {
		*(double*)self = *(double*)other;
		Selsavio.GkTypes.BasicDefinitions.nd* tail = (Selsavio.GkTypes.BasicDefinitions.nd*)((nint)other + 8);
		*(int*)((nint)self + 8) = *(int*)tail;
		return self;
	}
	
	/// <summary>
	/// Copies the words at offsets 0 and 4 of nk and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.BasicDefinitions.nk* cjn(Selsavio.GkTypes.BasicDefinitions.nk* self, Selsavio.GkTypes.BasicDefinitions.nk* other) {
		*(int*)self = *(int*)other;
		Selsavio.GkTypes.BasicDefinitions.nk* tail = (Selsavio.GkTypes.BasicDefinitions.nk*)((nint)other + 4);
		*(int*)((nint)self + 4) = *(int*)tail;
		return self;
	}
	
	/// <summary>
	/// Copies one 4-byte word for pz and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.BasicDefinitions.pz* cjo(Selsavio.GkTypes.BasicDefinitions.pz* self, Selsavio.GkTypes.BasicDefinitions.pz* other) {
		*(int*)self = *(int*)other;
		return self;
	}
	
	/// <summary>
	/// Copies the double at offset 0 and the int at offset 8 of wr, then returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.BasicDefinitions.wr* cjp(Selsavio.GkTypes.BasicDefinitions.wr* self, Selsavio.GkTypes.BasicDefinitions.wr* other) {
		*(double*)self = *(double*)other;
		Selsavio.GkTypes.BasicDefinitions.wr* tail = (Selsavio.GkTypes.BasicDefinitions.wr*)((nint)other + 8);
		*(int*)((nint)self + 8) = *(int*)tail;
		return self;
	}
	
	/// <summary>
	/// Copies the words at offsets 0 and 4 of wq and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.BasicDefinitions.wq* cjq(Selsavio.GkTypes.BasicDefinitions.wq* self, Selsavio.GkTypes.BasicDefinitions.wq* other) {
		*(int*)self = *(int*)other;
		Selsavio.GkTypes.BasicDefinitions.wq* tail = (Selsavio.GkTypes.BasicDefinitions.wq*)((nint)other + 4);
		*(int*)((nint)self + 4) = *(int*)tail;
		return self;
	}
	
	/// <summary>
	/// Copies one 4-byte word for qa and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.BasicDefinitions.qa* cjr(Selsavio.GkTypes.BasicDefinitions.qa* self, Selsavio.GkTypes.BasicDefinitions.qa* other) {
		*(int*)self = *(int*)other;
		return self;
	}
	
	/// <summary>
	/// Tests two ax iterators for inequality by comparing only their first 4 bytes, the stored
	/// address. cjx is the matching equality test.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool cjs(std.ax* self, std.ax* _Right) {
		// Equal addresses yield 1, and the outer test flips that to 0. So two iterators at the
		// same position give false.
		return (byte)((byte)(*(int*)self == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
	}
	
	/// <summary>
	/// Copies a single 8-byte double and writes nothing past offset 8.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.BasicDefinitions.wt* cjt(Selsavio.GkTypes.BasicDefinitions.wt* self, Selsavio.GkTypes.BasicDefinitions.wt* other) {
		*(double*)self = *(double*)other;
		return self;
	}
	
	/// <summary>
	/// Copies one 4-byte word for wd and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.BasicDefinitions.wd* cju(Selsavio.GkTypes.BasicDefinitions.wd* self, Selsavio.GkTypes.BasicDefinitions.wd* other) {
		*(int*)self = *(int*)other;
		return self;
	}
	
	/// <summary>
	/// Copies one 4-byte word for ws and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.BasicDefinitions.ws* cjv(Selsavio.GkTypes.BasicDefinitions.ws* self, Selsavio.GkTypes.BasicDefinitions.ws* other) {
		*(int*)self = *(int*)other;
		return self;
	}
	
	/// <summary>
	/// Copies one 4-byte word for nl and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.GkTypes.BasicDefinitions.nl* cjw(Selsavio.GkTypes.BasicDefinitions.nl* self, Selsavio.GkTypes.BasicDefinitions.nl* other) {
		*(int*)self = *(int*)other;
		return self;
	}
	
	/// <summary>
	/// Tests two ax iterators for equality using only their stored addresses; no other bytes of ax
	/// are compared.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool cjx(std.ax* self, std.ax* _Right) {
		return (byte)(*(int*)self == *(int*)_Right ? 1 : 0) != 0;
	}
	
	internal static unsafe void cjy(std.ax* self, std.ax* other) {
	}
	
	/// <summary>
	/// Builds self from the buffer pointer Buff plus the words at offsets 4 and 8 of other. Other's
	/// own word 0 is ignored. For example, other = {X, 3, 7} with Buff = B gives self = {B, 3, 7}.
	/// </summary>
	internal static unsafe RenreTixLib.Misc.ie* cjz(RenreTixLib.Misc.ie* self, std.mm* Buff, RenreTixLib.Misc.ie* other) {
		*(std.mm**)self = Buff;
		*(int*)((nint)self + 4) = *(int*)((nint)other + 4);
		*(int*)((nint)self + 8) = *(int*)((nint)other + 8);
		return self;
	}
	
	/// <summary>
	/// Works like ciz, but the caller supplies the allocator. The range [_First, _Last) and _Dest
	/// go to cke unchanged.
	/// </summary>
	internal static unsafe byte* cka(std.ax _First, std.ax _Last, byte* _Dest, std.rl* _Al) {
		std._Nonscalar_ptr_iterator_tag tag, emptyTag;
		tag = emptyTag;
		return cke(_First, _Last, _Dest, _Al, tag);
	}
	
	/// <summary>
	/// Classifies a CNetIp pointer range by returning a non-scalar tag. The pointers are not read;
	/// only their type selects this overload.
	/// </summary>
	internal static unsafe std._Nonscalar_ptr_iterator_tag ckb(Selsavio.GkNetwork.CNetIp* first, Selsavio.GkNetwork.CNetIp* last) {
		std._Nonscalar_ptr_iterator_tag tag;
		return tag;
	}
	
	internal static unsafe void cjb(Selsavio.GkNetwork.CNetIp* _First, Selsavio.GkNetwork.CNetIp* _Last, std.rn* _Al, std._Nonscalar_ptr_iterator_tag tag) {
	}
	
	/// <summary>
	/// For byte pointers the scalar tag is returned instead, which makes the tag-taking cjc
	/// overload the match for byte ranges.
	/// </summary>
	internal static unsafe std._Scalar_ptr_iterator_tag ckc(byte* first, byte* last) {
		std._Scalar_ptr_iterator_tag tag;
		return tag;
	}
	
	internal static unsafe void cjc(byte* _First, byte* _Last, std.rl* _Al, std._Scalar_ptr_iterator_tag tag) {
	}
	
	/// <summary>
	/// Returns a non-scalar tag for an ax iterator paired with a byte pointer; neither argument is
	/// read.
	/// </summary>
	internal static unsafe std._Nonscalar_ptr_iterator_tag ckd(std.ax* iterator, byte** pointer) {
		std._Nonscalar_ptr_iterator_tag tag;
		return tag;
	}
	
	internal static unsafe void ckf(std.rn* _Alval, Selsavio.GkNetwork.CNetIp* _Pdest) {
	}
	
	internal static unsafe void ckg(std.rn* allocator, Selsavio.GkNetwork.CNetIp* _Ptr) {
	}
	
	/// <summary>
	/// Moves the ax iterator forward one byte by adding 1 to its stored 32-bit address, then
	/// returns the same iterator, as a pre-increment does. For example, address 4096 becomes 4097.
	/// </summary>
	internal static unsafe std.ax* ckh(std.ax* self) {
		*(int*)self = *(int*)self + 1;
		return self;
	}
	
	/// <summary>
	/// Copies one byte from _Src into _Pdest; _Alval is not used.
	/// </summary>
	internal static unsafe void cki(std.rl* _Alval, byte* _Pdest, byte* _Src) {
		// A null destination means nothing is written and no error is raised.
		if (_Pdest != null) {
			*_Pdest = *_Src;
		}
	}
	
	internal static unsafe void ckj(std.rl* _Alval, byte* _Pdest) {
	}
	
	internal static unsafe void ckk(Selsavio.GkNetwork.CNetIp* _Ptr) {
	}
	
	/// <summary>
	/// Deletes self when bit 0 of flags is set and leaves it alone otherwise. Self is returned in
	/// both cases, so after a deletion the returned pointer must not be dereferenced. For example,
	/// flags 3 deletes and flags 2 does not.
	/// </summary>
	internal static unsafe void* ckl(Selsavio.GkNetwork.CNetIp* self, uint flags) {
		if ((flags & 1u) != 0u) {
			delete(self);
		}
		return self;
	}
	
	/// <summary>
	/// Copies the byte at _Val into _Ptr, skipping the write when _Ptr is null; the allocator is
	/// not read.
	/// </summary>
	internal static unsafe void ckm(std.rl* allocator, byte* _Ptr, byte* _Val) {
		if (_Ptr != null) {
			*_Ptr = *_Val;
		}
	}
	
	internal static unsafe void ckn(std.rl* allocator, byte* _Ptr) {
	}
	
	/// <summary>
	/// Frees an afn vector's buffer and resets the vector to empty. Its first word is the start
	/// address, and 0 there means there is no buffer to free.
	/// </summary>
	internal static unsafe void cko(std.afn* vector) {
		// Whatever the branch does, the start, end and capacity words are all zeroed afterwards. A
		// second call therefore sees 0 and deletes nothing.
		if (*(int*)vector != 0) {
			// The iterators are orphaned while the buffer is still allocated, before delete
			// releases it.
			OrphanVectorIterators((std._Container_base0*)vector);
			delete(*(void**)vector);
		}
		*(int*)vector = 0;
		*(int*)((nint)vector + 4) = 0;
		*(int*)((nint)vector + 8) = 0;
	}
	
	/// <summary>
	/// Does the same release as cko for afn. On a vector already reset it only rewrites the three
	/// zero words.
	/// </summary>
	internal static unsafe void ckp(std.afn* vector) {
		if (*(int*)vector != 0) {
			OrphanVectorIterators((std._Container_base0*)vector);
			delete(*(void**)vector);
		}
		*(int*)vector = 0;
		*(int*)((nint)vector + 4) = 0;
		*(int*)((nint)vector + 8) = 0;
	}
	
	internal static unsafe void ckq(std.afo* self) {
	}
	
	internal static unsafe void ckr(std.afn* vector, Selsavio.GkNetwork.CNetFullAddress* _First, Selsavio.GkNetwork.CNetFullAddress* _Last) {
	}
	
	/// <summary>
	/// Frees the block at _Ptr with delete. Neither count nor the allocator is used, so the count
	/// passed in has no effect on what is freed.
	/// </summary>
	internal static unsafe void cks(std.afp* allocator, Selsavio.GkNetwork.CNetFullAddress* _Ptr, uint count) {
		delete(_Ptr);
	}
	
	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe byte* ckt(byte* _Arg) {
		return _Arg;
	}
	
	/// <summary>
	/// Copies one byte from _Val to _Ptr, and a null _Ptr skips the write.
	/// </summary>
	internal static unsafe void cku(byte* _Ptr, byte* _Val) {
		if (_Ptr != null) {
			*_Ptr = *_Val;
		}
	}
	
	internal static unsafe void ckv(byte* _Ptr) {
	}
	
	internal static unsafe void ckw(Selsavio.GkNetwork.CNetFullAddress* _First, Selsavio.GkNetwork.CNetFullAddress* _Last, std.afp* _Al) {
	}
	
	internal static unsafe std._Nonscalar_ptr_iterator_tag ckx(Selsavio.GkNetwork.CNetFullAddress* first, Selsavio.GkNetwork.CNetFullAddress* last) {
		std._Nonscalar_ptr_iterator_tag tag;
		return tag;
	}
	
	internal static unsafe void ckw(Selsavio.GkNetwork.CNetFullAddress* _First, Selsavio.GkNetwork.CNetFullAddress* _Last, std.afp* _Al, std._Nonscalar_ptr_iterator_tag tag) {
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.agd* cky(std.agd* self, std.agd* other) {
		return self;
	}
	
	internal static unsafe void ckz(std.afp* _Alval, Selsavio.GkNetwork.CNetFullAddress* _Pdest) {
	}
	
	internal static unsafe void clb(Selsavio.Cfg.CConfigUserActualForWorkPlace.CFlags* flags) {
	}
	
	internal static unsafe void clc(std.afp* allocator, Selsavio.GkNetwork.CNetFullAddress* _Ptr) {
	}
	
	/// <summary>
	/// Destroys every CConfigSoundEffect in [start, end), frees the buffer, and leaves all three
	/// words zero.
	/// </summary>
	internal static unsafe void cld(std.afv* vector) {
		// A start word of 0 means no buffer was ever allocated or it was already freed, so only
		// the reset runs.
		if (*(int*)vector != 0) {
			OrphanVectorIterators((std._Container_base0*)vector);
			std._Nonscalar_ptr_iterator_tag tag, emptyTag;
			tag = emptyTag;
			// The range stops at the end word at offset 4, not the capacity word at offset 8, so
			// only constructed elements are destroyed. The allocator is the one at offset 12.
			DestroySoundEffectRangeNative(*(Selsavio.Cfg.CConfigSoundEffect**)vector, *(Selsavio.Cfg.CConfigSoundEffect**)((nint)vector + 4), (std.agr*)((nint)vector + 12), tag);
			delete(*(void**)vector);
		}
		*(int*)vector = 0;
		*(int*)((nint)vector + 4) = 0;
		*(int*)((nint)vector + 8) = 0;
	}
	
	/// <summary>
	/// Runs the same teardown as cld for a CPayType vector: it destroys [start, end) with
	/// DestroyPayTypeRangeNative, deletes the buffer, and zeroes the words.
	/// </summary>
	internal static unsafe void cle(std.afw* vector) {
		if (*(int*)vector != 0) {
			OrphanVectorIterators((std._Container_base0*)vector);
			std._Nonscalar_ptr_iterator_tag tag, emptyTag;
			tag = emptyTag;
			DestroyPayTypeRangeNative(*(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType**)vector, *(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType**)((nint)vector + 4), (std.agt*)((nint)vector + 12), tag);
			delete(*(void**)vector);
		}
		*(int*)vector = 0;
		*(int*)((nint)vector + 4) = 0;
		*(int*)((nint)vector + 8) = 0;
	}
	
	/// <summary>
	/// Runs the same teardown for a CTaxSection vector, using DestroyTaxSectionRangeNative and the
	/// allocator at offset 12.
	/// </summary>
	internal static unsafe void clf(std.afx* vector) {
		if (*(int*)vector != 0) {
			OrphanVectorIterators((std._Container_base0*)vector);
			std._Nonscalar_ptr_iterator_tag tag, emptyTag;
			tag = emptyTag;
			DestroyTaxSectionRangeNative(*(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection**)vector, *(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection**)((nint)vector + 4), (std.agv*)((nint)vector + 12), tag);
			delete(*(void**)vector);
		}
		*(int*)vector = 0;
		*(int*)((nint)vector + 4) = 0;
		*(int*)((nint)vector + 8) = 0;
	}
	
	/// <summary>
	/// Tests two az iterators for inequality by stored address; it returns true when the positions
	/// differ.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool clg(std.az* self, std.az* _Right) {
		return (byte)((byte)(*(int*)self == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
	}
	
	/// <summary>
	/// Tests two bc iterators for inequality by comparing their stored addresses.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool clh(std.bc* self, std.bc* _Right) {
		return (byte)((byte)(*(int*)self == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
	}
	
	/// <summary>
	/// Tests two bd iterators for inequality by comparing their stored addresses.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool cli(std.bd* self, std.bd* _Right) {
		return (byte)((byte)(*(int*)self == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
	}
	
	/// <summary>
	/// Tests two be iterators for inequality by comparing their stored addresses.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool clj(std.be* self, std.be* _Right) {
		return (byte)((byte)(*(int*)self == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
	}
	
	/// <summary>
	/// Gives the element count of an afn vector as (end − start) / 12, reading both addresses as
	/// 32-bit ints. For example, start 1000 and end 1120 give 120 / 12 = 10 elements.
	/// </summary>
	internal static unsafe uint clk(std.afn* vector) {
		// The division is exact only while end − start stays a multiple of 12, which holds as long
		// as elements are added and removed whole.
		return (uint)((*((int*)((nint)vector + 4)) - *(int*)vector) / 12);
	}
	
	/// <summary>
	/// Counts the elements of an afv vector using 40-byte elements, the same step cmf uses. For
	/// example, start 2000 and end 2200 give 5.
	/// </summary>
	internal static unsafe uint cll(std.afv* vector) {
		return (uint)((*((int*)((nint)vector + 4)) - *(int*)vector) / 40);
	}
	
	/// <summary>
	/// Runs the same teardown as cld: it destroys the CConfigSoundEffect range, deletes the buffer,
	/// and zeroes start, end and capacity.
	/// </summary>
	internal static unsafe void clm(std.afv* vector) {
		if (*(int*)vector != 0) {
			OrphanVectorIterators((std._Container_base0*)vector);
			std._Nonscalar_ptr_iterator_tag tag, emptyTag;
			tag = emptyTag;
			DestroySoundEffectRangeNative(*(Selsavio.Cfg.CConfigSoundEffect**)vector, *(Selsavio.Cfg.CConfigSoundEffect**)((nint)vector + 4), (std.agr*)((nint)vector + 12), tag);
			delete(*(void**)vector);
		}
		*(int*)vector = 0;
		*(int*)((nint)vector + 4) = 0;
		*(int*)((nint)vector + 8) = 0;
	}
	
	/// <summary>
	/// Makes an ahl empty by zeroing its first three words. _Al is neither read nor stored.
	/// </summary>
	internal static unsafe std.ahl* cln(std.ahl* self, std.agr* _Al) {
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}
	
	internal static unsafe void clo(std.ahl* self) {
	}
	
	/// <summary>
	/// Returns self without copying anything from other.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.agr* clp(std.agr* self, std.agr* other) {
		return self;
	}
	
	/// <summary>
	/// Counts CPayType elements at 36 bytes each, the same step cmi uses. For example, a span of
	/// 180 bytes holds 5.
	/// </summary>
	internal static unsafe uint clq(std.afw* vector) {
		return (uint)((*((int*)((nint)vector + 4)) - *(int*)vector) / 36);
	}
	
	/// <summary>
	/// Runs the same teardown as cle for the CPayType vector.
	/// </summary>
	internal static unsafe void clr(std.afw* vector) {
		if (*(int*)vector != 0) {
			OrphanVectorIterators((std._Container_base0*)vector);
			std._Nonscalar_ptr_iterator_tag tag, emptyTag;
			tag = emptyTag;
			DestroyPayTypeRangeNative(*(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType**)vector, *(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType**)((nint)vector + 4), (std.agt*)((nint)vector + 12), tag);
			delete(*(void**)vector);
		}
		*(int*)vector = 0;
		*(int*)((nint)vector + 4) = 0;
		*(int*)((nint)vector + 8) = 0;
	}
	
	/// <summary>
	/// Makes an ahm empty by zeroing its first three words; _Al is not used.
	/// </summary>
	internal static unsafe std.ahm* cls(std.ahm* self, std.agt* _Al) {
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}
	
	internal static unsafe void clt(std.ahm* self) {
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.agt* clu(std.agt* self, std.agt* other) {
		return self;
	}
	
	/// <summary>
	/// Counts CTaxSection elements at 36 bytes each, matching the step in cml.
	/// </summary>
	internal static unsafe uint clv(std.afx* vector) {
		return (uint)((*((int*)((nint)vector + 4)) - *(int*)vector) / 36);
	}
	
	/// <summary>
	/// Runs the same teardown as clf for the CTaxSection vector.
	/// </summary>
	internal static unsafe void clw(std.afx* vector) {
		if (*(int*)vector != 0) {
			OrphanVectorIterators((std._Container_base0*)vector);
			std._Nonscalar_ptr_iterator_tag tag, emptyTag;
			tag = emptyTag;
			DestroyTaxSectionRangeNative(*(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection**)vector, *(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection**)((nint)vector + 4), (std.agv*)((nint)vector + 12), tag);
			delete(*(void**)vector);
		}
		*(int*)vector = 0;
		*(int*)((nint)vector + 4) = 0;
		*(int*)((nint)vector + 8) = 0;
	}
	
	/// <summary>
	/// Makes an ahn empty by zeroing its first three words; _Al is not used.
	/// </summary>
	internal static unsafe std.ahn* clx(std.ahn* self, std.agv* _Al) {
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}
	
	internal static unsafe void cly(std.ahn* self) {
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.agv* clz(std.agv* self, std.agv* other) {
		return self;
	}
	
	/// <summary>
	/// Moves an ay iterator forward 8 bytes and returns it for chaining.
	/// </summary>
	internal static unsafe std.ay* cma(std.ay* self) {
		*(int*)self = *(int*)self + 8;
		return self;
	}
	
	/// <summary>
	/// Returns the CNetFullAddress pointer held in the az iterator.
	/// </summary>
	internal static unsafe Selsavio.GkNetwork.CNetFullAddress* cmb(std.az* self) {
		return *(Selsavio.GkNetwork.CNetFullAddress**)self;
	}
	
	/// <summary>
	/// Moves an az iterator forward 12 bytes, the same size clk divides by, and returns it.
	/// </summary>
	internal static unsafe std.az* cmc(std.az* self) {
		*(int*)self = *(int*)self + 12;
		return self;
	}
	
	/// <summary>
	/// Tests two az iterators for equality by stored address.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool cmd(std.az* self, std.az* _Right) {
		return (byte)(*(int*)self == *(int*)_Right ? 1 : 0) != 0;
	}
	
	/// <summary>
	/// Returns the CConfigSoundEffect pointer held in the bc iterator.
	/// </summary>
	internal static unsafe Selsavio.Cfg.CConfigSoundEffect* cme(std.bc* self) {
		return *(Selsavio.Cfg.CConfigSoundEffect**)self;
	}
	
	/// <summary>
	/// Moves a bc iterator forward 40 bytes, one CConfigSoundEffect element, as cll assumes.
	/// </summary>
	internal static unsafe std.bc* cmf(std.bc* self) {
		*(int*)self = *(int*)self + 40;
		return self;
	}
	
	/// <summary>
	/// Tests two bc iterators for equality by stored address.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool cmg(std.bc* self, std.bc* _Right) {
		return (byte)(*(int*)self == *(int*)_Right ? 1 : 0) != 0;
	}
	
	/// <summary>
	/// Returns the CPayType pointer held in the bd iterator.
	/// </summary>
	internal static unsafe Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* cmh(std.bd* self) {
		return *(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType**)self;
	}
	
	/// <summary>
	/// Moves a bd iterator forward 36 bytes, one CPayType element.
	/// </summary>
	internal static unsafe std.bd* cmi(std.bd* self) {
		*(int*)self = *(int*)self + 36;
		return self;
	}
	
	/// <summary>
	/// Tests two bd iterators for equality by stored address.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool cmj(std.bd* self, std.bd* _Right) {
		return (byte)(*(int*)self == *(int*)_Right ? 1 : 0) != 0;
	}
	
	/// <summary>
	/// Returns the CTaxSection pointer held in the be iterator.
	/// </summary>
	internal static unsafe Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* cmk(std.be* self) {
		return *(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection**)self;
	}
	
	/// <summary>
	/// Moves a be iterator forward 36 bytes, one CTaxSection element.
	/// </summary>
	internal static unsafe std.be* cml(std.be* self) {
		*(int*)self = *(int*)self + 36;
		return self;
	}
	
	/// <summary>
	/// Tests two be iterators for equality by stored address.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool cmm(std.be* self, std.be* _Right) {
		return (byte)(*(int*)self == *(int*)_Right ? 1 : 0) != 0;
	}
	
	/// <summary>
	/// Returns the same fixed value for every afn vector; self is never read.
	/// </summary>
	internal static unsafe uint cmn(std.afn* self) {
		return 357913941u;
	}
	
	/// <summary>
	/// Returns self without copying anything from other.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.ahr* cmp(std.ahr* self, std.ahr* other) {
		return self;
	}
	
	/// <summary>
	/// Returns self without copying anything from other.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.aht* cmq(std.aht* self, std.aht* other) {
		return self;
	}
}
