/*
 * Decides whether a dentist may be active and which LicenseVersion applies, by comparing the
 * dentist's stored license key with keys derived from the dentist's full string. Until the trial
 * end date has passed, every dentist may be active and the program reports Standard. After that, a
 * dentist without a matching key stays active only while fewer than six assignments are found. The
 * program then counts as Standard if any dentist holds a Standard key.
 */
using System;
using Common;
using SystemService;
using System.Security.Cryptography;
using System.Linq;

namespace BusinessObjects
{
    public static class LicenseManager
    {
        private static DateTime demoVersionDate = new DateTime(2009, 2, 1);

        /// <summary>
        /// A version suffix is appended before hashing, so the same data yields a different key for
        /// each version. The SHA-1 digest of the UTF-16 bytes is written as the unpadded decimal
        /// values of its 20 bytes run together, so each byte adds one to three digits; for example,
        /// bytes 5 and 200 give "5200".
        /// </summary>
        public static string CreateLicenseString(string rawData, LicenseVersion licenseVersion)
        {
            if (licenseVersion == LicenseVersion.Nano)
                rawData += "nano";
            else
                rawData += "std";

            byte[] ba;
            SHA1 shaM = new SHA1CryptoServiceProvider();
            ba = shaM.ComputeHash(System.Text.Encoding.Unicode.GetBytes(rawData));

            System.Text.StringBuilder hex = new System.Text.StringBuilder();
            foreach (byte b in ba)
            {
                int num = b;
                hex.Append(num.ToString());
            }
            return hex.ToString();
        }

        public static string CreateLicenseString(Dentist dentist, LicenseVersion version)
        {
            return CreateLicenseString(dentist.ToFullString(), version);
        }

        /// <summary>
        /// Nano is tried first, then Standard. When neither matches, version is still set to Nano,
        /// so callers must check the return value.
        /// </summary>
        public static bool IsLicenseValid(string licenseKey, Dentist denist, out LicenseVersion version)
        {
            string standardLicense = CreateLicenseString(denist, LicenseVersion.Nano);
            if (standardLicense == licenseKey)
            {
                version = LicenseVersion.Nano;
                return true;
            }

            string premiumLicense = CreateLicenseString(denist, LicenseVersion.Standard);
            if (premiumLicense == licenseKey)
            {
                version = LicenseVersion.Standard;
                return true;
            }

            version = LicenseVersion.Nano;
            return false;
        }

        public static void CheckDentistStatus(Dentist dentist)
        {
            if (!CanDentistBeActive(dentist))
                dentist.Active = false;
        }

        public static bool IsInTrialPeriod
        {
            get
            {
                if (DateTime.Today <= demoVersionDate)
                    return true;
                else return false;
            }
        }

        public static DateTime DemoVersionEndDate
        {
            get { return LicenseManager.demoVersionDate; }
        }

        public static bool CanDentistBeActive(Dentist dentist)
        {          
            if (IsInTrialPeriod)
                return true;

            LicenseVersion version;
            bool licenseKeyValid = IsLicenseValid(dentist.LicenseKey, dentist, out version);

            if (licenseKeyValid)
                return true;

            // This point is reached only outside the trial and with a failing key. The query is
            // capped at ten rows, which is enough to tell whether this dentist has six or more
            // assignments.
            ISystemService service = ServiceFactory.Instance.SystemService;
            service.MaxRecordCount = 10;
            Constraint c = new Constraint(new Expression("DentistId", "=", dentist.DentistId));
            var assignmentList = service.Find<Assignment>(c);
            if (assignmentList.Count >= 6)
                return false;

            return true;
        }

        /// <summary>
        /// Validity is ignored here, so an invalid key reports Nano.
        /// </summary>
        public static LicenseVersion GetDentistLicense(Dentist dentist)
        {
            LicenseVersion version;
            IsLicenseValid(dentist.LicenseKey, dentist, out version);
            return version;
        }

        public static LicenseVersion ProgramLicenseVersion
        {
            get
            {
                //while we are in DemoVersion all licensed functions are available
                if (IsInTrialPeriod)
                    return LicenseVersion.Standard;

                Dentist premiumDentists = Dentist.GetAllDentists().Where(d => GetDentistLicense(d) == LicenseVersion.Standard).FirstOrDefault();
                if (premiumDentists != null)
                    return LicenseVersion.Standard;
                else
                    return LicenseVersion.Nano;

            }
        }
    }
}
