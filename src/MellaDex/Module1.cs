/*
 * Declares the native routines this module calls in the MellaDexNative library, covering strings,
 * archives, files, dates, variants, crypto and math, and wraps them in helpers that handle native
 * records through raw byte offsets. Module load runs through Initialize, which counts the loading
 * domain in nc and keeps its failure message in a GCHandle-backed text root. Cleanup,
 * OnDomainUnload and UninitializeDefaultDomain undo that count and that setup. Each record type
 * has a factory that allocates with the native new and hands the block to b with DeleteObject when
 * construction throws; copy, compare and serialize helpers then work field by field at fixed
 * offsets. Serialization reads bit 0 of the archive's flag word at offset 24 to decide between
 * loading and storing, and temporary ANSI and wide buffers keep up to 128 bytes inline before
 * moving to malloc.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal unsafe partial class Module1
{
	/// <summary>
	/// HRESULT codes. ThrowHResult sends E_OUTOFMEMORY to AfxThrowMemoryException and every other
	/// code to AfxThrowOleException. The buffer sizing helpers, MultiplyChecked and TryMultiply all
	/// report a size that does not fit in 32 bits as E_INVALIDARG.
	/// </summary>
	private const int E_OUTOFMEMORY = unchecked((int)0x8007000E);
	private const int E_INVALIDARG = unchecked((int)0x80070057);
	/// <summary>
	/// Code passed to AfxThrowArchiveException whenever ReadArchive returns fewer bytes than were
	/// requested, in EnsureRead and in the SerializeElements loops.
	/// </summary>
	private const int ArchiveEndOfFile = 3;
	/// <summary>
	/// Result codes from memcpy_s, checked by CopyMemoryChecked and CheckCrtError. StringTruncated
	/// (80) is accepted together with 0, and OutOfMemoryError (12) is turned into a memory
	/// exception.
	/// </summary>
	private const int OutOfMemoryError = 12;
	private const int StringTruncated = 80;
	/// <summary>
	/// Written into the two-byte type word of a ComVariant when VariantCopy fails. The failing
	/// HRESULT is stored at offset 8 of the same variant, so the target holds the error instead of
	/// partial data.
	/// </summary>
	private const short VariantError = 10;
	/// <summary>
	/// Limit for ConstructDateSpan and CheckDateSpanRange. A day count below -MaxDaysInSpan or
	/// above +MaxDaysInSpan sets the span's status word at offset 8 to 1.
	/// </summary>
	private const double MaxDaysInSpan = 3615897.0;

	/// <summary>
	/// FixedAddressValueType pins each static below at one address for the life of the app domain.
	/// Native code that keeps a pointer to the field therefore keeps seeing the live value.
	/// </summary>
	[FixedAddressValueType]
	internal static int unloadGuard;
	[FixedAddressValueType]
	internal static Progress fallbackValue;
	[FixedAddressValueType]
	internal static bool isInitialized;
	[FixedAddressValueType]
	internal static Progress currentValue;
	/// <summary>
	/// OnDomainUnload does nothing while this is 0, and ResetDomainUnloadState writes 0 here. A
	/// nonzero value is needed before an unload event decrements nc.
	/// </summary>
	[FixedAddressValueType]
	internal static int domainUnloadState;
	[FixedAddressValueType]
	internal static Progress lastValue;
	[FixedAddressValueType]
	internal static Progress pendingValue;
	/// <summary>
	/// Slot count for the block that AllocateNativeBlock points blockStart and blockCurrent at: 128
	/// bytes divided by 4-byte function pointers gives 32.
	/// </summary>
	[FixedAddressValueType]
	internal static uint nativeBlockSize;
	[FixedAddressValueType]
	internal static ManagedRoot threadLocalSlot;
	[FixedAddressValueType]
	internal static delegate*<void>* blockStart;
	[FixedAddressValueType]
	internal static delegate*<void>* blockCurrent;

	/// <summary>
	/// Extern with MethodImplOptions.Unmanaged and no DllImport, so its body is native code inside
	/// this module. PreserveSig passes the raw return value through.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern void* _getFiberPtrId();

	/// <summary>
	/// The imports from here on bind to MellaDexNative. SetLastError = true keeps the native error
	/// code, so it can be read with Marshal.GetLastWin32Error right after the call.
	/// </summary>
	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void _amsg_exit(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern void __security_init_cookie();

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void Sleep(uint p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void ThrowModuleLoadException(string p0, Exception p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void ThrowModuleLoadException(string p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void ValidateLanguageSupport();

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void ThrowNestedModuleLoadException(Exception p0, Exception p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void RegisterModuleUninitializer(EventHandler p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void _cexit();

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void terminate();

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int __FrameUnwindFilter(ExceptionPointers* p0);

	/// <summary>
	/// ThisCall imports take the native object pointer as the first argument, p0, and it is passed
	/// as the implicit this. Every NativeHandle, NativeArchive or NativeFile pointer given as p0
	/// must point at a constructed native object.
	/// </summary>
	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int Find(NativeHandle* p0, char* p1, int p2);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern NativeHandle* TrimText(NativeHandle* p0);

	/// <summary>
	/// The native side returns a two-byte character, so the result is marshalled as U2 to match
	/// that width.
	/// </summary>
	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U2)]
	public static extern char GetCharAt(NativeCharBuffer* p0, int p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern NativeHandle* ConstructText(NativeHandle* p0, sbyte* p1, StringManager* p2);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern StringManager* GetTextManager(NativeHandle* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int CompareText(NativeHandle* p0, char* p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern NativeHandle* ConstructText(NativeHandle* p0, char* p1, int p2);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern NativeHandle* ConstructText(NativeHandle* p0, sbyte* p1, int p2);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern RuntimeClassInfo* GetRuntimeClass(NativeObject* p0);

	/// <summary>
	/// Memory from malloc must be released with free. AllocateAnsiHeap and AllocateWideHeap use
	/// malloc, and FreeAnsiBuffer and FreeWideBuffer use free.
	/// </summary>
	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void* malloc(uint p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void free(void* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int memcpy_s(void* p0, uint p1, void* p2, uint p3);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void AfxThrowArchiveException(int p0, char* p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern uint ReadArchive(NativeArchive* p0, void* p1, uint p2);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern uint AfxReadStringLength(NativeArchive* p0, int* p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void WriteArchive(NativeArchive* p0, void* p1, uint p2);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void WriteArchiveCount(NativeArchive* p0, uint p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern uint ReadArchiveCount(NativeArchive* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void AfxThrowMemoryException();

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void* AllocateBlock(uint p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void AfxThrowInvalidArgException();

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void AfxThrowOleException(int p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern char* GetChars(NativeCharBuffer* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int GetLength(NativeCharBuffer* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void FlushArchive(NativeArchive* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern NativeHandle* AssignText(NativeHandle* p0, sbyte* p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern NativeHandle* AssignText(NativeHandle* p0, NativeHandle* p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern NativeHandle* ConstructText(NativeHandle* p0, NativeHandle* p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void WriteArchiveValue(NativeArchive* p0, uint p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern NativeHandle* ConstructText(NativeHandle* p0, sbyte* p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void ReleaseBlock(void* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void DestroyText(NativeHandle* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern NativeHandle* ConstructText(NativeHandle* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern NativeObject* ReadArchiveObject(NativeArchive* p0, RuntimeClassInfo* p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void AfxClassInit(RuntimeClassInfo* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern RuntimeClassInfo* GetBaseRuntimeClass();

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void delete(void* p0);

	/// <summary>
	/// The @ prefix lets the C# keyword new serve as an identifier. The factory methods allocate
	/// records with it, while DeleteObject and DeleteText release them through delete.
	/// </summary>
	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void* @new(uint p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern NativeHandle* AppendText(NativeHandle* p0, sbyte* p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern NativeHandle* MidText(NativeHandle* p0, NativeHandle* p1, int p2, int p3);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern NativeHandle* LeftText(NativeHandle* p0, NativeHandle* p1, int p2);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void CopyChars(NativeCharBuffer* p0, char* p1, int p2, char* p3, int p4);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern NativeHandle* ConstructText(NativeHandle* p0, StringManager* p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern NativeHandle* AssignText(NativeHandle* p0, char* p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern StringManager* AfxGetStringManager();

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int LoadText(NativeHandle* p0, uint p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void ReleaseData(NativeCharBuffer* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern NativeCharBuffer* CloneData(NativeCharBuffer* p0, StringManager* p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern double floor(double p0);

	/// <summary>
	/// DoubleToDate uses this native ceil, but DateToDouble uses Math.Floor instead of the imported
	/// floor.
	/// </summary>
	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern double ceil(double p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void SysFreeString(char* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int VarBstrFromDate(double p0, uint p1, uint p2, char** p3);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern NativeHandle* ConstructText(NativeHandle* p0, char* p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int SystemTimeToVariantTime(SystemTime* p0, double* p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int VariantTimeToSystemTime(double p0, SystemTime* p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void GetSystemTime(SystemTime* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void CloseArchive(NativeArchive* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int __CxxQueryExceptionSize();

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int __CxxDetectRethrow(void* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void DestroyArchive(NativeArchive* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern NativeArchive* ConstructArchive(NativeArchive* p0, NativeFile* p1, uint p2, int p3, void* p4);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern RuntimeClassInfo* GetFileErrorRuntimeClass(FileError* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int GetErrorMessage(NativeError* p0, char* p1, uint p2, uint* p3);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int GetFileErrorMessage(FileError* p0, char* p1, uint p2, uint* p3);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int ReportError(NativeError* p0, uint p1, uint p2);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern NativeError* ConstructError(NativeError* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int ReplaceText(NativeHandle* p0, char* p1, char* p2);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int Find(NativeHandle* p0, [MarshalAs(UnmanagedType.U2)] char p1, int p2);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int FindAny(NativeHandle* p0, char* p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern NativeHandle* MidText(NativeHandle* p0, NativeHandle* p1, int p2);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern RuntimeClassInfo* GetListRuntimeClass(ItemArray* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void RemoveRange(ItemArray* p0, int p1, int p2);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void DestroyList(ItemArray* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern ItemArray* ConstructList(ItemArray* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern NativeHandle* AppendText(NativeHandle* p0, char* p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern uint GetBufferPointer(NativeFile* p0, uint p1, uint p2, void** p3, void** p4);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void CloseFile(NativeFile* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void AbortFile(NativeFile* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void FlushFile(NativeFile* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void LockRange(NativeFile* p0, ulong p1, ulong p2);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void UnlockRange(NativeFile* p0, ulong p1, ulong p2);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern ulong GetFileLength(NativeFile* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void SetFileLength(NativeFile* p0, ulong p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern ulong SeekFile(NativeFile* p0, long p1, uint p2);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern NativeFile* DuplicateFile(NativeFile* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern NativeHandle* GetFileName(NativeFile* p0, NativeHandle* p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern NativeHandle* GetFileTitle(NativeFile* p0, NativeHandle* p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern NativeHandle* GetFilePath(NativeFile* p0, NativeHandle* p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern ulong GetPosition(NativeFile* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern RuntimeClassInfo* GetFileRuntimeClass(NativeFile* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int CryptDeriveKey(uint p0, uint p1, uint p2, uint p3, uint* p4);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int CryptHashData(uint p0, byte* p1, uint p2, uint p3);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int CryptCreateHash(uint p0, uint p1, uint p2, uint p3, uint* p4);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int CryptAcquireContextW(uint* p0, char* p1, char* p2, uint p3, uint p4);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int OpenFile(NativeFile* p0, char* p1, uint p2, FileError* p3);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int CryptDecrypt(uint p0, uint p1, int p2, uint p3, byte* p4, uint* p5);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern uint ReadFromFile(NativeFile* p0, void* p1, uint p2);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void DeleteError(NativeError* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void WriteToFile(NativeFile* p0, void* p1, uint p2);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern uint GetLastError();

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern uint FormatMessageW(uint p0, void* p1, uint p2, uint p3, char* p4, uint p5, sbyte** p6);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int CryptEncrypt(uint p0, uint p1, int p2, uint p3, byte* p4, uint* p5, uint p6);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int CryptReleaseContext(uint p0, uint p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int CryptDestroyKey(uint p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int CryptDestroyHash(uint p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void DestroyFile(NativeFile* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern NativeFile* ConstructFile(NativeFile* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool IsShared(NativeCharBuffer* p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern NativeHandle* AppendText(NativeHandle* p0, NativeCharBuffer* p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern NativeHandle* RightText(NativeHandle* p0, NativeHandle* p1, int p2);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int AfxMessageBox(char* p0, uint p1, uint p2);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern double exp(double p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern double log(double p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern double log10(double p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern double fabs(double p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern double sqrt(double p0);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern double pow(double p0, double p1);

	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern uint SysStringByteLen(char* p0);

	/// <summary>
	/// Paired with SysStringByteLen in CopyBstr and CopyBstrValue. The copy uses the source's byte
	/// length, so it keeps the exact byte count instead of stopping at the first zero character.
	/// </summary>
	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern char* SysAllocStringByteLen(sbyte* p0, uint p1);

	/// <summary>
	/// VariantCopy clears the destination before copying into it. That is why CopyVariant zeroes
	/// the target's type word first, so a freshly laid out target has nothing to clear.
	/// </summary>
	[DllImport("MellaDexNative", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern int VariantCopy(NativeVariant* p0, NativeVariant* p1);

	/// <summary>
	/// __native_dllmain_reason holds uint.MaxValue until a DllMain reason has been recorded. Any
	/// other value means native startup code has stored a reason.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNativeStartupActive()
	{
		return __native_dllmain_reason != uint.MaxValue;
	}

	/// <summary>
	/// Reason 1 is the Windows DLL_PROCESS_ATTACH code.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsProcessAttach()
	{
		return __native_dllmain_reason == 1u;
	}

	/// <summary>
	/// Reason 0 is the Windows DLL_PROCESS_DETACH code.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsProcessDetach()
	{
		return __native_dllmain_reason == 0u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsVcclritActive()
	{
		return __native_vcclrit_reason != uint.MaxValue;
	}

	/// <summary>
	/// Returns true when no DllMain reason is recorded, when a vcclrit reason is recorded, or when
	/// the reason is neither attach nor detach. For example, reason 2 with no vcclrit reason gives
	/// true, while reason 1 with no vcclrit reason gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNativeShutdown()
	{
		if (!IsNativeStartupActive())
			return true;
		if (IsVcclritActive())
			return true;
		return !IsProcessAttach() && !IsProcessDetach();
	}

	/// <summary>
	/// Returns 0 and does nothing else; the GC.KeepAlive call on a constant has no lasting effect.
	/// Its int(void*) shape matches UninitializeDefaultDomain.
	/// </summary>
	internal static int DoNothing(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ShouldRunShutdown()
	{
		// Either clause alone makes this true. The second clause also needs __native_startup_state
		// to be Uninitialized, so it turns false as soon as startup has moved past that state.
		return (f() && !mz) || (g() && !nb && __native_startup_state == NativeStartupState.Uninitialized);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAvailable()
	{
		return na;
	}

	internal static void ResetDomainUnloadState()
	{
		domainUnloadState = 0;
	}

	internal static void ResetUnloadGuard()
	{
		unloadGuard = 0;
	}

	internal static void ClearInitialized()
	{
		isInitialized = false;
	}

	internal static void ResetLastValue()
	{
		lastValue = Progress.NotStarted;
	}

	internal static void ResetCurrentValue()
	{
		currentValue = Progress.NotStarted;
	}

	internal static void ResetPendingValue()
	{
		pendingValue = Progress.NotStarted;
	}

	internal static void ResetFallbackValue()
	{
		fallbackValue = Progress.NotStarted;
	}

	/// <summary>
	/// Sets the failure text before calling arc, so a throw from arc is reported with this message
	/// by any caller that reads the root through GetRootText, as Initialize's handlers do.
	/// </summary>
	internal static void InitializeDefaultDomain(LanguageSupport* support)
	{
		SetRootText((TextRoot*)support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		arc();
	}

	/// <summary>
	/// The message is set first, so a failure during RegisterModuleUninitializer is reported as a
	/// registration failure. The handler passed in is OnDomainUnload.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal static void InitializeUninitializer(LanguageSupport* support)
	{
		SetRootText((TextRoot*)support, "The C++ module failed to load during registration for the unload events.\n");
		RegisterModuleUninitializer(new EventHandler(OnDomainUnload));
	}

	/// <summary>
	/// Cleanup calls this wrapper, while OnDomainUnload calls asw directly.
	/// </summary>
	internal static void RunDomainCleanup()
	{
		asw();
	}

	/// <summary>
	/// Calls ast first, then clears mz. _cexit runs and __native_startup_state goes back to
	/// Uninitialized only when nk is set, and nk is cleared at the same time so a second call skips
	/// _cexit. nb is cleared on every call, and the result is always 0.
	/// </summary>
	internal static int UninitializeDefaultDomain(void* cookie)
	{
		ast();
		mz = false;
		if (nk)
		{
			_cexit();
			__native_startup_state = NativeStartupState.Uninitialized;
			nk = false;
		}
		nb = false;
		return 0;
	}

	/// <summary>
	/// PrePrepareMethod and the Cer.Success contract let the runtime prepare this handler in
	/// advance so it can run during unload. It acts only when domainUnloadState is nonzero and the
	/// guard exchange returns 0, which limits it to one run per arming. The decrement is taken
	/// before asw, so arq runs only on the call that brings nc to zero.
	/// </summary>
	[PrePrepareMethod]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void OnDomainUnload(object sender, EventArgs e)
	{
		if (domainUnloadState != 0 && Interlocked.Exchange(ref unloadGuard, 1) == 0)
		{
			bool lastDomain = Interlocked.Decrement(ref nc) == 0;
			asw();
			if (lastDomain)
			{
				arq();
			}
		}
	}

	/// <summary>
	/// Undoes the nc increment made by Initialize and runs the domain cleanup; arq runs only if
	/// this was the last counted domain. If cleanup itself throws, the original load exception and
	/// the cleanup exception go together to ThrowNestedModuleLoadException. A non-Exception throw
	/// is passed on as null.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void Cleanup(LanguageSupport* support, Exception innerException)
	{
		try
		{
			bool lastDomain = Interlocked.Decrement(ref nc) == 0;
			RunDomainCleanup();
			if (lastDomain)
			{
				arq();
			}
		}
		catch (Exception cleanupException)
		{
			ThrowNestedModuleLoadException(innerException, cleanupException);
		}
		catch
		{
			ThrowNestedModuleLoadException(innerException, null);
		}
	}

	/// <summary>
	/// Loads the module for one LanguageSupport root. The root must already hold a handle from
	/// ConstructLanguageSupport, because SetRootText and GetRootText read the handle from its first
	/// four bytes.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[System.Diagnostics.DebuggerStepThrough]
	internal static void Initialize(LanguageSupport* support)
	{
		bool counted = false;
		// Marks the start of a constrained region, so the runtime prepares the catch blocks below
		// before the try begins.
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			SetRootText((TextRoot*)support, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			// The empty try with work in the finally means the increment of nc and the setting of
			// counted cannot be split by an asynchronous exception. Cleanup then never decrements
			// a count that was not taken, and never skips one that was.
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref nc);
				counted = true;
			}
			// If g(support) or anything it calls changes the root text before failing, the message
			// thrown below is that later text instead of the generic one set above.
			g(support);
		}
		catch (Exception loadException)
		{
			// Without this check, a failure before the increment would still decrement nc and
			// could run arq early.
			if (counted)
			{
				Cleanup(support, loadException);
			}
			// The message is read from the root after Cleanup has run, so the most recent
			// SetRootText call before the failure decides the text reported.
			ThrowModuleLoadException(GetRootText((TextRoot*)support), loadException);
		}
		catch
		{
			if (counted)
			{
				Cleanup(support, null);
			}
			ThrowModuleLoadException(GetRootText((TextRoot*)support), null);
		}
	}

	/// <summary>
	/// Treats the start of the LanguageSupport block as a TextRoot. The handle slot is its first
	/// four bytes, so Initialize can be called on it afterwards.
	/// </summary>
	internal static LanguageSupport* ConstructLanguageSupport(LanguageSupport* support)
	{
		ConstructRoot((TextRoot*)support);
		return support;
	}

	internal static void DestroyLanguageSupport(LanguageSupport* support)
	{
		DestroyRoot((TextRoot*)support);
	}

	/// <summary>
	/// Allocates a GCHandle with no target and stores its value in the first four bytes of the
	/// root. SetRootText, GetRootText and DestroyRoot all read that slot back as an int, so the
	/// layout only works where the handle value fits in 32 bits.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal static TextRoot* ConstructRoot(TextRoot* root)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc(null);
		*(int*)root = (int)handle.ToPointer();
		return root;
	}

	/// <summary>
	/// Frees the handle and writes 0 to the slot. Calling Set, Get or Destroy on the root after
	/// this would cast 0 back to a GCHandle.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal static void DestroyRoot(TextRoot* root)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(int*)root);
		handle.Free();
		*(int*)root = 0;
	}

	/// <summary>
	/// Swaps only the target of the existing handle and allocates no new one. Calling it again
	/// replaces the earlier text, so only the latest message is kept.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal static TextRoot* SetRootText(TextRoot* root, string text)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(int*)root);
		handle.Target = text;
		return root;
	}

	/// <summary>
	/// Returns null when SetRootText has not been called since ConstructRoot, because the handle
	/// was allocated with a null target.
	/// </summary>
	internal static string GetRootText(TextRoot* root)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(int*)root);
		return (string)handle.Target;
	}

	internal static void RegisterCleanup()
	{
		b((delegate*<void>)(&asn));
	}

	/// <summary>
	/// Calls aru when j() reports false, then asks j() again. The return value is therefore the
	/// state after one setup attempt, not a guarantee that setup succeeded.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool EnsureNativeHeap()
	{
		if (!j())
		{
			aru();
		}
		return j();
	}

	/// <summary>
	/// Allocates 128 bytes and points both nu and nt at the start. ns is set to 32 because 128
	/// bytes hold 32 four-byte function pointers. Returns 1 after setting up the table, or 0 when
	/// EnsureNativeHeap fails, in which case the three fields keep their old values.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal static int AllocateExitTable()
	{
		int result = 0;
		if (EnsureNativeHeap())
		{
			IntPtr memory = Marshal.AllocHGlobal(128);
			nu = (delegate*<void>*)memory.ToPointer();
			nt = nu;
			ns = 32u;
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Same 128-byte, 32-slot setup as AllocateExitTable, but it stores into blockStart,
	/// blockCurrent and nativeBlockSize. Those three fields are written only when EnsureNativeHeap
	/// passes.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal static int AllocateNativeBlock()
	{
		if (EnsureNativeHeap())
		{
			IntPtr memory = Marshal.AllocHGlobal(128);
			blockStart = (delegate*<void>*)memory.ToPointer();
			blockCurrent = blockStart;
			nativeBlockSize = 32u;
		}
		return 1;
	}

	/// <summary>
	/// The slot is zeroed before b runs, so b always starts from an empty handle slot and not from
	/// leftover memory.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal static void ConstructManagedRoot(ManagedRoot* root, object value)
	{
		*(int*)root = 0;
		b(root, value);
	}

	/// <summary>
	/// Rebuilds the GCHandle from the value in the root's first four bytes and boxes it as a
	/// ValueType. A slot of 0 gives null instead of an invalid handle.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal static ValueType GetManagedHandle(ManagedRoot* root)
	{
		uint handle = (uint)(*(int*)root);
		if (handle != 0u)
		{
			return GCHandle.FromIntPtr(new IntPtr(handle));
		}
		return null;
	}

	[System.Diagnostics.DebuggerStepThrough]
	internal static ModuleHandle GetModuleHandle()
	{
		return typeof(ModuleAnchor).Module.ModuleHandle;
	}

	/// <summary>
	/// The pointer argument carries a method metadata token, not a callable address. It is resolved
	/// against the module that declares ModuleAnchor, and the result is the entry point of the
	/// resolved method.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal static delegate*<void*> ResolveFunction(delegate*<void*> token)
	{
		ModuleHandle module = GetModuleHandle();
		RuntimeMethodHandle method = module.ResolveMethodHandle((int)token);
		return (delegate*<void*>)method.GetFunctionPointer().ToPointer();
	}

	/// <summary>
	/// Allocates 64 bytes with the native new and constructs a ProductKey in them with ath. If new
	/// returns null, the result is null and no construction runs. If ath throws, constructed stays
	/// false and the finally hands the block to b together with DeleteObject, so the allocation is
	/// released; the factories below follow this same pattern.
	/// </summary>
	internal static NativeObject* CreateProductKey()
	{
		ProductKey* memory = (ProductKey*)@new(64u);
		bool constructed = false;
		ProductKey* result;
		try
		{
			result = memory != null ? ath(memory) : null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				b((delegate*<void*, void>)(&DeleteObject), memory);
			}
		}
		return (NativeObject*)result;
	}

	internal static RuntimeClassInfo* CreateFiberHeap()
	{
		return GetBaseRuntimeClass();
	}

	internal static NativeObject* CreateSizeTable()
	{
		NativeSizeTable* memory = (NativeSizeTable*)@new(112u);
		bool constructed = false;
		NativeSizeTable* result;
		try
		{
			result = memory != null ? atj(memory) : null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				b((delegate*<void*, void>)(&DeleteObject), memory);
			}
		}
		return (NativeObject*)result;
	}

	internal static RuntimeClassInfo* GetSizeTableBaseClass()
	{
		return GetBaseRuntimeClass();
	}

	internal static RuntimeClassInfo* GetProductRecordBaseClass()
	{
		return GetBaseRuntimeClass();
	}

	internal static NativeObject* CreateProductRecord()
	{
		NativeProductRecord* memory = (NativeProductRecord*)@new(208u);
		bool constructed = false;
		NativeProductRecord* result;
		try
		{
			result = memory != null ? atp(memory) : null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				b((delegate*<void*, void>)(&DeleteObject), memory);
			}
		}
		return (NativeObject*)result;
	}

	internal static RuntimeClassInfo* GetProblemRecordBaseClass()
	{
		return GetBaseRuntimeClass();
	}

	internal static NativeObject* CreateProblemRecord()
	{
		ProblemRecord* memory = (ProblemRecord*)@new(448u);
		bool constructed = false;
		ProblemRecord* result;
		try
		{
			result = memory != null ? att(memory) : null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				b((delegate*<void*, void>)(&DeleteObject), memory);
			}
		}
		return (NativeObject*)result;
	}

	internal static RuntimeClassInfo* GetNoteRecordBaseClass()
	{
		return GetBaseRuntimeClass();
	}

	internal static NativeObject* CreateNoteRecord()
	{
		NoteRecord* memory = (NoteRecord*)@new(28u);
		bool constructed = false;
		NoteRecord* result;
		try
		{
			result = memory != null ? aty(memory) : null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				b((delegate*<void*, void>)(&DeleteObject), memory);
			}
		}
		return (NativeObject*)result;
	}

	internal static RuntimeClassInfo* GetLabelRecordBaseClass()
	{
		return GetBaseRuntimeClass();
	}

	internal static NativeObject* CreateLabelRecord()
	{
		LabelRecord* memory = (LabelRecord*)@new(36u);
		bool constructed = false;
		LabelRecord* result;
		try
		{
			result = memory != null ? auc(memory) : null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				b((delegate*<void*, void>)(&DeleteObject), memory);
			}
		}
		return (NativeObject*)result;
	}

	internal static RuntimeClassInfo* GetCatalogRecordBaseClass()
	{
		return GetBaseRuntimeClass();
	}

	/// <summary>
	/// CatalogRecord blocks are 1624 bytes; construction goes through auf, with the same release on
	/// a throw.
	/// </summary>
	internal static NativeObject* CreateCatalogRecord()
	{
		CatalogRecord* memory = (CatalogRecord*)@new(1624u);
		bool constructed = false;
		CatalogRecord* result;
		try
		{
			result = memory != null ? auf(memory) : null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				b((delegate*<void*, void>)(&DeleteObject), memory);
			}
		}
		return (NativeObject*)result;
	}

	internal static RuntimeClassInfo* GetListBaseClass()
	{
		return GetBaseRuntimeClass();
	}

	internal static RuntimeClassInfo* GetArrayBaseClass()
	{
		return GetBaseRuntimeClass();
	}

	/// <summary>
	/// Copies the five text slots at offsets 4, 8, 48, 52 and 56 through AssignText, so the native
	/// text routine does the copy rather than a raw copy of the four-byte slot. The doubles at 16,
	/// 24, 32 and 40 are copied bit for bit. Bytes 0 to 3 and 12 to 15 of the target are left
	/// unchanged.
	/// </summary>
	internal static ProductKey* CopyProductKey(ProductKey* target, ProductKey* source)
	{
		byte* to = (byte*)target;
		byte* from = (byte*)source;
		*(double*)(to + 40) = *(double*)(from + 40);
		*(double*)(to + 32) = *(double*)(from + 32);
		AssignText((NativeHandle*)(to + 4), (NativeHandle*)(from + 4));
		AssignText((NativeHandle*)(to + 8), (NativeHandle*)(from + 8));
		*(double*)(to + 24) = *(double*)(from + 24);
		*(double*)(to + 16) = *(double*)(from + 16);
		AssignText((NativeHandle*)(to + 48), (NativeHandle*)(from + 48));
		AssignText((NativeHandle*)(to + 52), (NativeHandle*)(from + 52));
		AssignText((NativeHandle*)(to + 56), (NativeHandle*)(from + 56));
		return target;
	}

	/// <summary>
	/// A price table embeds a ProductKey at offset 8, followed by doubles at 72, 80 and 88 and an
	/// int at 96. That is the 104-byte element stride that GetPriceAt and SerializeElements use.
	/// </summary>
	internal static NativePriceTable* CopyPriceTable(NativePriceTable* target, NativePriceTable* source)
	{
		byte* to = (byte*)target;
		byte* from = (byte*)source;
		CopyProductKey((ProductKey*)(to + 8), (ProductKey*)(from + 8));
		*(double*)(to + 88) = *(double*)(from + 88);
		*(double*)(to + 72) = *(double*)(from + 72);
		*(int*)(to + 96) = *(int*)(from + 96);
		*(double*)(to + 80) = *(double*)(from + 80);
		return target;
	}

	/// <summary>
	/// A size table embeds a ProductKey at offset 8, then doubles at 72, 88 and 96, a text at 80
	/// and a single byte at 104. The 112-byte element stride matches GetSizeAt and the 112 bytes
	/// that CreateSizeTable allocates.
	/// </summary>
	internal static NativeSizeTable* CopySizeTable(NativeSizeTable* target, NativeSizeTable* source)
	{
		byte* to = (byte*)target;
		byte* from = (byte*)source;
		CopyProductKey((ProductKey*)(to + 8), (ProductKey*)(from + 8));
		*(double*)(to + 88) = *(double*)(from + 88);
		AssignText((NativeHandle*)(to + 80), (NativeHandle*)(from + 80));
		*(double*)(to + 96) = *(double*)(from + 96);
		*(to + 104) = *(from + 104);
		*(double*)(to + 72) = *(double*)(from + 72);
		return target;
	}

	/// <summary>
	/// A product record embeds a ProductKey at offset 8, texts at 88, 120 and 124, an int at 200,
	/// and doubles in the range 72 to 192. The 208-byte stride matches GetProductAt and
	/// CreateProductRecord.
	/// </summary>
	internal static NativeProductRecord* CopyProductRecord(NativeProductRecord* target, NativeProductRecord* source)
	{
		byte* to = (byte*)target;
		byte* from = (byte*)source;
		CopyProductKey((ProductKey*)(to + 8), (ProductKey*)(from + 8));
		AssignText((NativeHandle*)(to + 120), (NativeHandle*)(from + 120));
		AssignText((NativeHandle*)(to + 124), (NativeHandle*)(from + 124));
		*(double*)(to + 176) = *(double*)(from + 176);
		*(double*)(to + 192) = *(double*)(from + 192);
		*(double*)(to + 80) = *(double*)(from + 80);
		*(double*)(to + 104) = *(double*)(from + 104);
		*(double*)(to + 112) = *(double*)(from + 112);
		*(double*)(to + 184) = *(double*)(from + 184);
		*(double*)(to + 144) = *(double*)(from + 144);
		*(double*)(to + 96) = *(double*)(from + 96);
		AssignText((NativeHandle*)(to + 88), (NativeHandle*)(from + 88));
		*(double*)(to + 72) = *(double*)(from + 72);
		*(double*)(to + 152) = *(double*)(from + 152);
		*(double*)(to + 160) = *(double*)(from + 160);
		*(double*)(to + 136) = *(double*)(from + 136);
		*(double*)(to + 128) = *(double*)(from + 128);
		*(int*)(to + 200) = *(int*)(from + 200);
		*(double*)(to + 168) = *(double*)(from + 168);
		return target;
	}

	/// <summary>
	/// Checks the same nine fields that CopyProductKey copies, and stops at the first mismatch. The
	/// doubles use ==, so a field holding NaN makes a key unequal even to itself, while 0.0 and
	/// -0.0 compare equal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ProductKeysEqual(ProductKey* left, ProductKey* right)
	{
		byte* l = (byte*)left;
		byte* r = (byte*)right;
		return *(double*)(l + 40) == *(double*)(r + 40)
			&& *(double*)(l + 32) == *(double*)(r + 32)
			&& TextEquals((NativeHandle*)(l + 4), (NativeHandle*)(r + 4))
			&& TextEquals((NativeHandle*)(l + 8), (NativeHandle*)(r + 8))
			&& TextEquals((NativeHandle*)(l + 48), (NativeHandle*)(r + 48))
			&& *(double*)(l + 24) == *(double*)(r + 24)
			&& *(double*)(l + 16) == *(double*)(r + 16)
			&& TextEquals((NativeHandle*)(l + 52), (NativeHandle*)(r + 52))
			&& TextEquals((NativeHandle*)(l + 56), (NativeHandle*)(r + 56));
	}

	/// <summary>
	/// Compares the embedded key first and then the price fields, covering exactly the fields that
	/// CopyPriceTable copies.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool PriceTablesEqual(NativePriceTable* left, NativePriceTable* right)
	{
		byte* l = (byte*)left;
		byte* r = (byte*)right;
		return ProductKeysEqual((ProductKey*)(l + 8), (ProductKey*)(r + 8))
			&& *(double*)(l + 88) == *(double*)(r + 88)
			&& *(double*)(l + 72) == *(double*)(r + 72)
			&& *(int*)(l + 96) == *(int*)(r + 96)
			&& *(double*)(l + 80) == *(double*)(r + 80);
	}

	/// <summary>
	/// Also compares the single byte at offset 104, covering exactly the fields CopySizeTable
	/// copies.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool SizeTablesEqual(NativeSizeTable* left, NativeSizeTable* right)
	{
		byte* l = (byte*)left;
		byte* r = (byte*)right;
		return ProductKeysEqual((ProductKey*)(l + 8), (ProductKey*)(r + 8))
			&& *(double*)(l + 88) == *(double*)(r + 88)
			&& TextEquals((NativeHandle*)(l + 80), (NativeHandle*)(r + 80))
			&& *(double*)(l + 96) == *(double*)(r + 96)
			&& *(double*)(l + 72) == *(double*)(r + 72)
			&& *(l + 104) == *(r + 104);
	}

	/// <summary>
	/// Covers the same fields as CopyProductRecord. A record built by that copy therefore compares
	/// equal to its source unless one of its doubles is NaN.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ProductRecordsEqual(NativeProductRecord* left, NativeProductRecord* right)
	{
		byte* l = (byte*)left;
		byte* r = (byte*)right;
		return ProductKeysEqual((ProductKey*)(l + 8), (ProductKey*)(r + 8))
			&& TextEquals((NativeHandle*)(l + 120), (NativeHandle*)(r + 120))
			&& TextEquals((NativeHandle*)(l + 124), (NativeHandle*)(r + 124))
			&& *(double*)(l + 176) == *(double*)(r + 176)
			&& *(double*)(l + 192) == *(double*)(r + 192)
			&& *(double*)(l + 80) == *(double*)(r + 80)
			&& *(double*)(l + 104) == *(double*)(r + 104)
			&& *(double*)(l + 112) == *(double*)(r + 112)
			&& *(double*)(l + 184) == *(double*)(r + 184)
			&& *(double*)(l + 144) == *(double*)(r + 144)
			&& *(double*)(l + 96) == *(double*)(r + 96)
			&& TextEquals((NativeHandle*)(l + 88), (NativeHandle*)(r + 88))
			&& *(double*)(l + 72) == *(double*)(r + 72)
			&& *(double*)(l + 152) == *(double*)(r + 152)
			&& *(double*)(l + 160) == *(double*)(r + 160)
			&& *(double*)(l + 136) == *(double*)(r + 136)
			&& *(double*)(l + 128) == *(double*)(r + 128)
			&& *(int*)(l + 200) == *(int*)(r + 200)
			&& *(double*)(l + 168) == *(double*)(r + 168);
	}

	/// <summary>
	/// Passes the key at offset 8 to b, then zeroes the four price fields that CopyPriceTable
	/// copies.
	/// </summary>
	internal static void ClearPriceTable(NativePriceTable* table)
	{
		byte* data = (byte*)table;
		b((ProductKey*)(data + 8));
		*(double*)(data + 88) = 0d;
		*(double*)(data + 72) = 0d;
		*(int*)(data + 96) = 0;
		*(double*)(data + 80) = 0d;
	}

	/// <summary>
	/// True only when the text at offset 24 is exactly the single character 'S'. An empty text, or
	/// a longer text starting with 'S', gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSpecialStateSet(ProblemRecord* record)
	{
		return TextIsChar((NativeHandle*)((byte*)record + 24), 'S');
	}

	/// <summary>
	/// Takes the character data of other and compares it with CompareText, so the result is only as
	/// exact as CompareText's comparison.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TextEquals(NativeHandle* text, NativeHandle* other)
	{
		return CompareText(text, GetChars((NativeCharBuffer*)other)) == 0;
	}

	/// <summary>
	/// The length check comes first, so GetCharAt is never called on an empty text.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TextIsChar(NativeHandle* text, char value)
	{
		return GetLength((NativeCharBuffer*)text) == 1 && GetCharAt((NativeCharBuffer*)text, 0) == value;
	}

	/// <summary>
	/// The native arrays used here keep their element pointer at offset 4 and their element count
	/// as an int at offset 8.
	/// </summary>
	internal static int GetSizeCount(SizeArray* array)
	{
		return *(int*)((byte*)array + 8);
	}

	/// <summary>
	/// Element address is base plus index times 112. For example, with the base at 1000, index 2
	/// gives 1224. An index below 0, or equal to or above the count, throws through
	/// AfxThrowInvalidArgException.
	/// </summary>
	internal static NativeSizeTable* GetSizeAt(SizeArray* array, int index)
	{
		if (index >= 0 && index < *(int*)((byte*)array + 8))
		{
			return (NativeSizeTable*)(index * 112 + *(int*)((byte*)array + 4));
		}
		// The null return is reached only if AfxThrowInvalidArgException returns.
		AfxThrowInvalidArgException();
		return null;
	}

	/// <summary>
	/// Moves count price tables of 104 bytes each, in chunks. A null items pointer is rejected only
	/// when count is nonzero, so (null, 0) does nothing.
	/// </summary>
	internal static void SerializeElements(NativeArchive* archive, NativePriceTable* items, int count)
	{
		if (count != 0 && items == null)
		{
			AfxThrowInvalidArgException();
		}
		// Bit 0 of the archive flag word at offset 24 selects loading. This is the same test as
		// IsLoading.
		bool loading = (*(int*)((byte*)archive + 24) & 1) != 0;
		uint remaining = (uint)count;
		byte* cursor = (byte*)items;
		while (remaining > 0u)
		{
			// Each chunk holds at most 20648881 elements, because 20648881 times 104 is
			// 2147483624, the largest multiple of 104 that does not exceed int.MaxValue.
			uint chunk = remaining < 20648881u ? remaining : 20648881u;
			uint bytes = chunk * 104u;
			if (!loading)
			{
				WriteArchive(archive, cursor, bytes);
			}
			else if (ReadArchive(archive, cursor, bytes) != bytes)
			{
				// A short read stops the loop. Elements before the failing chunk are already
				// filled, and the rest are left untouched.
				AfxThrowArchiveException(ArchiveEndOfFile, null);
				return;
			}
			remaining -= chunk;
			cursor += bytes;
		}
	}

	/// <summary>
	/// Same chunked transfer as the price version, with 208-byte product records.
	/// </summary>
	internal static void SerializeElements(NativeArchive* archive, NativeProductRecord* items, int count)
	{
		if (count != 0 && items == null)
		{
			AfxThrowInvalidArgException();
		}
		bool loading = (*(int*)((byte*)archive + 24) & 1) != 0;
		uint remaining = (uint)count;
		byte* cursor = (byte*)items;
		while (remaining > 0u)
		{
			// 10324440 times 208 is 2147483520, the largest multiple of 208 that does not exceed
			// int.MaxValue.
			uint chunk = remaining < 10324440u ? remaining : 10324440u;
			uint bytes = chunk * 208u;
			if (!loading)
			{
				WriteArchive(archive, cursor, bytes);
			}
			else if (ReadArchive(archive, cursor, bytes) != bytes)
			{
				AfxThrowArchiveException(ArchiveEndOfFile, null);
				return;
			}
			remaining -= chunk;
			cursor += bytes;
		}
	}

	/// <summary>
	/// Same chunked transfer for 112-byte size tables.
	/// </summary>
	internal static void SerializeElements(NativeArchive* archive, NativeSizeTable* items, int count)
	{
		if (count != 0 && items == null)
		{
			AfxThrowInvalidArgException();
		}
		bool loading = (*(int*)((byte*)archive + 24) & 1) != 0;
		uint remaining = (uint)count;
		byte* cursor = (byte*)items;
		while (remaining > 0u)
		{
			// 19173961 times 112 is 2147483632, the largest multiple of 112 that does not exceed
			// int.MaxValue.
			uint chunk = remaining < 19173961u ? remaining : 19173961u;
			uint bytes = chunk * 112u;
			if (!loading)
			{
				WriteArchive(archive, cursor, bytes);
			}
			else if (ReadArchive(archive, cursor, bytes) != bytes)
			{
				AfxThrowArchiveException(ArchiveEndOfFile, null);
				return;
			}
			remaining -= chunk;
			cursor += bytes;
		}
	}

	/// <summary>
	/// The buffer's first four bytes point to the data. Requests of up to 128 bytes use inline
	/// storage that starts at offset 4, and larger ones go to malloc. The slot is zeroed first, so
	/// it holds a defined value before any throw from the sizing step.
	/// </summary>
	internal static AnsiTempBuffer* ConstructAnsiBuffer(AnsiTempBuffer* buffer, uint count)
	{
		*(int*)buffer = 0;
		uint size = default;
		// For ANSI the byte count equals count, so this check always passes. It matches the
		// overflow check that the wide version needs.
		ulong total = count;
		if (total <= uint.MaxValue)
			size = (uint)total;
		else
			ThrowHResult(E_INVALIDARG);
		// The boundary is inclusive: exactly 128 bytes stays inline, and 129 goes to the heap.
		if (size > 128u)
			AllocateAnsiHeap(buffer, size);
		else
			*(int*)buffer = (int)((byte*)buffer + 4);
		return buffer;
	}

	/// <summary>
	/// Frees only when the pointer differs from the inline address. A heap block is released with
	/// free, and inline storage needs no release.
	/// </summary>
	internal static void DestroyAnsiBuffer(AnsiTempBuffer* buffer)
	{
		if (*(int*)buffer != (int)((byte*)buffer + 4))
		{
			FreeAnsiBuffer(buffer);
		}
	}

	internal static sbyte* GetAnsiBuffer(AnsiTempBuffer* buffer)
	{
		return (sbyte*)*(int*)buffer;
	}

	/// <summary>
	/// Each wide character takes two bytes, computed as a ulong so it cannot wrap. For example,
	/// count 64 gives 128 bytes and stays inline, count 65 gives 130 bytes and goes to malloc, and
	/// count 2147483648 gives 4294967296 bytes, which is over uint.MaxValue and throws
	/// E_INVALIDARG.
	/// </summary>
	internal static WideTempBuffer* ConstructWideBuffer(WideTempBuffer* buffer, uint count)
	{
		*(int*)buffer = 0;
		uint size = default;
		ulong total = count * 2ul;
		if (total <= uint.MaxValue)
			size = (uint)total;
		else
			ThrowHResult(E_INVALIDARG);
		if (size > 128u)
			AllocateWideHeap(buffer, size);
		else
			*(int*)buffer = (int)((byte*)buffer + 4);
		return buffer;
	}

	internal static void DestroyWideBuffer(WideTempBuffer* buffer)
	{
		if (*(int*)buffer != (int)((byte*)buffer + 4))
		{
			FreeWideBuffer(buffer);
		}
	}

	internal static char* GetWideBuffer(WideTempBuffer* buffer)
	{
		return (char*)*(int*)buffer;
	}

	/// <summary>
	/// Same sizing as ConstructAnsiBuffer, but it returns the data pointer and does not clear the
	/// pointer slot first.
	/// </summary>
	internal static sbyte* AllocateAnsiBuffer(AnsiTempBuffer* buffer, uint count)
	{
		uint size = default;
		ulong total = count;
		if (total <= uint.MaxValue)
			size = (uint)total;
		else
			ThrowHResult(E_INVALIDARG);
		if (size > 128u)
			AllocateAnsiHeap(buffer, size);
		else
			*(int*)buffer = (int)((byte*)buffer + 4);
		return (sbyte*)*(int*)buffer;
	}

	internal static void FreeAnsiBuffer(AnsiTempBuffer* buffer)
	{
		free((void*)*(int*)buffer);
	}

	/// <summary>
	/// Wide version: the count is doubled into bytes, with the same E_INVALIDARG check as
	/// ConstructWideBuffer.
	/// </summary>
	internal static char* AllocateWideBuffer(WideTempBuffer* buffer, uint count)
	{
		uint size = default;
		ulong total = count * 2ul;
		if (total <= uint.MaxValue)
			size = (uint)total;
		else
			ThrowHResult(E_INVALIDARG);
		if (size > 128u)
			AllocateWideHeap(buffer, size);
		else
			*(int*)buffer = (int)((byte*)buffer + 4);
		return (char*)*(int*)buffer;
	}

	internal static void FreeWideBuffer(WideTempBuffer* buffer)
	{
		free((void*)*(int*)buffer);
	}

	/// <summary>
	/// size is already a byte count, so it goes straight to the inline-or-heap choice without an
	/// overflow check.
	/// </summary>
	internal static sbyte* AllocateAnsiBytes(AnsiTempBuffer* buffer, uint size)
	{
		if (size > 128u)
			AllocateAnsiHeap(buffer, size);
		else
			*(int*)buffer = (int)((byte*)buffer + 4);
		return (sbyte*)*(int*)buffer;
	}

	internal static char* AllocateWideBytes(WideTempBuffer* buffer, uint size)
	{
		if (size > 128u)
			AllocateWideHeap(buffer, size);
		else
			*(int*)buffer = (int)((byte*)buffer + 4);
		return (char*)*(int*)buffer;
	}

	/// <summary>
	/// A null from malloc becomes E_OUTOFMEMORY, so ThrowHResult raises a memory exception.
	/// </summary>
	internal static void AllocateAnsiHeap(AnsiTempBuffer* buffer, uint size)
	{
		sbyte* memory = (sbyte*)malloc(size);
		if (memory == null)
		{
			ThrowHResult(E_OUTOFMEMORY);
		}
		*(int*)buffer = (int)memory;
	}

	internal static void AllocateWideHeap(WideTempBuffer* buffer, uint size)
	{
		char* memory = (char*)malloc(size);
		if (memory == null)
		{
			ThrowHResult(E_OUTOFMEMORY);
		}
		*(int*)buffer = (int)memory;
	}

	/// <summary>
	/// Multiplies as a ulong so the product cannot wrap. For example, 65536 times 65536 is
	/// 4294967296, which is over uint.MaxValue, so it throws E_INVALIDARG, while 65535 times 65537
	/// is exactly 4294967295 and is returned.
	/// </summary>
	internal static uint MultiplyChecked(uint left, uint right)
	{
		ulong product = (ulong)left * right;
		uint result = default;
		if (product <= uint.MaxValue)
			result = (uint)product;
		else
			ThrowHResult(E_INVALIDARG);
		return result;
	}

	internal static void Dump(NativeObject* value, DumpContext* context)
	{
	}

	internal static void AssertValid(NativeObject* value)
	{
	}

	/// <summary>
	/// The non-throwing form of MultiplyChecked. On overflow it returns E_INVALIDARG and leaves
	/// *result unchanged; on success it returns 0.
	/// </summary>
	internal static int TryMultiply(uint* result, uint left, uint right)
	{
		ulong product = (ulong)left * right;
		if (product > uint.MaxValue)
		{
			return E_INVALIDARG;
		}
		*result = (uint)product;
		return 0;
	}

	internal static void* Allocate(uint size)
	{
		return malloc(size);
	}

	internal static void FreeBlock(void* memory)
	{
		free(memory);
	}

	/// <summary>
	/// Throws an archive end-of-file error whenever ReadArchive delivers fewer bytes than size.
	/// </summary>
	internal static void EnsureRead(NativeArchive* archive, void* buffer, uint size)
	{
		if (ReadArchive(archive, buffer, size) != size)
		{
			AfxThrowArchiveException(ArchiveEndOfFile, null);
		}
	}

	/// <summary>
	/// When storing, it writes the element count from offset 8. When loading, it reads a count and
	/// passes it to a with -1. The element pointer and count are read from the array only after
	/// that step, so on load the element pass uses whatever a left in them.
	/// </summary>
	internal static void SerializeSizes(SizeArray* array, NativeArchive* archive)
	{
		byte* data = (byte*)array;
		if (IsLoading(archive) == 0)
		{
			WriteArchiveCount(archive, (uint)(*(int*)(data + 8)));
		}
		else
		{
			uint count = ReadArchiveCount(archive);
			a(array, (int)count, -1);
		}
		SerializeElements(archive, (NativeSizeTable*)*(int*)(data + 4), *(int*)(data + 8));
	}

	internal static void Serialize(NativeObject* value, NativeArchive* archive)
	{
	}

	/// <summary>
	/// Same count-then-elements order as SerializeSizes, using the 208-byte product element
	/// overload.
	/// </summary>
	internal static void SerializeProducts(ProductArray* array, NativeArchive* archive)
	{
		byte* data = (byte*)array;
		if (IsLoading(archive) == 0)
		{
			WriteArchiveCount(archive, (uint)(*(int*)(data + 8)));
		}
		else
		{
			uint count = ReadArchiveCount(archive);
			a(array, (int)count, -1);
		}
		SerializeElements(archive, (NativeProductRecord*)*(int*)(data + 4), *(int*)(data + 8));
	}

	/// <summary>
	/// Accepts a result of 0 or StringTruncated. OutOfMemoryError goes to the memory exception, and
	/// any other nonzero code goes to the invalid-argument exception.
	/// </summary>
	internal static void CopyMemoryChecked(void* target, uint targetSize, void* source, uint count)
	{
		int error = memcpy_s(target, targetSize, source, count);
		if (error == 0 || error == StringTruncated)
		{
			return;
		}
		if (error == OutOfMemoryError)
		{
			AfxThrowMemoryException();
		}
		AfxThrowInvalidArgException();
	}

	/// <summary>
	/// Returns the accepted code unchanged, so a caller can still tell truncation (80) apart from
	/// success (0).
	/// </summary>
	internal static int CheckCrtError(int error)
	{
		if (error == 0 || error == StringTruncated)
		{
			return error;
		}
		if (error == OutOfMemoryError)
		{
			AfxThrowMemoryException();
		}
		AfxThrowInvalidArgException();
		return 0;
	}

	internal static void PlacementDelete(void* memory, void* place)
	{
	}

	/// <summary>
	/// Placement form: returns place without allocating, so size is ignored.
	/// </summary>
	internal static void* PlacementNew(uint size, void* place)
	{
		return place;
	}

	/// <summary>
	/// Same count-then-elements order as SerializeSizes, using the 104-byte price element overload.
	/// </summary>
	internal static void SerializePrices(PriceArray* array, NativeArchive* archive)
	{
		byte* data = (byte*)array;
		if (IsLoading(archive) == 0)
		{
			WriteArchiveCount(archive, (uint)(*(int*)(data + 8)));
		}
		else
		{
			uint count = ReadArchiveCount(archive);
			a(array, (int)count, -1);
		}
		SerializeElements(archive, (NativePriceTable*)*(int*)(data + 4), *(int*)(data + 8));
	}

	/// <summary>
	/// Codes other than E_OUTOFMEMORY, including E_INVALIDARG from the sizing helpers, are raised
	/// as OLE exceptions that carry hr.
	/// </summary>
	internal static void ThrowHResult(int hr)
	{
		if (hr == E_OUTOFMEMORY)
		{
			AfxThrowMemoryException();
		}
		AfxThrowOleException(hr);
	}

	/// <summary>
	/// Returns the archive from avk, so reads can be chained as avk(avk(archive, x), y), as
	/// SerializeCoefficients does.
	/// </summary>
	internal static NativeArchive* ReadInt(NativeArchive* archive, int* value)
	{
		return avk(archive, value);
	}

	/// <summary>
	/// Returns 1 for loading and 0 for storing. Only bit 0 of the flag word counts, so a flag word
	/// of 5 reads as loading.
	/// </summary>
	internal static int IsLoading(NativeArchive* archive)
	{
		return *(int*)((byte*)archive + 24) & 1;
	}

	internal static NativeArchive* ReadUInt(NativeArchive* archive, uint* value)
	{
		// Reads through the int reader and reinterprets the uint slot, so the stored bits are kept
		// as they are.
		return avk(archive, (int*)value);
	}

	internal static int IsStoring(NativeArchive* archive)
	{
		// The bitwise complement of IsLoading: a flag word of 5 gives 0 and a flag word of 4 gives
		// 1.
		return ~*(int*)((byte*)archive + 24) & 1;
	}

	internal static void DisposeObject(NativeObject* value)
	{
	}

	internal static NativeObject* ConstructObject(NativeObject* value)
	{
		return value;
	}

	/// <summary>
	/// Registers runtimeClass with AfxClassInit. The init object is returned without being touched.
	/// </summary>
	internal static ClassInit* ConstructClassInit(ClassInit* init, RuntimeClassInfo* runtimeClass)
	{
		AfxClassInit(runtimeClass);
		return init;
	}

	internal static void DeleteObject(void* memory)
	{
		delete(memory);
	}

	internal static void* NewObject(uint size)
	{
		return @new(size);
	}

	/// <summary>
	/// Always destroys the text. Bit 0 of flags decides whether its memory is also released with
	/// delete, so a text embedded in a larger record should be passed with that bit clear.
	/// </summary>
	internal static void* DeleteText(NativeHandle* text, uint flags)
	{
		DestroyText(text);
		if ((flags & 1u) != 0u)
		{
			delete(text);
		}
		return text;
	}

	internal static StringManager* GetDefaultStringManager()
	{
		return AfxGetStringManager();
	}

	/// <summary>
	/// Writes the day count and then sets status 0, or status 1 when the count is out of range. For
	/// example, 4000000 days gives status 1, while -3615897 is still in range and gives 0.
	/// </summary>
	internal static DateSpan* ConstructDateSpan(DateSpan* span, double days)
	{
		*(double*)span = days;
		*(int*)((byte*)span + 8) = 0;
		if (days < -MaxDaysInSpan || days > MaxDaysInSpan)
		{
			*(int*)((byte*)span + 8) = 1;
		}
		return span;
	}

	internal static void CheckDateSpanRange(DateSpan* span)
	{
		if (*(double*)span < -MaxDaysInSpan || *(double*)span > MaxDaysInSpan)
		{
			*(int*)((byte*)span + 8) = 1;
		}
	}

	/// <summary>
	/// Non-negative values pass through unchanged. A negative value v becomes 2 times floor(v)
	/// minus v; for example, -1.25 has floor -2, giving -2 - (-1.25) + (-2) = -2.75, and whole
	/// numbers such as -3 stay the same.
	/// </summary>
	internal static double DateToDouble(double value)
	{
		if (value >= 0d)
		{
			return value;
		}
		double whole = Math.Floor(value);
		return whole - value + whole;
	}

	/// <summary>
	/// The inverse of DateToDouble for negative input: ceil(v) minus (v minus ceil(v)). For
	/// example, -2.75 has ceil -2, giving -2 - (-0.75) = -1.25, and -1.25 gives -0.75. Comparisons
	/// on these results order negative values by their signed position on the number line.
	/// </summary>
	internal static double DoubleToDate(double value)
	{
		if (value >= 0d)
		{
			return value;
		}
		double whole = ceil(value);
		return whole - (value - whole);
	}

	internal static double GetDateSpanValue(DateSpan* span)
	{
		return *(double*)span;
	}

	/// <summary>
	/// Compares the two values only when both status words at offset 8 are 0, which ConstructDate
	/// and ConstructEmptyDate write. If either status is nonzero the result is false, so such a
	/// date is neither later nor earlier than anything.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsLater(IndexHandle* left, IndexHandle* right)
	{
		if (*(int*)((byte*)left + 8) == 0 && *(int*)((byte*)right + 8) == 0)
		{
			double leftValue = DoubleToDate(*(double*)left);
			double rightValue = DoubleToDate(*(double*)right);
			return leftValue > rightValue;
		}
		return false;
	}

	/// <summary>
	/// Reads the int at offset 8 as the IndexHandle status.
	/// </summary>
	internal static IndexHandle.Status GetStatus(IndexHandle* date)
	{
		return (IndexHandle.Status)(*(int*)((byte*)date + 8));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsEarlier(IndexHandle* left, IndexHandle* right)
	{
		if (*(int*)((byte*)left + 8) == 0 && *(int*)((byte*)right + 8) == 0)
		{
			double leftValue = DoubleToDate(*(double*)left);
			double rightValue = DoubleToDate(*(double*)right);
			return leftValue < rightValue;
		}
		return false;
	}

	/// <summary>
	/// A zero pointer stands for a null BSTR here, which IsBstrNull and CopyBstr test for.
	/// </summary>
	internal static ComBstr* ConstructBstr(ComBstr* text)
	{
		*(int*)text = 0;
		return text;
	}

	/// <summary>
	/// Passes the stored pointer to SysFreeString but does not clear the slot afterwards.
	/// </summary>
	internal static void FreeBstr(ComBstr* text)
	{
		SysFreeString((char*)*(int*)text);
	}

	/// <summary>
	/// Exposes the pointer slot itself, so a native routine that takes a char** can write a new
	/// string into it.
	/// </summary>
	internal static char** GetBstrAddress(ComBstr* text)
	{
		return (char**)text;
	}

	internal static char* GetBstr(ComBstr* text)
	{
		return (char*)*(int*)text;
	}

	/// <summary>
	/// Starts from value 0 and status 0, then calls a with the system time and the date. A result
	/// of 0 from a sets Status.Invalid, and any other result sets Status.Valid.
	/// </summary>
	internal static IndexHandle* ConstructDateFromSystemTime(IndexHandle* date, SystemTime* time)
	{
		*(double*)date = 0d;
		*(int*)((byte*)date + 8) = 0;
		IndexHandle.Status status = a(time, (double*)date) == 0 ? IndexHandle.Status.Invalid : IndexHandle.Status.Valid;
		*(int*)((byte*)date + 8) = (int)status;
		return date;
	}

	/// <summary>
	/// Same status rule as ConstructDateFromSystemTime, but it does not zero the value first, so a
	/// leaves whatever value it writes.
	/// </summary>
	internal static IndexHandle* AssignSystemTime(IndexHandle* date, SystemTime* time)
	{
		IndexHandle.Status status = a(time, (double*)date) == 0 ? IndexHandle.Status.Invalid : IndexHandle.Status.Valid;
		*(int*)((byte*)date + 8) = (int)status;
		return date;
	}

	/// <summary>
	/// Returns the raw result of a and leaves the status word at offset 8 unchanged.
	/// </summary>
	internal static int ConvertSystemTime(IndexHandle* date, SystemTime* time)
	{
		return a(time, (double*)date);
	}

	internal static void DisposeError(NativeError* error)
	{
	}

	/// <summary>
	/// Each of these record kinds begins with an ItemArray, so destroying one means destroying that
	/// list.
	/// </summary>
	internal static void DestroyTableDescriptor(TableDescriptor* table)
	{
		DestroyList((ItemArray*)table);
	}

	internal static void DestroyProductLineTable(ProductLineTable* table)
	{
		DestroyList((ItemArray*)table);
	}

	internal static void DestroyLayoutDescriptor(LayoutDescriptor* layout)
	{
		DestroyList((ItemArray*)layout);
	}

	internal static void DestroyColumnLayout(ColumnLayout* layout)
	{
		DestroyList((ItemArray*)layout);
	}

	internal static void DestroyCacheMap(CacheMap* map)
	{
		DestroyList((ItemArray*)map);
	}

	internal static void DestroyMetadataTable(MetadataTable* table)
	{
		DestroyList((ItemArray*)table);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TextEqualsChars(NativeHandle* text, char* other)
	{
		return CompareText(text, other) == 0;
	}

	internal static int GetPriceCount(PriceArray* array)
	{
		return *(int*)((byte*)array + 8);
	}

	/// <summary>
	/// Element address is base plus index times 104. For example, index 3 from base 2000 gives
	/// 2312. Out-of-range indexes throw as in GetSizeAt.
	/// </summary>
	internal static NativePriceTable* GetPriceAt(PriceArray* array, int index)
	{
		if (index >= 0 && index < *(int*)((byte*)array + 8))
		{
			return (NativePriceTable*)(index * 104 + *(int*)((byte*)array + 4));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	internal static int GetProductCount(ProductArray* array)
	{
		return *(int*)((byte*)array + 8);
	}

	/// <summary>
	/// Element address is base plus index times 208. For example, index 1 from base 2000 gives
	/// 2208.
	/// </summary>
	internal static NativeProductRecord* GetProductAt(ProductArray* array, int index)
	{
		if (index >= 0 && index < *(int*)((byte*)array + 8))
		{
			return (NativeProductRecord*)(index * 208 + *(int*)((byte*)array + 4));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	internal static IndexHandle* ConstructDate(IndexHandle* date, double value)
	{
		*(double*)date = value;
		*(int*)((byte*)date + 8) = 0;
		return date;
	}

	/// <summary>
	/// Passes start 0 and count -1 to RemoveRange.
	/// </summary>
	internal static void RemoveAllItems(ItemArray* items)
	{
		RemoveRange(items, 0, -1);
	}

	internal static int GetItemCount(ItemArray* items)
	{
		return *(int*)((byte*)items + 8);
	}

	internal static IndexHandle* ConstructEmptyDate(IndexHandle* date)
	{
		*(double*)date = 0d;
		*(int*)((byte*)date + 8) = 0;
		return date;
	}

	/// <summary>
	/// Returns false without opening when awd(file) reports false. The text-mode flag at offset 68
	/// is stored before OpenFile runs, so it is already set if opening fails.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool OpenTextFile(TextFile* file, char* fileName, uint openFlags, FileError* error, [MarshalAs(UnmanagedType.U1)] bool textMode)
	{
		if (!awd(file))
		{
			return false;
		}
		*(bool*)((byte*)file + 68) = textMode;
		return OpenFile((NativeFile*)file, fileName, openFlags, error) != 0;
	}

	/// <summary>
	/// A null path throws instead of assigning. Otherwise the text at offset 12 of the file
	/// receives the path.
	/// </summary>
	internal static void SetFilePath(NativeFile* file, char* path)
	{
		if (path != null)
		{
			AssignText((NativeHandle*)((byte*)file + 12), path);
		}
		else
		{
			AfxThrowInvalidArgException();
		}
	}

	internal static uint FormatSystemMessage(uint flags, void* source, uint messageId, uint languageId, char* buffer, uint size, sbyte** arguments)
	{
		return FormatMessageW(flags, source, messageId, languageId, buffer, size, arguments);
	}

	/// <summary>
	/// Follows the same allocate, construct, release-on-throw pattern as CreateProductKey, with 864
	/// bytes and awf.
	/// </summary>
	internal static NativeObject* CreateChartSettings()
	{
		ChartSettings* memory = (ChartSettings*)@new(864u);
		bool constructed = false;
		ChartSettings* result;
		try
		{
			result = memory != null ? awf(memory) : null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				b((delegate*<void*, void>)(&DeleteObject), memory);
			}
		}
		return (NativeObject*)result;
	}

	internal static RuntimeClassInfo* GetChartSettingsBaseClass()
	{
		return GetBaseRuntimeClass();
	}

	internal static NativeObject* CreateReportSettings()
	{
		ReportSettings* memory = (ReportSettings*)@new(3168u);
		bool constructed = false;
		ReportSettings* result;
		try
		{
			result = memory != null ? awj(memory) : null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				b((delegate*<void*, void>)(&DeleteObject), memory);
			}
		}
		return (NativeObject*)result;
	}

	internal static RuntimeClassInfo* GetReportSettingsBaseClass()
	{
		return GetBaseRuntimeClass();
	}

	internal static NativeObject* CreateMeasurementSheet()
	{
		MeasurementSheet* memory = (MeasurementSheet*)@new(4840u);
		bool constructed = false;
		MeasurementSheet* result;
		try
		{
			result = memory != null ? awn(memory) : null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				b((delegate*<void*, void>)(&DeleteObject), memory);
			}
		}
		return (NativeObject*)result;
	}

	internal static RuntimeClassInfo* GetMeasurementSheetBaseClass()
	{
		return GetBaseRuntimeClass();
	}

	internal static NativeObject* CreateCoefficientTable()
	{
		CoefficientTable* memory = (CoefficientTable*)@new(1344u);
		bool constructed = false;
		CoefficientTable* result;
		try
		{
			result = memory != null ? awr(memory) : null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				b((delegate*<void*, void>)(&DeleteObject), memory);
			}
		}
		return (NativeObject*)result;
	}

	internal static RuntimeClassInfo* GetCoefficientTableBaseClass()
	{
		return GetBaseRuntimeClass();
	}

	internal static RuntimeClassInfo* GetPointTableBaseClass()
	{
		return GetBaseRuntimeClass();
	}

	internal static RuntimeClassInfo* GetValueRowBaseClass()
	{
		return GetBaseRuntimeClass();
	}

	internal static RuntimeClassInfo* GetGridTableBaseClass()
	{
		return GetBaseRuntimeClass();
	}

	internal static NativeObject* CreateTextRecord()
	{
		TextRecord* memory = (TextRecord*)@new(36u);
		bool constructed = false;
		TextRecord* result;
		try
		{
			result = memory != null ? axh(memory) : null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				b((delegate*<void*, void>)(&DeleteObject), memory);
			}
		}
		return (NativeObject*)result;
	}

	internal static RuntimeClassInfo* GetTextRecordBaseClass()
	{
		return GetBaseRuntimeClass();
	}

	/// <summary>
	/// Does nothing when storing. When loading, it reads two counts into offsets 4 and 8, clears
	/// both coefficient arrays, and then fills them. The first array holds 100 doubles at offset
	/// 16, and the second holds 64 at offset 824.
	/// </summary>
	internal static void SerializeCoefficients(CoefficientTable* table, NativeArchive* archive)
	{
		if (IsLoading(archive) == 0)
		{
			return;
		}
		byte* data = (byte*)table;
		avk(avk(archive, (int*)(data + 4)), (int*)(data + 8));
		int firstCount = *(int*)(data + 4);
		int secondCount = *(int*)(data + 8);
		// Rejects counts that would overrun either array. The first array takes up to count+1
		// slots, so 99 is the highest count allowed. The second array only receives values while i
		// is below both counts plus one, so it can overrun only when both counts are 64 or more.
		// For example, (70, 10) and (50, 80) pass, but (70, 70) is rejected.
		if (firstCount >= 100 || (firstCount >= 64 && secondCount >= 64))
		{
			AfxThrowInvalidArgException();
			return;
		}
		// Clearing both arrays first means slots past the counts read as 0 instead of holding old
		// data.
		for (int i = 0; i < 100; i++)
		{
			*(double*)(data + 16 + i * 8) = 0d;
			if (i < 64)
			{
				*(double*)(data + 824 + i * 8) = 0d;
			}
		}
		// The condition reads the stored count on each pass. A negative first count, such as -1,
		// gives zero iterations and leaves everything cleared.
		for (int i = 0; i < *(int*)(data + 4) + 1; i++)
		{
			a(archive, (double*)(data + 16 + i * 8));
			if (i < *(int*)(data + 8) + 1)
			{
				a(archive, (double*)(data + 824 + i * 8));
			}
		}
	}

	/// <summary>
	/// Loading only. It reads a count at offset 4 and then processes 32 rows of three doubles at
	/// offsets 8, 272 and 536. The count is not range-checked, but the loop stops at 32, so a count
	/// of 31 or more reads every row.
	/// </summary>
	internal static void SerializePoints(PointTable* table, NativeArchive* archive)
	{
		if (IsLoading(archive) == 0)
		{
			return;
		}
		byte* data = (byte*)table;
		avk(archive, (int*)(data + 4));
		for (int i = 0; i < 32; i++)
		{
			double* first = (double*)(data + 8 + i * 8);
			double* second = (double*)(data + 272 + i * 8);
			double* third = (double*)(data + 536 + i * 8);
			if (i < *(int*)(data + 4) + 1)
			{
				// The nested calls pass first, then second, then third to a for each row. For
				// example, a count of 2 reads rows 0 to 2 and zeroes rows 3 to 31.
				a(a(a(archive, first), second), third);
			}
			else
			{
				*first = 0d;
				*second = 0d;
				*third = 0d;
			}
		}
	}

	/// <summary>
	/// Loading only, and the count is fixed: 32 doubles starting at offset 8, in ascending order.
	/// </summary>
	internal static void SerializeValues(ValueRow* row, NativeArchive* archive)
	{
		if (IsLoading(archive) == 0)
		{
			return;
		}
		byte* data = (byte*)row;
		for (int i = 0; i < 32; i++)
		{
			a(archive, (double*)(data + 8 + i * 8));
		}
	}

	/// <summary>
	/// Copies count doubles that start offset bytes into both blocks, one 8-byte slot at a time.
	/// </summary>
	private static void CopyDoubles(byte* target, byte* source, int offset, int count)
	{
		for (int i = 0; i < count; i++)
		{
			*(double*)(target + offset + i * 8) = *(double*)(source + offset + i * 8);
		}
	}

	/// <summary>
	/// Copies three ints, 150 doubles from offset 880, and 20 from offset 2896. The loop handles
	/// the column blocks: the first 16 passes also copy six 16-entry columns starting at 3224, 136
	/// bytes apart, and 16 texts at 12 to 72. All 32 passes copy six 32-entry columns at 80, 344,
	/// 608, 4048, 4312 and 4576.
	/// </summary>
	internal static MeasurementSheet* CopyMeasurementSheet(MeasurementSheet* target, MeasurementSheet* source)
	{
		byte* to = (byte*)target;
		byte* from = (byte*)source;
		*(int*)(to + 876) = *(int*)(from + 876);
		*(int*)(to + 2888) = *(int*)(from + 2888);
		*(int*)(to + 4044) = *(int*)(from + 4044);
		CopyDoubles(to, from, 880, 150);
		CopyDoubles(to, from, 2896, 20);
		for (int i = 0; i < 32; i++)
		{
			int column = i * 8;
			if (i < 16)
			{
				CopyDoubles(to, from, 3224 + column, 1);
				CopyDoubles(to, from, 3360 + column, 1);
				CopyDoubles(to, from, 3496 + column, 1);
				CopyDoubles(to, from, 3632 + column, 1);
				CopyDoubles(to, from, 3768 + column, 1);
				CopyDoubles(to, from, 3904 + column, 1);
				AssignText((NativeHandle*)(to + 12 + i * 4), (NativeHandle*)(from + 12 + i * 4));
			}
			CopyDoubles(to, from, 608 + column, 1);
			CopyDoubles(to, from, 80 + column, 1);
			CopyDoubles(to, from, 344 + column, 1);
			CopyDoubles(to, from, 4048 + column, 1);
			CopyDoubles(to, from, 4312 + column, 1);
			CopyDoubles(to, from, 4576 + column, 1);
		}
		return target;
	}

	/// <summary>
	/// Copies the ints at 276 and 280, two 100-double arrays at 288 and 1096, and the first 16
	/// doubles at offset 8.
	/// </summary>
	internal static GridTable* CopyGridTable(GridTable* target, GridTable* source)
	{
		byte* to = (byte*)target;
		byte* from = (byte*)source;
		*(int*)(to + 276) = *(int*)(from + 276);
		*(int*)(to + 280) = *(int*)(from + 280);
		for (int i = 0; i < 100; i++)
		{
			*(double*)(to + 288 + i * 8) = *(double*)(from + 288 + i * 8);
			double value = *(double*)(from + 1096 + i * 8);
			*(double*)(to + 1096 + i * 8) = value;
			if (i < 16)
			{
				*(double*)(to + 8 + i * 8) = *(double*)(from + 8 + i * 8);
			}
		}
		return target;
	}

	/// <summary>
	/// Copies the same 32 doubles from offset 8 that SerializeValues reads.
	/// </summary>
	internal static ValueRow* CopyValues(ValueRow* target, ValueRow* source)
	{
		CopyDoubles((byte*)target, (byte*)source, 8, 32);
		return target;
	}

	/// <summary>
	/// Loading only. The order in which the archive is read must match the order the data was
	/// written in. Offset 32 is read first, and then, innermost call first, offsets 12, 8, 20, 4,
	/// 16, 24 and 28.
	/// </summary>
	internal static void SerializeTextRecord(TextRecord* record, NativeArchive* archive)
	{
		if (IsLoading(archive) == 0)
		{
			return;
		}
		byte* data = (byte*)record;
		a(archive, (NativeHandle*)(data + 32));
		a(a(a(a(a(a(a(archive, (NativeHandle*)(data + 12)), (NativeHandle*)(data + 8)), (NativeHandle*)(data + 20)), (NativeHandle*)(data + 4)), (NativeHandle*)(data + 16)), (NativeHandle*)(data + 24)), (NativeHandle*)(data + 28));
	}

	/// <summary>
	/// Assigns all eight text slots through AssignText. The order here does not depend on the
	/// archive order used in SerializeTextRecord.
	/// </summary>
	internal static TextRecord* CopyTextRecord(TextRecord* target, TextRecord* source)
	{
		byte* to = (byte*)target;
		byte* from = (byte*)source;
		AssignText((NativeHandle*)(to + 32), (NativeHandle*)(from + 32));
		AssignText((NativeHandle*)(to + 24), (NativeHandle*)(from + 24));
		AssignText((NativeHandle*)(to + 28), (NativeHandle*)(from + 28));
		AssignText((NativeHandle*)(to + 12), (NativeHandle*)(from + 12));
		AssignText((NativeHandle*)(to + 8), (NativeHandle*)(from + 8));
		AssignText((NativeHandle*)(to + 20), (NativeHandle*)(from + 20));
		AssignText((NativeHandle*)(to + 4), (NativeHandle*)(from + 4));
		AssignText((NativeHandle*)(to + 16), (NativeHandle*)(from + 16));
		return target;
	}

	/// <summary>
	/// Compares the same eight texts that CopyTextRecord assigns, stopping at the first one that
	/// differs.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TextRecordsEqual(TextRecord* left, TextRecord* right)
	{
		byte* l = (byte*)left;
		byte* r = (byte*)right;
		return TextEquals((NativeHandle*)(l + 32), (NativeHandle*)(r + 32))
			&& TextEquals((NativeHandle*)(l + 24), (NativeHandle*)(r + 24))
			&& TextEquals((NativeHandle*)(l + 28), (NativeHandle*)(r + 28))
			&& TextEquals((NativeHandle*)(l + 12), (NativeHandle*)(r + 12))
			&& TextEquals((NativeHandle*)(l + 8), (NativeHandle*)(r + 8))
			&& TextEquals((NativeHandle*)(l + 20), (NativeHandle*)(r + 20))
			&& TextEquals((NativeHandle*)(l + 4), (NativeHandle*)(r + 4))
			&& TextEquals((NativeHandle*)(l + 16), (NativeHandle*)(r + 16));
	}

	/// <summary>
	/// The exact negation of TextEquals.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TextDiffers(NativeHandle* text, NativeHandle* other)
	{
		return CompareText(text, GetChars((NativeCharBuffer*)other)) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TextDiffersFromChars(NativeHandle* text, char* other)
	{
		return CompareText(text, other) != 0;
	}

	/// <summary>
	/// The exact negation of TextIsChar, so an empty text always counts as not being the character.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TextIsNotChar(NativeHandle* text, char value)
	{
		return !(GetLength((NativeCharBuffer*)text) == 1 && GetCharAt((NativeCharBuffer*)text, 0) == value);
	}

	internal static double Absolute(double value)
	{
		return Math.Abs(value);
	}

	internal static double Power(double value, int exponent)
	{
		return PowerBySquaring(value, exponent);
	}

	/// <summary>
	/// Squares the base and multiplies it into the result for each set bit of the exponent's
	/// magnitude. For example, 3 to the power 5 (binary 101) gives result 3, then the base becomes
	/// 9 and then 81, and the second set bit gives 3 times 81 = 243.
	/// </summary>
	internal static double PowerBySquaring(double value, int exponent)
	{
		// In the default unchecked context, negating int.MinValue gives int.MinValue, and casting
		// that to uint gives 2147483648, which is the correct magnitude. An exponent of 0 leaves
		// the result at 1.
		uint remaining = exponent >= 0 ? (uint)exponent : (uint)(-exponent);
		double result = 1d;
		while (true)
		{
			if ((remaining & 1u) != 0u)
			{
				result *= value;
			}
			remaining >>= 1;
			if (remaining == 0u)
			{
				break;
			}
			value *= value;
		}
		// A negative exponent returns the reciprocal, so 2 to the power -3 is 1 divided by 8,
		// which is 0.125.
		return exponent < 0 ? 1d / result : result;
	}

	/// <summary>
	/// A null source BSTR gives a null target and is not treated as an error. A non-null source
	/// whose copy comes back null writes null into the target and then raises E_OUTOFMEMORY.
	/// </summary>
	internal static ComBstr* CopyBstr(ComBstr* target, ComBstr* source)
	{
		int text = *(int*)source;
		char* copy = text == 0 ? null : SysAllocStringByteLen((sbyte*)text, SysStringByteLen((char*)text));
		*(int*)target = (int)copy;
		if (*(int*)source != 0 && copy == null)
		{
			ThrowHResult(E_OUTOFMEMORY);
		}
		return target;
	}

	/// <summary>
	/// Returns a new copy made with the source's byte length, or null for a null source. The caller
	/// owns the copy and releases it with SysFreeString.
	/// </summary>
	internal static char* CopyBstrValue(ComBstr* source)
	{
		int text = *(int*)source;
		if (text == 0)
		{
			return null;
		}
		return SysAllocStringByteLen((sbyte*)text, SysStringByteLen((char*)text));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsBstrNull(ComBstr* text)
	{
		return *(int*)text == 0;
	}

	/// <summary>
	/// Sets the target's type word to 0 so that VariantCopy finds nothing to clear. On a negative
	/// HRESULT the target becomes an error variant holding hr at offset 8 before the throw.
	/// </summary>
	internal static ComVariant* CopyVariant(ComVariant* target, ComVariant* source)
	{
		*(short*)target = 0;
		int hr = VariantCopy((NativeVariant*)target, (NativeVariant*)source);
		if (hr < 0)
		{
			*(short*)target = VariantError;
			*(int*)((byte*)target + 8) = hr;
			ThrowHResult(hr);
		}
		return target;
	}

	/// <summary>
	/// Returns the HRESULT from VariantCopy without checking it and without preparing the target
	/// first.
	/// </summary>
	internal static int CopyVariantFrom(ComVariant* target, NativeVariant* source)
	{
		return VariantCopy((NativeVariant*)target, source);
	}

	/// <summary>
	/// Unlike CopyVariant, it leaves the target's current contents for VariantCopy to clear. On
	/// failure it stores the same error-variant marker and throws.
	/// </summary>
	internal static void AssignVariant(ComVariant* target, NativeVariant* source)
	{
		int hr = VariantCopy((NativeVariant*)target, source);
		if (hr < 0)
		{
			*(short*)target = VariantError;
			*(int*)((byte*)target + 8) = hr;
			ThrowHResult(hr);
		}
	}

	/// <summary>
	/// Copies exactly eight bytes from source to target.
	/// </summary>
	internal static ValueBlock* CopyValueBlock(ValueBlock* target, ValueBlock* source)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static int DefaultResult()
	{
		return 0;
	}

	internal static NativeArchive* CopyArchive(NativeArchive* target, NativeArchive* source)
	{
		ConstructText((NativeHandle*)((byte*)target + 20));
		return target;
	}

	internal static DumpContext* CopyDumpContext(DumpContext* target, DumpContext* source)
	{
		return target;
	}
}
