/*
 * Converts between a six-character install code and the serial number and install date it encodes.
 * Setting either property clears the cached code, so ToString rebuilds it on demand. Passing a
 * code to the constructor, or calling Set, parses it back into both fields and sets Is_valid to
 * false on any failure. The date is stored as a count of days since a fixed base date.
 */
using System;

namespace Install
{
    public class InstallCode
    {
        private int serial_number;
        public int Serial_number
        {
            get { return serial_number; }
            // Clearing the cached code makes the next ToString call rebuild it from the new serial
            // number.
            set { serial_number = value; install_code = null; }
        }

        private DateTime install_date = DateTime.MinValue;
        public DateTime Install_date
        {
            get { return install_date; }
            set { install_date = value; install_code = null; }
        }

        private string install_code;
        private bool valid = true;
        public bool Is_valid { get { return valid; } }

        public InstallCode()
        {
        }

        public InstallCode(string install_code)
        {
            // A null code skips parsing, so the instance stays valid with the default serial
            // number and date.
            if (install_code != null)
            {
                this.install_code = install_code.ToUpper();
                parseInstallCode();
            }
        }

        public override string ToString()
        {
            if (install_code == null)
            {
                generateInstallCode();
            }

            return install_code;
        }

        /// <summary>
        /// Unlike the constructor, this method has no null check, so calling ToUpper on a null
        /// newcode throws.
        /// </summary>
        public void Set(string newcode)
        {
            install_code = newcode.ToUpper();
            parseInstallCode();
        }

        private void generateInstallCode()
        {
            string ic_serial;
            ic_serial   = IQInstall.IQCodec.StringFromInt(serial_number, 3);

            int days;
            days = install_date.Subtract(new DateTime(1989, 9, 17)).Days;
            string ic_date = IQInstall.IQCodec.StringFromInt(days, 3);
            // The code is laid out as two date characters, then three serial characters, then the
            // last date character. parseInstallCode reads back these same positions.
            install_code = ic_date.Substring(0, 2) + ic_serial + ic_date.Substring(2, 1);
        }

        private void parseInstallCode()
        {
            try
            {
                // The flag is reset first so that an earlier failure does not outlast a later
                // successful parse.
                valid = true;
                if (install_code == null || install_code.Length != 6)
                {
                    throw new Exception("Install code must have exactly 6 characters.");
                }

                int ice = 0;
                string ic_serial = install_code.Substring(2, 3);
                ice = IQInstall.IQCodec.IntFromString(ic_serial);
                serial_number = ice;
                string ic_date = install_code.Substring(0, 2) + install_code.Substring(5, 1);
                ice = IQInstall.IQCodec.IntFromString(ic_date);
                install_date = new DateTime(1989, 9, 17).AddDays(ice);
            }
            catch (Exception)
            {
                // Every failure is caught here, whether a wrong length or a codec exception. A
                // serial number decoded before the failure keeps its new value.
                valid = false;
            }
        }
    }
}
