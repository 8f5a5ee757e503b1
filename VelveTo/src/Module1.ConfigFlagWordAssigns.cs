/*
 * Copies values between fixed-layout structs reached through raw pointers. Most overloads move one
 * 32-bit word from source to destination. A second group moves the 32-bit words at offsets 0 and 4
 * and then hands the region from offset 8 to AssignResultVector. The CAccessUserPassword overload
 * first resets three fields of the destination and then passes both pointers to
 * AssignConfigString. Every overload returns the destination pointer and keeps no state of its
 * own, and the compiler picks the overload from the pointer types of the arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;
using Selsavio.Cfg;

internal partial class Module1
{
    /// <summary>
    /// Declares InitAccessUserPassword with no managed body. The MethodImpl flags mark the
    /// implementation as unmanaged and keep the signature exactly as written, and
    /// SuppressUnmanagedCodeSecurity skips the runtime's security stack walk on each call. It takes
    /// and returns a raw CAccessUserPassword pointer, so the memory behind p0 must not move while
    /// the call runs.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe CAccessUserPassword* InitAccessUserPassword(CAccessUserPassword* p0);

    /// <summary>
    /// Copy-assigns a dii CFlags by treating both pointers as int* and moving exactly one 32-bit
    /// word, whatever fields the struct declares. For example, if b holds 18, a holds 18 afterwards
    /// and b is unchanged. Neither pointer is checked, so both must address at least four valid
    /// bytes, and a null pointer fails on the dereference.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.dii.CFlags* Assign(Selsavio.GkTypes.dii.CFlags* a, Selsavio.GkTypes.dii.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        // Returning the destination instead of void lets a caller nest the call, for instance by
        // passing the result straight into another Assign of the same type. When a and b are the
        // same pointer, the word is written back unchanged.
        return a;
    }

    /// <summary>
    /// Differs from the overload above only in its pointer types. Each CFlags here lives in its own
    /// namespace, so the compiler binds by the fully qualified type and rejects a call that mixes
    /// two different CFlags pointers without an explicit cast.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.tr.CFlags* Assign(Selsavio.GkTypes.tr.CFlags* a, Selsavio.GkTypes.tr.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    /// <summary>
    /// The destination is not read first, so bits already set in a are replaced, not merged. If a
    /// holds 3 and b holds 4, a ends with 4.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.ask.CFlags* Assign(Selsavio.GkTypes.ask.CFlags* a, Selsavio.GkTypes.ask.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.cwm.CFlags* Assign(Selsavio.GkTypes.cwm.CFlags* a, Selsavio.GkTypes.cwm.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.cwn.CFlags* Assign(Selsavio.GkTypes.cwn.CFlags* a, Selsavio.GkTypes.cwn.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    /// <summary>
    /// Only the first four bytes are touched through the int* casts. Any bytes past offset 3, if
    /// the type has them, keep their earlier values in a.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.cwl.CFlags* Assign(Selsavio.GkTypes.cwl.CFlags* a, Selsavio.GkTypes.cwl.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.cwo.CFlags* Assign(Selsavio.GkTypes.cwo.CFlags* a, Selsavio.GkTypes.cwo.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.bza.CFlags* Assign(Selsavio.GkTypes.bza.CFlags* a, Selsavio.GkTypes.bza.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.bzb.CFlags* Assign(Selsavio.GkTypes.bzb.CFlags* a, Selsavio.GkTypes.bzb.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    /// <summary>
    /// The value is copied as a plain 32-bit move with no check. Any bit pattern in b, including
    /// bits no named flag uses, reaches a unchanged.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.bzc.CFlags* Assign(Selsavio.GkTypes.bzc.CFlags* a, Selsavio.GkTypes.bzc.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.bzd.CFlags* Assign(Selsavio.GkTypes.bzd.CFlags* a, Selsavio.GkTypes.bzd.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.cfq.CFlags* Assign(Selsavio.GkTypes.cfq.CFlags* a, Selsavio.GkTypes.cfq.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.cwp.CFlags* Assign(Selsavio.GkTypes.cwp.CFlags* a, Selsavio.GkTypes.cwp.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.dfc.CFlags* Assign(Selsavio.GkTypes.dfc.CFlags* a, Selsavio.GkTypes.dfc.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    /// <summary>
    /// The write goes through a, so a must point at writable memory. A pointer into a read-only
    /// region fails at the write, after b has already been read.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.ajy.CFlags* Assign(Selsavio.GkTypes.ajy.CFlags* a, Selsavio.GkTypes.ajy.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.bwq.CFlags* Assign(Selsavio.GkTypes.bwq.CFlags* a, Selsavio.GkTypes.bwq.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.bwr.CFlags* Assign(Selsavio.GkTypes.bwr.CFlags* a, Selsavio.GkTypes.bwr.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.bws.CFlags* Assign(Selsavio.GkTypes.bws.CFlags* a, Selsavio.GkTypes.bws.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.cxi.CFlags* Assign(Selsavio.GkTypes.cxi.CFlags* a, Selsavio.GkTypes.cxi.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.cwq.CFlags* Assign(Selsavio.GkTypes.cwq.CFlags* a, Selsavio.GkTypes.cwq.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.bxn.CFlags* Assign(Selsavio.GkTypes.bxn.CFlags* a, Selsavio.GkTypes.bxn.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.bwt.CFlags* Assign(Selsavio.GkTypes.bwt.CFlags* a, Selsavio.GkTypes.bwt.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.ceu.CFlags* Assign(Selsavio.GkTypes.ceu.CFlags* a, Selsavio.GkTypes.ceu.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.bzf.CFlags* Assign(Selsavio.GkTypes.bzf.CFlags* a, Selsavio.GkTypes.bzf.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.ceq.CFlags* Assign(Selsavio.GkTypes.ceq.CFlags* a, Selsavio.GkTypes.ceq.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.aka.CFlags* Assign(Selsavio.GkTypes.aka.CFlags* a, Selsavio.GkTypes.aka.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    /// <summary>
    /// Copy-assigns a cec in three steps. It copies the 32-bit word at offset 0, then the word at
    /// offset 4, then treats the region from offset 8 as a std.to and copies it with
    /// AssignResultVector instead of as raw bytes. For example, if b holds 2 at offset 0 and 6 at
    /// offset 4, a holds 2 and 6 there before AssignResultVector runs. The offsets are fixed in the
    /// code, so they must match the type's layout. The address math goes through nint, so it works
    /// at either pointer width.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.cec* Assign(Selsavio.GkTypes.cec* a, Selsavio.GkTypes.cec* b)
    {
        *((int*) a) = *((int*) b);
        *((int*) (((nint) a) + 4)) = *((int*) (((nint) b) + 4));
        // The two words are written before this call. If AssignResultVector throws, a already
        // holds b's first eight bytes while its offset 8 region is not yet copied. Both offset
        // pointers come from the same base as the casts above, so a and b must point at the start
        // of the struct.
        AssignResultVector((std.to*) (((nint) a) + 8), (std.to*) (((nint) b) + 8));
        // Returns a rather than the offset pointer given to AssignResultVector, so the caller gets
        // the start of the whole struct back.
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.cdy* Assign(Selsavio.GkTypes.cdy* a, Selsavio.GkTypes.cdy* b)
    {
        *((int*) a) = *((int*) b);
        *((int*) (((nint) a) + 4)) = *((int*) (((nint) b) + 4));
        AssignResultVector((std.to*) (((nint) a) + 8), (std.to*) (((nint) b) + 8));
        return a;
    }

    /// <summary>
    /// Has the same shape as the cec overload, and only the pointer type differs. The offsets and
    /// the order of steps therefore match across all the three-part overloads.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.cdq* Assign(Selsavio.GkTypes.cdq* a, Selsavio.GkTypes.cdq* b)
    {
        *((int*) a) = *((int*) b);
        *((int*) (((nint) a) + 4)) = *((int*) (((nint) b) + 4));
        AssignResultVector((std.to*) (((nint) a) + 8), (std.to*) (((nint) b) + 8));
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.cda* Assign(Selsavio.GkTypes.cda* a, Selsavio.GkTypes.cda* b)
    {
        *((int*) a) = *((int*) b);
        *((int*) (((nint) a) + 4)) = *((int*) (((nint) b) + 4));
        AssignResultVector((std.to*) (((nint) a) + 8), (std.to*) (((nint) b) + 8));
        return a;
    }

    /// <summary>
    /// When a and b are the same pointer, the two word copies write back the same values, and
    /// AssignResultVector gets identical source and destination addresses. What happens then
    /// depends on AssignResultVector.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.ccw* Assign(Selsavio.GkTypes.ccw* a, Selsavio.GkTypes.ccw* b)
    {
        *((int*) a) = *((int*) b);
        *((int*) (((nint) a) + 4)) = *((int*) (((nint) b) + 4));
        AssignResultVector((std.to*) (((nint) a) + 8), (std.to*) (((nint) b) + 8));
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.ccq* Assign(Selsavio.GkTypes.ccq* a, Selsavio.GkTypes.ccq* b)
    {
        *((int*) a) = *((int*) b);
        *((int*) (((nint) a) + 4)) = *((int*) (((nint) b) + 4));
        AssignResultVector((std.to*) (((nint) a) + 8), (std.to*) (((nint) b) + 8));
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.cce* Assign(Selsavio.GkTypes.cce* a, Selsavio.GkTypes.cce* b)
    {
        *((int*) a) = *((int*) b);
        *((int*) (((nint) a) + 4)) = *((int*) (((nint) b) + 4));
        AssignResultVector((std.to*) (((nint) a) + 8), (std.to*) (((nint) b) + 8));
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.cbw* Assign(Selsavio.GkTypes.cbw* a, Selsavio.GkTypes.cbw* b)
    {
        *((int*) a) = *((int*) b);
        *((int*) (((nint) a) + 4)) = *((int*) (((nint) b) + 4));
        AssignResultVector((std.to*) (((nint) a) + 8), (std.to*) (((nint) b) + 8));
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.cbo* Assign(Selsavio.GkTypes.cbo* a, Selsavio.GkTypes.cbo* b)
    {
        *((int*) a) = *((int*) b);
        *((int*) (((nint) a) + 4)) = *((int*) (((nint) b) + 4));
        AssignResultVector((std.to*) (((nint) a) + 8), (std.to*) (((nint) b) + 8));
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.cbi* Assign(Selsavio.GkTypes.cbi* a, Selsavio.GkTypes.cbi* b)
    {
        *((int*) a) = *((int*) b);
        *((int*) (((nint) a) + 4)) = *((int*) (((nint) b) + 4));
        AssignResultVector((std.to*) (((nint) a) + 8), (std.to*) (((nint) b) + 8));
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.cam* Assign(Selsavio.GkTypes.cam* a, Selsavio.GkTypes.cam* b)
    {
        *((int*) a) = *((int*) b);
        *((int*) (((nint) a) + 4)) = *((int*) (((nint) b) + 4));
        AssignResultVector((std.to*) (((nint) a) + 8), (std.to*) (((nint) b) + 8));
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.cag* Assign(Selsavio.GkTypes.cag* a, Selsavio.GkTypes.cag* b)
    {
        *((int*) a) = *((int*) b);
        *((int*) (((nint) a) + 4)) = *((int*) (((nint) b) + 4));
        AssignResultVector((std.to*) (((nint) a) + 8), (std.to*) (((nint) b) + 8));
        return a;
    }

    /// <summary>
    /// The single-word pattern resumes here for bnu CFlags and the types after it. Where an
    /// overload sits in the class has no effect on which body a call reaches.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.bnu.CFlags* Assign(Selsavio.GkTypes.bnu.CFlags* a, Selsavio.GkTypes.bnu.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.bli.CFlags* Assign(Selsavio.GkTypes.bli.CFlags* a, Selsavio.GkTypes.bli.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.blj.CFlags* Assign(Selsavio.GkTypes.blj.CFlags* a, Selsavio.GkTypes.blj.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.blk.CFlags* Assign(Selsavio.GkTypes.blk.CFlags* a, Selsavio.GkTypes.blk.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.blg.CFlags* Assign(Selsavio.GkTypes.blg.CFlags* a, Selsavio.GkTypes.blg.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    /// <summary>
    /// Within the single assignment the four bytes are read before any are written. Overlapping
    /// pointers less than four bytes apart therefore still take the whole source word before a
    /// changes.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.bpr.CFlags* Assign(Selsavio.GkTypes.bpr.CFlags* a, Selsavio.GkTypes.bpr.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.bpn.CFlags* Assign(Selsavio.GkTypes.bpn.CFlags* a, Selsavio.GkTypes.bpn.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.bpj.CFlags* Assign(Selsavio.GkTypes.bpj.CFlags* a, Selsavio.GkTypes.bpj.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.bpf.CFlags* Assign(Selsavio.GkTypes.bpf.CFlags* a, Selsavio.GkTypes.bpf.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.bpb.CFlags* Assign(Selsavio.GkTypes.bpb.CFlags* a, Selsavio.GkTypes.bpb.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    /// <summary>
    /// ble, like blf below, takes the three-part path. A caller cannot reach the single-word body
    /// with these pointers, because no single-word overload accepts a ble or blf pointer.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.ble* Assign(Selsavio.GkTypes.ble* a, Selsavio.GkTypes.ble* b)
    {
        *((int*) a) = *((int*) b);
        *((int*) (((nint) a) + 4)) = *((int*) (((nint) b) + 4));
        AssignResultVector((std.to*) (((nint) a) + 8), (std.to*) (((nint) b) + 8));
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.blf* Assign(Selsavio.GkTypes.blf* a, Selsavio.GkTypes.blf* b)
    {
        *((int*) a) = *((int*) b);
        *((int*) (((nint) a) + 4)) = *((int*) (((nint) b) + 4));
        AssignResultVector((std.to*) (((nint) a) + 8), (std.to*) (((nint) b) + 8));
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.boe.CFlags* Assign(Selsavio.GkTypes.boe.CFlags* a, Selsavio.GkTypes.boe.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.dzm.CFlags* Assign(Selsavio.GkTypes.dzm.CFlags* a, Selsavio.GkTypes.dzm.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.dzi.CFlags* Assign(Selsavio.GkTypes.dzi.CFlags* a, Selsavio.GkTypes.dzi.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    /// <summary>
    /// cyv, cyw and dyy share one body. If b holds 1 and 0 at offsets 0 and 4, a ends with 1 and 0
    /// there whatever it held before, since nothing is merged.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.cyv* Assign(Selsavio.GkTypes.cyv* a, Selsavio.GkTypes.cyv* b)
    {
        *((int*) a) = *((int*) b);
        *((int*) (((nint) a) + 4)) = *((int*) (((nint) b) + 4));
        AssignResultVector((std.to*) (((nint) a) + 8), (std.to*) (((nint) b) + 8));
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.cyw* Assign(Selsavio.GkTypes.cyw* a, Selsavio.GkTypes.cyw* b)
    {
        *((int*) a) = *((int*) b);
        *((int*) (((nint) a) + 4)) = *((int*) (((nint) b) + 4));
        AssignResultVector((std.to*) (((nint) a) + 8), (std.to*) (((nint) b) + 8));
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.dyy* Assign(Selsavio.GkTypes.dyy* a, Selsavio.GkTypes.dyy* b)
    {
        *((int*) a) = *((int*) b);
        *((int*) (((nint) a) + 4)) = *((int*) (((nint) b) + 4));
        AssignResultVector((std.to*) (((nint) a) + 8), (std.to*) (((nint) b) + 8));
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.eih.CFlags* Assign(Selsavio.GkTypes.eih.CFlags* a, Selsavio.GkTypes.eih.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.eid.CFlags* Assign(Selsavio.GkTypes.eid.CFlags* a, Selsavio.GkTypes.eid.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.akc.CFlags* Assign(Selsavio.GkTypes.akc.CFlags* a, Selsavio.GkTypes.akc.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.akd.CFlags* Assign(Selsavio.GkTypes.akd.CFlags* a, Selsavio.GkTypes.akd.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    /// <summary>
    /// The ajy CFlags overload earlier moves four bytes, while ajz copies eight bytes directly and
    /// then the offset 8 region. Confusing the two types at a call site therefore changes how much
    /// of a gets written.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.ajz* Assign(Selsavio.GkTypes.ajz* a, Selsavio.GkTypes.ajz* b)
    {
        *((int*) a) = *((int*) b);
        *((int*) (((nint) a) + 4)) = *((int*) (((nint) b) + 4));
        AssignResultVector((std.to*) (((nint) a) + 8), (std.to*) (((nint) b) + 8));
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.bbj.CFlags* Assign(Selsavio.GkTypes.bbj.CFlags* a, Selsavio.GkTypes.bbj.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.azt.CFlags* Assign(Selsavio.GkTypes.azt.CFlags* a, Selsavio.GkTypes.azt.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.azu.CFlags* Assign(Selsavio.GkTypes.azu.CFlags* a, Selsavio.GkTypes.azu.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.awd.CFlags* Assign(Selsavio.GkTypes.awd.CFlags* a, Selsavio.GkTypes.awd.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.avg.CFlags* Assign(Selsavio.GkTypes.avg.CFlags* a, Selsavio.GkTypes.avg.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.avh.CFlags* Assign(Selsavio.GkTypes.avh.CFlags* a, Selsavio.GkTypes.avh.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.avf* Assign(Selsavio.GkTypes.avf* a, Selsavio.GkTypes.avf* b)
    {
        *((int*) a) = *((int*) b);
        *((int*) (((nint) a) + 4)) = *((int*) (((nint) b) + 4));
        AssignResultVector((std.to*) (((nint) a) + 8), (std.to*) (((nint) b) + 8));
        return a;
    }

    /// <summary>
    /// The method is static and touches only memory reached through its two pointers, so calls on
    /// different destinations do not interact. Two concurrent calls on the same a leave whichever
    /// 32-bit write happened last.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.amz.CFlags* Assign(Selsavio.GkTypes.amz.CFlags* a, Selsavio.GkTypes.amz.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.dtz.CFlags* Assign(Selsavio.GkTypes.dtz.CFlags* a, Selsavio.GkTypes.dtz.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.dtv.CFlags* Assign(Selsavio.GkTypes.dtv.CFlags* a, Selsavio.GkTypes.dtv.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.emi.CFlags* Assign(Selsavio.GkTypes.emi.CFlags* a, Selsavio.GkTypes.emi.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.emw.CFlags* Assign(Selsavio.GkTypes.emw.CFlags* a, Selsavio.GkTypes.emw.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.ems.CFlags* Assign(Selsavio.GkTypes.ems.CFlags* a, Selsavio.GkTypes.ems.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.aho.CFlags* Assign(Selsavio.GkTypes.aho.CFlags* a, Selsavio.GkTypes.aho.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.ahp.CFlags* Assign(Selsavio.GkTypes.ahp.CFlags* a, Selsavio.GkTypes.ahp.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.eub.CFlags* Assign(Selsavio.GkTypes.eub.CFlags* a, Selsavio.GkTypes.eub.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    /// <summary>
    /// Assigns a CAccessUserPassword without copying b's bytes directly. It writes 7 into the int
    /// at offset 20 of a, 0 into the int at offset 16 and 0 into the short at offset 0, and then
    /// lets AssignConfigString fill a from b. The earlier contents of a are overwritten without
    /// being read. If a and b are the same pointer, those three fields of b have already changed by
    /// the time AssignConfigString reads it.
    /// </summary>
    [SpecialName]
    internal static unsafe CAccessUserPassword* Assign(CAccessUserPassword* a, CAccessUserPassword* b)
    {
        *((int*) (((nint) a) + 20)) = 7;
        *((int*) (((nint) a) + 16)) = 0;
        *((short*) a) = 0;
        // Both pointers are viewed as std.tu from offset 0. The two trailing arguments are 0 and
        // uint.MaxValue, the lowest and highest 32-bit unsigned values.
        AssignConfigString((std.tu*) a, (std.tu*) b, 0u, uint.MaxValue);
        // Returns a even though the work is done through the std.tu view, so the caller keeps its
        // CAccessUserPassword pointer type.
        return a;
    }

    /// <summary>
    /// Single-word copies continue from etg onward. Unlike the CAccessUserPassword overload above,
    /// they have no reset step, and the destination word is simply replaced by b's word.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.etg.CFlags* Assign(Selsavio.GkTypes.etg.CFlags* a, Selsavio.GkTypes.etg.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.bmw.CFlags* Assign(Selsavio.GkTypes.bmw.CFlags* a, Selsavio.GkTypes.bmw.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.eth.CFlags* Assign(Selsavio.GkTypes.eth.CFlags* a, Selsavio.GkTypes.eth.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.eug.CFlags* Assign(Selsavio.GkTypes.eug.CFlags* a, Selsavio.GkTypes.eug.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.euc.CFlags* Assign(Selsavio.GkTypes.euc.CFlags* a, Selsavio.GkTypes.euc.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.edb.CFlags* Assign(Selsavio.GkTypes.edb.CFlags* a, Selsavio.GkTypes.edb.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    /// <summary>
    /// The overloads from eyj to exj all use the one-word body, and each accepts only its own
    /// CFlags pointer type. A pointer to an exd or ewz struct binds to the three-part overloads
    /// after them instead.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.eyj.CFlags* Assign(Selsavio.GkTypes.eyj.CFlags* a, Selsavio.GkTypes.eyj.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.eye.CFlags* Assign(Selsavio.GkTypes.eye.CFlags* a, Selsavio.GkTypes.eye.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.exz.CFlags* Assign(Selsavio.GkTypes.exz.CFlags* a, Selsavio.GkTypes.exz.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.exv.CFlags* Assign(Selsavio.GkTypes.exv.CFlags* a, Selsavio.GkTypes.exv.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.exr.CFlags* Assign(Selsavio.GkTypes.exr.CFlags* a, Selsavio.GkTypes.exr.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.exn.CFlags* Assign(Selsavio.GkTypes.exn.CFlags* a, Selsavio.GkTypes.exn.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.exj.CFlags* Assign(Selsavio.GkTypes.exj.CFlags* a, Selsavio.GkTypes.exj.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    /// <summary>
    /// exd and ewz copy the words at offsets 0 and 4 before the offset 8 region, like every other
    /// three-part overload here. A copy that stops inside AssignResultVector therefore has its two
    /// leading words already updated.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.exd* Assign(Selsavio.GkTypes.exd* a, Selsavio.GkTypes.exd* b)
    {
        *((int*) a) = *((int*) b);
        *((int*) (((nint) a) + 4)) = *((int*) (((nint) b) + 4));
        AssignResultVector((std.to*) (((nint) a) + 8), (std.to*) (((nint) b) + 8));
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.ewz* Assign(Selsavio.GkTypes.ewz* a, Selsavio.GkTypes.ewz* b)
    {
        *((int*) a) = *((int*) b);
        *((int*) (((nint) a) + 4)) = *((int*) (((nint) b) + 4));
        AssignResultVector((std.to*) (((nint) a) + 8), (std.to*) (((nint) b) + 8));
        return a;
    }

    /// <summary>
    /// A zero word in b clears all 32 bits of a's first word, because the copy overwrites it
    /// outright.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.egr.CFlags* Assign(Selsavio.GkTypes.egr.CFlags* a, Selsavio.GkTypes.egr.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.efm.CFlags* Assign(Selsavio.GkTypes.efm.CFlags* a, Selsavio.GkTypes.efm.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.egx.CFlags* Assign(Selsavio.GkTypes.egx.CFlags* a, Selsavio.GkTypes.egx.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.bzg.CFlags* Assign(Selsavio.GkTypes.bzg.CFlags* a, Selsavio.GkTypes.bzg.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.egs.CFlags* Assign(Selsavio.GkTypes.egs.CFlags* a, Selsavio.GkTypes.egs.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    [SpecialName]
    internal static unsafe Selsavio.GkTypes.eou.CFlags* Assign(Selsavio.GkTypes.eou.CFlags* a, Selsavio.GkTypes.eou.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }

    /// <summary>
    /// The last overload, for epn CFlags, follows the same steps as every single-word copy: it
    /// reads four bytes from b, writes them to a and returns a.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.epn.CFlags* Assign(Selsavio.GkTypes.epn.CFlags* a, Selsavio.GkTypes.epn.CFlags* b)
    {
        *((int*) a) = *((int*) b);
        return a;
    }
}
