/*
 * Copies, resets and releases raw native structures for module state, network addresses,
 * measure-kind records and shared holders, reading and writing int-sized words at fixed byte
 * offsets. Vector-like storage is three words: the first element pointer at offset 0, the end of
 * the used elements at offset 4, and a third word at offset 8. The generic size helpers assume
 * 16-byte elements, while the module-state vector walks 212-byte elements. Shared holders keep an
 * interlocked count in their first word and their list data four bytes later; reassignment raises
 * the new count before dropping the old one, and the drop to zero frees the data. Measure-kind
 * records pack two kinds and a presence bit into their second word, which SetIdModuleValue reads
 * before it stores an id.
 */
using VelveTo.ModulesAgent.ArchiveManager.impl;
using VelveTo.ModulesAgent.CertificateGuard.impl;
using VelveTo.ModulesAgent.ModuleStateData.impl;
using Selsavio;
using Selsavio.Guard.CertificateGuard;
using Selsavio.GkMisc;
using Selsavio.GkModulesAgent;
using static Selsavio.GkModulesAgent.CCommonDef;
using Selsavio.GkNetwork;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
using Selsavio.ModuleAuthorization.AuthorizationClient;
using Selsavio.ModuleAuthorization.AuthorizationClient.CModuleStateSpecificDef;
using Selsavio.SharedPtr;
using static Selsavio.SharedPtr._SharedPtr_Impl;
using Selsavio.TResultStuff;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using std;
using TMeasureKind = Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind;

