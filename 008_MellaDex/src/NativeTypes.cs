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
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ExceptionPointers { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ValueBlock { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct PointTable { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct SystemTime { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct DateSpan { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ComVariant { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct NativeVariant { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct NativeFile { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct ItemArray { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct SizeArray { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct PriceArray { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct ProductArray { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct ValueRow { }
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
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct IndexHandle { internal enum Status { Valid, Invalid } }
internal enum Progress { NotStarted }
