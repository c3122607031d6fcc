/*
 * Builds a one-row DataTable named "PARAMETERS" holding a dentist's per-code counts and amounts,
 * their subtotals, the dentist's details and some of those details split into single characters.
 * The constructor loads a reference price for every numeric health-insurance code from the cache
 * into hiPrices. Callers then feed entries through Add, which accumulates into codeList under the
 * same code keys. GenerateDataTable seeds codeList if it is still empty, builds the fixed schema
 * and fills the row. DateFrom and DateTo should be set before GenerateDataTable, because the row
 * formats them as they stand at that moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BusinessObjects;
using System.Data;

namespace SelmeNia
{
    public class HIParameter
    {
        #region Fields

        /// <summary>
        /// Source of the name and of every HIDetails value in the row; FillRowValues reads
        /// HIDetails without a null check, so it must be set by the time a table is generated.
        /// </summary>
        private Dentist dentist;
        /// <summary>
        /// Reference price per code, seeded from the cache in the constructor; the first accepted
        /// Add for a code overwrites it with the price actually used, and the Price columns report
        /// this value.
        /// </summary>
        private Dictionary<int, decimal> hiPrices;

        #endregion

        #region Ctor

        /// <summary>
        /// Prices are loaded here rather than lazily, so constructing an instance already needs the
        /// cache to be populated and every numeric code to resolve to exactly one price; otherwise
        /// Single in GetHIManipulationPrice throws before any entry is added.
        /// </summary>
        public HIParameter(Dentist dentist)
        {
            this.dentist = dentist;
            InitHIPrices();
        }

        #endregion

        #region Methods
        /// <summary>
        /// Only used when formatting the row; Add does not check entries against this range, so any
        /// filtering by date has to happen before Add is called.
        /// </summary>
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }

        /// <summary>
        /// Running count and amount per code; empty until the first Add or GenerateDataTable, after
        /// which it holds one entry per available code.
        /// </summary>
        private Dictionary<int, HICodeParameterValue> codeList = new Dictionary<int,HICodeParameterValue>();

        /// <summary>
        /// Dictionary.Add throws on a repeated key, so a numeric code that appears twice in the
        /// source list makes this fail; both callers only invoke it while codeList is empty.
        /// </summary>
        private void InitCodeList()
        {
            var codes = GetAvailableCodes();
            foreach (int code in codes)
            {
                codeList.Add(code, new HICodeParameterValue() { Code = code, Amount = 0, Count = 0 });
            }
        }

        /// <summary>
        /// Returns false and leaves all totals unchanged when the code is not among the available
        /// ones or when its price disagrees with the price already fixed for it; returns true once
        /// the entry is counted.
        /// </summary>
        public bool Add(int code, decimal price)
        {
            // codeList is filled lazily on the first Add. If Add is never called, GenerateDataTable
            // fills it before reading, so a period with no entries reports zeros.
            if (codeList.Count == 0)
            {
                InitCodeList();
            }

            if (!codeList.ContainsKey(code))
                return false;

            // The reference price binds only after a code has been counted. Example: hiPrices
            // holds 10 for a code; Add(code, 12) with Count 0 passes, counts 1 and sets the
            // reference to 12; a later Add(code, 10) now differs from 12 while Count is 1, so it
            // returns false.
            if (price != hiPrices[code]
                && codeList[code].Count != 0)
            {
                return false;
            }
      
            // HICodeParameterValue is a class, so this variable refers to the stored entry, and
            // the increments below change codeList directly without writing the entry back.
            var currentManipulationValues = codeList[code];
            currentManipulationValues.Count += 1;
            currentManipulationValues.Amount += price;
            // After this line the reference equals the accepted price, so later entries for this
            // code must match it exactly.
            hiPrices[code] = price;
            return true;
        }

        /// <summary>
        /// Can be called more than once; each call builds a fresh table from the current totals,
        /// and entries added afterwards still accumulate into the same codeList.
        /// </summary>
        public DataTable GenerateDataTable()
        {
            if (codeList.Count == 0)
            {
                InitCodeList();
            }
            // The schema has to exist before NewRow, because the row takes its columns from the
            // table, and FillRowValues writes by column name.
            var dt = InitializeTableStructure();
            var row = dt.NewRow();
            FillRowValues(row);
            dt.Rows.Add(row);
            return dt;
        }

        #endregion

        #region PrivateMethods
        /// <summary>
        /// Codes whose text does not parse as an int are skipped. The result is a materialized
        /// list, so the Count() and the loop in InitHIPrices read it without querying the
        /// manipulations again.
        /// </summary>
        private IEnumerable<int> GetAvailableCodes()
        {
            List<int> codes = new List<int>();

            foreach (HealthInsuranceManipulation man in Manipulation.GetManipulations(true))
            {
                int numCode;
                bool isNumCode = int.TryParse(man.Code, out numCode);

                if (isNumCode)
                {
                    codes.Add(numCode);
                }
            }

            return codes;
        }

        private void InitHIPrices()
        {
            var availaibleCodes = GetAvailableCodes();
            // Count() is only a capacity hint here; the dictionary still grows if more codes are
            // added.
            hiPrices = new Dictionary<int, decimal>(availaibleCodes.Count());

            foreach (int code in availaibleCodes)
            {
                hiPrices.Add(code, GetHIManipulationPrice(code));
            }
        }

        /// <summary>
        /// Matches on the code's decimal text, so the stored Code string has to equal
        /// code.ToString(). Single throws when no health-insurance entry or more than one matches.
        /// </summary>
        private decimal GetHIManipulationPrice(int code)
        {
            return SmallCacheHolder.Instance
                .FindAll<Manipulation>()
                .Where(m => m.HealthInsurance && m.Code == code.ToString())
                .Select(m => m.HIPrice)
                .Single();
        }

        private static Func<Manipulation, decimal> hq = m => m.Price;
        /// <summary>
        /// Subtotal over three fixed codes; each must be a key in codeList, or the indexer throws
        /// KeyNotFoundException.
        /// </summary>
        private decimal AmountSumI
        {
            get
            {
                return (
                       codeList[10112].Amount
                    + codeList[30112].Amount
                    + codeList[50912].Amount);
            }
        }

        /// <summary>
        /// Subtotal over six further fixed codes, again read by key from codeList.
        /// </summary>
        private decimal AmountSumII
        {
            get
            {
                return (
                       codeList[10111].Amount
                    + codeList[30111].Amount
                    + codeList[50811].Amount
                    + codeList[50911].Amount
                    + codeList[33211].Amount
                    + codeList[33311].Amount);
            }
        }

        /// <summary>
        /// A fifth of the two subtotals combined. Example: AmountSumI 100 and AmountSumII 50 give
        /// 150 * 0.2 = 30.
        /// </summary>
        private decimal TwentyPercent
        {
            get
            {
                return ((AmountSumI + AmountSumII) * 0.2M);
            }
        }

        /// <summary>
        /// With the figures above this is 100 + 50 + 30 = 180; the properties are recomputed on
        /// each read, so they always reflect the current totals.
        /// </summary>
        private decimal AmountSumIII
        {
            get
            {
                return (AmountSumI + AmountSumII + TwentyPercent);
            }
        }

        /// <summary>
        /// Every column name written here must exist in InitializeTableStructure, or the indexer
        /// throws; each fixed code must also be a key in both codeList and hiPrices.
        /// </summary>
        private void FillRowValues(DataRow row)
        {
            row["DentistName"] = dentist.ToTitleNamesString();
            row["Code10112Count"] = codeList[10112].Count;
            row["Code10112Amount"] = codeList[10112].Amount;
            row["Code30112Count"] = codeList[30112].Count;
            row["Code30112Amount"] = codeList[30112].Amount;
            row["Code50912Count"] = codeList[50912].Count;
            row["Code50912Amount"] = codeList[50912].Amount;
            row["Code10111Count"] = codeList[10111].Count;
            row["Code10111Amount"] = codeList[10111].Amount;
            row["Code30111Count"] = codeList[30111].Count;
            row["Code30111Amount"] = codeList[30111].Amount;
            row["Code50811Count"] = codeList[50811].Count;
            row["Code50811Amount"] = codeList[50811].Amount;
            row["Code50911Count"] = codeList[50911].Count;
            row["Code50911Amount"] = codeList[50911].Amount;
            row["Code33211Count"] = codeList[33211].Count;
            row["Code33211Amount"] = codeList[33211].Amount;
            row["Code33311Count"] = codeList[33311].Count;
            row["Code33311Amount"] = codeList[33311].Amount;
            row["AmountSumI"] = AmountSumI;
            row["AmountSumII"] = AmountSumII;
            // Unlike AmountSumIII, this total leaves out TwentyPercent.
            row["AmountSumAll"] = (AmountSumI + AmountSumII);
            row["Code10112Price"] = hiPrices[10112];
            row["Code30112Price"] = hiPrices[30112];
            row["Code50912Price"] = hiPrices[50912];
            row["Code10111Price"] = hiPrices[10111];
            row["Code30111Price"] = hiPrices[30111];
            row["Code50811Price"] = hiPrices[50811];
            row["Code50911Price"] = hiPrices[50911];
            row["Code33211Price"] = hiPrices[33211];
            row["Code33311Price"] = hiPrices[33311];
            row["AmountSumIII"] = AmountSumIII;
            row["TwentyPercent"] = TwentyPercent;
            row["RegNumber"] = dentist.HIDetails.RegNumber;
            row["HealthOrgName"] = dentist.HIDetails.HealthOrgName;
            row["Area"] = dentist.HIDetails.Area;
            row["Municipality"] = dentist.HIDetails.Municipality;
            row["City"] = dentist.HIDetails.City;
            row["Street"] = dentist.HIDetails.Street;
            row["Quarter"] = dentist.HIDetails.Quarter;
            row["StreetNumber"] = dentist.HIDetails.StreetNumber;
            row["Block"] = dentist.HIDetails.Block;
            row["Entrance"] = dentist.HIDetails.Entrance;
            row["Floor"] = dentist.HIDetails.Floor;
            row["Apartment"] = dentist.HIDetails.Apartment;
            row["CivilId"] = dentist.HIDetails.CivilId;
            row["LPK"] = dentist.HIDetails.LPK;
            row["Bank"] = dentist.HIDetails.Bank;
            row["IBAN"] = dentist.HIDetails.IBAN;
            row["BIC"] = dentist.HIDetails.BIC;
            row["Bulstat"] = dentist.HIDetails.Bulstat;
            // In a custom format string "/" is the current culture's date separator, so the
            // written text depends on the culture in effect.
            row["DateFrom"] = DateFrom.ToString("dd/MM/yyyy");
            row["DateTo"] = DateTo.ToString("dd/MM/yyyy");
            // Each call rereads and trims CivilId and returns the character at a 1-based position,
            // so short or missing values leave the trailing columns as single spaces.
            row["EGN1"] = GetEGNDigit(1, dentist);
            row["EGN2"] = GetEGNDigit(2, dentist);
            row["EGN3"] = GetEGNDigit(3, dentist);
            row["EGN4"] = GetEGNDigit(4, dentist);
            row["EGN5"] = GetEGNDigit(5, dentist);
            row["EGN6"] = GetEGNDigit(6, dentist);
            row["EGN7"] = GetEGNDigit(7, dentist);
            row["EGN8"] = GetEGNDigit(8, dentist);
            row["EGN9"] = GetEGNDigit(9, dentist);
            row["EGN10"] = GetEGNDigit(10, dentist);
            row["Reg1"] = GetRegCode(1, dentist);
            row["Reg2"] = GetRegCode(2, dentist);
            row["Reg3"] = GetRegCode(3, dentist);
            row["Reg4"] = GetRegCode(4, dentist);
            row["Reg5"] = GetRegCode(5, dentist);
            row["Reg6"] = GetRegCode(6, dentist);
            row["Reg7"] = GetRegCode(7, dentist);
            row["Reg8"] = GetRegCode(8, dentist);
            row["Reg9"] = GetRegCode(9, dentist);
            row["Reg10"] = GetRegCode(10, dentist);
            row["Lpk1"] = GetLpkDigit(1, dentist);
            row["Lpk2"] = GetLpkDigit(2, dentist);
            row["Lpk3"] = GetLpkDigit(3, dentist);
            row["Lpk4"] = GetLpkDigit(4, dentist);
            row["Lpk5"] = GetLpkDigit(5, dentist);
            row["Lpk6"] = GetLpkDigit(6, dentist);
            row["Lpk7"] = GetLpkDigit(7, dentist);
            row["Lpk8"] = GetLpkDigit(8, dentist);
            row["Lpk9"] = GetLpkDigit(9, dentist);
        }

        /// <summary>
        /// Position is 1-based, so callers pass 1 to 9. Example: an LPK of " AB " trims to "AB";
        /// position 2 gives "B", while position 3 gives a space because index 2 is past the end. A
        /// null LPK yields a space at every position.
        /// </summary>
        private string GetLpkDigit(int position, Dentist dentist)
        {
            int pos = position - 1;
            string lpk = dentist.HIDetails.LPK == null? string.Empty : dentist.HIDetails.LPK.Trim();

            if (pos >= lpk.Length)
            {
                return " ";
            }

            return lpk.Substring(pos, 1);
        }

        /// <summary>
        /// Same 1-based character split as GetLpkDigit, applied to RegNumber for positions 1 to 10.
        /// </summary>
        private string GetRegCode(int position, Dentist dentist)
        {
            int pos = position - 1;
            string regCode = dentist.HIDetails.RegNumber != null ? dentist.HIDetails.RegNumber.Trim() : string.Empty;

            if (pos >= regCode.Length)
            {
                return " ";
            }

            return regCode.Substring(pos, 1);
        }

        /// <summary>
        /// Same character split applied to CivilId for positions 1 to 10; values longer than ten
        /// characters are cut to their first ten in the row.
        /// </summary>
        private string GetEGNDigit(int position, Dentist dentist)
        {
            int pos = position - 1;
            string civilId = dentist.HIDetails.CivilId != null ? dentist.HIDetails.CivilId.Trim() : string.Empty;

            if (pos >= civilId.Length)
            {
                return " ";
            }

            return civilId.Substring(pos, 1);
        }

        /// <summary>
        /// Columns are typed, so each value FillRowValues writes must be convertible to its column
        /// type. Count columns are int and money columns are decimal, while dates and split
        /// characters are already strings.
        /// </summary>
        private DataTable InitializeTableStructure()
        {
            return new DataTable("PARAMETERS")
            {
                Columns =
                {
                    { "DentistName", typeof(string) },
                    { "Code10112Count", typeof(int) },
                    { "Code10112Amount", typeof(decimal) },
                    { "Code30112Count", typeof(int) },
                    { "Code30112Amount", typeof(decimal) },
                    { "Code50912Count", typeof(int) },
                    { "Code50912Amount", typeof(decimal) },
                    { "Code10111Count", typeof(int) },
                    { "Code10111Amount", typeof(decimal) },
                    { "Code30111Count", typeof(int) },
                    { "Code30111Amount", typeof(decimal) },
                    { "Code50811Count", typeof(int) },
                    { "Code50811Amount", typeof(decimal) },
                    { "Code50911Count", typeof(int) },
                    { "Code50911Amount", typeof(decimal) },
                    { "Code33211Count", typeof(int)},
                    { "Code33211Amount", typeof(decimal)},
                    { "Code33311Count", typeof(int)},
                    { "Code33311Amount", typeof(decimal)},
                    { "AmountSumI", typeof(decimal)},
                    { "AmountSumII", typeof(decimal)},
                    { "AmountSumAll", typeof(decimal)},
                    { "Code10112Price", typeof(decimal)},
                    { "Code30112Price", typeof(decimal)},
                    { "Code50912Price", typeof(decimal)},
                    { "Code10111Price", typeof(decimal)},
                    { "Code30111Price", typeof(decimal)},
                    { "Code50811Price", typeof(decimal)},
                    { "Code50911Price", typeof(decimal)},
                    { "Code33211Price", typeof(decimal)},
                    { "Code33311Price", typeof(decimal)},
                    { "TwentyPercent", typeof(decimal)},
                    { "AmountSumIII", typeof(decimal)},
                    { "RegNumber", typeof(string)},
                    { "HealthOrgName", typeof(string)},
                    { "Area", typeof(string)},
                    { "Municipality", typeof(string)},
                    { "City", typeof(string)},
                    { "Street", typeof(string)},
                    { "Quarter", typeof(string)},
                    { "StreetNumber", typeof(string)},
                    { "Block", typeof(string)},
                    { "Entrance", typeof(string)},
                    { "Floor", typeof(string)},
                    { "Apartment", typeof(string)},
                    { "CivilId", typeof(string)},
                    { "LPK", typeof(string)},
                    { "Bank", typeof(string)},
                    { "IBAN", typeof(string)},
                    { "BIC", typeof(string)},
                    { "Bulstat", typeof(string)},
                    { "DateFrom", typeof(string)},
                    { "DateTo", typeof(string)},
                    { "Reg1", typeof(string)},
                    { "Reg2", typeof(string)},
                    { "Reg3", typeof(string)},
                    { "Reg4", typeof(string)},
                    { "Reg5", typeof(string)},
                    { "Reg6", typeof(string)},
                    { "Reg7", typeof(string)},
                    { "Reg8", typeof(string)},
                    { "Reg9", typeof(string)},
                    { "Reg10", typeof(string)},
                    { "Lpk1", typeof(string)},
                    { "Lpk2", typeof(string)},
                    { "Lpk3", typeof(string)},
                    { "Lpk4", typeof(string)},
                    { "Lpk5", typeof(string)},
                    { "Lpk6", typeof(string)},
                    { "Lpk7", typeof(string)},
                    { "Lpk8", typeof(string)},
                    { "Lpk9", typeof(string)},
                    { "EGN1", typeof(string)},
                    { "EGN2", typeof(string)},
                    { "EGN3", typeof(string)},
                    { "EGN4", typeof(string)},
                    { "EGN5", typeof(string)},
                    { "EGN6", typeof(string)},
                    { "EGN7", typeof(string)},
                    { "EGN8", typeof(string)},
                    { "EGN9", typeof(string)},
                    { "EGN10", typeof(string)}
                }
            };
        }

        #endregion

        /// <summary>
        /// Kept as a class rather than a struct so that entries fetched from codeList can be
        /// updated in place by Add.
        /// </summary>
        private class HICodeParameterValue
        {
            public int Code { get; set; }
            public int Count { get; set; }
            public decimal Amount { get; set; }
        }
    }
}
