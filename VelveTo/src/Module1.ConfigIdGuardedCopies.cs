/*
 * Copies a two-part identifier, two 32-bit integers or eight bytes in all, from a source address
 * into destination storage, with one method per kind of station record. Every method follows one
 * pattern. When the destination is non-null, it copies the integer at offset 0 and then the one at
 * offset 4, marks the copy as finished, and, in a finally block, passes the destination to a
 * delete call only if the copy did not finish. The plain and Guarded methods of a kind behave
 * alike; the plain one also routes the destination through an untyped local. Callers must supply
 * writable storage of at least eight bytes and a readable source, and no state is shared between
 * calls.
 */
using Selsavio.GkTypes;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{

  /// <summary>
  /// Copies the access manager identifier at _Val into _Ptr. For example, source integers 3 and 15
  /// leave 3 at byte 0 and 15 at byte 4 of the destination, and any bytes past 8 are untouched.
  /// </summary>
  internal static unsafe void ConstructCopyGuardedAccessManager(std.NativeSwapHelper26* allocator, CIdAccessManager* _Ptr, CIdAccessManager* _Val)
  {
    // Taken before the try, so the finally block still has the destination address if the copy
    // throws.
    CIdAccessManager* ptrCopy = _Ptr;
    // Stays false only when the copy throws, and it is the only thing the finally block checks
    // before cleaning up.
    bool constructed = false;
    try
    {
      // A null destination means there is nothing to build into. Both writes are skipped, the
      // method still counts as finished, and no cleanup runs.
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      // Set only after both writes. A throw while reading _Val or writing _Ptr leaves it false,
      // and if the throw comes from the second write, the first integer is already in place.
      constructed = true;
    }
    finally
    {
      // On the normal path this test fails and the finally block does nothing. After an exception,
      // the cleanup runs and the exception then continues to the caller, because finally does not
      // catch it.
      if (!constructed)
      {
        // Passes the saved destination address to delete, twice, as both arguments.
        delete(ptrCopy, _Ptr);
      }
    }
  }

  /// <summary>
  /// Plain form for module identifiers. It gives the same result as the guarded form, but delete's
  /// second argument comes from an untyped copy of the destination.
  /// </summary>
  internal static unsafe void ConstructCopyModule(std.NativeTraitsEpsilon* allocator, CIdModule* _Ptr, CIdModule* _Val)
  {
    // Untyped alias of the destination, taken before any write. It holds the same address as
    // ptrCopy, so both delete arguments name the same storage.
    void* ptr = _Ptr;
    CIdModule* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      // With source integers 1 and 2, the destination ends with 1 at byte 0 and 2 at byte 4. The
      // integers are copied as raw memory, so byte order is kept.
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      // Reached only when both writes, or the null skip, have completed.
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        // Runs only on the exception path, using the address saved before the try.
        delete(ptrCopy, ptr);
      }
    }
  }

  /// <summary>
  /// Guarded form for module identifiers. Both delete arguments are the destination pointer itself,
  /// which still holds the same address because nothing reassigns it.
  /// </summary>
  internal static unsafe void ConstructCopyGuardedModule(std.NativeTraitsEpsilon* allocator, CIdModule* _Ptr, CIdModule* _Val)
  {
    CIdModule* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      // The two integers are copied one after the other, not as a single eight-byte move, so a
      // reader on another thread could see the first one updated before the second.
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        // Exception path only; after delete returns, the original exception continues unless
        // delete throws one of its own.
        delete(ptrCopy, _Ptr);
      }
    }
  }

  /// <summary>
  /// Copies a user identifier. Source integers 10 and 20 become 10 at offset 0 and 20 at offset 4
  /// of the destination.
  /// </summary>
  internal static unsafe void ConstructCopyUserActual(std.NativeSwapHelper27* allocator, CIdUserActual* _Ptr, CIdUserActual* _Val)
  {
    void* ptr = _Ptr;
    CIdUserActual* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      // A non-null _Ptr with a null _Val fails on the first read, so nothing is written and
      // cleanup runs.
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        // The untyped alias and the typed copy carry one address, so the destination is named
        // twice.
        delete(ptrCopy, ptr);
      }
    }
  }

  /// <summary>
  /// Guarded user identifier copy; it writes the same two integers as the plain form and makes the
  /// same cleanup decision.
  /// </summary>
  internal static unsafe void ConstructCopyGuardedUserActual(std.NativeSwapHelper27* allocator, CIdUserActual* _Ptr, CIdUserActual* _Val)
  {
    CIdUserActual* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      // Marks success. A null destination reaches here as well, which is why null input never
      // triggers delete.
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, _Ptr);
      }
    }
  }

  /// <summary>
  /// Copies a shift identifier: source integers 5 and 9 give the destination 5 in its first four
  /// bytes and 9 in the next four.
  /// </summary>
  internal static unsafe void ConstructCopyShift(std.NativeSwapHelper28* allocator, CIdShift* _Ptr, CIdShift* _Val)
  {
    void* ptr = _Ptr;
    CIdShift* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      // Reaching this line is the only way the finally block skips its cleanup.
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, ptr);
      }
    }
  }

  /// <summary>
  /// Guarded shift identifier copy; only the destination's first eight bytes are written, and the
  /// source is only read.
  /// </summary>
  internal static unsafe void ConstructCopyGuardedShift(std.NativeSwapHelper28* allocator, CIdShift* _Ptr, CIdShift* _Val)
  {
    CIdShift* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        // Handles the same storage that the failed copy was writing into.
        delete(ptrCopy, _Ptr);
      }
    }
  }

  /// <summary>
  /// Copies a user token identifier. Negative values pass through unchanged, so source integers -1
  /// and 4 become -1 and 4 in the destination.
  /// </summary>
  internal static unsafe void ConstructCopyUserToken(std.NativeSwapHelper29* allocator, CIdUserToken* _Ptr, CIdUserToken* _Val)
  {
    void* ptr = _Ptr;
    CIdUserToken* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      // No validation of either integer takes place; any bit pattern is copied.
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, ptr);
      }
    }
  }

  /// <summary>
  /// Guarded user token copy; calling it twice with the same source leaves the destination
  /// unchanged the second time, because each write overwrites the previous one.
  /// </summary>
  internal static unsafe void ConstructCopyGuardedUserToken(std.NativeSwapHelper29* allocator, CIdUserToken* _Ptr, CIdUserToken* _Val)
  {
    CIdUserToken* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, _Ptr);
      }
    }
  }

  /// <summary>
  /// Copies a purchase identifier. With source integers 100 and 7, the destination holds 100 at
  /// offset 0 and 7 at offset 4.
  /// </summary>
  internal static unsafe void ConstructCopyPurchase(std.NativeSwapHelper30* allocator, CIdPurchase* _Ptr, CIdPurchase* _Val)
  {
    void* ptr = _Ptr;
    CIdPurchase* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        // Exception path: the destination, given as untyped alias and typed copy, goes to delete.
        delete(ptrCopy, ptr);
      }
    }
  }

  /// <summary>
  /// Guarded purchase identifier copy; it reads both source integers before returning and keeps no
  /// reference to either pointer.
  /// </summary>
  internal static unsafe void ConstructCopyGuardedPurchase(std.NativeSwapHelper30* allocator, CIdPurchase* _Ptr, CIdPurchase* _Val)
  {
    CIdPurchase* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, _Ptr);
      }
    }
  }

  /// <summary>
  /// Copies a cheque identifier. Source integers 0 and 0 are copied like any other pair, so a zero
  /// identifier is valid input.
  /// </summary>
  internal static unsafe void ConstructCopyCheque(std.NativeRecord01* allocator, CIdCheque* _Ptr, CIdCheque* _Val)
  {
    void* ptr = _Ptr;
    CIdCheque* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      // The success flag is local, so concurrent calls with different destinations do not affect
      // each other's cleanup decision.
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, ptr);
      }
    }
  }

  /// <summary>
  /// Guarded cheque identifier copy; the destination and source may be the same address, in which
  /// case each integer is rewritten with itself.
  /// </summary>
  internal static unsafe void ConstructCopyGuardedCheque(std.NativeRecord01* allocator, CIdCheque* _Ptr, CIdCheque* _Val)
  {
    CIdCheque* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, _Ptr);
      }
    }
  }

  /// <summary>
  /// Copies a basket identifier. Source integers 2 and 11 become 2 and 11 in the destination's
  /// first two 32-bit slots.
  /// </summary>
  internal static unsafe void ConstructCopyBasket(std.NativeRecord02* allocator, CIdBasket* _Ptr, CIdBasket* _Val)
  {
    void* ptr = _Ptr;
    CIdBasket* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, ptr);
      }
    }
  }

  /// <summary>
  /// Guarded basket identifier copy; the destination must be writable for eight bytes, otherwise
  /// the write throws and the cleanup path runs.
  /// </summary>
  internal static unsafe void ConstructCopyGuardedBasket(std.NativeRecord02* allocator, CIdBasket* _Ptr, CIdBasket* _Val)
  {
    CIdBasket* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, _Ptr);
      }
    }
  }

  /// <summary>
  /// Copies a fuel kind identifier. Source integers 95 and 1 arrive as 95 at offset 0 and 1 at
  /// offset 4.
  /// </summary>
  internal static unsafe void ConstructCopyFuelKind(std.NativeOrderHelper9* allocator, CIdFuelKind* _Ptr, CIdFuelKind* _Val)
  {
    void* ptr = _Ptr;
    CIdFuelKind* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, ptr);
      }
    }
  }

  /// <summary>
  /// Guarded fuel kind identifier copy; its behaviour on null, success and failure matches the
  /// plain form.
  /// </summary>
  internal static unsafe void ConstructCopyGuardedFuelKind(std.NativeOrderHelper9* allocator, CIdFuelKind* _Ptr, CIdFuelKind* _Val)
  {
    CIdFuelKind* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, _Ptr);
      }
    }
  }

  /// <summary>
  /// Copies a goods identifier. Source integers 4000 and 12 leave 4000 and 12 at the destination's
  /// offsets 0 and 4.
  /// </summary>
  internal static unsafe void ConstructCopyGoods(std.NativeRecord03* allocator, CIdGoods* _Ptr, CIdGoods* _Val)
  {
    void* ptr = _Ptr;
    CIdGoods* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, ptr);
      }
    }
  }

  /// <summary>
  /// Guarded goods identifier copy; the integers are copied in order, offset 0 first, so a throw on
  /// the second write leaves a half-copied destination.
  /// </summary>
  internal static unsafe void ConstructCopyGuardedGoods(std.NativeRecord03* allocator, CIdGoods* _Ptr, CIdGoods* _Val)
  {
    CIdGoods* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, _Ptr);
      }
    }
  }

  /// <summary>
  /// Copies a nozzle identifier. Source integers 3 and 2 become 3 at byte 0 and 2 at byte 4 of the
  /// nozzle record.
  /// </summary>
  internal static unsafe void ConstructCopyFuelNozzle(std.NativeRecord04* allocator, CIdFuelNozzle* _Ptr, CIdFuelNozzle* _Val)
  {
    void* ptr = _Ptr;
    CIdFuelNozzle* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, ptr);
      }
    }
  }

  /// <summary>
  /// Guarded nozzle identifier copy; a null destination returns at once without touching the
  /// source.
  /// </summary>
  internal static unsafe void ConstructCopyGuardedFuelNozzle(std.NativeRecord04* allocator, CIdFuelNozzle* _Ptr, CIdFuelNozzle* _Val)
  {
    CIdFuelNozzle* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, _Ptr);
      }
    }
  }

  /// <summary>
  /// Copies a payment mode identifier. Source integers 1 and 0 yield 1 at offset 0 and 0 at offset
  /// 4.
  /// </summary>
  internal static unsafe void ConstructCopyPayMode(std.NativeOrderHelper13* allocator, CIdPayMode* _Ptr, CIdPayMode* _Val)
  {
    void* ptr = _Ptr;
    CIdPayMode* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, ptr);
      }
    }
  }

  /// <summary>
  /// Guarded payment mode copy; cleanup is decided only by whether both writes completed, never by
  /// the values written.
  /// </summary>
  internal static unsafe void ConstructCopyGuardedPayMode(std.NativeOrderHelper13* allocator, CIdPayMode* _Ptr, CIdPayMode* _Val)
  {
    CIdPayMode* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, _Ptr);
      }
    }
  }

  /// <summary>
  /// Copies a payment mode token identifier. Source integers 8 and 16 appear as 8 and 16 in the
  /// destination.
  /// </summary>
  internal static unsafe void ConstructCopyPayModeToken(std.NativeRecord05* allocator, CIdPayModeToken* _Ptr, CIdPayModeToken* _Val)
  {
    void* ptr = _Ptr;
    CIdPayModeToken* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, ptr);
      }
    }
  }

  /// <summary>
  /// Guarded payment mode token copy; the source is never modified, even on the exception path.
  /// </summary>
  internal static unsafe void ConstructCopyGuardedPayModeToken(std.NativeRecord05* allocator, CIdPayModeToken* _Ptr, CIdPayModeToken* _Val)
  {
    CIdPayModeToken* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, _Ptr);
      }
    }
  }

  /// <summary>
  /// Copies an active payment identifier. Source integers 21 and 6 land at offsets 0 and 4 of the
  /// destination.
  /// </summary>
  internal static unsafe void ConstructCopyActivePayment(std.NativeRecord06* allocator, CIdActivePayment* _Ptr, CIdActivePayment* _Val)
  {
    void* ptr = _Ptr;
    CIdActivePayment* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, ptr);
      }
    }
  }

  /// <summary>
  /// Guarded active payment copy; the method returns nothing, so callers learn of a failure only
  /// through the propagated exception.
  /// </summary>
  internal static unsafe void ConstructCopyGuardedActivePayment(std.NativeRecord06* allocator, CIdActivePayment* _Ptr, CIdActivePayment* _Val)
  {
    CIdActivePayment* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, _Ptr);
      }
    }
  }

  /// <summary>
  /// Copies a payment source identifier. Source integers 2 and 30 become 2 and 30 in the
  /// destination.
  /// </summary>
  internal static unsafe void ConstructCopyPaymentSource(std.NativeRecord07* allocator, CIdPaymentSource* _Ptr, CIdPaymentSource* _Val)
  {
    void* ptr = _Ptr;
    CIdPaymentSource* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, ptr);
      }
    }
  }

  /// <summary>
  /// Guarded payment source copy; the destination's first eight bytes are overwritten regardless of
  /// what they held before.
  /// </summary>
  internal static unsafe void ConstructCopyGuardedPaymentSource(std.NativeRecord07* allocator, CIdPaymentSource* _Ptr, CIdPaymentSource* _Val)
  {
    CIdPaymentSource* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, _Ptr);
      }
    }
  }

  /// <summary>
  /// Copies a fuel level meter identifier. Source integers 1 and 5 give 1 at offset 0 and 5 at
  /// offset 4.
  /// </summary>
  internal static unsafe void ConstructCopyFuelLevelMeter(std.NativeRecord08* allocator, CIdFuelLevelMeter* _Ptr, CIdFuelLevelMeter* _Val)
  {
    void* ptr = _Ptr;
    CIdFuelLevelMeter* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, ptr);
      }
    }
  }

  /// <summary>
  /// Guarded fuel level meter copy; a successful call leaves both pointers exactly as passed in.
  /// </summary>
  internal static unsafe void ConstructCopyGuardedFuelLevelMeter(std.NativeRecord08* allocator, CIdFuelLevelMeter* _Ptr, CIdFuelLevelMeter* _Val)
  {
    CIdFuelLevelMeter* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, _Ptr);
      }
    }
  }

  /// <summary>
  /// Copies a level meter channel identifier. Source integers 9 and 3 become 9 and 3 in the
  /// destination.
  /// </summary>
  internal static unsafe void ConstructCopyLmChannel(std.NativePairSeven* allocator, CIdLmChannel* _Ptr, CIdLmChannel* _Val)
  {
    void* ptr = _Ptr;
    CIdLmChannel* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, ptr);
      }
    }
  }

  /// <summary>
  /// Guarded channel copy; because the try block only writes memory, an exception there can come
  /// only from dereferencing _Val or _Ptr.
  /// </summary>
  internal static unsafe void ConstructCopyGuardedLmChannel(std.NativePairSeven* allocator, CIdLmChannel* _Ptr, CIdLmChannel* _Val)
  {
    CIdLmChannel* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, _Ptr);
      }
    }
  }

  /// <summary>
  /// Copies a department identifier. Source integers 12 and 1 are stored as 12 at byte 0 and 1 at
  /// byte 4.
  /// </summary>
  internal static unsafe void ConstructCopyDepartment(std.NativeOrderHelper8* allocator, CIdDepartmentObj* _Ptr, CIdDepartmentObj* _Val)
  {
    void* ptr = _Ptr;
    CIdDepartmentObj* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, ptr);
      }
    }
  }

  /// <summary>
  /// Guarded department copy; the untyped alias is absent here, and _Ptr is passed directly to
  /// delete.
  /// </summary>
  internal static unsafe void ConstructCopyGuardedDepartment(std.NativeOrderHelper8* allocator, CIdDepartmentObj* _Ptr, CIdDepartmentObj* _Val)
  {
    CIdDepartmentObj* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, _Ptr);
      }
    }
  }

  /// <summary>
  /// Copies a workplace identifier. Source integers 6 and 2 leave 6 and 2 in the workplace record.
  /// </summary>
  internal static unsafe void ConstructCopyWorkPlace(std.NativeSwapHelper07* allocator, CIdWorkPlace* _Ptr, CIdWorkPlace* _Val)
  {
    void* ptr = _Ptr;
    CIdWorkPlace* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, ptr);
      }
    }
  }

  /// <summary>
  /// Guarded workplace copy; null destination, completed copy and thrown copy are the only three
  /// outcomes, and only the last reaches delete.
  /// </summary>
  internal static unsafe void ConstructCopyGuardedWorkPlace(std.NativeSwapHelper07* allocator, CIdWorkPlace* _Ptr, CIdWorkPlace* _Val)
  {
    CIdWorkPlace* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, _Ptr);
      }
    }
  }

  /// <summary>
  /// Copies a fiscal register identifier. Source integers 1 and 77 become 1 at offset 0 and 77 at
  /// offset 4.
  /// </summary>
  internal static unsafe void ConstructCopyFiscalReg(std.NativeSlot8* allocator, CIdFiscalReg* _Ptr, CIdFiscalReg* _Val)
  {
    void* ptr = _Ptr;
    CIdFiscalReg* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, ptr);
      }
    }
  }

  /// <summary>
  /// Guarded fiscal register copy; it writes exactly two integers and leaves any bytes after the
  /// eighth as they were.
  /// </summary>
  internal static unsafe void ConstructCopyGuardedFiscalReg(std.NativeSlot8* allocator, CIdFiscalReg* _Ptr, CIdFiscalReg* _Val)
  {
    CIdFiscalReg* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, _Ptr);
      }
    }
  }

  /// <summary>
  /// Copies a pump channel identifier. Source integers 4 and 8 appear as 4 and 8 in the
  /// destination's first eight bytes.
  /// </summary>
  internal static unsafe void ConstructCopyPumpChannel(std.NativePairFive* allocator, CIdPumpChannel* _Ptr, CIdPumpChannel* _Val)
  {
    void* ptr = _Ptr;
    CIdPumpChannel* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, ptr);
      }
    }
  }

  /// <summary>
  /// Guarded pump channel copy; because of the finally block, the cleanup decision is made even
  /// when the write throws.
  /// </summary>
  internal static unsafe void ConstructCopyGuardedPumpChannel(std.NativePairFive* allocator, CIdPumpChannel* _Ptr, CIdPumpChannel* _Val)
  {
    CIdPumpChannel* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, _Ptr);
      }
    }
  }

  /// <summary>
  /// Copies a discount identifier. Source integers 15 and 3 become 15 at offset 0 and 3 at offset
  /// 4.
  /// </summary>
  internal static unsafe void ConstructCopyDiscount(std.NativeRecord09* allocator, CIdDiscount* _Ptr, CIdDiscount* _Val)
  {
    void* ptr = _Ptr;
    CIdDiscount* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, ptr);
      }
    }
  }

  /// <summary>
  /// Guarded discount copy; the copy uses no locking, so callers must keep others from writing the
  /// destination during the call.
  /// </summary>
  internal static unsafe void ConstructCopyGuardedDiscount(std.NativeRecord09* allocator, CIdDiscount* _Ptr, CIdDiscount* _Val)
  {
    CIdDiscount* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptrCopy, _Ptr);
      }
    }
  }

  /// <summary>
  /// Copies a computer identifier. Source integers 2 and 40 leave 2 and 40 in the destination, with
  /// a null destination skipping both writes.
  /// </summary>
  internal static unsafe void ConstructCopyComputer(std.NativeRecord10* allocator, CIdComputer* _Ptr, CIdComputer* _Val)
  {
    void* ptr = _Ptr;
    CIdComputer* ptrCopy = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)_Val;
        *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        // Exception path only: the destination address, held in both locals, goes to delete before
        // the exception leaves the method.
        delete(ptrCopy, ptr);
      }
    }
  }
}
