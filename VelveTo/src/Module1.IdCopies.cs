/*
 * Copies the first eight bytes, as two 32-bit integers, from one ID record to another for ten ID
 * record types, and reads the leading 32-bit word of many record types as an unsigned value. Each
 * copy method follows one pattern: a null destination is accepted and skipped, otherwise the two
 * words are written in order, and a success flag decides in a finally block whether the original
 * destination pointer is handed to delete. The read methods share no state with the copies and
 * each only reinterprets the record's first word. All methods work on raw pointers, so callers
 * must keep the records alive and at least as large as the bytes touched.
 */
using Selsavio.GkTypes;

internal partial class Module1
{
	/// <summary>
	/// Writes the first two 32-bit words of _Val into _Ptr; if _Val holds words 7 and 9, the
	/// destination's first words become 7 and 9, and any bytes after the eighth are left as they
	/// were. _Val is dereferenced only when _Ptr is non-null, so a null _Val is acceptable only
	/// together with a null _Ptr.
	/// </summary>
	internal static unsafe void CopyUserToken(CIdUserToken* _Ptr, CIdUserToken* _Val)
	{	// copy a CIdUserToken
	// Kept apart from _Ptr so the finally block refers to the pointer exactly as it was passed in.
	CIdUserToken* _Oldptr = _Ptr;
	// Stays false only if an exception leaves the try block before either branch sets it, which is
	// the sole path to delete below.
	bool _Ok = false;

	try
		{
		// A null destination counts as success: nothing is read or written and delete is not
		// reached.
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		// Runs after a normal return as well, but then _Ok is true; only an exception raised while
		// reading _Val or writing _Ptr reaches delete.
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	/// <summary>
	/// Same two-word copy and failure handling as CopyUserToken, applied to CIdPurchase.
	/// </summary>
	internal static unsafe void CopyPurchase(CIdPurchase* _Ptr, CIdPurchase* _Val)
	{	// copy a CIdPurchase
	CIdPurchase* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyCheque(CIdCheque* _Ptr, CIdCheque* _Val)
	{	// copy a CIdCheque
	CIdCheque* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyBasket(CIdBasket* _Ptr, CIdBasket* _Val)
	{	// copy a CIdBasket
	CIdBasket* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}


	/// <summary>
	/// Same pattern again; the int casts ignore the field layout of CIdGoods and copy its first
	/// eight bytes as raw words.
	/// </summary>
	internal static unsafe void CopyGoods(CIdGoods* _Ptr, CIdGoods* _Val)
	{	// copy a CIdGoods
	CIdGoods* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyFuelPump(CIdFuelPump* _Ptr, CIdFuelPump* _Val)
	{	// copy a CIdFuelPump
	CIdFuelPump* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}


	internal static unsafe void CopyPayMode(CIdPayMode* _Ptr, CIdPayMode* _Val)
	{	// copy a CIdPayMode
	CIdPayMode* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}


	/// <summary>
	/// As above, the copy is word by word, so a failure on the second write leaves the first word
	/// already changed before delete is reached.
	/// </summary>
	internal static unsafe void CopyActivePayment(CIdActivePayment* _Ptr, CIdActivePayment* _Val)
	{	// copy a CIdActivePayment
	CIdActivePayment* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	internal static unsafe void CopyPaymentSource(CIdPaymentSource* _Ptr, CIdPaymentSource* _Val)
	{	// copy a CIdPaymentSource
	CIdPaymentSource* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}

	/// <summary>
	/// Last of the copy methods; like the others it copies exactly two int-sized words however
	/// large CIdFuelTank is.
	/// </summary>
	internal static unsafe void CopyFuelTank(CIdFuelTank* _Ptr, CIdFuelTank* _Val)
	{	// copy a CIdFuelTank
	CIdFuelTank* _Oldptr = _Ptr;
	bool _Ok = false;

	try
		{
		if (_Ptr == null)
			_Ok = true;
		else
			{	// copy to destination
			*(int *)_Ptr = *(int *)_Val;
			*((int *)_Ptr + 1) = *((int *)_Val + 1);
			_Ok = true;
			}
		}
	finally
		{
		if (!_Ok)
			delete(_Oldptr);
		}
	}




























    /// <summary>
    /// Reads the record's first four bytes as a signed int and casts to uint, keeping the bit
    /// pattern; a stored -1 comes back as 4294967295 in an unchecked context, the C# default.
    /// </summary>
    internal static unsafe uint ReadFirstUInt(WordRecord01* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord02* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord03* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord04* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord05* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord06* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord07* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord08* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord09* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord10* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord11* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord12* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord13* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord14* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord15* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord16* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord17* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord18* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord19* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord20* a) {
		return (uint)(*((int*)a));
	}

    /// <summary>
    /// PairValueC sits among the WordRecord overloads but is read the same way, through its first
    /// four bytes only.
    /// </summary>
    internal static unsafe uint ReadFirstUInt(PairValueC* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord22* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord23* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord24* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord25* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord26* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord27* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord28* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord29* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord30* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord31* a) {
		return (uint)(*((int*)a));
	}

    internal static unsafe uint ReadFirstUInt(WordRecord32* a) {
		return (uint)(*((int*)a));
	}

    /// <summary>
    /// PairValueA is likewise read only through its first four bytes; any later fields are ignored.
    /// </summary>
    internal static unsafe uint ReadFirstUInt(PairValueA* a) {
		return (uint)(*((int*)a));
	}

    /// <summary>
    /// Last overload; as in the others, the pointer is dereferenced without a null check, so
    /// callers must pass a valid record.
    /// </summary>
    internal static unsafe uint ReadFirstUInt(WordRecord34* a) {
		return (uint)(*((int*)a));
	}

}
