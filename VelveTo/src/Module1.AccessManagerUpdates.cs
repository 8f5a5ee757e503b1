/*
 * Provides per-kind helpers for packed access-manager and GK-modules updates: fixed type ids and
 * versions, init and destroy routines, version-gated reads, reader records, and copy and test
 * helpers for flagged values. Init...Reader stores the target at offset 0 and the stream at offset
 * 4. The matching Run...Reader reads both back and reads only for version 0, while each
 * Reject...Reader fails every version. Flagged values keep a payload word at offset 0 and a state
 * word at offset 4 whose bit 0 marks the payload set. Three write helpers share the DataPacker
 * byte at offset 4: once it is nonzero, they skip their work.
 */
using std;

using Selsavio;

using Selsavio.GkTypes;

using static Selsavio.GkTypes.BasicDefinitions;

using Selsavio.AccessManagerAgent;

using Selsavio.GkModulesAgent;

using Selsavio.DataPackerStuff;

using Selsavio.TResultStuff;

using Selsavio.Guard.CertificateGuard;

using RenreTixLib.Misc;

using System.Runtime.InteropServices;

using AccessCommonDef = Selsavio.AccessManagerAgent.CCommonDef;

using ModulesCommonDef = Selsavio.GkModulesAgent.CCommonDef;



internal partial class Module1

{
	/// <summary>
	/// Resets the three 12-byte sections at offsets 0, 12 and 24 the same way: the payload word is
	/// zeroed and the state word at +4 ends as a fixed constant with bit 0 clear, so each section
	/// reads as not set. Trace for the first section: 0 &amp; -13373 | 3010 = 3010; masking with
	/// -134201345 leaves it alone because 3010 has no bits from 14 to 26; &amp; -2 leaves it
	/// because 3010 is even. The second and third sections end as 3004 and 3012 by the same steps.
	/// </summary>
	internal static unsafe AccessCommonDef.CAccessUserInfo* InitAccessUserInfo(AccessCommonDef.CAccessUserInfo* userInfo)
	{

		*(int*)userInfo = 0;

		*(int*)((byte*)userInfo + 4) = 0;

		*(int*)((byte*)userInfo + 4) = *(int*)((byte*)userInfo + 4) & -13373 | 3010;

		*(int*)((byte*)userInfo + 4) = *(int*)((byte*)userInfo + 4) & -134201345;

		*(int*)userInfo = 0;

		*(int*)((byte*)userInfo + 4) = *(int*)((byte*)userInfo + 4) & -2;

		*(int*)userInfo = 0;

		*(int*)((byte*)userInfo + 4) = *(int*)((byte*)userInfo + 4) & -2;

		*(int*)((byte*)userInfo + 12) = 0;

		*(int*)((byte*)userInfo + 12 + 4) = 0;

		*(int*)((byte*)userInfo + 12 + 4) = *(int*)((byte*)userInfo + 12 + 4) & -13379 | 3004;

		*(int*)((byte*)userInfo + 12 + 4) = *(int*)((byte*)userInfo + 12 + 4) & -134201345;

		*(int*)((byte*)userInfo + 12) = 0;

		*(int*)((byte*)userInfo + 12 + 4) = *(int*)((byte*)userInfo + 12 + 4) & -2;

		*(int*)((byte*)userInfo + 12) = 0;

		*(int*)((byte*)userInfo + 12 + 4) = *(int*)((byte*)userInfo + 12 + 4) & -2;

		*(int*)((byte*)userInfo + 24) = 0;

		*(int*)((byte*)userInfo + 24 + 4) = 0;

		*(int*)((byte*)userInfo + 24 + 4) = *(int*)((byte*)userInfo + 24 + 4) & -13371 | 3012;

		*(int*)((byte*)userInfo + 24 + 4) = *(int*)((byte*)userInfo + 24 + 4) & -134201345;

		*(int*)((byte*)userInfo + 24) = 0;

		*(int*)((byte*)userInfo + 24 + 4) = *(int*)((byte*)userInfo + 24 + 4) & -2;

		*(int*)((byte*)userInfo + 24) = 0;

		*(int*)((byte*)userInfo + 24 + 4) = *(int*)((byte*)userInfo + 24 + 4) & -2;

		// Returns its argument so callers can use the call inline, as the update Init methods
		// below do.
		return userInfo;
	}



	/// <summary>
	/// Has nothing to release, since InitAccessUserInfo only writes plain integers into
	/// caller-owned memory.
	/// </summary>
	internal static unsafe void DestroyAccessUserInfo(AccessCommonDef.CAccessUserInfo* userInfo)
	{
	}



