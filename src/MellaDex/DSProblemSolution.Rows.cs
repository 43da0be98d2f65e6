#pragma warning disable 1591
namespace MellaDex {

public partial class DSProblemSolution : global::System.Data.DataSet {
    public partial class DriveSolutionsRow : global::System.Data.DataRow {
        
        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over these accessors under Just My Code. The
        /// MarshalAs U1 return attribute marshals the bool as a single byte to unmanaged callers
        /// instead of the default four-byte BOOL. IsNull reports true only when the cell holds
        /// DBNull.Value, so a stored 0 or 0.0 gives false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsdUsedMaxPBMultNull() {
            // The lookup uses the DataColumn object cached on the typed table rather than a column
            // name, so no name search runs and a mistyped name cannot fail at run time.
            return this.IsNull(this.tableDriveSolutions.dUsedMaxPBMultColumn);
        }
        
        /// <summary>
        /// Writes DBNull through the row indexer, so the table's ColumnChanging and ColumnChanged
        /// events fire as for any other write. If the column has AllowDBNull set to false, the
        /// write throws NoNullAllowedException and the cell keeps its old value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetdUsedMaxPBMultNull() {
            // Convert.DBNull is the same singleton as DBNull.Value, so IsdUsedMaxPBMultNull
            // returns true right after this call.
            this[this.tableDriveSolutions.dUsedMaxPBMultColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Example: after SetdNoiseNull this returns true, and it stays true until a value is
        /// written to the dNoise cell through the indexer, after which it returns false even if
        /// that value is 0.0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsdNoiseNull() {
            return this.IsNull(this.tableDriveSolutions.dNoiseColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetdNoiseNull() {
            // Clearing dNoise leaves the other noise columns (dNoiseFrequency, dNoiseQuality)
            // untouched; each column's null state is tracked independently.
            this[this.tableDriveSolutions.dNoiseColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Reads the cell in the row's default version: Proposed while an edit is open, otherwise
        /// Current.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsdNoiseFrequencyNull() {
            return this.IsNull(this.tableDriveSolutions.dNoiseFrequencyColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetdNoiseFrequencyNull() {
            // Outside an open edit, the indexer write counts as a completed edit, so an attached
            // row that was Unchanged becomes Modified and the DBNull is sent on the next update
            // like any changed value.
            this[this.tableDriveSolutions.dNoiseFrequencyColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Same DBNull test as the other Is…Null methods, applied to the dNoiseQuality column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsdNoiseQualityNull() {
            return this.IsNull(this.tableDriveSolutions.dNoiseQualityColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetdNoiseQualityNull() {
            this[this.tableDriveSolutions.dNoiseQualityColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// The iSTM1 New and Used columns form separate min/max pairs for newtons and Hz, and each
        /// has its own Is/Set pair. Nulling the minimum, for example, does not touch the maximum,
        /// so a caller that needs a complete range must test both sides.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsiSTM1NewMinNewtonsNull() {
            return this.IsNull(this.tableDriveSolutions.iSTM1NewMinNewtonsColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetiSTM1NewMinNewtonsNull() {
            // Only the iSTM1NewMinNewtons cell changes; iSTM1NewMaxNewtons keeps whatever it held.
            this[this.tableDriveSolutions.iSTM1NewMinNewtonsColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Returns true only when the maximum-newtons cell for iSTM1 New holds DBNull.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsiSTM1NewMaxNewtonsNull() {
            return this.IsNull(this.tableDriveSolutions.iSTM1NewMaxNewtonsColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetiSTM1NewMaxNewtonsNull() {
            this[this.tableDriveSolutions.iSTM1NewMaxNewtonsColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Example: if iSTM1NewMinHz holds a value and iSTM1NewMaxHz was cleared with
        /// SetiSTM1NewMaxHzNull, this returns false and IsiSTM1NewMaxHzNull returns true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsiSTM1NewMinHzNull() {
            return this.IsNull(this.tableDriveSolutions.iSTM1NewMinHzColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetiSTM1NewMinHzNull() {
            this[this.tableDriveSolutions.iSTM1NewMinHzColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Tests the Hz maximum of the iSTM1 New pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsiSTM1NewMaxHzNull() {
            return this.IsNull(this.tableDriveSolutions.iSTM1NewMaxHzColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetiSTM1NewMaxHzNull() {
            this[this.tableDriveSolutions.iSTM1NewMaxHzColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// The Used columns mirror the New columns one for one; the two groups are stored and
        /// nulled separately, so clearing one group does not clear the other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsiSTM1UsedMinNewtonsNull() {
            return this.IsNull(this.tableDriveSolutions.iSTM1UsedMinNewtonsColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetiSTM1UsedMinNewtonsNull() {
            // Writing DBNull here raises the same column events as a value write, so any handler
            // on the table sees the change.
            this[this.tableDriveSolutions.iSTM1UsedMinNewtonsColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Tests the newtons maximum of the iSTM1 Used pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsiSTM1UsedMaxNewtonsNull() {
            return this.IsNull(this.tableDriveSolutions.iSTM1UsedMaxNewtonsColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetiSTM1UsedMaxNewtonsNull() {
            this[this.tableDriveSolutions.iSTM1UsedMaxNewtonsColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Tests the Hz minimum of the iSTM1 Used pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsiSTM1UsedMinHzNull() {
            return this.IsNull(this.tableDriveSolutions.iSTM1UsedMinHzColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetiSTM1UsedMinHzNull() {
            this[this.tableDriveSolutions.iSTM1UsedMinHzColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Tests the Hz maximum of the iSTM1 Used pair; completes the eight iSTM1 range columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsiSTM1UsedMaxHzNull() {
            return this.IsNull(this.tableDriveSolutions.iSTM1UsedMaxHzColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetiSTM1UsedMaxHzNull() {
            this[this.tableDriveSolutions.iSTM1UsedMaxHzColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// iSTM1S stands apart from the range columns and has its own null flag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsiSTM1SNull() {
            return this.IsNull(this.tableDriveSolutions.iSTM1SColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetiSTM1SNull() {
            this[this.tableDriveSolutions.iSTM1SColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// The iSTM2 methods repeat the iSTM1 layout column for column: New and Used min/max for
        /// newtons and Hz, then iSTM2S. Changing one iSTM2 cell never changes the matching iSTM1
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsiSTM2NewMinNewtonsNull() {
            return this.IsNull(this.tableDriveSolutions.iSTM2NewMinNewtonsColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetiSTM2NewMinNewtonsNull() {
            // Clears only the iSTM2 New minimum-newtons cell.
            this[this.tableDriveSolutions.iSTM2NewMinNewtonsColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Tests the newtons maximum of the iSTM2 New pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsiSTM2NewMaxNewtonsNull() {
            return this.IsNull(this.tableDriveSolutions.iSTM2NewMaxNewtonsColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetiSTM2NewMaxNewtonsNull() {
            this[this.tableDriveSolutions.iSTM2NewMaxNewtonsColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Tests the Hz minimum of the iSTM2 New pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsiSTM2NewMinHzNull() {
            return this.IsNull(this.tableDriveSolutions.iSTM2NewMinHzColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetiSTM2NewMinHzNull() {
            this[this.tableDriveSolutions.iSTM2NewMinHzColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Tests the Hz maximum of the iSTM2 New pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsiSTM2NewMaxHzNull() {
            return this.IsNull(this.tableDriveSolutions.iSTM2NewMaxHzColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetiSTM2NewMaxHzNull() {
            this[this.tableDriveSolutions.iSTM2NewMaxHzColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Tests the newtons minimum of the iSTM2 Used pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsiSTM2UsedMinNewtonsNull() {
            return this.IsNull(this.tableDriveSolutions.iSTM2UsedMinNewtonsColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetiSTM2UsedMinNewtonsNull() {
            this[this.tableDriveSolutions.iSTM2UsedMinNewtonsColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Tests the newtons maximum of the iSTM2 Used pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsiSTM2UsedMaxNewtonsNull() {
            return this.IsNull(this.tableDriveSolutions.iSTM2UsedMaxNewtonsColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetiSTM2UsedMaxNewtonsNull() {
            this[this.tableDriveSolutions.iSTM2UsedMaxNewtonsColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Tests the Hz minimum of the iSTM2 Used pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsiSTM2UsedMinHzNull() {
            return this.IsNull(this.tableDriveSolutions.iSTM2UsedMinHzColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetiSTM2UsedMinHzNull() {
            this[this.tableDriveSolutions.iSTM2UsedMinHzColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Tests the Hz maximum of the iSTM2 Used pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsiSTM2UsedMaxHzNull() {
            return this.IsNull(this.tableDriveSolutions.iSTM2UsedMaxHzColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetiSTM2UsedMaxHzNull() {
            this[this.tableDriveSolutions.iSTM2UsedMaxHzColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// iSTM2S stands outside the iSTM2 range columns, like iSTM1S does for iSTM1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsiSTM2SNull() {
            return this.IsNull(this.tableDriveSolutions.iSTM2SColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetiSTM2SNull() {
            this[this.tableDriveSolutions.iSTM2SColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// dSTM1M, dSTM1W, dSTM2M and dSTM2W each carry an independent null flag, so a row can hold
        /// any mix of present and missing values among them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsdSTM1MNull() {
            return this.IsNull(this.tableDriveSolutions.dSTM1MColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetdSTM1MNull() {
            this[this.tableDriveSolutions.dSTM1MColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsdSTM1WNull() {
            return this.IsNull(this.tableDriveSolutions.dSTM1WColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetdSTM1WNull() {
            this[this.tableDriveSolutions.dSTM1WColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Tests the dSTM2M cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsdSTM2MNull() {
            return this.IsNull(this.tableDriveSolutions.dSTM2MColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetdSTM2MNull() {
            this[this.tableDriveSolutions.dSTM2MColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Tests the dSTM2W cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsdSTM2WNull() {
            return this.IsNull(this.tableDriveSolutions.dSTM2WColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetdSTM2WNull() {
            this[this.tableDriveSolutions.dSTM2WColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// dEstimatedBeltLength and dBeltLength are separate columns, so one can be DBNull while
        /// the other holds a value; nothing here copies one into the other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsdEstimatedBeltLengthNull() {
            return this.IsNull(this.tableDriveSolutions.dEstimatedBeltLengthColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetdEstimatedBeltLengthNull() {
            this[this.tableDriveSolutions.dEstimatedBeltLengthColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Tests the dBeltLength cell only; it does not fall back to dEstimatedBeltLength.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsdBeltLengthNull() {
            return this.IsNull(this.tableDriveSolutions.dBeltLengthColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetdBeltLengthNull() {
            this[this.tableDriveSolutions.dBeltLengthColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// The DR and DN groups each have ddia, pdia and odia columns plus size and rim-speed
        /// columns, and every one has its own Is/Set pair. Nulling a DR column leaves the
        /// same-named DN column as it was.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsdDRddiaNull() {
            return this.IsNull(this.tableDriveSolutions.dDRddiaColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetdDRddiaNull() {
            this[this.tableDriveSolutions.dDRddiaColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Tests the dDRpdia cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsdDRpdiaNull() {
            return this.IsNull(this.tableDriveSolutions.dDRpdiaColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetdDRpdiaNull() {
            this[this.tableDriveSolutions.dDRpdiaColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Tests the dDRodia cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsdDRodiaNull() {
            return this.IsNull(this.tableDriveSolutions.dDRodiaColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetdDRodiaNull() {
            this[this.tableDriveSolutions.dDRodiaColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// First of the DN columns matching dDRddia, dDRpdia and dDRodia.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsdDNddiaNull() {
            return this.IsNull(this.tableDriveSolutions.dDNddiaColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetdDNddiaNull() {
            this[this.tableDriveSolutions.dDNddiaColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Tests the dDNpdia cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsdDNpdiaNull() {
            return this.IsNull(this.tableDriveSolutions.dDNpdiaColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetdDNpdiaNull() {
            this[this.tableDriveSolutions.dDNpdiaColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Tests the dDNodia cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsdDNodiaNull() {
            return this.IsNull(this.tableDriveSolutions.dDNodiaColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetdDNodiaNull() {
            this[this.tableDriveSolutions.dDNodiaColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// dDminusd and dDplusd are stored cells like any other; the row keeps nothing that
        /// recomputes them when other columns change or are nulled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsdDminusdNull() {
            return this.IsNull(this.tableDriveSolutions.dDminusdColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetdDminusdNull() {
            this[this.tableDriveSolutions.dDminusdColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Tests the dDplusd cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsdDplusdNull() {
            return this.IsNull(this.tableDriveSolutions.dDplusdColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetdDplusdNull() {
            this[this.tableDriveSolutions.dDplusdColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Size columns for DR and DN are tracked separately.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsdDRsizeNull() {
            return this.IsNull(this.tableDriveSolutions.dDRsizeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetdDRsizeNull() {
            this[this.tableDriveSolutions.dDRsizeColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Tests the dDNsize cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsdDNsizeNull() {
            return this.IsNull(this.tableDriveSolutions.dDNsizeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetdDNsizeNull() {
            this[this.tableDriveSolutions.dDNsizeColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Rim-speed columns for DR and DN are likewise independent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsdDRRimSpeedNull() {
            return this.IsNull(this.tableDriveSolutions.dDRRimSpeedColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetdDRRimSpeedNull() {
            this[this.tableDriveSolutions.dDRRimSpeedColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Tests the dDNRimSpeed cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsdDNRimSpeedNull() {
            return this.IsNull(this.tableDriveSolutions.dDNRimSpeedColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetdDNRimSpeedNull() {
            this[this.tableDriveSolutions.dDNRimSpeedColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// The flag and note columns that follow use the same DBNull test; whatever value a flag
        /// column holds, IsNull reports only DBNull, so a stored 0 is not treated as null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsuiCriticalFlagsNull() {
            return this.IsNull(this.tableDriveSolutions.uiCriticalFlagsColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetuiCriticalFlagsNull() {
            this[this.tableDriveSolutions.uiCriticalFlagsColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Drive-level flags and notes sit beside separate DR and DN flags and notes; each cell is
        /// nulled on its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsuiDriveProblemFlagsNull() {
            return this.IsNull(this.tableDriveSolutions.uiDriveProblemFlagsColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetuiDriveProblemFlagsNull() {
            this[this.tableDriveSolutions.uiDriveProblemFlagsColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Tests the uiDriveNotes cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsuiDriveNotesNull() {
            return this.IsNull(this.tableDriveSolutions.uiDriveNotesColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetuiDriveNotesNull() {
            this[this.tableDriveSolutions.uiDriveNotesColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Tests the DR flags; DN has a matching pair further down.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsuiDRProblemFlagsNull() {
            return this.IsNull(this.tableDriveSolutions.uiDRProblemFlagsColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetuiDRProblemFlagsNull() {
            this[this.tableDriveSolutions.uiDRProblemFlagsColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Tests the DR notes cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsuiDRNotesNull() {
            return this.IsNull(this.tableDriveSolutions.uiDRNotesColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetuiDRNotesNull() {
            this[this.tableDriveSolutions.uiDRNotesColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Tests the DN flags cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsuiDNProblemFlagsNull() {
            return this.IsNull(this.tableDriveSolutions.uiDNProblemFlagsColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetuiDNProblemFlagsNull() {
            this[this.tableDriveSolutions.uiDNProblemFlagsColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Tests the DN notes cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsuiDNNotesNull() {
            return this.IsNull(this.tableDriveSolutions.uiDNNotesColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetuiDNNotesNull() {
            this[this.tableDriveSolutions.uiDNNotesColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// bDRBadBush and bDNBadBush are separate cells; DBNull in one says nothing about the
        /// other, and DBNull is distinct from every stored value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsbDRBadBushNull() {
            return this.IsNull(this.tableDriveSolutions.bDRBadBushColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetbDRBadBushNull() {
            this[this.tableDriveSolutions.bDRBadBushColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Tests the bDNBadBush cell, the DN counterpart of bDRBadBush.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsbDNBadBushNull() {
            return this.IsNull(this.tableDriveSolutions.bDNBadBushColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetbDNBadBushNull() {
            this[this.tableDriveSolutions.bDNBadBushColumn] = global::System.Convert.DBNull;
        }
    }
    
    /// <summary>
    /// Row type for ProblemProductLines, linking a problem number to a product line, cross-section
    /// and market, with a parent link to DriveProblemsRow. DefaultMember("Item") names the DataRow
    /// indexer as the default member for late-bound and reflection callers.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Reflection.DefaultMember("Item")]
    public class ProblemProductLinesRow : global::System.Data.DataRow {
        
        /// <summary>
        /// Typed table cached once by the constructor; every accessor below reads its column
        /// objects from here.
        /// </summary>
        private ProblemProductLinesDataTable tableProblemProductLines;
        
        /// <summary>
        /// Internal so rows come only from the table through a DataRowBuilder, as DataRow requires.
        /// The cast of this.Table throws InvalidCastException if the builder belongs to any table
        /// other than ProblemProductLinesDataTable.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal ProblemProductLinesRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.tableProblemProductLines = ((ProblemProductLinesDataTable)(this.Table));
        }
        
        /// <summary>
        /// Writes through the indexer, so the int is boxed and the column checks it against its own
        /// DataType; a value the column cannot take makes the write throw. To read it back, use the
        /// indexer on iProblemNumberColumn.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int iProblemNumber {
            set {
                this[this.tableProblemProductLines.iProblemNumberColumn] = value;
            }
        }
        
        /// <summary>
        /// Reading a DBNull cell makes the string cast throw InvalidCastException, which is
        /// rethrown as StrongTypingException with the original exception kept as the inner one.
        /// Call IssProductLineNull first to avoid the throw.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string sProductLine {
            get {
                try {
                    return ((string)(this[this.tableProblemProductLines.sProductLineColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    // The message names the column and table so a failure in a long loop shows
                    // which cell was empty.
                    throw new global::System.Data.StrongTypingException("The value for column \'sProductLine\' in table \'ProblemProductLines\' is DBNul" +
                            "l.", e);
                }
            }
            // Assigns through the indexer, so column constraints and change events apply; use
            // SetsProductLineNull rather than this setter to store DBNull.
            set {
                this[this.tableProblemProductLines.sProductLineColumn] = value;
            }
        }
        
        /// <summary>
        /// Same read pattern as sProductLine: DBNull in the cell surfaces as StrongTypingException,
        /// not as null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string sCrossSection {
            get {
                try {
                    return ((string)(this[this.tableProblemProductLines.sCrossSectionColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'sCrossSection\' in table \'ProblemProductLines\' is DBNul" +
                            "l.", e);
                }
            }
            // Writes the cross-section through the cached column, raising the table's change
            // events.
            set {
                this[this.tableProblemProductLines.sCrossSectionColumn] = value;
            }
        }
        
        /// <summary>
        /// Same DBNull-to-StrongTypingException read pattern, for the market column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string sProductMarket {
            get {
                try {
                    return ((string)(this[this.tableProblemProductLines.sProductMarketColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'sProductMarket\' in table \'ProblemProductLines\' is DBNu" +
                            "ll.", e);
                }
            }
            // Writes the market value; the row state changes as for any indexer write.
            set {
                this[this.tableProblemProductLines.sProductMarketColumn] = value;
            }
        }
        
        /// <summary>
        /// Navigates the relation named DriveProblems_ProductLines, matching this row's foreign-key
        /// cells against the parent table's key. GetParentRow returns null when no parent row has
        /// matching key values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DriveProblemsRow DriveProblemsRow {
            get {
                // The relation is found by name in the table's ParentRelations on every call;
                // renaming the relation in the schema breaks this string.
                return ((DriveProblemsRow)(this.GetParentRow(this.Table.ParentRelations["DriveProblems_ProductLines"])));
            }
            set {
                // SetParentRow copies the parent's key values into this row's related columns, so
                // after the call the foreign-key cells such as iProblemNumber follow the new
                // parent.
                this.SetParentRow(value, this.Table.ParentRelations["DriveProblems_ProductLines"]);
            }
        }
        
        /// <summary>
        /// Returns true when no problem number has been stored or it was cleared with
        /// SetiProblemNumberNull; a row in that state has no parent to match through the relation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsiProblemNumberNull() {
            return this.IsNull(this.tableProblemProductLines.iProblemNumberColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetiProblemNumberNull() {
            // Clearing the problem number also clears the match the relation uses, so
            // DriveProblemsRow then finds no parent.
            this[this.tableProblemProductLines.iProblemNumberColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Test this before reading sProductLine to avoid StrongTypingException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IssProductLineNull() {
            return this.IsNull(this.tableProblemProductLines.sProductLineColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetsProductLineNull() {
            // After this, reading sProductLine throws until a string is stored again.
            this[this.tableProblemProductLines.sProductLineColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Guard for the sCrossSection getter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IssCrossSectionNull() {
            return this.IsNull(this.tableProblemProductLines.sCrossSectionColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetsCrossSectionNull() {
            // After this, reading sCrossSection throws until a new value is written.
            this[this.tableProblemProductLines.sCrossSectionColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Guard for the sProductMarket getter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IssProductMarketNull() {
            return this.IsNull(this.tableProblemProductLines.sProductMarketColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetsProductMarketNull() {
            // Leaves the product line and cross-section cells untouched; only the market cell
            // becomes DBNull.
            this[this.tableProblemProductLines.sProductMarketColumn] = global::System.Convert.DBNull;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Reflection.DefaultMember("Item")]
    public partial class BeltsTableRow : global::System.Data.DataRow {
        
        /// <summary>
        /// Typed table cached by the constructor so belt accessors reach their columns without a
        /// name lookup.
        /// </summary>
        private BeltsTableDataTable tableBeltsTable;
        
        /// <summary>
        /// Built only by BeltsTableDataTable through a DataRowBuilder; the cast of this.Table fails
        /// for a builder from any other table type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal BeltsTableRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.tableBeltsTable = ((BeltsTableDataTable)(this.Table));
        }
        
        /// <summary>
        /// A DBNull product number makes the cast throw, and the exception is rethrown as
        /// StrongTypingException; check IssProductNumberNull first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string sProductNumber {
            get {
                try {
                    return ((string)(this[this.tableBeltsTable.sProductNumberColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'sProductNumber\' in table \'BeltsTable\' is DBNull.", e);
                }
            }
            // Stores the product number through the indexer, so column constraints such as
            // uniqueness, if the table sets any, are checked on this write.
            set {
                this[this.tableBeltsTable.sProductNumberColumn] = value;
            }
        }
        
        /// <summary>
        /// The double is boxed and stored in the length cell; reads go through the indexer, with
        /// IsdLengthNull as the null test.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double dLength {
            set {
                this[this.tableBeltsTable.dLengthColumn] = value;
            }
        }
        
        /// <summary>
        /// Stores the top width the same way as dLength.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double dTopWidth {
            set {
                this[this.tableBeltsTable.dTopWidthColumn] = value;
            }
        }
        
        /// <summary>
        /// Stores the depth the same way as dLength.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double dDepth {
            set {
                this[this.tableBeltsTable.dDepthColumn] = value;
            }
        }
        
        /// <summary>
        /// Boxes the strand count as an int; a column of another numeric type converts it or throws
        /// if it cannot.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int iNumberOfStrands {
            set {
                this[this.tableBeltsTable.iNumberOfStrandsColumn] = value;
            }
        }
        
        /// <summary>
        /// Guard for the sProductNumber getter; true when the cell holds DBNull.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IssProductNumberNull() {
            return this.IsNull(this.tableBeltsTable.sProductNumberColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetsProductNumberNull() {
            // Stores DBNull, so the next sProductNumber read throws StrongTypingException until a
            // string is written.
            this[this.tableBeltsTable.sProductNumberColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Returns false once dLength has been assigned, even with 0.0, since only DBNull counts as
        /// null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsdLengthNull() {
            return this.IsNull(this.tableBeltsTable.dLengthColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetdLengthNull() {
            // Clears the length cell only; width, depth and strand cells stay as they were.
            this[this.tableBeltsTable.dLengthColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Tests the top-width cell for DBNull, independently of dLength.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsdTopWidthNull() {
            return this.IsNull(this.tableBeltsTable.dTopWidthColumn);
        }
    }
}

}
#pragma warning restore 1591
