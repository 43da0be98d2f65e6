/*
 * Declares empty structs whose StructLayout Size alone fixes their byte size, so pointers to them
 * and buffers sized by them pass through native calls as raw blocks of that length. The Module1
 * part adds static native-state fields, which start zeroed. It also adds DllImport entry points in
 * the MellaDexNative library that take and return pointers to these blocks. Several imports share
 * a name and differ only in parameter types, so the compiler picks each overload from the argument
 * types. One managed member forwards a SystemTime-to-date conversion.
 */
using System;
using System.Runtime.InteropServices;

// Opaque native types that Module1, NativeDataAccess, ProductLineSeeder and Class1 point at; sized, no fields.
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NativeObject { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NativeCharBuffer { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct StringManager { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ComBstr { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ManagedRoot { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct TextRoot { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct LanguageSupport { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ClassInit { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct DumpContext { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct NativeError { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct FileError { }
/// <summary>
/// With Sequential layout and no fields, Size sets both sizeof(T) and the marshalled size. So
/// sizeof(ExceptionPointers) is 8, and p + 1 on an ExceptionPointers* advances 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ExceptionPointers { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ValueBlock { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct SystemTime { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct DateSpan { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ComVariant { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct NativeVariant { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct NativeFile { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct ItemArray { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct SizeArray { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct PriceArray { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct ProductArray { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct TableDescriptor { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct ProductLineTable { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct LayoutDescriptor { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct ColumnLayout { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct CacheMap { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct MetadataTable { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct RuntimeClassInfo { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct NativeArchive { }
[StructLayout(LayoutKind.Sequential, Size = 36)] internal struct TextRecord { }
[StructLayout(LayoutKind.Sequential, Size = 64)] internal struct ProductKey { }
[StructLayout(LayoutKind.Sequential, Size = 72)] internal struct TextFile { }
[StructLayout(LayoutKind.Sequential, Size = 132)] internal struct AnsiTempBuffer { }
[StructLayout(LayoutKind.Sequential, Size = 132)] internal struct WideTempBuffer { }
[StructLayout(LayoutKind.Sequential, Size = 288)] internal struct GridTable { }
[StructLayout(LayoutKind.Sequential, Size = 448)] internal struct ProblemRecord { }
[StructLayout(LayoutKind.Sequential, Size = 1344)] internal struct CoefficientTable { }
[StructLayout(LayoutKind.Sequential, Size = 4840)] internal struct MeasurementSheet { }
/// <summary>
/// Status numbers its members from 0, so Valid is 0 and Invalid is 1, and a zeroed Status value
/// reads Valid.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct IndexHandle { internal enum Status { Valid, Invalid } }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct NoteRecord { }
[StructLayout(LayoutKind.Sequential, Size = 36)] internal struct LabelRecord { }
[StructLayout(LayoutKind.Sequential, Size = 264)] internal struct ValueRow { }
[StructLayout(LayoutKind.Sequential, Size = 792)] internal struct PointTable { }
[StructLayout(LayoutKind.Sequential, Size = 864)] internal struct ChartSettings { }
[StructLayout(LayoutKind.Sequential, Size = 1624)] internal struct CatalogRecord { }
[StructLayout(LayoutKind.Sequential, Size = 3168)] internal struct ReportSettings { }
/// <summary>
/// An empty struct already takes 1 byte, so ModuleAnchor's sizeof is 1 with or without the
/// attribute.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ModuleAnchor { }
/// <summary>
/// Each of these enums has a single member at value 0, so a zeroed field of either type reads
/// NotStarted or Uninitialized.
/// </summary>
internal enum Progress { NotStarted }
internal enum NativeStartupState { Uninitialized }

// Native state and entry points that Module1 and the native records name; the native side is absent and never reached.
internal unsafe partial class Module1
{
	/// <summary>
	/// Every import below names this library. Without an EntryPoint field, each binds to the export
	/// named after its own method, so all four b overloads resolve to export "b" and differ only in
	/// what is marshalled.
	/// </summary>
	private const string Native = "MellaDexNative";
	/// <summary>
	/// Static fields start zeroed: the uint and int fields at 0, the bool fields false, the pointer
	/// fields null and __native_startup_state at Uninitialized, its zero member.
	/// </summary>
	internal static uint __native_dllmain_reason, __native_vcclrit_reason, ns;
	internal static bool mz, na, nb, nk;
	internal static int nc;
	/// <summary>
	/// Each of these is a pointer to a slot holding a delegate*&lt;void&gt;, so *nt yields a
	/// function pointer that can be called with no arguments.
	/// </summary>
	internal static delegate*<void>* nt, nu;
	internal static NativeStartupState __native_startup_state;
	/// <summary>
	/// A bool return from DllImport is marshalled by default as a 4-byte Win32 BOOL, so any nonzero
	/// native result reads as true.
	/// </summary>
	[DllImport(Native)] internal static extern bool f();
	[DllImport(Native)] internal static extern bool g();
	[DllImport(Native)] internal static extern void g(LanguageSupport* support);
	[DllImport(Native)] internal static extern bool j();
	[DllImport(Native)] internal static extern void arc();
	[DllImport(Native)] internal static extern void arq();
	[DllImport(Native)] internal static extern void aru();
	[DllImport(Native)] internal static extern void asn();
	[DllImport(Native)] internal static extern void ast();
	[DllImport(Native)] internal static extern void asw();
	[DllImport(Native)] internal static extern void b(delegate*<void> function);
	/// <summary>
	/// An object parameter is marshalled by default as a VARIANT, so value reaches native code as a
	/// variant rather than as a managed reference.
	/// </summary>
	[DllImport(Native)] internal static extern void b(ManagedRoot* root, object value);
	[DllImport(Native)] internal static extern void b(delegate*<void*, void> function, void* memory);
	[DllImport(Native)] internal static extern void b(ProductKey* key);
	/// <summary>
	/// These three overloads take two ints named size and growBy and differ only in the array block
	/// type. The pointer type of the first argument decides which one is called.
	/// </summary>
	[DllImport(Native)] internal static extern void a(SizeArray* array, int size, int growBy);
	[DllImport(Native)] internal static extern void a(ProductArray* array, int size, int growBy);
	[DllImport(Native)] internal static extern void a(PriceArray* array, int size, int growBy);
	/// <summary>
	/// These return a NativeArchive pointer of the same type they receive, so calls can be chained,
	/// each passing its result to the next.
	/// </summary>
	[DllImport(Native)] internal static extern NativeArchive* a(NativeArchive* archive, double* value);
	[DllImport(Native)] internal static extern NativeArchive* a(NativeArchive* archive, NativeHandle* text);
	[DllImport(Native)] internal static extern NativeArchive* avk(NativeArchive* archive, int* value);
	[DllImport(Native)] internal static extern bool awd(TextFile* file);
	[DllImport(Native)] internal static extern void atq(NativeProductRecord* record);
	/// <summary>
	/// Each of these takes a pointer to a block of its own struct type and returns a pointer of
	/// that type. The caller supplies the storage, which sizeof gives as the struct's declared
	/// Size, for example 64 bytes for ProductKey.
	/// </summary>
	[DllImport(Native)] internal static extern ProductKey* ath(ProductKey* memory);
	[DllImport(Native)] internal static extern NativeSizeTable* atj(NativeSizeTable* memory);
	[DllImport(Native)] internal static extern NativeProductRecord* atp(NativeProductRecord* memory);
	[DllImport(Native)] internal static extern ProblemRecord* att(ProblemRecord* memory);
	[DllImport(Native)] internal static extern NoteRecord* aty(NoteRecord* memory);
	[DllImport(Native)] internal static extern LabelRecord* auc(LabelRecord* memory);
	[DllImport(Native)] internal static extern CatalogRecord* auf(CatalogRecord* memory);
	[DllImport(Native)] internal static extern ChartSettings* awf(ChartSettings* memory);
	[DllImport(Native)] internal static extern ReportSettings* awj(ReportSettings* memory);
	[DllImport(Native)] internal static extern MeasurementSheet* awn(MeasurementSheet* memory);
	[DllImport(Native)] internal static extern CoefficientTable* awr(CoefficientTable* memory);
	[DllImport(Native)] internal static extern TextRecord* axh(TextRecord* memory);
	/// <summary>
	/// Passes both pointers unchanged to SystemTimeToVariantTime and returns its int result. In the
	/// Win32 API of that name the result is nonzero on success, and the date is written through the
	/// second pointer.
	/// </summary>
	internal static int a(SystemTime* time, double* date) => SystemTimeToVariantTime(time, date);
}