	/// <summary>
	/// Initialises the update by treating its start as an access user info record, so the update
	/// must begin with that layout.
	/// </summary>
	internal static unsafe CUpdateDataUserLoggedOut* InitUserLoggedOut(CUpdateDataUserLoggedOut* update)
	{
		InitAccessUserInfo((AccessCommonDef.CAccessUserInfo*)update);

		return update;
	}



	/// <summary>
	/// No cleanup is needed, matching DestroyAccessUserInfo.
	/// </summary>
	internal static unsafe void DestroyUserLoggedOut(CUpdateDataUserLoggedOut* update)
	{
	}



	/// <summary>
	/// Same cast-and-init as InitUserLoggedOut, so this update must also begin with the access user
	/// info layout.
	/// </summary>
	internal static unsafe CUpdateDataUserChanged* InitUserChanged(CUpdateDataUserChanged* update)
	{
		InitAccessUserInfo((AccessCommonDef.CAccessUserInfo*)update);

		return update;
	}



	internal static unsafe void DestroyUserChanged(CUpdateDataUserChanged* update)
	{
	}



	/// <summary>
	/// Each type id and version pair identifies one packed update kind; every version getter here
	/// returns 0, the only version the Read... and Run...Reader methods accept.
	/// </summary>
	internal static ushort GetAccessListChangeInfoTypeId()
	{
		return 32105;
	}



	internal static byte GetAccessListChangeInfoVersion()
	{
		return 0;
	}



	internal static ushort GetAccessUserInfoTypeId()
	{
		return 32106;
	}



	internal static byte GetAccessUserInfoVersion()
	{
		return 0;
	}



	/// <summary>
	/// The four access update ids run consecutively from 32200 for list changed, logged in, logged
	/// out and user changed.
	/// </summary>
	internal static ushort GetAccessListChangedTypeId()
	{
		return 32200;
	}



	internal static byte GetAccessListChangedVersion()
	{
		return 0;
	}



	internal static ushort GetUserLoggedInTypeId()
	{
		return 32201;
	}



	internal static byte GetUserLoggedInVersion()
	{
		return 0;
	}



	internal static ushort GetUserLoggedOutTypeId()
	{
		return 32202;
	}



	internal static byte GetUserLoggedOutVersion()
	{
		return 0;
	}



	internal static ushort GetUserChangedTypeId()
	{
		return 32203;
	}



	internal static byte GetUserChangedVersion()
	{
		return 0;
	}



	/// <summary>
	/// Accepts version 0 and fails any other, without reading anything from the buffer or touching
	/// St.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool ReadAccessListChangeInfo(AccessCommonDef.CAccessListChangeInfo* St, InputBufferStream* arg_InputPackBuffer_, int RealVersion)
	{
		byte num;

		if (RealVersion == 0)
		{

			num = 1;
		}
		else
		{

			num = 0;
		}

		return num != 0;
	}



	/// <summary>
	/// For version 0 the result is whatever ReadAccessUserInfoNative reports; any other version
	/// yields false without reading the stream.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool ReadAccessUserInfo(AccessCommonDef.CAccessUserInfo* St, InputBufferStream* arg_InputPackBuffer_, int RealVersion)
	{
		byte num = 0;

		if (RealVersion == 0)
		{

			num = (byte)(ReadAccessUserInfoNative(St, arg_InputPackBuffer_) ? 1 : 0);
		}

		return num != 0;
	}



	/// <summary>
	/// Treats the update's start as an access list change info and reads it through krx for version
	/// 0; other versions return false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool ReadAccessListChanged(CUpdateDataAccessListChanged* St, InputBufferStream* arg_InputPackBuffer_, int RealVersion)
	{
		byte num = 0;

		if (RealVersion == 0)
		{

			num = (byte)(krx((AccessCommonDef.CAccessListChangeInfo*)St, arg_InputPackBuffer_) ? 1 : 0);
		}

		return num != 0;
	}



	/// <summary>
	/// Same version gate as ReadAccessUserInfo, reading through ReadUserLoggedInNative.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool ReadUserLoggedIn(CUpdateDataUserLoggedIn* St, InputBufferStream* arg_InputPackBuffer_, int RealVersion)
	{
		byte num = 0;

		if (RealVersion == 0)
		{

			num = (byte)(ReadUserLoggedInNative(St, arg_InputPackBuffer_) ? 1 : 0);
		}

		return num != 0;
	}



	/// <summary>
	/// Same version gate, reading through ReadUserLoggedOutNative.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool ReadUserLoggedOut(CUpdateDataUserLoggedOut* St, InputBufferStream* arg_InputPackBuffer_, int RealVersion)
	{
		byte num = 0;

		if (RealVersion == 0)
		{

			num = (byte)(ReadUserLoggedOutNative(St, arg_InputPackBuffer_) ? 1 : 0);
		}

		return num != 0;
	}



