/*
 * Parses one row of a refrigerant charge list: an address in 151 to 182 followed by ten
 * date/amount pairs. Only pairs that carry a usable date or amount are kept, each as a
 * RefrigerantChargeItem that remembers its slot number.
 */
using System;
using System.Collections.Generic;

namespace ReportTool.Utilities.Csv
{
    public class CuRcCsvRecord : AbstractCsvRecord
    {
        /// <summary>
        /// Index is the pair slot, 0 to 9. Date is either a yyyy/MM/dd string or the raw text when
        /// it did not parse. Amount is null when absent.
        /// </summary>
        public class RefrigerantChargeItem
        {
            public int Index { get; private set; }
            public string Date { get; private set; }
            public Single? Amount { get; private set; }

            public RefrigerantChargeItem(int index, string date, Single? amount)
            {
                this.Index = index;
                this.Date = date;
                this.Amount = amount;
            }
        }

        #region プロパティ

        /// <summary>アドレス</summary>
        public int Address { get; private set; }

        /// <summary>冷媒補充リスト</summary>
        public List<RefrigerantChargeItem> RefrigerantChargeList { get; private set; }

        #endregion

        #region イニシャライザ

        private CuRcCsvRecord()
        {
            this.Address = 0;
            this.RefrigerantChargeList = new List<RefrigerantChargeItem>();
        }

        #endregion

        #region コンバート

        public static CuRcCsvRecord ConvertToRecord(string line)
        {
            return ConvertToRecord(line.Split(','));
        }

        private static CuRcCsvRecord ConvertToRecord(string[] values)
        {
            // 21 columns = 1 address column + 10 date/amount pairs.
            if (values.Length != 21)
            {
                return null;
            }

            int address;
            if (!int.TryParse(values[0], out address) || !NumericUtility.CheckRange(address, 151, 182))
            {
                return null;
            }

            // TimeStamp gets a DateTime whose tick count equals the address, so it carries the
            // address rather than a clock time.
            var record = new CuRcCsvRecord()
            {
                TimeStamp = new DateTime(address),
                Address = address,
            };

            for (int i = 0; i < 10; ++i)
            {
                string date = null;
                // Pair i reads its date from column 2i+1 and its amount from column 2i+2; for
                // example, i = 9 uses columns 19 and 20. Empty text and 2000/00/00 both count as
                // no date.
                var dstr = values[i * 2 + 1];
                if (!string.IsNullOrEmpty(dstr) && dstr != "2000/00/00")
                {
                    DateTime ts;
                    if (!DateTimeUtility.TryParseExtra(dstr, "yyyy/M/d", out ts))
                    {
                        date = dstr;
                    }
                    else
                    {
                        date = ts.ToString("yyyy/MM/dd");
                    }
                }

                Single? amount = null;
                Single val;
                // The val > 0 condition drops an amount of exactly 0, even though the range 0 to
                // 999.9 admits it.
                if (Single.TryParse(values[i * 2 + 2], out val) && NumericUtility.CheckRange(val, 0f, 999.9f) && val > 0)
                {
                    amount = val;
                }

                // Slots with neither a date nor an amount are skipped, so Index values in the list
                // can have gaps.
                if (!string.IsNullOrEmpty(date) || amount != null)
                {
                    record.RefrigerantChargeList.Add(new RefrigerantChargeItem(i, date, amount));
                }
            }

            return record;
        }

        #endregion
    }
}
