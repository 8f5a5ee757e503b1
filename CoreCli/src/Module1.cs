/*
 * Declares Module1's shared static state and the native entry points its managed code calls. These
 * cover pointer encoding, Sleep and critical sections from KERNEL32; memory, memmove, exit and C++
 * exception support from MSVCR100; locks, containers, facets and exception objects from MSVCP100;
 * and BSTR and VARIANT helpers from OLEAUT32. Inter-process messaging, result, log-file, logger
 * and date-time functions are declared with no DLL named. Most Construct declarations take a
 * pointer to caller-owned storage first and return that same pointer type, and results travel
 * through a caller-supplied CResultHelper buffer with DestroyResultHelper as its teardown. The
 * static fields keep fixed addresses so native code can hold pointers to them.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using std;
using RenreTixLib.RenreTixMisc;

internal partial class Module1
{
	/// <summary>
	/// FixedAddressValueType keeps each of these static fields at one address for its whole
	/// lifetime. A pointer to one, such as an int* handed to CounterOperation, therefore stays
	/// valid while native code holds it. Turning one into an ordinary static would drop that
	/// guarantee.
	/// </summary>
	[FixedAddressValueType]
	internal static int intValueA;

	/// <summary>
	/// The four c.Progress.State fields are separate slots, so writing one never changes the
	/// others; like every static here they start zeroed.
	/// </summary>
	[FixedAddressValueType]
	internal static c.Progress.State progressStateA;

	[FixedAddressValueType]
	internal static bool flagValue;

	[FixedAddressValueType]
	internal static c.Progress.State progressStateB;

	[FixedAddressValueType]
	internal static int intValueB;

	[FixedAddressValueType]
	internal static c.Progress.State progressStateC;

	[FixedAddressValueType]
	internal static c.Progress.State progressStateD;

	/// <summary>
	/// Unsigned count kept beside the begin and end pointers that follow.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	/// <summary>
	/// Begin and end bound a table of parameterless function pointers, so the entry count is end
	/// minus begin. For example, end three slots past begin means 3 entries. Both pointers start
	/// null until assigned.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain;

	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Untyped pointer with no element type; whoever reads it must know what it refers to, and it
	/// starts null.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* pointerValue;

	[FixedAddressValueType]
	internal static int intValueC;

	/// <summary>
	/// DecodePointer reverses EncodePointer within the same process, so a pointer stored encoded
	/// must pass through here before it is dereferenced or called. The reliability contract allows
	/// it inside constrained execution regions.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* DecodePointer(void* Ptr);

	/// <summary>
	/// Returns the encoded form of a null pointer, which is not zero, so an encoded slot is tested
	/// for emptiness against this value rather than against null.
	/// </summary>
	[DllImport("MSVCR100.dll", EntryPoint = "_encoded_null", CallingConvention = CallingConvention.Cdecl)]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* _encoded_null();

	/// <summary>
	/// Output is only meaningful to DecodePointer in this process; encoding a pointer twice and
	/// decoding once leaves it still encoded.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public unsafe static extern void* EncodePointer(void* Ptr);

	/// <summary>
	/// DestroyExceptionLocal uses Cdecl while its two neighbours use ThisCall, where the first
	/// pointer is passed as the instance being acted on.
	/// </summary>
	[DllImport("MSVCP100.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "??1?$exceptionLcl0@UstdZupZstd_hidden3_C@std@@@@QAE@XZ", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void DestroyExceptionLocal(void* p0);

	[DllImport("MSVCP100.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "??0?$exceptionLcl0@UstdZupZstd_hidden3_C@std@@@@QAE@ABU012@@Z", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ConstructExceptionLocal(exception* p0);

	[DllImport("MSVCP100.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "??4?$exceptionLcl0@UstdZupZstd_hidden3_C@std@@@@QAEAAU012@ABU012@@Z", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern exception* AssignExceptionLocal(exception* p0, exception* p1);

	/// <summary>
	/// Named delete but bound to the C runtime free, so it should only receive blocks from that
	/// same runtime heap; passing null does nothing.
	/// </summary>
	[DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void delete(void* p0);

	/// <summary>
	/// These Unmanaged, PreserveSig declarations carry no DllImport, so no library name is given
	/// here. PreserveSig keeps the native signature, so return values are not turned into
	/// exceptions. p1 is result storage the caller provides, and the return has the same type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Selsavio.TResultStuff.CResultHelper* SendInterProcessMessage(Selsavio.InterProcess.CGkInterProcess* p0, Selsavio.TResultStuff.CResultHelper* p1, Selsavio.InterProcess.CGkInterProcessDefs.CMessage* p2, uint p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void DestroyResultHelper(Selsavio.TResultStuff.CResultHelper* p0);

	/// <summary>
	/// Same shape as SendInterProcessMessage, but the last argument is a CSendingId pointer instead
	/// of a uint.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern Selsavio.TResultStuff.CResultHelper* SendInterProcessMessageWithId(Selsavio.InterProcess.CGkInterProcess* p0, Selsavio.TResultStuff.CResultHelper* p1, Selsavio.InterProcess.CGkInterProcessDefs.CMessage* p2, Selsavio.InterProcess.CGkInterProcessDefs.CSendingId* p3);

	/// <summary>
	/// U1 marshalling reads a one-byte C++ bool. The default four-byte BOOL would also read three
	/// bytes that are not part of the result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool InterProcessCheckA(Selsavio.InterProcess.CGkInterProcess* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool InterProcessCheckB(Selsavio.InterProcess.CGkInterProcess* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool InterProcessCheckC(Selsavio.InterProcess.CGkInterProcess* p0);

	/// <summary>
	/// DeleteChars and DeleteCharArray bind distinct runtime entry points, so each sbyte buffer
	/// must reach the one matching how it was allocated.
	/// </summary>
	[DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "??3@YAXPAD@Z", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void DeleteChars(sbyte* p0);

	/// <summary>
	/// Copies p2 bytes from p1 to p0 and stays correct when the ranges overlap; it returns p0.
	/// Because p2 is a uint, sizes of 4 GB or more cannot be passed.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "memmove", SetLastError = true)]
	internal unsafe static extern void* memmove(void* p0, void* p1, uint p2);

	[DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "??_V@YAXPAD@Z", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void DeleteCharArray(sbyte* p0);

	/// <summary>
	/// The @ prefix lets the keyword new serve as the method name; p0 is a byte count.
	/// </summary>
	[DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "??2@YAPAXI@Z", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* @new(uint p0);

	/// <summary>
	/// With ThisCall, p0 is the exception object being built and is passed as the instance.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("MSVCR100.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "??0exception@std@@QAE@ABV01@@Z", SetLastError = true)]
	internal unsafe static extern exception* ConstructException(exception* p0, sbyte** p1);

	/// <summary>
	/// C runtime helpers for C++ exception handling; every one of them is Cdecl except
	/// _CxxThrowException, which is StdCall.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxUnregisterExceptionObject", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

	/// <summary>
	/// Takes no arguments and reports a byte size as an int.
	/// </summary>
	[DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxQueryExceptionSize", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	[DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxDetectRethrow", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int __CxxDetectRethrow(void* p0);

	[DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxRegisterExceptionObject", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

	[DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxExceptionFilter", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	/// <summary>
	/// Does not return normally; p1 describes the thrown object's type for the handler search.
	/// </summary>
	[DllImport("MSVCR100.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "_CxxThrowException", PreserveSig = true, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	/// <summary>
	/// ThisCall: p0 is the container base being torn down in place.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("MSVCP100.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "??1_Container_base0@std@@QAE@XZ", SetLastError = true)]
	internal unsafe static extern void DestroyContainerBase(_Container_base0* p0);

	/// <summary>
	/// StartInterProcessB has exactly the same parameter list. Swapping one call for the other
	/// compiles without complaint, so the choice between them must be checked by eye.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Selsavio.TResultStuff.CResultHelper* StartInterProcessA(Selsavio.InterProcess.CGkInterProcess* p0, Selsavio.TResultStuff.CResultHelper* p1, Selsavio.CStr* p2, Selsavio.InterProcess.IGkInterProcessEventHandler* p3, uint p4);

	/// <summary>
	/// ConstructStr has two overloads, one from cq* and one from char*. Because a C# char is 16
	/// bits, the char* overload is handed UTF-16 code units.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern Selsavio.CStr* ConstructStr(Selsavio.CStr* p0, cq* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern Selsavio.TResultStuff.CResultHelper* StartInterProcessB(Selsavio.InterProcess.CGkInterProcess* p0, Selsavio.TResultStuff.CResultHelper* p1, Selsavio.CStr* p2, Selsavio.InterProcess.IGkInterProcessEventHandler* p3, uint p4);

	/// <summary>
	/// ConstructInterProcess receives a CLog and a connector factory by pointer, so if the object
	/// keeps them they must outlive it until DestroyInterProcess runs.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyInterProcess(Selsavio.InterProcess.CGkInterProcess* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern Selsavio.InterProcess.CGkInterProcess* ConstructInterProcess(Selsavio.InterProcess.CGkInterProcess* p0, Selsavio.CLog* p1, Selsavio.InterProcess.Engine.IGkInterProcessConnectorFactory* p2);

	/// <summary>
	/// Teardown for a CSingleCopyDataHolderAssertMaker placed in caller storage.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void DestroyAssertMaker(CSingleCopyDataHolderAssertMaker* p0);

	/// <summary>
	/// The counter is passed by address, so the int must not move during the call; a fixed-address
	/// field or pinned memory meets that.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int CounterOperation(int* p0);

	/// <summary>
	/// Takes the block and its byte size as a uint.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void DeleteSized(void* p0, uint p1);

	/// <summary>
	/// Two-pointer overload that builds the p0 result from an existing p1 result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Selsavio.TResultStuff.CResultHelper* ConstructResultHelper(Selsavio.TResultStuff.CResultHelper* p0, Selsavio.TResultStuff.CResultHelper* p1);

	/// <summary>
	/// ConstructMessage has two overloads, building a CMessage from a stop request or from an
	/// app-stopped notification.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern Selsavio.InterProcess.CGkInterProcessDefs.CMessage* ConstructMessage(Selsavio.InterProcess.CGkInterProcessDefs.CMessage* p0, Selsavio.GasKitInterProcess.CAppHandlerDefinitions.CMasterToSlaveMessageStopRequest* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Selsavio.InterProcess.CGkInterProcessDefs.CMessage* ConstructMessage(Selsavio.InterProcess.CGkInterProcessDefs.CMessage* p0, Selsavio.GasKitInterProcess.CAppHandlerDefinitions.CSlaveToMasterMessageAppStoppedNotify* p1);

	/// <summary>
	/// Parameterless construction of CAppHandlerData in caller storage; a second overload below
	/// builds one from a received CMessage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Selsavio.GasKitInterProcess.CAppHandlerData* ConstructAppHandlerData(Selsavio.GasKitInterProcess.CAppHandlerData* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void DestroyAppHandlerData(Selsavio.GasKitInterProcess.CAppHandlerData* p0);

	/// <summary>
	/// Both getters copy out of CAppHandlerData into caller storage p1 and return that same pointer
	/// type.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern Selsavio.GasKitInterProcess.CAppHandlerDefinitions.CSlaveToMasterMessageAppStoppedNotify* GetAppStoppedNotify(Selsavio.GasKitInterProcess.CAppHandlerData* p0, Selsavio.GasKitInterProcess.CAppHandlerDefinitions.CSlaveToMasterMessageAppStoppedNotify* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern Selsavio.GasKitInterProcess.CAppHandlerDefinitions.CMasterToSlaveMessageStopRequest* GetStopRequest(Selsavio.GasKitInterProcess.CAppHandlerData* p0, Selsavio.GasKitInterProcess.CAppHandlerDefinitions.CMasterToSlaveMessageStopRequest* p1);

	/// <summary>
	/// Returns a TMessageKind read from the handler data, by value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Selsavio.GasKitInterProcess.CAppHandlerDefinitions.TMessageKind GetMessageKind(Selsavio.GasKitInterProcess.CAppHandlerData* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Selsavio.GasKitInterProcess.CAppHandlerData* ConstructAppHandlerData(Selsavio.GasKitInterProcess.CAppHandlerData* p0, Selsavio.InterProcess.CGkInterProcessDefs.CMessage* p1);

	/// <summary>
	/// DestroyLogFile pairs with ConstructLogFile below on the same caller-owned CLogFile storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyLogFile(Selsavio.File.Log.CLogFile* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern Selsavio.TResultStuff.CResultHelper* GetLogFileResult(Selsavio.File.Log.CLogFile* p0, Selsavio.TResultStuff.CResultHelper* p1);

	/// <summary>
	/// Fills the caller's CStr p1 for the given CSourcerId and returns a CStr pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Selsavio.CStr* GetSourcerName(Selsavio.File.Log.CLogFile* p0, Selsavio.CStr* p1, Selsavio.File.Log.CLogRawRecord.CSourcerId* p2);

	/// <summary>
	/// Returns false rather than failing through a result helper, and writes into the caller's CStr
	/// p3; p1 is an unsigned position.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool TryGetRecordText(Selsavio.File.Log.CLogFile* p0, uint p1, Selsavio.File.Log.CLogRawRecord.CSourcerId* p2, Selsavio.CStr* p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool ResultCheckA(Selsavio.TResultStuff.CResultHelper* p0);

	/// <summary>
	/// Fills the caller's CLogRawRecord p3 for unsigned position p2, and reports status through
	/// result storage p1.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern Selsavio.TResultStuff.CResultHelper* ReadLogRecord(Selsavio.File.Log.CLogFile* p0, Selsavio.TResultStuff.CResultHelper* p1, uint p2, Selsavio.File.Log.CLogRawRecord* p3);

	/// <summary>
	/// GetLogFileCountA and GetLogFileCountB are two separate unsigned counts from the same log
	/// file, so neither can be negative.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern uint GetLogFileCountA(Selsavio.File.Log.CLogFile* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern uint GetLogFileCountB(Selsavio.File.Log.CLogFile* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool LogFileCheck(Selsavio.File.Log.CLogFile* p0);

	/// <summary>
	/// Opens with a CStr argument and reports the outcome through result storage p1 rather than a
	/// bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Selsavio.TResultStuff.CResultHelper* OpenLogFile(Selsavio.File.Log.CLogFile* p0, Selsavio.TResultStuff.CResultHelper* p1, Selsavio.CStr* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern Selsavio.File.Log.CLogFile* ConstructLogFile(Selsavio.File.Log.CLogFile* p0);

	/// <summary>
	/// DestroyDateTime pairs with ConstructDateTime below.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void DestroyDateTime(Selsavio.GkMisc.CDateTime* p0);

	/// <summary>
	/// Returns a time as a double; ConstructDateTime takes such a value by pointer, so it must sit
	/// in addressable storage for the call.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern double GetCurrentTimeValue();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern Selsavio.GkMisc.CDateTime* ConstructDateTime(Selsavio.GkMisc.CDateTime* p0, double* p1);

	/// <summary>
	/// Builds a CLog from an ILogger and a CStr.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern Selsavio.CLog* ConstructLog(Selsavio.CLog* p0, Selsavio.File.ILogger* p1, Selsavio.CStr* p2);

	/// <summary>
	/// Tests a result helper against an unsigned code.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool ResultHasCode(Selsavio.TResultStuff.CResultHelper* p0, uint p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool ResultCheckB(Selsavio.TResultStuff.CResultHelper* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool ResultCheckC(Selsavio.TResultStuff.CResultHelper* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool ResultCheckD(Selsavio.TResultStuff.CResultHelper* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool ResultCheckE(Selsavio.TResultStuff.CResultHelper* p0);

	/// <summary>
	/// The result helper can be constructed with or without a code, and GetResultCode reads that
	/// code back as a uint.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Selsavio.TResultStuff.CResultHelper* ConstructResultHelperWithCode(Selsavio.TResultStuff.CResultHelper* p0, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Selsavio.TResultStuff.CResultHelper* ConstructResultHelper(Selsavio.TResultStuff.CResultHelper* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern uint GetResultCode(Selsavio.TResultStuff.CResultHelper* p0);

	/// <summary>
	/// ConstructLoggerData prepares the CLoggerConstructData that CreateLogger consumes, so it has
	/// to run first; CreateLogger returns a new CLoggerObj pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern Selsavio.File.CLoggerObj* CreateLogger(Selsavio.File.CLoggerConstructData* p0);

	/// <summary>
	/// Takes four CStr pointers and returns nothing, so any output goes through those pointers.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ProcessStrings(Selsavio.CStr* p0, Selsavio.CStr* p1, Selsavio.CStr* p2, Selsavio.CStr* p3);

	/// <summary>
	/// AssignStr replaces an existing CStr's contents from a cq*, whereas ConstructStr builds one
	/// in place.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern Selsavio.CStr* AssignStr(Selsavio.CStr* p0, cq* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern Selsavio.File.CLoggerConstructData* ConstructLoggerData(Selsavio.File.CLoggerConstructData* p0);

	/// <summary>
	/// The char* overload of ConstructStr sits here.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Selsavio.CStr* ConstructStr(Selsavio.CStr* p0, char* p1);

	/// <summary>
	/// ThisCall teardown of a locale facet.
	/// </summary>
	[DllImport("MSVCP100.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "??1facet@locale@std@@UAE@XZ", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void DestroyFacet(locale.facet* p0);

	/// <summary>
	/// The critical section must not be owned or waited on by any thread when it is deleted.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "DeleteCriticalSection", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

	/// <summary>
	/// Returns the BSTR length in bytes rather than characters; a 3-character string gives 6.
	/// </summary>
	[DllImport("OLEAUT32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "SysStringByteLen", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint SysStringByteLen(char* p0);

	/// <summary>
	/// Like CounterOperation but with an extra int operand; the same fixed-address rule applies.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int CounterOperationWithValue(int* p0, int p1);

	/// <summary>
	/// The bool is marshalled as one byte to match a C++ bool.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void RegisterDefiner(Selsavio.TResultStuff.CResultErrCodesListBase.IDefiner* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Takes and returns nothing; it runs entirely on the native side.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void RunNativeRoutine();

	/// <summary>
	/// Copies p1 bytes from p0 into a new BSTR and returns it; when p0 is null the contents are
	/// left uninitialised.
	/// </summary>
	[DllImport("OLEAUT32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "SysAllocStringByteLen", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char* SysAllocStringByteLen(sbyte* p0, uint p1);

	/// <summary>
	/// Copies source p1 into destination p0, clearing p0 first, and returns an HRESULT.
	/// </summary>
	[DllImport("OLEAUT32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "VariantCopy", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);

	/// <summary>
	/// Copies one exception pointer object to another.
	/// </summary>
	[DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__ExceptionPtrCopy", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void __ExceptionPtrCopy(void* p0, void* p1);

	/// <summary>
	/// A _Lockit holds a standard library lock from construction until DestroyLockit. A path that
	/// skips the destroy leaves that lock held.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("MSVCP100.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "??0_Lockit@std@@QAE@H@Z", SetLastError = true)]
	internal unsafe static extern _Lockit* ConstructLockit(_Lockit* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("MSVCP100.dll", CallingConvention = CallingConvention.ThisCall, EntryPoint = "??1_Lockit@std@@QAE@XZ", SetLastError = true)]
	internal unsafe static extern void DestroyLockit(_Lockit* p0);

	/// <summary>
	/// Returns an untyped identifier pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* _getFiberPtrId();

	/// <summary>
	/// Reports the runtime error p0 and ends the process without returning.
	/// </summary>
	[DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_amsg_exit", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void _amsg_exit(int p0);

	/// <summary>
	/// Sets the C runtime stack-check value, which must be in place before guarded functions run.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	/// <summary>
	/// Suspends the calling thread for p0 milliseconds; 0 gives up the rest of its time slice.
	/// </summary>
	[DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "Sleep", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint p0);

	/// <summary>
	/// Runs C runtime cleanup, such as exit handlers and stream flushing, without ending the
	/// process.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_cexit", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void _cexit();

	/// <summary>
	/// Exception filter the C runtime uses while unwinding frames.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__FrameUnwindFilter", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	/// <summary>
	/// Ends the process and never returns.
	/// </summary>
	[DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "terminate", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void terminate();
}