	/// <summary>
	/// Same version gate, reading through ReadUserChangedNative.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool ReadUserChanged(CUpdateDataUserChanged* St, InputBufferStream* arg_InputPackBuffer_, int RealVersion)
	{
		byte num = 0;

		if (RealVersion == 0)
		{

			num = (byte)(ReadUserChangedNative(St, arg_InputPackBuffer_) ? 1 : 0);
		}

		return num != 0;
	}



	/// <summary>
	/// Fills a reader record with the target pointer at offset 0 and the input stream at offset 4,
	/// the two slots the Run...Reader methods read back. Nothing is read from the stream here;
	/// reading happens only when the record is run with a version.
	/// </summary>
	internal static unsafe AccessCommonDef.CAccessListChangeInfo.mb* InitAccessListChangeInfoReader(AccessCommonDef.CAccessListChangeInfo.mb* reader, AccessCommonDef.CAccessListChangeInfo* St, InputBufferStream* arg_InputPackBuffer_)
	{

		*(AccessCommonDef.CAccessListChangeInfo**)reader = St;

		*(InputBufferStream**)((byte*)reader + 4) = arg_InputPackBuffer_;

		return reader;
	}



	internal static unsafe AccessCommonDef.CAccessUserInfo.md* InitAccessUserInfoReader(AccessCommonDef.CAccessUserInfo.md* reader, AccessCommonDef.CAccessUserInfo* St, InputBufferStream* arg_InputPackBuffer_)
	{

		*(AccessCommonDef.CAccessUserInfo**)reader = St;

		*(InputBufferStream**)((byte*)reader + 4) = arg_InputPackBuffer_;

		return reader;
	}



	/// <summary>
	/// Same record layout: target at offset 0, stream at offset 4.
	/// </summary>
	internal static unsafe CUpdateDataAccessListChanged.cmb* InitAccessListChangedReader(CUpdateDataAccessListChanged.cmb* reader, CUpdateDataAccessListChanged* St, InputBufferStream* arg_InputPackBuffer_)
	{

		*(CUpdateDataAccessListChanged**)reader = St;

		*(InputBufferStream**)((byte*)reader + 4) = arg_InputPackBuffer_;

		return reader;
	}



	internal static unsafe CUpdateDataUserLoggedIn.cmd* InitUserLoggedInReader(CUpdateDataUserLoggedIn.cmd* reader, CUpdateDataUserLoggedIn* St, InputBufferStream* arg_InputPackBuffer_)
	{

		*(CUpdateDataUserLoggedIn**)reader = St;

		*(InputBufferStream**)((byte*)reader + 4) = arg_InputPackBuffer_;

		return reader;
	}



	internal static unsafe CUpdateDataUserLoggedOut.cmf* InitUserLoggedOutReader(CUpdateDataUserLoggedOut.cmf* reader, CUpdateDataUserLoggedOut* St, InputBufferStream* arg_InputPackBuffer_)
	{

		*(CUpdateDataUserLoggedOut**)reader = St;

		*(InputBufferStream**)((byte*)reader + 4) = arg_InputPackBuffer_;

		return reader;
	}



	internal static unsafe CUpdateDataUserChanged.cmh* InitUserChangedReader(CUpdateDataUserChanged.cmh* reader, CUpdateDataUserChanged* St, InputBufferStream* arg_InputPackBuffer_)
	{

		*(CUpdateDataUserChanged**)reader = St;

		*(InputBufferStream**)((byte*)reader + 4) = arg_InputPackBuffer_;

		return reader;
	}



	/// <summary>
	/// Succeeds only for version 0; the record's stored target and stream are not used.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool RunAccessListChangeInfoReader(AccessCommonDef.CAccessListChangeInfo.mb* reader, int RealVersion)
	{
		int num;

		if (RealVersion == 0)
		{

			num = 1;
		}
		else
		{

			num = 0;
		}

		return num != 0;
	}



	/// <summary>
	/// Must be given a record filled by InitAccessUserInfoReader, since both pointers are read from
	/// its offsets 0 and 4.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool RunAccessUserInfoReader(AccessCommonDef.CAccessUserInfo.md* reader, int RealVersion)
	{
		// The version check comes before the record is touched, so a non-zero version fails
		// without reading the stream.
		if (RealVersion != 0)
		{
			return false;
		}

		InputBufferStream* buffer = *(InputBufferStream**)((byte*)reader + 4);

		return ReadAccessUserInfoNative(*(AccessCommonDef.CAccessUserInfo**)reader, buffer);
	}



