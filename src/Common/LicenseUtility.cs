using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace Common
{
    /// <summary>
    /// A licence: the number of folders it allows and the last day it is valid. Its key is 25
    /// upper-case letters and digits: 4 digits of Devices, ExpiredDate as yyyyMMdd, and 13
    /// characters of a check computed from those 12.
    /// </summary>
    public class LicenseUtility
    {
        /// <summary>
        /// ExpiredDate of a licence that never expires.
        /// </summary>
        public static readonly DateTime UnlimitedTime = DateTime.MaxValue;

        const string sDigits = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";

        public int Devices { get; private set; }

        /// <summary>
        /// The end of the licence's last day. DateTime.MinValue when no key has loaded.
        /// </summary>
        public DateTime ExpiredDate { get; private set; }

        /// <summary>
        /// The trial licence stored at first start: 5 folders, expiring 30 days after today.
        /// </summary>
        public static LicenseUtility GenerateTemporary()
        {
            LicenseUtility license = new LicenseUtility();
            license.Devices = 5;
            license.SetExpiredDay(DateTime.Today.AddDays(30));
            return license;
        }

        public string Generate()
        {
            string sData = Devices.ToString("D4", CultureInfo.InvariantCulture) + ExpiredDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
            return sData + Check(sData);
        }

        /// <summary>
        /// A key that is not well formed, or whose check fails, loads nothing: Devices 0 and
        /// ExpiredDate DateTime.MinValue.
        /// </summary>
        public void Load(string sKey)
        {
            Devices = 0;
            ExpiredDate = DateTime.MinValue;

            if (sKey == null || sKey.Length != 25 || Check(sKey.Substring(0, 12)) != sKey.Substring(12))
                return;

            int nDevices;
            DateTime dtDay;
            if (int.TryParse(sKey.Substring(0, 4), NumberStyles.None, CultureInfo.InvariantCulture, out nDevices)
                && DateTime.TryParseExact(sKey.Substring(4, 8), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtDay))
            {
                Devices = nDevices;
                SetExpiredDay(dtDay);
            }
        }

        void SetExpiredDay(DateTime dtDay)
        {
            // The last tick of the day, so that the day 9999-12-31 gives UnlimitedTime.
            ExpiredDate = dtDay.Date.AddTicks(TimeSpan.TicksPerDay - 1);
        }

        /// <summary>
        /// The first 8 bytes of the SHA-256 of sData, as 13 base-36 digits.
        /// </summary>
        static string Check(string sData)
        {
            using (SHA256 sha = SHA256.Create())
            {
                ulong nHash = BitConverter.ToUInt64(sha.ComputeHash(Encoding.ASCII.GetBytes(sData)), 0);
                char[] aryCheck = new char[13];
                for (int i = aryCheck.Length - 1; i >= 0; i--)
                {
                    aryCheck[i] = sDigits[(int)(nHash % 36)];
                    nHash /= 36;
                }
                return new string(aryCheck);
            }
        }
    }
}
