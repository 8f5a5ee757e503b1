internal partial class Module1
{
	
	/// <summary>
	/// Copies a 12-byte value from a into h field by field: the double at offset 0 first, then the
	/// int at offset 8. For example, a source holding 2.5 and 3 leaves h holding 2.5 and 3. No null
	/// or bounds check is made, so both pointers must address at least 12 bytes of valid memory.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CDensityUnit* CopyDensityUnit(global::Selsavio.GkTypes.CDensityUnit* h, global::Selsavio.GkTypes.CDensityUnit* a)
	{
		*(double*)h = *(double*)a;
		// The second field is found by adding 8 to the source's byte address, right after the
		// 8-byte double. The int is read once through this pointer and written to the same offset
		// of h.
		global::Selsavio.GkTypes.CDensityUnit* ptr = (global::Selsavio.GkTypes.CDensityUnit*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		// Only bytes 0 to 11 of h are written; any later bytes, such as padding, keep whatever
		// they held before. Returning h lets a caller pass the filled destination straight on.
		return h;
	}
	
	/// <summary>
	/// Empty body: the copy above moves only a double and an int, so there is nothing to release.
	/// The pointer is never dereferenced, so a null argument or repeated calls on the same value
	/// have no effect.
	/// </summary>
	internal static unsafe void DestroyDensityUnit(global::Selsavio.GkTypes.CDensityUnit* a)
	{
	}

	/// <summary>
	/// Uses the same layout as the other value copies: an 8-byte double at offset 0 and a 4-byte
	/// int at offset 8. They are copied in that order into h, and h is returned.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CDensityLitre* CopyDensityLitre(global::Selsavio.GkTypes.CDensityLitre* h, global::Selsavio.GkTypes.CDensityLitre* a)
	{
		*(double*)h = *(double*)a;
		// The double has already been written into h before this int is read from a. If h and a
		// are the same address, each field rewrites itself unchanged. If h started 8 bytes past a,
		// the double write would overwrite a's int before it is read here.
		global::Selsavio.GkTypes.CDensityLitre* ptr = (global::Selsavio.GkTypes.CDensityLitre*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		// The returned pointer is always the h that was passed in, never a new allocation, so the
		// caller keeps ownership of both buffers.
		return h;
	}

	/// <summary>
	/// Copies a double at offset 0 and an int at offset 8, 12 bytes in total. Neither value is
	/// checked or converted: a NaN or negative double and any int pass through bit for bit.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CDensityCubicMeter* CopyDensityCubicMeter(global::Selsavio.GkTypes.CDensityCubicMeter* h, global::Selsavio.GkTypes.CDensityCubicMeter* a)
	{
		*(double*)h = *(double*)a;
		// The offset of 8 fixes the layout this method relies on. If the type's first field
		// changed size or the fields were reordered, this read would take the wrong bytes.
		global::Selsavio.GkTypes.CDensityCubicMeter* ptr = (global::Selsavio.GkTypes.CDensityCubicMeter*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// No counterpart is declared for types such as volume or amount, but each of these copy bodies
	/// has the same shape. This one moves a double at offset 0 and an int at offset 8 from a to h.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CSalableUnit* CopySalableUnit(global::Selsavio.GkTypes.CSalableUnit* h, global::Selsavio.GkTypes.CSalableUnit* a)
	{
		*(double*)h = *(double*)a;
		// Byte arithmetic on a is needed because the second field sits at a fixed byte distance,
		// not a distance counted in whole values of the struct type.
		global::Selsavio.GkTypes.CSalableUnit* ptr = (global::Selsavio.GkTypes.CSalableUnit*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}
	
	/// <summary>
	/// Nothing is freed or reset; the memory at a is left exactly as it was. After this call the
	/// value can still be read or copied.
	/// </summary>
	internal static unsafe void DestroySalableUnit(global::Selsavio.GkTypes.CSalableUnit* a)
	{
	}

	/// <summary>
	/// Copies the 12 bytes that make up this value. For example, a source of 40.0 and 1 becomes
	/// 40.0 and 1 in h; the int is copied as raw bits, so a value like -1 is not rejected.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CFuelVolumeUnit* CopyFuelVolumeUnit(global::Selsavio.GkTypes.CFuelVolumeUnit* h, global::Selsavio.GkTypes.CFuelVolumeUnit* a)
	{
		*(double*)h = *(double*)a;
		// The int at offset 8 is read through its own pointer rather than through a field name, so
		// the read depends only on the byte layout.
		global::Selsavio.GkTypes.CFuelVolumeUnit* ptr = (global::Selsavio.GkTypes.CFuelVolumeUnit*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}
	
	/// <summary>
	/// Empty, like the other release methods here: with only plain numeric fields there is no owned
	/// memory to give back.
	/// </summary>
	internal static unsafe void DestroyFuelVolumeUnit(global::Selsavio.GkTypes.CFuelVolumeUnit* a)
	{
	}

	/// <summary>
	/// Follows the double-then-int pattern of the unit and price copies. The 8 bytes of the double
	/// are written before the 4 bytes of the int, and together they fill offsets 0 to 11.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CGoodsAmountUnit* CopyGoodsAmountUnit(global::Selsavio.GkTypes.CGoodsAmountUnit* h, global::Selsavio.GkTypes.CGoodsAmountUnit* a)
	{
		*(double*)h = *(double*)a;
		// Points at offset 8 of the source, where the int follows the 8-byte double.
		global::Selsavio.GkTypes.CGoodsAmountUnit* ptr = (global::Selsavio.GkTypes.CGoodsAmountUnit*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}
	
	/// <summary>
	/// A no-op, so calling it on a value that was never copied or was already released does no
	/// harm.
	/// </summary>
	internal static unsafe void DestroyGoodsAmountUnit(global::Selsavio.GkTypes.CGoodsAmountUnit* a)
	{
	}

	/// <summary>
	/// Copies a volume value as a double at offset 0 plus an int at offset 8, with no rounding or
	/// unit conversion; for example, 10.75 and 2 stay 10.75 and 2.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CVolumeLitre* CopyVolumeLitre(global::Selsavio.GkTypes.CVolumeLitre* h, global::Selsavio.GkTypes.CVolumeLitre* a)
	{
		*(double*)h = *(double*)a;
		// This pointer is read once and then dropped; the write goes to h plus 8, the matching
		// offset in the destination.
		global::Selsavio.GkTypes.CVolumeLitre* ptr = (global::Selsavio.GkTypes.CVolumeLitre*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// Uses the same 12-byte copy as the litre variant. The two types share only this layout, so
	/// the bytes move unchanged and no conversion between the units happens here.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CVolumeCubicMeter* CopyVolumeCubicMeter(global::Selsavio.GkTypes.CVolumeCubicMeter* h, global::Selsavio.GkTypes.CVolumeCubicMeter* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CVolumeCubicMeter* ptr = (global::Selsavio.GkTypes.CVolumeCubicMeter*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// Copies the double and the int of an amount. No destroy method is declared for this type.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CAmount* CopyAmount(global::Selsavio.GkTypes.CAmount* h, global::Selsavio.GkTypes.CAmount* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CAmount* ptr = (global::Selsavio.GkTypes.CAmount*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// A weight amount is copied exactly like an amount: 8 bytes of double, then 4 bytes of int at
	/// offset 8.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CWeightAmount* CopyWeightAmount(global::Selsavio.GkTypes.CWeightAmount* h, global::Selsavio.GkTypes.CWeightAmount* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CWeightAmount* ptr = (global::Selsavio.GkTypes.CWeightAmount*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// Copies a length value bit for bit. A source of 0.0 and 0 gives a zeroed first 12 bytes in h.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CLength* CopyLength(global::Selsavio.GkTypes.CLength* h, global::Selsavio.GkTypes.CLength* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CLength* ptr = (global::Selsavio.GkTypes.CLength*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// Copies the double at offset 0 and the int at offset 8 from a to h, then returns h.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CMassa* CopyMassa(global::Selsavio.GkTypes.CMassa* h, global::Selsavio.GkTypes.CMassa* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CMassa* ptr = (global::Selsavio.GkTypes.CMassa*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// The bonus value uses the double-and-int layout too, so the same two moves apply.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CBonus* CopyBonus(global::Selsavio.GkTypes.CBonus* h, global::Selsavio.GkTypes.CBonus* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CBonus* ptr = (global::Selsavio.GkTypes.CBonus*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// Copies a money unit as a double and an int; see the release method that follows for the
	/// matching cleanup.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CMoneyUnit* CopyMoneyUnit(global::Selsavio.GkTypes.CMoneyUnit* h, global::Selsavio.GkTypes.CMoneyUnit* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CMoneyUnit* ptr = (global::Selsavio.GkTypes.CMoneyUnit*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}
	
	/// <summary>
	/// Has no effect, so pairing every money unit copy with this call costs nothing and changes no
	/// state.
	/// </summary>
	internal static unsafe void DestroyMoneyUnit(global::Selsavio.GkTypes.CMoneyUnit* a)
	{
	}

	/// <summary>
	/// Each of the currency sums below has its own pointer type, but every body copies the same 12
	/// bytes: a double at offset 0 and an int at offset 8.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CSumMoneyRusRub* CopySumMoneyRusRub(global::Selsavio.GkTypes.CSumMoneyRusRub* h, global::Selsavio.GkTypes.CSumMoneyRusRub* a)
	{
		*(double*)h = *(double*)a;
		// Reads the int that follows the double in the source sum.
		global::Selsavio.GkTypes.CSumMoneyRusRub* ptr = (global::Selsavio.GkTypes.CSumMoneyRusRub*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// The double is copied as raw bits, so a sum like 0.1 that has no exact binary form arrives in
	/// h with exactly the same bits, without any rounding step here.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CSumMoneyBelRub* CopySumMoneyBelRub(global::Selsavio.GkTypes.CSumMoneyBelRub* h, global::Selsavio.GkTypes.CSumMoneyBelRub* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CSumMoneyBelRub* ptr = (global::Selsavio.GkTypes.CSumMoneyBelRub*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// Copies the double and the int; no value is compared against any limit, so very large sums
	/// pass through unchanged.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CSumMoneyKazTenge* CopySumMoneyKazTenge(global::Selsavio.GkTypes.CSumMoneyKazTenge* h, global::Selsavio.GkTypes.CSumMoneyKazTenge* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CSumMoneyKazTenge* ptr = (global::Selsavio.GkTypes.CSumMoneyKazTenge*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// Same double-then-int copy; h is returned unchanged as a pointer.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CSumMoneyMongTughrik* CopySumMoneyMongTughrik(global::Selsavio.GkTypes.CSumMoneyMongTughrik* h, global::Selsavio.GkTypes.CSumMoneyMongTughrik* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CSumMoneyMongTughrik* ptr = (global::Selsavio.GkTypes.CSumMoneyMongTughrik*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// Copies 12 bytes from a to h, the double before the int.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CSumMoneyTadjSomoni* CopySumMoneyTadjSomoni(global::Selsavio.GkTypes.CSumMoneyTadjSomoni* h, global::Selsavio.GkTypes.CSumMoneyTadjSomoni* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CSumMoneyTadjSomoni* ptr = (global::Selsavio.GkTypes.CSumMoneyTadjSomoni*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// The two fields are moved one at a time rather than as a single block, so nothing beyond
	/// offset 11 is copied.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CSumMoneyKirgizSom* CopySumMoneyKirgizSom(global::Selsavio.GkTypes.CSumMoneyKirgizSom* h, global::Selsavio.GkTypes.CSumMoneyKirgizSom* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CSumMoneyKirgizSom* ptr = (global::Selsavio.GkTypes.CSumMoneyKirgizSom*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// The body is identical to the variant ending in 0 that follows. Any difference between the
	/// two types is not expressed in this copy.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CSumMoneyUzbekSum2* CopySumMoneyUzbekSum2(global::Selsavio.GkTypes.CSumMoneyUzbekSum2* h, global::Selsavio.GkTypes.CSumMoneyUzbekSum2* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CSumMoneyUzbekSum2* ptr = (global::Selsavio.GkTypes.CSumMoneyUzbekSum2*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// Copies the double and the int exactly as the variant above does.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CSumMoneyUzbekSum0* CopySumMoneyUzbekSum0(global::Selsavio.GkTypes.CSumMoneyUzbekSum0* h, global::Selsavio.GkTypes.CSumMoneyUzbekSum0* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CSumMoneyUzbekSum0* ptr = (global::Selsavio.GkTypes.CSumMoneyUzbekSum0*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// Moves the same two fields, the double at offset 0 and the int at offset 8.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CSumMoneyGruzinLari* CopySumMoneyGruzinLari(global::Selsavio.GkTypes.CSumMoneyGruzinLari* h, global::Selsavio.GkTypes.CSumMoneyGruzinLari* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CSumMoneyGruzinLari* ptr = (global::Selsavio.GkTypes.CSumMoneyGruzinLari*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// Copies the sum field by field into h, just like its sibling ending in 0 below.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CSumMoneyNaira2* CopySumMoneyNaira2(global::Selsavio.GkTypes.CSumMoneyNaira2* h, global::Selsavio.GkTypes.CSumMoneyNaira2* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CSumMoneyNaira2* ptr = (global::Selsavio.GkTypes.CSumMoneyNaira2*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// Same 12-byte copy as the variant ending in 2.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CSumMoneyNaira0* CopySumMoneyNaira0(global::Selsavio.GkTypes.CSumMoneyNaira0* h, global::Selsavio.GkTypes.CSumMoneyNaira0* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CSumMoneyNaira0* ptr = (global::Selsavio.GkTypes.CSumMoneyNaira0*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// Copies the double and the int without validation.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CSumMoneyPhilippinePeso* CopySumMoneyPhilippinePeso(global::Selsavio.GkTypes.CSumMoneyPhilippinePeso* h, global::Selsavio.GkTypes.CSumMoneyPhilippinePeso* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CSumMoneyPhilippinePeso* ptr = (global::Selsavio.GkTypes.CSumMoneyPhilippinePeso*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// Copies the double at offset 0, then the int at offset 8, and returns h.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CSumMoneyPakistaniRupee* CopySumMoneyPakistaniRupee(global::Selsavio.GkTypes.CSumMoneyPakistaniRupee* h, global::Selsavio.GkTypes.CSumMoneyPakistaniRupee* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CSumMoneyPakistaniRupee* ptr = (global::Selsavio.GkTypes.CSumMoneyPakistaniRupee*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// Same double-and-int layout as every other sum type here.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CSumMoneyGhanaianCedi* CopySumMoneyGhanaianCedi(global::Selsavio.GkTypes.CSumMoneyGhanaianCedi* h, global::Selsavio.GkTypes.CSumMoneyGhanaianCedi* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CSumMoneyGhanaianCedi* ptr = (global::Selsavio.GkTypes.CSumMoneyGhanaianCedi*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// Copies 12 bytes, with the double written first.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CSumMoneyTanzanianShilling* CopySumMoneyTanzanianShilling(global::Selsavio.GkTypes.CSumMoneyTanzanianShilling* h, global::Selsavio.GkTypes.CSumMoneyTanzanianShilling* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CSumMoneyTanzanianShilling* ptr = (global::Selsavio.GkTypes.CSumMoneyTanzanianShilling*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// Copies both fields bit for bit, so an amount with a fractional part is not rounded here.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CSumMoneyWestAfricanFranc* CopySumMoneyWestAfricanFranc(global::Selsavio.GkTypes.CSumMoneyWestAfricanFranc* h, global::Selsavio.GkTypes.CSumMoneyWestAfricanFranc* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CSumMoneyWestAfricanFranc* ptr = (global::Selsavio.GkTypes.CSumMoneyWestAfricanFranc*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// Copies the two fields; an infinite or NaN double is copied as is.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CSumMoneyUSD* CopySumMoneyUSD(global::Selsavio.GkTypes.CSumMoneyUSD* h, global::Selsavio.GkTypes.CSumMoneyUSD* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CSumMoneyUSD* ptr = (global::Selsavio.GkTypes.CSumMoneyUSD*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// Uses the same field-by-field copy as the other currency sums.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CSumMoneyEURO* CopySumMoneyEURO(global::Selsavio.GkTypes.CSumMoneyEURO* h, global::Selsavio.GkTypes.CSumMoneyEURO* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CSumMoneyEURO* ptr = (global::Selsavio.GkTypes.CSumMoneyEURO*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// Copies the double and the int and returns h.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CSumMoneyGBP* CopySumMoneyGBP(global::Selsavio.GkTypes.CSumMoneyGBP* h, global::Selsavio.GkTypes.CSumMoneyGBP* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CSumMoneyGBP* ptr = (global::Selsavio.GkTypes.CSumMoneyGBP*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// Copies the value even where the amount is whole; the double keeps whatever fraction the
	/// source holds.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CSumMoneyJPY* CopySumMoneyJPY(global::Selsavio.GkTypes.CSumMoneyJPY* h, global::Selsavio.GkTypes.CSumMoneyJPY* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CSumMoneyJPY* ptr = (global::Selsavio.GkTypes.CSumMoneyJPY*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// Price values use the same double-at-0, int-at-8 layout, so this body matches the sum copies.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CPriceUnit* CopyPriceUnit(global::Selsavio.GkTypes.CPriceUnit* h, global::Selsavio.GkTypes.CPriceUnit* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CPriceUnit* ptr = (global::Selsavio.GkTypes.CPriceUnit*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}
	
	/// <summary>
	/// Empty; a price unit owns nothing that would need releasing.
	/// </summary>
	internal static unsafe void DestroyPriceUnit(global::Selsavio.GkTypes.CPriceUnit* a)
	{
	}

	/// <summary>
	/// Copies a price per litre; a source of 1.99 and 5 gives 1.99 and 5 in h.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CPriceVolumeLitre* CopyPriceVolumeLitre(global::Selsavio.GkTypes.CPriceVolumeLitre* h, global::Selsavio.GkTypes.CPriceVolumeLitre* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CPriceVolumeLitre* ptr = (global::Selsavio.GkTypes.CPriceVolumeLitre*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// Same copy as the per-litre price; no scaling between litres and cubic metres is done.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CPriceVolumeCubicMeter* CopyPriceVolumeCubicMeter(global::Selsavio.GkTypes.CPriceVolumeCubicMeter* h, global::Selsavio.GkTypes.CPriceVolumeCubicMeter* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CPriceVolumeCubicMeter* ptr = (global::Selsavio.GkTypes.CPriceVolumeCubicMeter*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// Copies the double and the int of a price per amount.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CPriceAmount* CopyPriceAmount(global::Selsavio.GkTypes.CPriceAmount* h, global::Selsavio.GkTypes.CPriceAmount* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CPriceAmount* ptr = (global::Selsavio.GkTypes.CPriceAmount*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// Copies the double and the int of a price per weight amount.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CPriceWeightAmount* CopyPriceWeightAmount(global::Selsavio.GkTypes.CPriceWeightAmount* h, global::Selsavio.GkTypes.CPriceWeightAmount* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CPriceWeightAmount* ptr = (global::Selsavio.GkTypes.CPriceWeightAmount*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// The last of the double-based copies; from here on the identifiers use two ints instead.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CPriceBonus* CopyPriceBonus(global::Selsavio.GkTypes.CPriceBonus* h, global::Selsavio.GkTypes.CPriceBonus* a)
	{
		*(double*)h = *(double*)a;
		global::Selsavio.GkTypes.CPriceBonus* ptr = (global::Selsavio.GkTypes.CPriceBonus*)((byte*)a + 8);
		*(int*)((byte*)h + 8) = *(int*)ptr;
		return h;
	}

	/// <summary>
	/// Identifier values are 8 bytes: one int at offset 0 and one at offset 4. Both are copied as
	/// raw integers, so a source of 7 and 42 gives 7 and 42 in h.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CIdAnyDevice* CopyIdAnyDevice(global::Selsavio.GkTypes.CIdAnyDevice* h, global::Selsavio.GkTypes.CIdAnyDevice* a)
	{
		*(int*)h = *(int*)a;
		// The second int starts 4 bytes in, right after the first; no double or padding sits
		// between them.
		global::Selsavio.GkTypes.CIdAnyDevice* ptr = (global::Selsavio.GkTypes.CIdAnyDevice*)((byte*)a + 4);
		*(int*)((byte*)h + 4) = *(int*)ptr;
		// Only bytes 0 to 7 of h change, and h is returned for further use.
		return h;
	}
	
	/// <summary>
	/// No-op: an identifier holds only two ints, so there is nothing to free.
	/// </summary>
	internal static unsafe void DestroyIdAnyDevice(global::Selsavio.GkTypes.CIdAnyDevice* a)
	{
	}

	/// <summary>
	/// Copies the two ints of this identifier in order, first at offset 0 and then at offset 4.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CIdMisc* CopyIdMisc(global::Selsavio.GkTypes.CIdMisc* h, global::Selsavio.GkTypes.CIdMisc* a)
	{
		*(int*)h = *(int*)a;
		// Reads the second int; the first was already written to h, which matters only if h and a
		// overlap by exactly 4 bytes.
		global::Selsavio.GkTypes.CIdMisc* ptr = (global::Selsavio.GkTypes.CIdMisc*)((byte*)a + 4);
		*(int*)((byte*)h + 4) = *(int*)ptr;
		return h;
	}
	
	internal static unsafe void DestroyIdMisc(global::Selsavio.GkTypes.CIdMisc* a)
	{
	}

	/// <summary>
	/// Same two-int copy; zero or negative ids are copied without any check.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CIdMsgConnector* CopyIdMsgConnector(global::Selsavio.GkTypes.CIdMsgConnector* h, global::Selsavio.GkTypes.CIdMsgConnector* a)
	{
		*(int*)h = *(int*)a;
		global::Selsavio.GkTypes.CIdMsgConnector* ptr = (global::Selsavio.GkTypes.CIdMsgConnector*)((byte*)a + 4);
		*(int*)((byte*)h + 4) = *(int*)ptr;
		return h;
	}
	
	/// <summary>
	/// Does nothing with a, so it may be called any number of times.
	/// </summary>
	internal static unsafe void DestroyIdMsgConnector(global::Selsavio.GkTypes.CIdMsgConnector* a)
	{
	}

	/// <summary>
	/// Copies both ints of a job identifier from a into h.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CIdJob* CopyIdJob(global::Selsavio.GkTypes.CIdJob* h, global::Selsavio.GkTypes.CIdJob* a)
	{
		*(int*)h = *(int*)a;
		global::Selsavio.GkTypes.CIdJob* ptr = (global::Selsavio.GkTypes.CIdJob*)((byte*)a + 4);
		*(int*)((byte*)h + 4) = *(int*)ptr;
		return h;
	}
	
	internal static unsafe void DestroyIdJob(global::Selsavio.GkTypes.CIdJob* a)
	{
	}

	/// <summary>
	/// Copies the two ints of a query identifier; equal or duplicate ids in different values are
	/// not detected here.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CIdQuery* CopyIdQuery(global::Selsavio.GkTypes.CIdQuery* h, global::Selsavio.GkTypes.CIdQuery* a)
	{
		*(int*)h = *(int*)a;
		global::Selsavio.GkTypes.CIdQuery* ptr = (global::Selsavio.GkTypes.CIdQuery*)((byte*)a + 4);
		*(int*)((byte*)h + 4) = *(int*)ptr;
		return h;
	}
	
	internal static unsafe void DestroyIdQuery(global::Selsavio.GkTypes.CIdQuery* a)
	{
	}

	/// <summary>
	/// Copies the int at offset 0 and the int at offset 4.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CIdFuelKind* CopyIdFuelKind(global::Selsavio.GkTypes.CIdFuelKind* h, global::Selsavio.GkTypes.CIdFuelKind* a)
	{
		*(int*)h = *(int*)a;
		global::Selsavio.GkTypes.CIdFuelKind* ptr = (global::Selsavio.GkTypes.CIdFuelKind*)((byte*)a + 4);
		*(int*)((byte*)h + 4) = *(int*)ptr;
		return h;
	}
	
	internal static unsafe void DestroyIdFuelKind(global::Selsavio.GkTypes.CIdFuelKind* a)
	{
	}

	/// <summary>
	/// Copies both ints without checking them, so any pair is accepted.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CIdFuelTank* CopyIdFuelTank(global::Selsavio.GkTypes.CIdFuelTank* h, global::Selsavio.GkTypes.CIdFuelTank* a)
	{
		*(int*)h = *(int*)a;
		global::Selsavio.GkTypes.CIdFuelTank* ptr = (global::Selsavio.GkTypes.CIdFuelTank*)((byte*)a + 4);
		*(int*)((byte*)h + 4) = *(int*)ptr;
		return h;
	}
	
	internal static unsafe void DestroyIdFuelTank(global::Selsavio.GkTypes.CIdFuelTank* a)
	{
	}

	/// <summary>
	/// Same 8-byte, two-int copy as the other identifiers.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CIdLmChannel* CopyIdLmChannel(global::Selsavio.GkTypes.CIdLmChannel* h, global::Selsavio.GkTypes.CIdLmChannel* a)
	{
		*(int*)h = *(int*)a;
		global::Selsavio.GkTypes.CIdLmChannel* ptr = (global::Selsavio.GkTypes.CIdLmChannel*)((byte*)a + 4);
		*(int*)((byte*)h + 4) = *(int*)ptr;
		return h;
	}
	
	internal static unsafe void DestroyIdLmChannel(global::Selsavio.GkTypes.CIdLmChannel* a)
	{
	}

	/// <summary>
	/// Copies the two ints and returns the destination.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CIdFuelLevelMeter* CopyIdFuelLevelMeter(global::Selsavio.GkTypes.CIdFuelLevelMeter* h, global::Selsavio.GkTypes.CIdFuelLevelMeter* a)
	{
		*(int*)h = *(int*)a;
		global::Selsavio.GkTypes.CIdFuelLevelMeter* ptr = (global::Selsavio.GkTypes.CIdFuelLevelMeter*)((byte*)a + 4);
		*(int*)((byte*)h + 4) = *(int*)ptr;
		return h;
	}
	
	internal static unsafe void DestroyIdFuelLevelMeter(global::Selsavio.GkTypes.CIdFuelLevelMeter* a)
	{
	}

	/// <summary>
	/// Copies both ints in order, offset 0 before offset 4.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CIdPumpChannel* CopyIdPumpChannel(global::Selsavio.GkTypes.CIdPumpChannel* h, global::Selsavio.GkTypes.CIdPumpChannel* a)
	{
		*(int*)h = *(int*)a;
		global::Selsavio.GkTypes.CIdPumpChannel* ptr = (global::Selsavio.GkTypes.CIdPumpChannel*)((byte*)a + 4);
		*(int*)((byte*)h + 4) = *(int*)ptr;
		return h;
	}
	
	internal static unsafe void DestroyIdPumpChannel(global::Selsavio.GkTypes.CIdPumpChannel* a)
	{
	}

	/// <summary>
	/// Same two-int copy; h is returned unchanged as a pointer.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CIdFuelPump* CopyIdFuelPump(global::Selsavio.GkTypes.CIdFuelPump* h, global::Selsavio.GkTypes.CIdFuelPump* a)
	{
		*(int*)h = *(int*)a;
		global::Selsavio.GkTypes.CIdFuelPump* ptr = (global::Selsavio.GkTypes.CIdFuelPump*)((byte*)a + 4);
		*(int*)((byte*)h + 4) = *(int*)ptr;
		return h;
	}
	
	internal static unsafe void DestroyIdFuelPump(global::Selsavio.GkTypes.CIdFuelPump* a)
	{
	}

	/// <summary>
	/// Copies the two ints of this identifier.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CIdFuelNozzle* CopyIdFuelNozzle(global::Selsavio.GkTypes.CIdFuelNozzle* h, global::Selsavio.GkTypes.CIdFuelNozzle* a)
	{
		*(int*)h = *(int*)a;
		global::Selsavio.GkTypes.CIdFuelNozzle* ptr = (global::Selsavio.GkTypes.CIdFuelNozzle*)((byte*)a + 4);
		*(int*)((byte*)h + 4) = *(int*)ptr;
		return h;
	}
	
	internal static unsafe void DestroyIdFuelNozzle(global::Selsavio.GkTypes.CIdFuelNozzle* a)
	{
	}

	/// <summary>
	/// Copies both ints of the identifier, with no check on either one.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CIdFiscalReg* CopyIdFiscalReg(global::Selsavio.GkTypes.CIdFiscalReg* h, global::Selsavio.GkTypes.CIdFiscalReg* a)
	{
		*(int*)h = *(int*)a;
		global::Selsavio.GkTypes.CIdFiscalReg* ptr = (global::Selsavio.GkTypes.CIdFiscalReg*)((byte*)a + 4);
		*(int*)((byte*)h + 4) = *(int*)ptr;
		return h;
	}
	
	internal static unsafe void DestroyIdFiscalReg(global::Selsavio.GkTypes.CIdFiscalReg* a)
	{
	}

	/// <summary>
	/// Copies the two ints field by field.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CIdTradeDisplay* CopyIdTradeDisplay(global::Selsavio.GkTypes.CIdTradeDisplay* h, global::Selsavio.GkTypes.CIdTradeDisplay* a)
	{
		*(int*)h = *(int*)a;
		global::Selsavio.GkTypes.CIdTradeDisplay* ptr = (global::Selsavio.GkTypes.CIdTradeDisplay*)((byte*)a + 4);
		*(int*)((byte*)h + 4) = *(int*)ptr;
		return h;
	}
	
	internal static unsafe void DestroyIdTradeDisplay(global::Selsavio.GkTypes.CIdTradeDisplay* a)
	{
	}

	/// <summary>
	/// Copies the int at offset 0, then the int at offset 4.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CIdScanner* CopyIdScanner(global::Selsavio.GkTypes.CIdScanner* h, global::Selsavio.GkTypes.CIdScanner* a)
	{
		*(int*)h = *(int*)a;
		global::Selsavio.GkTypes.CIdScanner* ptr = (global::Selsavio.GkTypes.CIdScanner*)((byte*)a + 4);
		*(int*)((byte*)h + 4) = *(int*)ptr;
		return h;
	}
	
	internal static unsafe void DestroyIdScanner(global::Selsavio.GkTypes.CIdScanner* a)
	{
	}

	/// <summary>
	/// Same 8-byte identifier copy.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CIdBarcodeCollector* CopyIdBarcodeCollector(global::Selsavio.GkTypes.CIdBarcodeCollector* h, global::Selsavio.GkTypes.CIdBarcodeCollector* a)
	{
		*(int*)h = *(int*)a;
		global::Selsavio.GkTypes.CIdBarcodeCollector* ptr = (global::Selsavio.GkTypes.CIdBarcodeCollector*)((byte*)a + 4);
		*(int*)((byte*)h + 4) = *(int*)ptr;
		return h;
	}
	
	internal static unsafe void DestroyIdBarcodeCollector(global::Selsavio.GkTypes.CIdBarcodeCollector* a)
	{
	}

	/// <summary>
	/// Copies both ints and returns h.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CIdCardReader* CopyIdCardReader(global::Selsavio.GkTypes.CIdCardReader* h, global::Selsavio.GkTypes.CIdCardReader* a)
	{
		*(int*)h = *(int*)a;
		global::Selsavio.GkTypes.CIdCardReader* ptr = (global::Selsavio.GkTypes.CIdCardReader*)((byte*)a + 4);
		*(int*)((byte*)h + 4) = *(int*)ptr;
		return h;
	}
	
	internal static unsafe void DestroyIdCardReader(global::Selsavio.GkTypes.CIdCardReader* a)
	{
	}

	/// <summary>
	/// Copies both ints of this identifier without validation.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CIdBankCardTerminal* CopyIdBankCardTerminal(global::Selsavio.GkTypes.CIdBankCardTerminal* h, global::Selsavio.GkTypes.CIdBankCardTerminal* a)
	{
		*(int*)h = *(int*)a;
		global::Selsavio.GkTypes.CIdBankCardTerminal* ptr = (global::Selsavio.GkTypes.CIdBankCardTerminal*)((byte*)a + 4);
		*(int*)((byte*)h + 4) = *(int*)ptr;
		return h;
	}
	
	internal static unsafe void DestroyIdBankCardTerminal(global::Selsavio.GkTypes.CIdBankCardTerminal* a)
	{
	}

	/// <summary>
	/// The final identifier copy, with the same two-int layout as every id type above.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::Selsavio.GkTypes.CIdBillAcceptor* CopyIdBillAcceptor(global::Selsavio.GkTypes.CIdBillAcceptor* h, global::Selsavio.GkTypes.CIdBillAcceptor* a)
	{
		*(int*)h = *(int*)a;
		global::Selsavio.GkTypes.CIdBillAcceptor* ptr = (global::Selsavio.GkTypes.CIdBillAcceptor*)((byte*)a + 4);
		*(int*)((byte*)h + 4) = *(int*)ptr;
		return h;
	}
	
	/// <summary>
	/// Empty, like every release method in this class.
	/// </summary>
	internal static unsafe void DestroyIdBillAcceptor(global::Selsavio.GkTypes.CIdBillAcceptor* a)
	{
	}

}
