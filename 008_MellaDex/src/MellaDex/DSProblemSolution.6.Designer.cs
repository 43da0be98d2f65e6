namespace MellaDex {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSProblemSolution : global::System.Data.DataSet {
        
        public partial class DriveSolutionsRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsiSTM1NewMaxHzNull() {
                return this.IsNull(this.driveSolutionsTable.iSTM1NewMaxHzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiSTM1NewMaxHzNull() {
                this[this.driveSolutionsTable.iSTM1NewMaxHzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsiSTM1UsedMinNewtonsNull() {
                return this.IsNull(this.driveSolutionsTable.iSTM1UsedMinNewtonsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiSTM1UsedMinNewtonsNull() {
                this[this.driveSolutionsTable.iSTM1UsedMinNewtonsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsiSTM1UsedMaxNewtonsNull() {
                return this.IsNull(this.driveSolutionsTable.iSTM1UsedMaxNewtonsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiSTM1UsedMaxNewtonsNull() {
                this[this.driveSolutionsTable.iSTM1UsedMaxNewtonsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsiSTM1UsedMinHzNull() {
                return this.IsNull(this.driveSolutionsTable.iSTM1UsedMinHzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiSTM1UsedMinHzNull() {
                this[this.driveSolutionsTable.iSTM1UsedMinHzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsiSTM1UsedMaxHzNull() {
                return this.IsNull(this.driveSolutionsTable.iSTM1UsedMaxHzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiSTM1UsedMaxHzNull() {
                this[this.driveSolutionsTable.iSTM1UsedMaxHzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsiSTM1SNull() {
                return this.IsNull(this.driveSolutionsTable.iSTM1SColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiSTM1SNull() {
                this[this.driveSolutionsTable.iSTM1SColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsiSTM2NewMinNewtonsNull() {
                return this.IsNull(this.driveSolutionsTable.iSTM2NewMinNewtonsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiSTM2NewMinNewtonsNull() {
                this[this.driveSolutionsTable.iSTM2NewMinNewtonsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsiSTM2NewMaxNewtonsNull() {
                return this.IsNull(this.driveSolutionsTable.iSTM2NewMaxNewtonsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiSTM2NewMaxNewtonsNull() {
                this[this.driveSolutionsTable.iSTM2NewMaxNewtonsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsiSTM2NewMinHzNull() {
                return this.IsNull(this.driveSolutionsTable.iSTM2NewMinHzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiSTM2NewMinHzNull() {
                this[this.driveSolutionsTable.iSTM2NewMinHzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsiSTM2NewMaxHzNull() {
                return this.IsNull(this.driveSolutionsTable.iSTM2NewMaxHzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiSTM2NewMaxHzNull() {
                this[this.driveSolutionsTable.iSTM2NewMaxHzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsiSTM2UsedMinNewtonsNull() {
                return this.IsNull(this.driveSolutionsTable.iSTM2UsedMinNewtonsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiSTM2UsedMinNewtonsNull() {
                this[this.driveSolutionsTable.iSTM2UsedMinNewtonsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsiSTM2UsedMaxNewtonsNull() {
                return this.IsNull(this.driveSolutionsTable.iSTM2UsedMaxNewtonsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiSTM2UsedMaxNewtonsNull() {
                this[this.driveSolutionsTable.iSTM2UsedMaxNewtonsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsiSTM2UsedMinHzNull() {
                return this.IsNull(this.driveSolutionsTable.iSTM2UsedMinHzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiSTM2UsedMinHzNull() {
                this[this.driveSolutionsTable.iSTM2UsedMinHzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsiSTM2UsedMaxHzNull() {
                return this.IsNull(this.driveSolutionsTable.iSTM2UsedMaxHzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiSTM2UsedMaxHzNull() {
                this[this.driveSolutionsTable.iSTM2UsedMaxHzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsiSTM2SNull() {
                return this.IsNull(this.driveSolutionsTable.iSTM2SColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiSTM2SNull() {
                this[this.driveSolutionsTable.iSTM2SColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdSTM1MNull() {
                return this.IsNull(this.driveSolutionsTable.dSTM1MColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdSTM1MNull() {
                this[this.driveSolutionsTable.dSTM1MColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdSTM1WNull() {
                return this.IsNull(this.driveSolutionsTable.dSTM1WColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdSTM1WNull() {
                this[this.driveSolutionsTable.dSTM1WColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdSTM2MNull() {
                return this.IsNull(this.driveSolutionsTable.dSTM2MColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdSTM2MNull() {
                this[this.driveSolutionsTable.dSTM2MColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdSTM2WNull() {
                return this.IsNull(this.driveSolutionsTable.dSTM2WColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdSTM2WNull() {
                this[this.driveSolutionsTable.dSTM2WColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdEstimatedBeltLengthNull() {
                return this.IsNull(this.driveSolutionsTable.dEstimatedBeltLengthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdEstimatedBeltLengthNull() {
                this[this.driveSolutionsTable.dEstimatedBeltLengthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdBeltLengthNull() {
                return this.IsNull(this.driveSolutionsTable.dBeltLengthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdBeltLengthNull() {
                this[this.driveSolutionsTable.dBeltLengthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdDRddiaNull() {
                return this.IsNull(this.driveSolutionsTable.dDRddiaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDRddiaNull() {
                this[this.driveSolutionsTable.dDRddiaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdDRpdiaNull() {
                return this.IsNull(this.driveSolutionsTable.dDRpdiaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDRpdiaNull() {
                this[this.driveSolutionsTable.dDRpdiaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdDRodiaNull() {
                return this.IsNull(this.driveSolutionsTable.dDRodiaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDRodiaNull() {
                this[this.driveSolutionsTable.dDRodiaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdDNddiaNull() {
                return this.IsNull(this.driveSolutionsTable.dDNddiaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDNddiaNull() {
                this[this.driveSolutionsTable.dDNddiaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdDNpdiaNull() {
                return this.IsNull(this.driveSolutionsTable.dDNpdiaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDNpdiaNull() {
                this[this.driveSolutionsTable.dDNpdiaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdDNodiaNull() {
                return this.IsNull(this.driveSolutionsTable.dDNodiaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDNodiaNull() {
                this[this.driveSolutionsTable.dDNodiaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdDminusdNull() {
                return this.IsNull(this.driveSolutionsTable.dDminusdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDminusdNull() {
                this[this.driveSolutionsTable.dDminusdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdDplusdNull() {
                return this.IsNull(this.driveSolutionsTable.dDplusdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDplusdNull() {
                this[this.driveSolutionsTable.dDplusdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdDRsizeNull() {
                return this.IsNull(this.driveSolutionsTable.dDRsizeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDRsizeNull() {
                this[this.driveSolutionsTable.dDRsizeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdDNsizeNull() {
                return this.IsNull(this.driveSolutionsTable.dDNsizeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDNsizeNull() {
                this[this.driveSolutionsTable.dDNsizeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdDRRimSpeedNull() {
                return this.IsNull(this.driveSolutionsTable.dDRRimSpeedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDRRimSpeedNull() {
                this[this.driveSolutionsTable.dDRRimSpeedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdDNRimSpeedNull() {
                return this.IsNull(this.driveSolutionsTable.dDNRimSpeedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDNRimSpeedNull() {
                this[this.driveSolutionsTable.dDNRimSpeedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsuiCriticalFlagsNull() {
                return this.IsNull(this.driveSolutionsTable.uiCriticalFlagsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuiCriticalFlagsNull() {
                this[this.driveSolutionsTable.uiCriticalFlagsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsuiDriveProblemFlagsNull() {
                return this.IsNull(this.driveSolutionsTable.uiDriveProblemFlagsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuiDriveProblemFlagsNull() {
                this[this.driveSolutionsTable.uiDriveProblemFlagsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsuiDriveNotesNull() {
                return this.IsNull(this.driveSolutionsTable.uiDriveNotesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuiDriveNotesNull() {
                this[this.driveSolutionsTable.uiDriveNotesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsuiDRProblemFlagsNull() {
                return this.IsNull(this.driveSolutionsTable.uiDRProblemFlagsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuiDRProblemFlagsNull() {
                this[this.driveSolutionsTable.uiDRProblemFlagsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsuiDRNotesNull() {
                return this.IsNull(this.driveSolutionsTable.uiDRNotesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuiDRNotesNull() {
                this[this.driveSolutionsTable.uiDRNotesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsuiDNProblemFlagsNull() {
                return this.IsNull(this.driveSolutionsTable.uiDNProblemFlagsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuiDNProblemFlagsNull() {
                this[this.driveSolutionsTable.uiDNProblemFlagsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsuiDNNotesNull() {
                return this.IsNull(this.driveSolutionsTable.uiDNNotesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuiDNNotesNull() {
                this[this.driveSolutionsTable.uiDNNotesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbDRBadBushNull() {
                return this.IsNull(this.driveSolutionsTable.bDRBadBushColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbDRBadBushNull() {
                this[this.driveSolutionsTable.bDRBadBushColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbDNBadBushNull() {
                return this.IsNull(this.driveSolutionsTable.bDNBadBushColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbDNBadBushNull() {
                this[this.driveSolutionsTable.bDNBadBushColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ProblemProductLinesRow : global::System.Data.DataRow {
            ProblemProductLinesDataTable problemProductLinesTable;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProblemProductLinesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.problemProductLinesTable = ((ProblemProductLinesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iProblemNumber {
                set {
                    this[this.problemProductLinesTable.iProblemNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sProductLine {
                get {
                    try {
                        return ((string)(this[this.problemProductLinesTable.sProductLineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sProductLine\' in table \'ProblemProductLines\' is DBNull.", e);
                    }
                }
                set {
                    this[this.problemProductLinesTable.sProductLineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sCrossSection {
                get {
                    try {
                        return ((string)(this[this.problemProductLinesTable.sCrossSectionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sCrossSection\' in table \'ProblemProductLines\' is DBNull.", e);
                    }
                }
                set {
                    this[this.problemProductLinesTable.sCrossSectionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sProductMarket {
                get {
                    try {
                        return ((string)(this[this.problemProductLinesTable.sProductMarketColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sProductMarket\' in table \'ProblemProductLines\' is DBNull.", e);
                    }
                }
                set {
                    this[this.problemProductLinesTable.sProductMarketColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DriveProblemsRow DriveProblemsRow {
                get {
                    return ((DriveProblemsRow)(this.GetParentRow(this.Table.ParentRelations["DriveProblems_ProductLines"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DriveProblems_ProductLines"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsiProblemNumberNull() {
                return this.IsNull(this.problemProductLinesTable.iProblemNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiProblemNumberNull() {
                this[this.problemProductLinesTable.iProblemNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IssProductLineNull() {
                return this.IsNull(this.problemProductLinesTable.sProductLineColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsProductLineNull() {
                this[this.problemProductLinesTable.sProductLineColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IssCrossSectionNull() {
                return this.IsNull(this.problemProductLinesTable.sCrossSectionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsCrossSectionNull() {
                this[this.problemProductLinesTable.sCrossSectionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IssProductMarketNull() {
                return this.IsNull(this.problemProductLinesTable.sProductMarketColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsProductMarketNull() {
                this[this.problemProductLinesTable.sProductMarketColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BeltsTableRow : global::System.Data.DataRow {
            
            private BeltsTableDataTable beltsTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BeltsTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.beltsTable = ((BeltsTableDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sProductNumber {
                get {
                    try {
                        return ((string)(this[this.beltsTable.sProductNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sProductNumber\' in table \'BeltsTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.beltsTable.sProductNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dLength {
                set {
                    this[this.beltsTable.dLengthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dTopWidth {
                set {
                    this[this.beltsTable.dTopWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dDepth {
                set {
                    this[this.beltsTable.dDepthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int iNumberOfStrands {
                set {
                    this[this.beltsTable.iNumberOfStrandsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IssProductNumberNull() {
                return this.IsNull(this.beltsTable.sProductNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsProductNumberNull() {
                this[this.beltsTable.sProductNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdLengthNull() {
                return this.IsNull(this.beltsTable.dLengthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdLengthNull() {
                this[this.beltsTable.dLengthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdTopWidthNull() {
                return this.IsNull(this.beltsTable.dTopWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdTopWidthNull() {
                this[this.beltsTable.dTopWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdDepthNull() {
                return this.IsNull(this.beltsTable.dDepthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDepthNull() {
                this[this.beltsTable.dDepthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsiNumberOfStrandsNull() {
                return this.IsNull(this.beltsTable.iNumberOfStrandsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetiNumberOfStrandsNull() {
                this[this.beltsTable.iNumberOfStrandsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CatalogHeaderRow[] GetCatalogHeaderRows() {
                if ((this.Table.ChildRelations["BeltTable"] == null)) {
                    return new CatalogHeaderRow[0];
                }
                else {
                    return ((CatalogHeaderRow[])(base.GetChildRows(this.Table.ChildRelations["BeltTable"])));
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CatalogHeaderRow : global::System.Data.DataRow {
            
            private CatalogHeaderDataTable catalogHeaderTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CatalogHeaderRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.catalogHeaderTable = ((CatalogHeaderDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sProductNumber {
                get {
                    try {
                        return ((string)(this[this.catalogHeaderTable.sProductNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sProductNumber\' in table \'CatalogHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.catalogHeaderTable.sProductNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sPartNumber {
                get {
                    try {
                        return ((string)(this[this.catalogHeaderTable.sPartNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sPartNumber\' in table \'CatalogHeader\' is DBNull.", e);
                    }
                }
                set {
                    this[this.catalogHeaderTable.sPartNumberColumn] = value;
                }
            }
        }
    }
}
