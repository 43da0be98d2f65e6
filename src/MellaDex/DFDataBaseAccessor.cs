/*
 * Holds a process-wide data service in static fields. Constructing an instance creates the native
 * accessor and the two datasets. An InitDB overload then loads the country/state XML, opens the
 * native database and passes the product-line dataset to the native side. Every InitDB overload
 * ends in the five-argument one, which records the path and status. The instance getters read that
 * shared state or forward to the native accessor, so an instance must be constructed before
 * InitDB, and the getters rely on InitDB having run.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MellaDex
{
    public class DFDataBaseAccessor
    {
        #region private members
        private static NativeDataAccess dataAccess = null;
        private static DSProductLine dsPL = null;
        private static string dbPath = null;
        private static int serviceStatus = 0;

        private static string serviceVersion = "1.54";
        private static string compatVersion = "1.54";

        private static bool secondaryOption = false;
        private static bool isEurope = true;
        /// <summary>
        /// These flags persist between calls: only the six- and seven-argument InitDB overloads
        /// change isEurope, only the seven-argument one changes noChain, and nothing here sets
        /// secondaryOption after construction.
        /// </summary>
        private static bool noChain;

        private static CountriesDataset dsCC = null;
        #endregion


        #region Constructor
        /// <summary>
        /// Because every field is static, each new instance replaces the accessor and datasets for
        /// all existing instances and resets the three flags.
        /// </summary>
        public DFDataBaseAccessor()
        {
            isEurope = true;
            noChain = false;
            secondaryOption = false;
            dataAccess = new NativeDataAccess();

            dsPL = new DSProductLine();

            dsCC = new CountriesDataset();
        }
        #endregion


        #region data methods
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool InitDB(string sDBPath, string sEXEVer, string sDFType, [MarshalAs(UnmanagedType.U1)] bool bOEM)
        {
            return InitDB(sDBPath, sEXEVer, sDFType, false, bOEM);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool InitDB(string sDBPath, string sEXEVer, string sDFType, [MarshalAs(UnmanagedType.U1)] bool bWeb, [MarshalAs(UnmanagedType.U1)] bool bOEM)
        {
            dbPath = sDBPath;

            string sCountryStatesPath = dbPath + @"\CountryStates.XML";

            // Clearing first keeps a repeated InitDB from merging rows from an earlier load into
            // dsCC, since ReadXml adds to existing data.
            dsCC.Clear();
            dsCC.ReadXml(sCountryStatesPath);

            // The product lines are processed and the status is read even when this open call
            // returns false; only its result is returned to the caller.
            bool retVal = dataAccess.a(sDBPath, "", sEXEVer, serviceVersion, compatVersion, sDFType, bWeb, bOEM);

            // The returned count is discarded; the flags current at this point are passed, so
            // overloads that set isEurope or noChain must do so before delegating here.
            dataAccess.GetProductLineCount(dsPL, isEurope, secondaryOption, bOEM, noChain);

            serviceStatus = dataAccess.GetStatus();

            return retVal;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool InitDB(string sDBPath, string sEXEVer, string sDFType, [MarshalAs(UnmanagedType.U1)] bool bWeb, [MarshalAs(UnmanagedType.U1)] bool bOEM, [MarshalAs(UnmanagedType.U1)] bool bIsEurope)
        {
            isEurope = bIsEurope;
            return InitDB(sDBPath, sEXEVer, sDFType, bWeb, bOEM);
        }

        /// <summary>
        /// Synchronized on a static method locks on the type, so callers of this overload run one
        /// at a time; the other overloads take no lock.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool InitDB(string sDBPath, string sEXEVer, string sDFType, [MarshalAs(UnmanagedType.U1)] bool bWeb, [MarshalAs(UnmanagedType.U1)] bool bOEM, [MarshalAs(UnmanagedType.U1)] bool bIsEurope, [MarshalAs(UnmanagedType.U1)] bool bNoChain)
        {
            isEurope = bIsEurope;
            noChain = bNoChain;
            return InitDB(sDBPath, sEXEVer, sDFType, bWeb, bOEM);
        }

        public static string GetServiceVersion()
        {
            return serviceVersion;
        }

        public int GetServiceStatus()
        {
            return serviceStatus;
        }

         public string GetDFVersion()
             {
                 return dataAccess.GetDFVersion();
             }
         
         public string GetDBVersion()
             {
                 return dataAccess.GetDBVersion();
             }
         
         public string GetDLLVersion()
             {
                 return dataAccess.GetDLLVersion();
             }
         
         public string GetExpireDate()
             {
                 return dataAccess.GetExpireDate();
             }

        public DSProductLine GetProductLines()
        {
            return dsPL;
        }

        public Array GetPriceProducts(string market)
        {
            return dataAccess.GetPriceProducts(market);
        }

        public CountriesDataset GetCountries()
        {
            return dsCC;
        }

        public int GetPLSizes(DSProductLine ds, string pl, string xs, string pm, int ipcat)
        {
            bool bRet = dataAccess.CheckPLSizes(ds, pl, xs, pm, ipcat);
            return bRet ? 1 : 0;
        }

        /// <summary>
        /// Passes the shared dsPL and returns it whatever the check's outcome, so callers get the
        /// same object GetProductLines returns.
        /// </summary>
        public DSProductLine GetPLSizes(string pl, string xs, string pm, int ipcat)
        {

            dataAccess.CheckPLSizes(dsPL, pl, xs, pm, ipcat);
            return dsPL;
        }

        
        public Array GetPulleySets(string pl, string xs, string pm)
        {
            return dataAccess.GetPulleySets(pl, xs, pm);
        }

        public int ProcessProblem(DSProblemSolution dsps)
        {
            return dataAccess.ProcessProblem(dsps);
        }


        #endregion
    }
}
