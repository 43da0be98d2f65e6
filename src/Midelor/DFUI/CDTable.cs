/*
 * Holds one country code with its double rate; the constructor fills both public fields, which
 * callers can still overwrite.
 */
using System;

namespace Midelor.DFUI
{
    public class CDTable
    {
        public string CountryCode;
        public Double CDRate;

        public CDTable(string countrycode, Double cdrate)
        {
            CountryCode = countrycode;
            CDRate = cdrate;
        }
    }
}