	/// <summary>
	/// Pairs with InitUserLoggedInReader and follows the same version-first order as
	/// RunAccessUserInfoReader.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool RunUserLoggedInReader(CUpdateDataUserLoggedIn.cmd* reader, int RealVersion)
	{
		if (RealVersion != 0)
		{
			return false;
		}

		InputBufferStream* buffer = *(InputBufferStream**)((byte*)reader + 4);

		return ReadUserLoggedInNative(*(CUpdateDataUserLoggedIn**)reader, buffer);
	}



	/// <summary>
	/// Pairs with InitUserLoggedOutReader; same version-first order.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool RunUserLoggedOutReader(CUpdateDataUserLoggedOut.cmf* reader, int RealVersion)
	{
		if (RealVersion != 0)
		{
			return false;
		}

		InputBufferStream* buffer = *(InputBufferStream**)((byte*)reader + 4);

		return ReadUserLoggedOutNative(*(CUpdateDataUserLoggedOut**)reader, buffer);
	}



	/// <summary>
	/// Pairs with InitUserChangedReader; same version-first order.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool RunUserChangedReader(CUpdateDataUserChanged.cmh* reader, int RealVersion)
	{
		if (RealVersion != 0)
		{
			return false;
		}

		InputBufferStream* buffer = *(InputBufferStream**)((byte*)reader + 4);

		return ReadUserChangedNative(*(CUpdateDataUserChanged**)reader, buffer);
	}



	/// <summary>
	/// Fails for every version and leaves the record and its stream untouched; the other
	/// Reject...Reader methods behave the same for their kinds.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool RejectAccessListChangeInfoReader(AccessCommonDef.CAccessListChangeInfo.mb* reader, int RealVersion)
	{
		return false;
	}



	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool RejectAccessUserInfoReader(AccessCommonDef.CAccessUserInfo.md* reader, int RealVersion)
	{
		return false;
	}



	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool RejectAccessListChangedReader(CUpdateDataAccessListChanged.cmb* reader, int RealVersion)
	{
		return false;
	}



	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool RejectUserLoggedInReader(CUpdateDataUserLoggedIn.cmd* reader, int RealVersion)
	{
		return false;
	}



	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool RejectUserLoggedOutReader(CUpdateDataUserLoggedOut.cmf* reader, int RealVersion)
	{
		return false;
	}



	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool RejectUserChangedReader(CUpdateDataUserChanged.cmh* reader, int RealVersion)
	{
		return false;
	}



	/// <summary>
	/// Performs no version check, ignores the reader argument and takes nothing from the stream, so
	/// it always reports success.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool ReadCurrentAccessListChangeInfo(AccessCommonDef.CAccessListChangeInfo.ma* reader, AccessCommonDef.CAccessListChangeInfo* St, InputBufferStream* arg_InputPackBuffer_)
	{
		return true;
	}



	/// <summary>
	/// Reads directly into St through ReadAccessUserInfoNative with no version check; the reader
	/// argument is not used.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool ReadCurrentAccessUserInfo(AccessCommonDef.CAccessUserInfo.mc* reader, AccessCommonDef.CAccessUserInfo* St, InputBufferStream* arg_InputPackBuffer_)
	{
		return ReadAccessUserInfoNative(St, arg_InputPackBuffer_);
	}



	/// <summary>
	/// Passes the update to krx as an access list change info at its start and reports krx's
	/// result; the reader argument is not used.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool ReadCurrentAccessListChanged(CUpdateDataAccessListChanged.cma* reader, CUpdateDataAccessListChanged* St, InputBufferStream* arg_InputPackBuffer_)
	{
		byte num = 0;

		if (krx((AccessCommonDef.CAccessListChangeInfo*)St, arg_InputPackBuffer_))
		{

			num = 1;
		}

		return num != 0;
	}



	/// <summary>
	/// Reads directly with no version check, like the other ReadCurrent methods.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool ReadCurrentUserLoggedIn(CUpdateDataUserLoggedIn.cmc* reader, CUpdateDataUserLoggedIn* St, InputBufferStream* arg_InputPackBuffer_)
	{
		return ReadUserLoggedInNative(St, arg_InputPackBuffer_);
	}



	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool ReadCurrentUserLoggedOut(CUpdateDataUserLoggedOut.cme* reader, CUpdateDataUserLoggedOut* St, InputBufferStream* arg_InputPackBuffer_)
	{
		return ReadUserLoggedOutNative(St, arg_InputPackBuffer_);
	}



	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool ReadCurrentUserChanged(CUpdateDataUserChanged.cmg* reader, CUpdateDataUserChanged* St, InputBufferStream* arg_InputPackBuffer_)
	{
		return ReadUserChangedNative(St, arg_InputPackBuffer_);
	}



	/// <summary>
	/// Reads no members and always reports success.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool ReadAccessListChangeInfoMembers(AccessCommonDef.CAccessListChangeInfo* St, InputBufferStream* arg_InputPackBuffer_)
	{
		return true;
	}