internal partial class Module1
{
	/// <summary>
	/// Copies only the first 4 bytes of the source, so it is a complete copy only while the handle
	/// is a single int.
	/// </summary>
	[SpecialName]
	internal unsafe static atd* CopyIntHandleA(atd* target, atd* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	[SpecialName]
	internal unsafe static atf* CopyIntHandleB(atf* target, atf* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Uses the same single-word copy as the handle copies above, so the nozzle value is exactly
	/// the int at offset 0.
	/// </summary>
	[SpecialName]
	internal unsafe static CNumFuelNozzle* CopyFuelNozzle(CNumFuelNozzle* target, CNumFuelNozzle* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// This Destroy method and the ones below with empty bodies release nothing, so calling them
	/// more than once or skipping them has no effect on memory.
	/// </summary>
	internal unsafe static void DestroyBankCardTerminal(CNumBankCardTerminal* terminal)
	{
	}

	internal unsafe static void DestroyHandleC(atc* handle)
	{
	}

	internal unsafe static void DestroyHandleE(ate* handle)
	{
	}

	internal unsafe static void DestroyBankCardTerminalSlot(CNumBankCardTerminal* terminal)
	{
	}

	internal unsafe static void DestroyFuelNozzle(CNumFuelNozzle* nozzle)
	{
	}

	internal unsafe static void DestroyIntHandleA(atd* handle)
	{
	}

	internal unsafe static void DestroyIntHandleB(atf* handle)
	{
	}

	internal unsafe static void DestroyFuelNozzleSlot(CNumFuelNozzle* nozzle)
	{
	}



	/// <summary>
	/// Hands the work to iql with start 0 and the largest uint count, so the request is not limited
	/// by a length.
	/// </summary>
	internal unsafe static IteratorWf* AssignStringRange(IteratorWf* target, IteratorWf* _Right)
	{
		IteratorWf* result = iql(target, _Right, 0u, uint.MaxValue);
		return result;
	}

	/// <summary>
	/// Makes the same iql call as AssignStringRange, with start 0 and the largest uint count.
	/// </summary>
	internal unsafe static IteratorWf* AppendStringRange(IteratorWf* target, IteratorWf* _Right)
	{
		IteratorWf* result = iql(target, _Right, 0u, uint.MaxValue);
		return result;
	}

	/// <summary>
	/// Treats both CStr values as IteratorWf for the iql call and returns the target so that calls
	/// can be chained.
	/// </summary>
	internal unsafe static CStr* AssignCStr(CStr* target, CStr* source)
	{
		iql((IteratorWf*)target, (IteratorWf*)source, 0u, uint.MaxValue);
		return target;
	}

	/// <summary>
	/// Zeroes only the first int of the guard state and leaves any later bytes unchanged.
	/// </summary>
	internal unsafe static CGasKitCertificateGuardManagerDefinitions.CCertificateGuardManagerStateStruct* ResetCertificateGuardState(CGasKitCertificateGuardManagerDefinitions.CCertificateGuardManagerStateStruct* state)
	{
		*(int*)state = 0;
		return state;
	}

	internal unsafe static void DestroyModuleStateFlags(CModuleSettingsStateDataStruct.CStateFlags* flags)
	{
	}

	internal unsafe static void DestroyModuleStatus(CCommonDef.CGkModuleStateData.CStatus* status)
	{
	}

	/// <summary>
	/// The settings struct keeps a CResultHelper at byte offset 4, so only that member needs
	/// disposing; the int at offset 0 owns nothing.
	/// </summary>
	internal unsafe static void DestroySettingsState(CModuleSettingsStateDataStruct* state)
	{
		DisposeResultHelper((CResultHelper*)((nint)state + 4));
	}

	/// <summary>
	/// Frees the buffer only when the begin word is non-zero, then zeroes all three words, so a
	/// second call finds begin 0 and just clears again.
	/// </summary>
	internal unsafe static void ResetVectorStorage(avf* vector)
	{
		if (*(int*)vector != 0)
		{
			// The iterator proxy is released before the buffer is deleted, while the storage is
			// still valid.
			ReleaseIteratorProxy((_Container_base0*)vector);
			delete(*(int*)vector);
		}
		*(int*)vector = 0;
		*(int*)((nint)vector + 4) = 0;
		*(int*)((nint)vector + 8) = 0;
	}

	/// <summary>
	/// Same steps as ResetVectorStorage: release the proxy and the buffer when begin is non-zero,
	/// then zero the three words.
	/// </summary>
	internal unsafe static void ResetVectorStorageAlt(avf* vector)
	{
		if (*(int*)vector != 0)
		{
			ReleaseIteratorProxy((_Container_base0*)vector);
			delete(*(int*)vector);
		}
		*(int*)vector = 0;
		*(int*)((nint)vector + 4) = 0;
		*(int*)((nint)vector + 8) = 0;
	}

	/// <summary>
	/// Leaves the vector empty with all three words zero; the allocator argument is not read.
	/// </summary>
	internal unsafe static avo* InitEmptyVectorBase(avo* vectorBase, NativeSequenceHelper* _Al)
	{
		*(int*)vectorBase = 0;
		*(int*)((nint)vectorBase + 4) = 0;
		*(int*)((nint)vectorBase + 8) = 0;
		return vectorBase;
	}

	internal unsafe static void DestroyVectorBase(avo* vectorBase)
	{
	}

	/// <summary>
	/// The allocator holds no state of its own here, so assignment returns the target unchanged.
	/// </summary>
	[SpecialName]
	internal unsafe static NativeSequenceHelper* AssignAllocator(NativeSequenceHelper* target, NativeSequenceHelper* source)
	{
		return target;
	}

	/// <summary>
	/// Copies only the first int of the status, as the other single-word copies do.
	/// </summary>
	[SpecialName]
	internal unsafe static CCommonDef.CGkModuleStateData.CStatus* CopyModuleStatus(CCommonDef.CGkModuleStateData.CStatus* target, CCommonDef.CGkModuleStateData.CStatus* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Copies the int at offset 0 directly, then copy-assigns the CResultHelper at offset 4 through
	/// its helper rather than a raw copy, which pairs with DestroySettingsState disposing that same
	/// member.
	/// </summary>
	[SpecialName]
	internal unsafe static CModuleSettingsStateDataStruct* CopySettingsState(CModuleSettingsStateDataStruct* target, CModuleSettingsStateDataStruct* source)
	{
		*(int*)target = *(int*)source;
		CopyAssignResultHelper((CResultHelper*)((nint)target + 4), (CResultHelper*)((nint)source + 4));
		return target;
	}

	[SpecialName]
	internal unsafe static CModuleSettingsStateDataStruct.CStateFlags* CopyStateFlags(CModuleSettingsStateDataStruct.CStateFlags* target, CModuleSettingsStateDataStruct.CStateFlags* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	[SpecialName]
	internal unsafe static CGasKitVersion.CDigit* CopyDigit(CGasKitVersion.CDigit* target, CGasKitVersion.CDigit* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Hands the copy to irk, which treats both values as avf vectors.
	/// </summary>
	[SpecialName]
	internal unsafe static auy* CopyMiscAuy(auy* target, auy* source)
	{
		irk((avf*)target, (avf*)source);
		return target;
	}

	internal unsafe static void DestroyElementRange(avf* vector, avp* _First, avp* _Last)
	{
	}

	/// <summary>
	/// Deletes the buffer as a whole; the count argument is not used.
	/// </summary>
	internal unsafe static void DeallocateBuffer(NativeSequenceHelper* allocator, avp* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Iterators here are one int holding an element address; begin reads the word at offset 0 and
	/// end reads the word at offset 4.
	/// </summary>
	internal unsafe static atz* GetBeginIterator(avf* vector, atz* iterator)
	{
		*(int*)iterator = *(int*)vector;
		return iterator;
	}

	internal unsafe static atz* GetEndIterator(avf* vector, atz* iterator)
	{
		*(int*)iterator = *(int*)((nint)vector + 4);
		return iterator;
	}

	/// <summary>
	/// Element count is the byte distance between end and begin shifted right by 4, i.e. 16-byte
	/// elements: a 48-byte span gives 3.
	/// </summary>
	internal unsafe static uint GetVectorSize(avf* vector)
	{
		return (uint)(*(int*)((nint)vector + 4) - *(int*)vector >> 4);
	}

	/// <summary>
	/// 268435455 is 0x0FFFFFFF, the largest count of 16-byte elements whose byte size still fits in
	/// 32 bits.
	/// </summary>
	internal unsafe static uint GetMaxVectorSize(avf* vector)
	{
		return 268435455u;
	}

	/// <summary>
	/// The request for _Count elements is handed to irw with a second argument of 0.
	/// </summary>
	internal unsafe static avp* AllocateBuffer(NativeSequenceHelper* allocator, uint _Count)
	{
		avp* result = irw(_Count, 0);
		return result;
	}

	internal unsafe static atz* MakeIterator(atz* iterator, avp* _Parg, _Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}

	internal unsafe static uint GetMaxAllocSize(NativeSequenceHelper* allocator)
	{
		return 268435455u;
	}

	internal unsafe static void DestroyRangeWithAlloc(avp* _First, avp* _Last, NativeSequenceHelper* _Al)
	{
	}

	/// <summary>
	/// The copy is made with the allocator stored at offset 12 of the vector, after its three
	/// pointer words.
	/// </summary>
	internal unsafe static avp* UninitializedCopyRange(avf* vector, atz _First, atz _Last, avp* _Ptr)
	{
		atz _Last2 = _Last;
		atz _First2 = _First;
		_Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(_Nonscalar_ptr_iterator_tag);
		avp* result = isl(_First2, _Last2, _Ptr, (NativeSequenceHelper*)((nint)vector + 12), nonscalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static void DestroyUserRights(CCommonDef.CGkModulesManagerUsersData.CUserRights* rights)
	{
	}

	internal unsafe static void DestroyRights(CCommonDef.CGkModulesManagerUsersData.CUserRights.CRights* rights)
	{
	}

	internal unsafe static void DestroyPointerSlot(avp* slot)
	{
	}

	internal unsafe static void DestroyPointerPair(avq* pair)
	{
	}

	[SpecialName]
	internal unsafe static CCommonDef.CGkModulesManagerUsersData.CUserRights* CopyUserRights(CCommonDef.CGkModulesManagerUsersData.CUserRights* target, CCommonDef.CGkModulesManagerUsersData.CUserRights* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	[SpecialName]
	internal unsafe static CCommonDef.CGkModulesManagerUsersData.CUserRights.CRights* CopyRights(CCommonDef.CGkModulesManagerUsersData.CUserRights.CRights* target, CCommonDef.CGkModulesManagerUsersData.CUserRights.CRights* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	internal unsafe static avp* DereferenceIterator(atz* iterator)
	{
		avp* result = (avp*)*(int*)iterator;
		return result;
	}

	/// <summary>
	/// Iterators compare equal when their single address words match.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorNotEquals(atz* iterator, atz* _Right)
	{
		int num = ((*(int*)iterator != *(int*)_Right) ? 1 : 0);
		bool result = ((uint)(byte)num != 0) ? true : false;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEquals(atz* iterator, atz* _Right)
	{
		bool result = ((*(int*)iterator == *(int*)_Right) ? 1u : 0u) != 0;
		return result;
	}

	internal unsafe static void SkipIterator(atz* iterator, atz* other)
	{
	}

	/// <summary>
	/// The tag carries no data; it only selects the isl overload.
	/// </summary>
	internal unsafe static _Nonscalar_ptr_iterator_tag MakeNonscalarTag(avp* first, avp* second)
	{
		_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static void DestroyRangeTagged(avp* _First, avp* _Last, NativeSequenceHelper* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// Same as UninitializedCopyRange, except that the caller passes the allocator directly instead
	/// of it being read from a vector.
	/// </summary>
	internal unsafe static avp* UninitializedCopyRangeAlloc(atz _First, atz _Last, avp* _Dest, NativeSequenceHelper* _Al)
	{
		_Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(_Nonscalar_ptr_iterator_tag);
		avp* result = isl(_First, _Last, _Dest, _Al, nonscalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static void DestroyAllocatedSlot(NativeSequenceHelper* _Alval, avp* _Pdest)
	{
	}

	internal unsafe static _Nonscalar_ptr_iterator_tag GetIteratorTag(atz* iterator, avp** pointer)
	{
		_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static void DestroyAllocatedPtr(NativeSequenceHelper* allocator, avp* _Ptr)
	{
	}

	/// <summary>
	/// Moves forward one element, matching the 16-byte element size that GetVectorSize uses.
	/// </summary>
	internal unsafe static atz* AdvanceIteratorBy16(atz* iterator)
	{
		*(int*)iterator = *(int*)iterator + 16;
		return iterator;
	}

	/// <summary>
	/// Copies the words at offsets 0, 4 and 12 of the source element into the destination; when
	/// _Pdest is null nothing is written.
	/// </summary>
	internal unsafe static void ConstructElementAt(NativeSequenceHelper* _Alval, avp* _Pdest, avp* _Src)
	{
		void* block = _Pdest;
		avp* placement = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*(int*)_Pdest = *(int*)_Src;
				avp* second = (avp*)((nint)_Src + 4);
				*(int*)((nint)_Pdest + 4) = *(int*)second;
				((int*)_Pdest)[3] = ((int*)_Src)[3];
			}
			// The flag is set only after the copy finishes, so the finally block deletes the
			// destination only when the copy did not complete.
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(placement, block);
			}
		}
	}

	internal unsafe static void DestroyElementPtr(avp* _Ptr)
	{
	}

	/// <summary>
	/// Bit 0 of flags decides whether the element memory is freed; the pointer is returned either
	/// way.
	/// </summary>
	internal unsafe static void* DeleteIfFlagged(avp* element, uint flags)
	{
		if ((flags & 1u) != 0)
		{
			delete(element);
		}
		return element;
	}

	/// <summary>
	/// Same guarded construction as ConstructElementAt, copying the words at offsets 0, 4 and 12
	/// from _Val into _Ptr.
	/// </summary>
	internal unsafe static void ConstructCopyAt(NativeSequenceHelper* allocator, avp* _Ptr, avp* _Val)
	{
		void* block = _Ptr;
		avp* placement = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
				avp* second = (avp*)((nint)_Val + 4);
				*(int*)((nint)_Ptr + 4) = *(int*)second;
				((int*)_Ptr)[3] = ((int*)_Val)[3];
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(placement, block);
			}
		}
	}

	internal unsafe static avp* IdentityPointer(avp* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Third copy of the same guarded construction, without an allocator argument.
	/// </summary>
	internal unsafe static void ConstructPairAt(avp* _Ptr, avp* _Val)
	{
		void* block = _Ptr;
		avp* placement = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
				avp* second = (avp*)((nint)_Val + 4);
				*(int*)((nint)_Ptr + 4) = *(int*)second;
				((int*)_Ptr)[3] = ((int*)_Val)[3];
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(placement, block);
			}
		}
	}

	/// <summary>
	/// Copies the same three words (offsets 0, 4 and 12) as the construct helpers, but with no null
	/// check and no cleanup path.
	/// </summary>
	[SpecialName]
	internal unsafe static avp* CopyPointerPair(avp* target, avp* source)
	{
		*(int*)target = *(int*)source;
		avp* second = (avp*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)second;
		((int*)target)[3] = ((int*)source)[3];
		return target;
	}

	[SpecialName]
	internal unsafe static avq* CopyPointerPairRight(avq* target, avq* _Right)
	{
		*(int*)target = *(int*)_Right;
		avq* second = (avq*)((nint)_Right + 4);
		*(int*)((nint)target + 4) = *(int*)second;
		((int*)target)[3] = ((int*)_Right)[3];
		return target;
	}

	/// <summary>
	/// Forwards to the shared interlocked increment and returns its result.
	/// </summary>
	internal unsafe static int IncrementRefCountSlot(int* Addend)
	{
		int result = IncrementRefCount2(Addend);
		return result;
	}

	/// <summary>
	/// Returns the count after the decrement; the shared-holder code treats 0 as the last
	/// reference.
	/// </summary>
	internal unsafe static int DecrementRefCountSlot(int* Addend)
	{
		int result = InterlockedDecrementChief(Addend);
		return result;
	}

	/// <summary>
	/// Reads the reference once, disposes it if it is non-null, then clears the caller's variable,
	/// so repeated calls are harmless.
	/// </summary>
	internal static void DisposeCertificateGuardCli(ref CCertificateGuardCli Obj)
	{
		CCertificateGuardCli cCertificateGuardCli = Obj;
		((cCertificateGuardCli != null) ? ((IDisposable)cCertificateGuardCli) : null)?.Dispose();
		Obj = null;
	}

	internal static void DisposeArchiveManagerCli(ref CArchiveManagerCli Obj)
	{
		CArchiveManagerCli cArchiveManagerCli = Obj;
		((cArchiveManagerCli != null) ? ((IDisposable)cArchiveManagerCli) : null)?.Dispose();
		Obj = null;
	}

	internal unsafe static int IncrementRefCountCounter(int* Addend)
	{
		int result = IncrementRefCount2(Addend);
		return result;
	}

	internal unsafe static int DecrementRefCountCounter(int* Addend)
	{
		int result = InterlockedDecrementChief(Addend);
		return result;
	}

	/// <summary>
	/// An address counts as present when the int at byte offset 4 of CNetIp is non-zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasIpAddress(CNetIp* ip)
	{
		int num = ((*(int*)((nint)ip + 4) != 0) ? 1 : 0);
		bool result = ((uint)num != 0) ? true : false;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsPortFlagSet(CNetPort* port)
	{
		// Tests bit 0 of the ushort at byte offset 2 of CNetPort.
		int num = ((*(ushort*)((nint)port + 2) & 1u) != 0) ? 1 : 0;
		bool result = ((uint)num != 0) ? true : false;
		return result;
	}

	/// <summary>
	/// The IP sits at offset 0 of the full address and the port at offset 8, so the port's flag
	/// word is offset 10 of the full address.
	/// </summary>
	internal unsafe static CNetIp* GetIpFromFullAddress(CNetFullAddress* address)
	{
		return (CNetIp*)address;
	}

	internal unsafe static CNetPort* GetPortFromFullAddress(CNetFullAddress* address)
	{
		CNetPort* result = (CNetPort*)((nint)address + 8);
		return result;
	}

	/// <summary>
	/// Combines HasIpAddress and IsPortFlagSet on the full address: it is valid when the int at
	/// offset 4 is non-zero and bit 0 of the ushort at offset 10 is set.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsFullAddressValid(CNetFullAddress* address)
	{
		int num = ((*(int*)((nint)address + 4) == 0) ? 1 : 0);
		int num2 = ((num == 0 && ((ushort)(*(ushort*)((nint)address + 10) & 1u) != 0)) ? 1 : 0);
		bool result = ((uint)num2 != 0) ? true : false;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsWorkPlaceParamsEmpty(CGkModulesStateList.CModule.CWorkPlaceParams* parameters)
	{
		// Each of these three checks returns the negation of its r-prefixed test for that
		// parameter type.
		bool result = !rqp(parameters);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBaseServerParamsEmpty(CGkModulesStateList.CModule.CDBaseServerParams* parameters)
	{
		bool result = !rqo(parameters);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSalesServerParamsEmpty(CGkModulesStateList.CModule.CSalesServerParams* parameters)
	{
		bool result = !rqn(parameters);
		return result;
	}

	internal unsafe static void DestroyMiscAxh(axh* value)
	{
		DisposeResultHelper((CResultHelper*)value);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasNullableValue(Selsavio.GkMisc.MyNullableValueDefs.axi* value)
	{
		// Has a value when the byte at offset 4 is non-zero; the value itself is disposed as a
		// CResultHelper at offset 0.
		bool result = *(byte*)((nint)value + 4) != 0;
		return result;
	}

	internal unsafe static void DestroyNullableValue(Selsavio.GkMisc.MyNullableValueDefs.axi* value)
	{
		DisposeResultHelper((CResultHelper*)value);
	}

	[SpecialName]
	internal unsafe static NativeIteratorHelper* AssignAxl(NativeIteratorHelper* target, NativeIteratorHelper* source)
	{
		return target;
	}

	internal unsafe static void DestroyMobilePayFlags(Selsavio.ModuleAuthorization.AuthorizationClient.CModuleStateSpecificDef.CGkModuleSpecificSalesServer.CMobilePayStateData.CFlags* flags)
	{
	}

	/// <summary>
	/// Before copying, the target is put into a fixed state: the word at offset 20 is set to 7, the
	/// word at 16 is zeroed and the first short is cleared. AssignStringPart then copies the source
	/// from start 0 with the largest count.
	/// </summary>
	[SpecialName]
	internal unsafe static Selsavio.ModuleAuthorization.AuthorizationClient.CModuleStateSpecificDef.CGkModuleSpecificSalesServer.CMobilePayDataKey* InitMobilePayDataKey(Selsavio.ModuleAuthorization.AuthorizationClient.CModuleStateSpecificDef.CGkModuleSpecificSalesServer.CMobilePayDataKey* target, Selsavio.ModuleAuthorization.AuthorizationClient.CModuleStateSpecificDef.CGkModuleSpecificSalesServer.CMobilePayDataKey* source)
	{
		*(int*)((nint)target + 20) = 7;
		*(int*)((nint)target + 16) = 0;
		*(short*)target = 0;
		AssignStringPart((IteratorWf*)target, (IteratorWf*)source, 0u, uint.MaxValue);
		return target;
	}

	[SpecialName]
	internal unsafe static Selsavio.ModuleAuthorization.AuthorizationClient.CModuleStateSpecificDef.CGkModuleSpecificSalesServer.CMobilePayStateData.CFlags* CopyMobilePayFlags(Selsavio.ModuleAuthorization.AuthorizationClient.CModuleStateSpecificDef.CGkModuleSpecificSalesServer.CMobilePayStateData.CFlags* target, Selsavio.ModuleAuthorization.AuthorizationClient.CModuleStateSpecificDef.CGkModuleSpecificSalesServer.CMobilePayStateData.CFlags* source)
	{
		*(int*)target = *(int*)source;
		return target;
	}



	/// <summary>
	/// Zeroes both words, then packs the two kinds into the second word; the precision arguments
	/// are not stored.
	/// </summary>
	internal unsafe static ModuleKey* InitMeasureKindsWithPrecision(ModuleKey* key, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		int* ptr = (int*)key;
		*ptr = 0;
		ptr = (int*)((nint)key + 4);
		*ptr = 0;
		int num = *ptr;
		// The primary kind goes into bits 1 to 13 (shift 1, mask 0x3FFE); since the word is zero,
		// XOR with the masked difference just writes those bits. For example, a kind of 5 becomes
		// 0xA.
		int num2 = (int)PrimaryMeasureKind << 1;
		num = (*ptr ^= (num2 ^ num) & 0x3FFE);
		// The secondary kind goes into bits 14 to 26 (shift 14, mask 0x7FFC000); bits above 13 in
		// either kind are cut off by the masks.
		num2 = (int)SecondaryMeasureKind << 14;
		*ptr ^= (num2 ^ num) & 0x7FFC000;
		return key;
	}

	/// <summary>
	/// Packs the kinds the same way as InitMeasureKindsWithPrecision, then clears the value word
	/// and bit 0, so the record starts with no value.
	/// </summary>
	internal unsafe static ModuleRecord* InitMeasureKinds(ModuleRecord* record, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
	{
		int* ptr = (int*)record;
		*ptr = 0;
		ptr = (int*)((nint)record + 4);
		*ptr = 0;
		int num = *ptr;
		int num2 = (int)PrimaryMeasureKind << 1;
		num = (*ptr ^= (num2 ^ num) & 0x3FFE);
		num2 = (int)SecondaryMeasureKind << 14;
		*ptr ^= (num2 ^ num) & 0x7FFC000;
		*(int*)record = 0;
		*ptr = *ptr & -2;
		return record;
	}

	/// <summary>
	/// Fallback kind used when no other measure kind is given.
	/// </summary>
	internal static TMeasureKind GetDefaultMeasureKind()
	{
		TMeasureKind result = TMeasureKind.mkOther;
		return result;
	}

	/// <summary>
	/// Overwrites the value word only; the presence bit at bit 0 of the second word is left as it
	/// was.
	/// </summary>
	internal unsafe static void AssignMeasureValue(ModuleKey* key, uint* Val)
	{
		*(int*)key = *(int*)Val;
	}

	/// <summary>
	/// Forces bit 0 of the second word to fState: XOR with the difference flips the bit only when
	/// it differs, and the kind bits stay as they were.
	/// </summary>
	internal unsafe static void SetMeasureFlag(ModuleKey* key, [MarshalAs(UnmanagedType.U1)] bool fState)
	{
		int* ptr = (int*)((nint)key + 4);
		int num = fState ? 1 : 0;
		int num2 = *ptr ^ num;
		*ptr ^= num2 & 1;
	}

	/// <summary>
	/// Clears the value and its presence bit together, so readers of bit 0 never see a stale value
	/// as set.
	/// </summary>
	internal unsafe static ModuleRecord* ClearMeasureValue(ModuleRecord* record)
	{
		*(int*)record = 0;
		int* ptr = (int*)((nint)record + 4);
		*ptr = *ptr & -2;
		return record;
	}

	/// <summary>
	/// Stores Val only when it is non-zero and the stored primary kind is neither 0 nor 1001;
	/// otherwise the record is cleared as in ClearMeasureValue.
	/// </summary>
	internal unsafe static ModuleRecord* SetIdModuleValue(ModuleRecord* record, uint Val)
	{
		if (Val != 0u)
		{
			// Shifting left 18 and then arithmetically right 19 pulls out bits 1 to 13 as a signed
			// 13-bit kind. For example, a word of 0x14 gives 10.
			int primaryKind = *(int*)((nint)record + 4) << 18 >> 19;
			if (primaryKind != 0 && primaryKind != 1001)
			{
				*(int*)record = (int)Val;
				int* ptr = (int*)((nint)record + 4);
				*ptr |= 1;
				return record;
			}
		}
		*(int*)record = 0;
		int* ptr2 = (int*)((nint)record + 4);
		*ptr2 = *ptr2 & -2;
		return record;
	}

	internal unsafe static void SetIdModule(CIdModule* module, uint Val)
	{
		SetIdModuleValue((ModuleRecord*)module, Val);
	}

	/// <summary>
	/// Builds the record from zero: it writes a fixed bit pattern into the primary-kind bits,
	/// clears the value and presence bit, and then applies Val through SetIdModuleValue, so Val is
	/// kept only if the kind check passes.
	/// </summary>
	internal unsafe static CIdModule* InitIdModule(CIdModule* module, uint Val)
	{
		*(int*)module = 0;
		*(int*)((nint)module + 4) = 0;
		int* ptr = (int*)((nint)module + 4);
		*ptr &= -13381;
		ptr = (int*)((nint)module + 4);
		*ptr = *ptr | 0xBBA;
		// The mask is the complement of 0x7FFC000, so this clears the secondary-kind bits 14 to
		// 26.
		ptr = (int*)((nint)module + 4);
		*ptr = *ptr & -134201345;
		*(int*)module = 0;
		ptr = (int*)((nint)module + 4);
		*ptr = *ptr & -2;
		SetIdModuleValue((ModuleRecord*)module, Val);
		return module;
	}


	/// <summary>
	/// Assigning a holder to itself is skipped, so the count is never dropped and raised on the
	/// same object.
	/// </summary>
	internal unsafe static axg* AssignSharedPtr(axg* target, axg* source)
	{
		if ((nint)source != (nint)target)
		{
			ReassignSharedCount((aye*)target, (aye*)source);
		}
		return target;
	}

	internal unsafe static ayq* AssignSharedPtrAlt(ayq* target, ayq* source)
	{
		if ((nint)source != (nint)target)
		{
			ReassignSharedCount((aye*)target, (aye*)source);
		}
		return target;
	}

	internal unsafe static ayr* AssignSharedPtrRef(ayr* target, ayr* source)
	{
		if ((nint)source != (nint)target)
		{
			ReassignSharedCount((aye*)target, (aye*)source);
		}
		return target;
	}

	internal unsafe static aye* AssignSharedPtrImpl(aye* target, aye* source)
	{
		if ((nint)source != (nint)target)
		{
			ReassignSharedCount(target, source);
		}
		return target;
	}

	/// <summary>
	/// Casts to IDisposable before disposing, then always nulls the caller's reference.
	/// </summary>
	internal static void DisposeModuleStateDataCli(ref CGkModuleStateDataCli Obj)
	{
		CGkModuleStateDataCli cGkModuleStateDataCli = Obj;
		if (cGkModuleStateDataCli != null)
		{
			IDisposable disposable = cGkModuleStateDataCli as IDisposable;
			((disposable != null) ? disposable : null)?.Dispose();
		}
		Obj = null;
	}

	/// <summary>
	/// Runs rqs on the list before freeing; when bit 0 of flags is clear, the memory is kept and
	/// only that cleanup runs.
	/// </summary>
	internal unsafe static void* DeleteModulesStateList(CGkModulesStateList* list, uint flags)
	{
		rqs(list);
		if ((flags & 1u) != 0)
		{
			delete(list);
		}
		return list;
	}

	/// <summary>
	/// Each shared handle holds its holder's address in its first word. When both already point at
	/// the same holder, nothing changes.
	/// </summary>
	internal unsafe static void ReassignSharedCount(aye* target, aye* source)
	{
		ayf* oldHolder;
		ayf* newHolder = (ayf*)(*(int*)source);
		oldHolder = (ayf*)(*(int*)target);
		if (newHolder == oldHolder)
		{
			return;
		}
		if (newHolder == null)
		{
			*(int*)target = 0;
		}
		else
		{
			// The new holder's count is raised before the target points at it, and the old holder
			// is released only afterwards.
			IncrementRefCount2((int*)newHolder);
			*(int*)target = (int)newHolder;
		}
		// The old holder's data is destroyed only when this decrement brings its count to zero.
		if (oldHolder != null && InterlockedDecrementChief((int*)oldHolder) == 0 && (void*)((nint)oldHolder + 4) != null)
		{
			DestroySharedImpl(oldHolder);
		}
	}

	/// <summary>
	/// Raises the holder's count through the shared interlocked increment.
	/// </summary>
	internal unsafe static void ReleaseSharedCount(ayf* holder)
	{
		IncrementRefCount2((int*)holder);
	}

	/// <summary>
	/// Returns true only when this call destroyed the holder: false for null, and false while other
	/// references keep the count above zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TryReleaseSharedHolder(ayf* pHolder)
	{
		if (pHolder == null)
		{
			return false;
		}
		if (InterlockedDecrementChief((int*)pHolder) != 0)
		{
			return false;
		}
		if ((void*)((nint)pHolder + 4) == null)
		{
			return false;
		}
		DestroySharedImpl(pHolder);
		return true;
	}

	internal unsafe static void DestroyModulesListData(CGkModulesListData* _P)
	{
	}

	/// <summary>
	/// Decrements the count and returns the data at offset 4 only when that was the last reference,
	/// otherwise null.
	/// </summary>
	internal unsafe static CGkModulesListData* GetModulesListDataPtr(ayf* holder)
	{
		CGkModulesListData* result;
		if (InterlockedDecrementChief((int*)holder) == 0)
		{
			result = (CGkModulesListData*)((nint)holder + 4);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Releases the module-state vector stored at offset 4 of the holder, then frees the holder as
	/// a 24-byte block.
	/// </summary>
	internal unsafe static void DestroySharedImpl(ayf* pMy)
	{
		if (pMy != null)
		{
			CGkModulesListData* data = (CGkModulesListData*)((nint)pMy + 4);
			ReleaseModuleStateVector((avd*)data);
		}
		FreeSizedBlock(pMy, 24u);
	}

	/// <summary>
	/// Releases the vector data, then deletes the holder only when bit 0 of flags is set.
	/// </summary>
	internal unsafe static void* DeleteSharedImpl(ayf* holder, uint flags)
	{
		CGkModulesListData* data = (CGkModulesListData*)((nint)holder + 4);
		ReleaseModuleStateVector((avd*)data);
		if ((flags & 1u) != 0)
		{
			delete(holder);
		}
		return holder;
	}

	internal unsafe static void DestroySharedModulesListData(ayf* holder)
	{
		CGkModulesListData* data = (CGkModulesListData*)((nint)holder + 4);
		ReleaseModuleStateVector((avd*)data);
	}

	internal unsafe static void DestroyModulesListDataRef(CGkModulesListData* data)
	{
		ReleaseModuleStateVector((avd*)data);
	}

	internal unsafe static void DestroyAys(ays* value)
	{
		ReleaseModuleStateVector((avd*)value);
	}

	internal unsafe static void DestroyAuw(auw* value)
	{
		ReleaseModuleStateVector((avd*)value);
	}

	internal unsafe static void DestroyAvdPtr(avd* vector)
	{
		ReleaseModuleStateVector(vector);
	}

	/// <summary>
	/// Elements are 212 bytes long, each with a CGkModuleStateData at byte offset 12 that is
	/// destroyed before the buffer is freed.
	/// </summary>
	internal unsafe static void ReleaseModuleStateVector(avd* vector)
	{
		if (*(int*)vector != 0)
		{
			ReleaseIteratorProxy((_Container_base0*)vector);
			// The loop stops only on an exact match with end, so the used span must be a whole
			// multiple of 212 bytes; for example, 424 bytes destroys two elements.
			auz* end = (auz*)(*(int*)((nint)vector + 4));
			auz* current = (auz*)(*(int*)vector);
			if (current != end)
			{
				do
				{
					DestroyGkModuleStateData((CCommonDef.CGkModuleStateData*)((nint)current + 12));
					current = (auz*)((nint)current + 212);
				}
				while (current != end);
			}
			// After deleting the buffer all three words are zeroed, so a later call sees an empty
			// vector and frees nothing.
			delete(*(int*)vector);
		}
		*(int*)vector = 0;
		*(int*)((nint)vector + 4) = 0;
		*(int*)((nint)vector + 8) = 0;
	}

	internal unsafe static void DestroyAyt(ayt* value)
	{
	}

	/// <summary>
	/// Destroys the state data in each 212-byte element of [_First, _Last) but frees no memory; an
	/// empty range does nothing.
	/// </summary>
	internal unsafe static void DestroyModuleStateRange(avd* vector, auz* _First, auz* _Last)
	{
		auz* ptr = _First;
		if (_First != _Last)
		{
			do
			{
				DestroyGkModuleStateData((CCommonDef.CGkModuleStateData*)((nint)ptr + 12));
				ptr = (auz*)((nint)ptr + 212);
			}
			while (ptr != _Last);
		}
	}

	/// <summary>
	/// Frees the whole block; the count is not used.
	/// </summary>
	internal unsafe static void DeallocateModuleStates(avj* allocator, auz* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Returns a fixed 24.
	/// </summary>
	internal static uint GetModuleStateSize()
	{
		return 24u;
	}

	/// <summary>
	/// Same range walk as DestroyModuleStateRange, with an allocator argument that is not read.
	/// </summary>
	internal unsafe static void DestroyModuleStateRangeAlloc(auz* _First, auz* _Last, avj* _Al)
	{
		auz* ptr = _First;
		if (_First != _Last)
		{
			do
			{
				DestroyGkModuleStateData((CCommonDef.CGkModuleStateData*)((nint)ptr + 12));
				ptr = (auz*)((nint)ptr + 212);
			}
			while (ptr != _Last);
		}
	}

	/// <summary>
	/// Returns an empty tag used only to select an overload.
	/// </summary>
	internal unsafe static _Nonscalar_ptr_iterator_tag GetModuleStateTag(auz* first, auz* second)
	{
		_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}
}