	/// <summary>
	/// Reads the members by treating the update's start as an access list change info, reporting
	/// krx's result.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool ReadAccessListChangedMembers(CUpdateDataAccessListChanged* St, InputBufferStream* arg_InputPackBuffer_)
	{
		byte num = 0;

		if (krx((AccessCommonDef.CAccessListChangeInfo*)St, arg_InputPackBuffer_))
		{

			num = 1;
		}

		return num != 0;
	}



	/// <summary>
	/// Writes the token's member at offset 8 through kuh, but only while the packer's error byte at
	/// offset 4 is zero. A failure sets that byte to 1, so later WriteIdUserToken,
	/// WriteIdUserActual and WriteAccessListChangeInfo calls on the same packer do nothing. The
	/// packer is returned for chaining.
	/// </summary>
	internal static unsafe DataPacker* WriteIdUserToken(DataPacker* packer, CIdUserToken* v)
	{
		if (*((byte*)packer + 4) == 0)
		{

			// A null token is passed on as null rather than being offset to address 8.
			CIdUserToken* member = v != null ? (CIdUserToken*)((byte*)v + 8) : null;
			if (!kuh(packer, (rs*)member))
			{

				*((byte*)packer + 4) = 1;
			}
		}

		return packer;
	}



	/// <summary>
	/// Same error-byte protocol as WriteIdUserToken, writing the member at offset 8 through gwr.
	/// </summary>
	internal static unsafe DataPacker* WriteIdUserActual(DataPacker* packer, CIdUserActual* v)
	{
		if (*((byte*)packer + 4) == 0)
		{

			CIdUserActual* member = v != null ? (CIdUserActual*)((byte*)v + 8) : null;
			if (!gwr(packer, (ru*)member))
			{

				*((byte*)packer + 4) = 1;
			}
		}

		return packer;
	}



	/// <summary>
	/// Skips the call when the error byte is already set; otherwise calls krx with v and the
	/// pointer stored at the packer's offset 0, setting the error byte on failure.
	/// </summary>
	internal static unsafe DataPacker* WriteAccessListChangeInfo(DataPacker* packer, AccessCommonDef.CAccessListChangeInfo* v)
	{
		if (*((byte*)packer + 4) == 0 && !krx(v, *(InputBufferStream**)packer))
		{

			*((byte*)packer + 4) = 1;
		}

		return packer;
	}



	/// <summary>
	/// Unlike the other write helpers it ignores the packer's error byte and returns krx's result
	/// instead of the packer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool WriteAccessListChange(DataPacker* packer, Selsavio.GkTypes.BasicDefinitions.pz* v)
	{
		return krx((AccessCommonDef.CAccessListChangeInfo*)v, *(InputBufferStream**)packer);
	}



	/// <summary>
	/// Copies the three sections that InitAccessUserInfo lays out at offsets 0, 12 and 24 from h
	/// into target, each through its own helper.
	/// </summary>
	internal static unsafe AccessCommonDef.CAccessUserInfo* AssignAccessUserInfo(AccessCommonDef.CAccessUserInfo* target, AccessCommonDef.CAccessUserInfo* h)
	{

		AssignFlaggedWh((BitWord*)target, (BitWord*)h);

		hwq((WorkPlaceBase*)((byte*)target + 12), (WorkPlaceBase*)((byte*)h + 12));

		// The section at offset 24 goes through AssignValue, so it is copied only when both state
		// words share layout bits; otherwise the target section is only marked not set.
		AssignValue((wi*)((byte*)target + 24), (wi*)((byte*)h + 24));

		return target;
	}



	/// <summary>
	/// Reports kuo's result for the token's start; GetIdUserTokenVersion gives 0 for this kind.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool ReadIdUserToken(CIdUserToken* token, InputBufferStream* InputBuffer)
	{
		return kuo((wi*)token, InputBuffer);
	}



	internal static byte GetIdUserTokenVersion()
	{
		return 0;
	}



	internal static ushort GetIdUserTokenTypeId()
	{
		return 10251;
	}



	/// <summary>
	/// Compares only two bit ranges of the state words at offset 4: bits 1 to 13 (mask 16382) and
	/// bits 14 to 26 (mask 134201344). Bit 0 and bits 27 to 31 are ignored, so a set and an unset
	/// value with the same other bits still match.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool HasSameLayout(BitWordBase* h, wi* a)
	{
		int result;

		int other = *(int*)((byte*)a + 4);

		int own = *(int*)((byte*)h + 4);

		// XOR leaves a 1 only where the two words differ, so each masked test is zero exactly when
		// that range agrees.
		if (((own ^ other) & 16382) == 0 && ((own ^ other) & 134201344) == 0)
		{

			result = 1;
		}
		else
		{

			result = 0;
		}

		return result != 0;
	}



	/// <summary>
	/// Clears bit 0 of the state word, marking the value not set while keeping every other bit.
	/// </summary>
	internal static unsafe wi* ClearValidFlag(wi* a)
	{

		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;

		return a;
	}



	/// <summary>
	/// Copies a into h only when both share layout bits; on a mismatch h keeps its payload and is
	/// only marked not set.
	/// </summary>
	internal static unsafe wi* AssignValue(wi* h, wi* a)
	{
		// Self-assignment is a no-op.
		if (a != h)
		{
			if (!HasSameLayout((BitWordBase*)h, a))
			{

				*(int*)((byte*)h + 4) = *(int*)((byte*)h + 4) & -2;
			}
			else
			{

				*(int*)h = *(int*)a;
				// num is 1 when a counts as set. The XOR step then writes num into bit 0 of h and
				// keeps the rest: with h's word at 3010 and num 1, 3010 ^ ((3010 ^ 1) & 1) = 3011.
				int num = !IsNotSet(a) ? 1 : 0;

				*(int*)((byte*)h + 4) = *(int*)((byte*)h + 4) ^ (*(int*)((byte*)h + 4) ^ num) & 1;
			}
		}

		return h;
	}



	/// <summary>
	/// Assigns through AssignValue, so the same layout rule applies.
	/// </summary>
	internal static unsafe ww* AssignWw(ww* h, ww* a)
	{
		AssignValue((wi*)h, (wi*)a);

		return h;
	}



	internal static unsafe CIdUserToken* AssignIdUserToken(CIdUserToken* h, CIdUserToken* a)
	{
		AssignValue((wi*)h, (wi*)a);

		return h;
	}



	/// <summary>
	/// A value counts as set only when bit 0 is on and at least one of bits 1 to 13 is nonzero:
	/// 3011 is set, while 1 and 3010 are not.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool IsNotSet(wi* a)
	{
		int num;

		int state = *(int*)((byte*)a + 4);

		if ((state & 1) != 0 && (state & 16382) != 0)
		{

			num = 0;
		}
		else
		{

			num = 1;
		}

		return num != 0;
	}



	/// <summary>
	/// Exact inverse of IsNotSet, applied to the same state word.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool IsSet(ww* a)
	{
		int num;

		int state = *(int*)((byte*)a + 4);

		if ((state & 1) != 0 && (state & 16382) != 0)
		{

			num = 0;
		}
		else
		{

			num = 1;
		}

		return num == 0;
	}



	/// <summary>
	/// Returns the payload word whatever the set flag says; GetValueOrZero is the checked form.
	/// </summary>
	internal static unsafe uint GetRawValue(wi* a)
	{

		return (uint)(*(int*)a);
	}



	/// <summary>
	/// Same as GetRawValue.
	/// </summary>
	internal static unsafe uint GetRawValue2(wi* a)
	{

		return (uint)(*(int*)a);
	}



	/// <summary>
	/// Returns the payload only when IsSet holds, so a value whose bit 0 is clear or whose bits 1
	/// to 13 are all zero reads as 0.
	/// </summary>
	internal static unsafe uint GetValueOrZero(ww* a)
	{
		int num = 0;

		if (IsSet(a))
		{

			num = *(int*)a;
		}

		return (uint)num;
	}









	/// <summary>
	/// Builds the update with ConstructGkModulesStateBase, so it must begin with that base layout
	/// and be released with DestroyGkModulesStateChanged.
	/// </summary>
	internal static unsafe CUpdateDataGkModulesStateChanged* InitGkModulesStateChanged(CUpdateDataGkModulesStateChanged* update)
	{

		ConstructGkModulesStateBase((cob*)update);

		return update;
	}



	/// <summary>
	/// Releases through DestroyGkModulesStateBase, pairing with the constructor call in
	/// InitGkModulesStateChanged.
	/// </summary>
	internal static unsafe void DestroyGkModulesStateChanged(CUpdateDataGkModulesStateChanged* update)
	{

		DestroyGkModulesStateBase((cob*)update);
	}



	/// <summary>
	/// Same construction and pairing as the state changed update, for the update data record.
	/// </summary>
	internal static unsafe ModulesCommonDef.CGkModulesStateUpdateData* InitGkModulesStateUpdateData(ModulesCommonDef.CGkModulesStateUpdateData* update)
	{

		ConstructGkModulesStateBase((cob*)update);

		return update;
	}



	internal static unsafe void DestroyGkModulesStateUpdateData(ModulesCommonDef.CGkModulesStateUpdateData* update)
	{

		DestroyGkModulesStateBase((cob*)update);
	}



	/// <summary>
	/// Zeroes the first two 32-bit words; no base constructor is involved.
	/// </summary>
	internal static unsafe CUpdateDataGkActivationStateChanged* InitGkActivationStateChanged(CUpdateDataGkActivationStateChanged* update)
	{

		*(int*)update = 0;

		*(int*)((byte*)update + 4) = 0;

		return update;
	}



	/// <summary>
	/// Same two-word zeroing as InitGkActivationStateChanged.
	/// </summary>
	internal static unsafe CModulesAgentGuardCertificateManagerDefs.CGkActivationStateUpdateData* InitGkActivationStateUpdateData(CModulesAgentGuardCertificateManagerDefs.CGkActivationStateUpdateData* update)
	{

		*(int*)update = 0;

		*(int*)((byte*)update + 4) = 0;

		return update;
	}



	/// <summary>
	/// Disposes the update as a result helper, so it must start with that layout.
	/// </summary>
	internal static unsafe void DestroyGkActivationResult(CUpdateDataGkActivationResult* update)
	{

		DisposeResultHelper((CResultHelper*)update);
	}



	internal static unsafe void DestroyGkActivationResultUpdateData(CModulesAgentGuardCertificateManagerDefs.CGkActivationResultUpdateData* update)
	{

		DisposeResultHelper((CResultHelper*)update);
	}



	/// <summary>
	/// Copies the 32-bit word at offset 0 of a into h and returns h.
	/// </summary>
	internal static unsafe dk* GetFirst(db* a, dk* h)
	{

		*(int*)h = *(int*)a;

		return h;
	}



	/// <summary>
	/// Copies the 32-bit word at offset 4 of a into h and returns h.
	/// </summary>
	internal static unsafe dk* GetSecond(db* a, dk* h)
	{

		*(int*)h = *(int*)((byte*)a + 4);

		return h;
	}



	/// <summary>
	/// GK module update ids run from 20103 to 20108, and the certificate guard manager state uses
	/// 20014; every version is 0.
	/// </summary>
	internal static ushort GetGkModulesStateUpdateDataTypeId()
	{
		return 20103;
	}



	internal static byte GetGkModulesStateUpdateDataVersion()
	{
		return 0;
	}



	internal static ushort GetCertificateGuardManagerStateTypeId()
	{
		return 20014;
	}



	internal static byte GetCertificateGuardManagerStateVersion()
	{
		return 0;
	}



	internal static ushort GetGkActivationStateUpdateDataTypeId()
	{
		return 20104;
	}



	internal static byte GetGkActivationStateUpdateDataVersion()
	{
		return 0;
	}



	internal static ushort GetGkActivationResultUpdateDataTypeId()
	{
		return 20105;
	}



	internal static byte GetGkActivationResultUpdateDataVersion()
	{
		return 0;
	}



	internal static ushort GetGkModulesStateChangedTypeId()
	{
		return 20106;
	}



	internal static byte GetGkModulesStateChangedVersion()
	{
		return 0;
	}



	internal static ushort GetGkActivationStateChangedTypeId()
	{
		return 20107;
	}



	internal static byte GetGkActivationStateChangedVersion()
	{
		return 0;
	}



	internal static ushort GetGkActivationResultTypeId()
	{
		return 20108;
	}



	internal static byte GetGkActivationResultVersion()
	{
		return 0;
	}



	/// <summary>
	/// Version 0 reads through ReadGkModulesStateUpdateDataNative; other versions fail without
	/// reading.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool ReadGkModulesStateUpdateData(ModulesCommonDef.CGkModulesStateUpdateData* St, InputBufferStream* arg_InputPackBuffer_, int RealVersion)
	{
		byte num = 0;

		if (RealVersion == 0)
		{

			num = (byte)(ReadGkModulesStateUpdateDataNative(St, arg_InputPackBuffer_) ? 1 : 0);
		}

		return num != 0;
	}



	/// <summary>
	/// Version 0 reads through kye; other versions fail without reading.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool ReadGkActivationResult(CUpdateDataGkActivationResult* St, InputBufferStream* arg_InputPackBuffer_, int RealVersion)
	{
		byte num = 0;

		if (RealVersion == 0)
		{

			num = (byte)(kye(St, arg_InputPackBuffer_) ? 1 : 0);
		}

		return num != 0;
	}



	/// <summary>
	/// Same record layout as the access readers: target at offset 0, stream at offset 4.
	/// </summary>
	internal static unsafe ModulesCommonDef.CGkModulesStateUpdateData.auh* InitGkModulesStateUpdateDataReader(ModulesCommonDef.CGkModulesStateUpdateData.auh* reader, ModulesCommonDef.CGkModulesStateUpdateData* St, InputBufferStream* arg_InputPackBuffer_)
	{

		*(ModulesCommonDef.CGkModulesStateUpdateData**)reader = St;

		*(InputBufferStream**)((byte*)reader + 4) = arg_InputPackBuffer_;

		return reader;
	}



	internal static unsafe CGasKitCertificateGuardManagerDefinitions.CCertificateGuardManagerStateStruct.abv* InitCertificateGuardManagerStateReader(CGasKitCertificateGuardManagerDefinitions.CCertificateGuardManagerStateStruct.abv* reader, CGasKitCertificateGuardManagerDefinitions.CCertificateGuardManagerStateStruct* St, InputBufferStream* arg_InputPackBuffer_)
	{

		*(CGasKitCertificateGuardManagerDefinitions.CCertificateGuardManagerStateStruct**)reader = St;

		*(InputBufferStream**)((byte*)reader + 4) = arg_InputPackBuffer_;

		return reader;
	}



	internal static unsafe CModulesAgentGuardCertificateManagerDefs.CGkActivationStateUpdateData.cnm* InitGkActivationStateUpdateDataReader(CModulesAgentGuardCertificateManagerDefs.CGkActivationStateUpdateData.cnm* reader, CModulesAgentGuardCertificateManagerDefs.CGkActivationStateUpdateData* St, InputBufferStream* arg_InputPackBuffer_)
	{

		*(CModulesAgentGuardCertificateManagerDefs.CGkActivationStateUpdateData**)reader = St;

		*(InputBufferStream**)((byte*)reader + 4) = arg_InputPackBuffer_;

		return reader;
	}



	internal static unsafe CModulesAgentGuardCertificateManagerDefs.CGkActivationResultUpdateData.cno* InitGkActivationResultUpdateDataReader(CModulesAgentGuardCertificateManagerDefs.CGkActivationResultUpdateData.cno* reader, CModulesAgentGuardCertificateManagerDefs.CGkActivationResultUpdateData* St, InputBufferStream* arg_InputPackBuffer_)
	{

		*(CModulesAgentGuardCertificateManagerDefs.CGkActivationResultUpdateData**)reader = St;

		*(InputBufferStream**)((byte*)reader + 4) = arg_InputPackBuffer_;

		return reader;
	}



	internal static unsafe CUpdateDataGkModulesStateChanged.cnq* InitGkModulesStateChangedReader(CUpdateDataGkModulesStateChanged.cnq* reader, CUpdateDataGkModulesStateChanged* St, InputBufferStream* arg_InputPackBuffer_)
	{

		*(CUpdateDataGkModulesStateChanged**)reader = St;

		*(InputBufferStream**)((byte*)reader + 4) = arg_InputPackBuffer_;

		return reader;
	}



	internal static unsafe CUpdateDataGkActivationStateChanged.cns* InitGkActivationStateChangedReader(CUpdateDataGkActivationStateChanged.cns* reader, CUpdateDataGkActivationStateChanged* St, InputBufferStream* arg_InputPackBuffer_)
	{

		*(CUpdateDataGkActivationStateChanged**)reader = St;

		*(InputBufferStream**)((byte*)reader + 4) = arg_InputPackBuffer_;

		return reader;
	}



	internal static unsafe CUpdateDataGkActivationResult.cnu* InitGkActivationResultReader(CUpdateDataGkActivationResult.cnu* reader, CUpdateDataGkActivationResult* St, InputBufferStream* arg_InputPackBuffer_)
	{

		*(CUpdateDataGkActivationResult**)reader = St;

		*(InputBufferStream**)((byte*)reader + 4) = arg_InputPackBuffer_;

		return reader;
	}



	/// <summary>
	/// Reads back the pointers stored by InitGkModulesStateUpdateDataReader and reads only for
	/// version 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool RunGkModulesStateUpdateDataReader(ModulesCommonDef.CGkModulesStateUpdateData.auh* reader, int RealVersion)
	{
		if (RealVersion != 0)
		{
			return false;
		}

		InputBufferStream* buffer = *(InputBufferStream**)((byte*)reader + 4);

		return ReadGkModulesStateUpdateDataNative(*(ModulesCommonDef.CGkModulesStateUpdateData**)reader, buffer);
	}



	/// <summary>
	/// Pairs with InitGkActivationResultReader; the version check runs before either stored pointer
	/// is read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]

	internal static unsafe bool RunGkActivationResultReader(CUpdateDataGkActivationResult.cnu* reader, int RealVersion)
	{
		if (RealVersion != 0)
		{
			return false;
		}

		InputBufferStream* buffer = *(InputBufferStream**)((byte*)reader + 4);

		return kye(*(CUpdateDataGkActivationResult**)reader, buffer);
	}
}
