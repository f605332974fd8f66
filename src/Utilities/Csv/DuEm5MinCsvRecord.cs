/*
 * Parses one row of readings for addresses 1 to 50 and answers lookups by address. The readings
 * are temperatures, humidities, control mode, schedule and error level. ConvertToRecord checks the
 * row length and timestamp, then fills seven 50-slot arrays block by block, returning null on the
 * first block that fails. The Get and Is methods index those arrays with address - 1.
 */
using System;
using ReportTool.Enums;

namespace ReportTool.Utilities.Csv
{
    internal class DuEm5MinCsvRecord : AbstractCsvRecord
    {
        #region プロパティ

        /// <summary>室内温度[℃]（アドレス1-50、-99.9-99.9 -999:データなし）</summary>
        public Single?[] InsideTemp { get; private set; }

        /// <summary>室内湿度[％]（アドレス51-100、0-100 ※2） </summary>
        public int?[] InsideHumidity { get; private set; }

        /// <summary>設定温度[℃]（アドレス101-150、-99.9-99.9 -999:データなし）</summary>
        public Single?[] SetTemp { get; private set; }

        /// <summary>設定湿度[％]（アドレス151-200、0-100 ※2）</summary>
        public int?[] SetHumidity { get; private set; }

        /// <summary>制御状態（アドレス201-250、0-4）</summary>
        public int?[] ControlMode { get; private set; }

        /// <summary>室外スケジュール状態（アドレス251-300、0,1）</summary>
        public int?[] ControlSchedule { get; private set; }

        /// <summary>エラーレベル（アドレス301-350、0-4）</summary>
        public int?[] ErrorLevel { get; private set; }

        #endregion

        #region データ取得

        /// <summary>
        /// Only InsideTemp is served. Address 1 reads index 0 and address 50 reads index 49; any
        /// address outside 1 to 50 throws IndexOutOfRangeException.
        /// </summary>
        public override Single? GetTemp(int address, RefTempItemEnum item)
        {
            switch (item)
            {
                case RefTempItemEnum.InsideTemp:
                    return this.InsideTemp[address - 1];
            }
            return null;
        }

        public override int? GetHumidity(int address, RefTempItemEnum item)
        {
            if (item == RefTempItemEnum.InsideHumidity)
            {
                return this.InsideHumidity[address - 1];
            }
            return null;
        }

        /// <summary>
        /// The single set-temperature array answers the cool set temperature request.
        /// </summary>
        public override Single? GetCoolSetTemp(int address)
        {
            return this.SetTemp[address - 1];
        }

        public override int? GetSetHumidity(int address)
        {
            return this.SetHumidity[address - 1];
        }

        /// <summary>
        /// Control modes 0 and 4 count as stopped. A null mode or any other code returns false.
        /// </summary>
        public override bool IsStopped(int address)
        {
            var state = this.ControlMode[address - 1];
            if (state != null)
            {
                switch (state.Value)
                {
                    case 0:
                    case 4:
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only mode 3 returns true, so no mode satisfies both IsStopped and IsDf.
        /// </summary>
        public override bool IsDf(int address)
        {
            var state = this.ControlMode[address - 1];
            if (state != null)
            {
                switch (state.Value)
                {
                    case 3:
                        return true;
                }
            }
            return false;
        }

        #endregion

        #region イニシャライザ

        /// <summary>
        /// Private constructor. Each of the seven arrays gets 50 null slots, one per address.
        /// </summary>
        private DuEm5MinCsvRecord()
        {
            int COUNT = 50;
            this.InsideTemp = new Single?[COUNT];
            this.InsideHumidity = new int?[COUNT];
            this.SetTemp = new Single?[COUNT];
            this.SetHumidity = new int?[COUNT];
            this.ControlMode = new int?[COUNT];
            this.ControlSchedule = new int?[COUNT];
            this.ErrorLevel = new int?[COUNT];
        }

        #endregion

        #region コンバート

        public static DuEm5MinCsvRecord ConvertToRecord(string line)
        {
            return ConvertToRecord(line.Split(','));
        }

        private static DuEm5MinCsvRecord ConvertToRecord(string[] values)
        {
            // 351 columns = 1 timestamp column + 7 blocks × 50 addresses.
            if (values.Length != 351)
            {
                return null;
            }

            DateTime timeStamp;
            if (!DateTimeUtility.TryParseExtra(values[0], "yyyy/M/d H:mm", out timeStamp))
            {
                return null;
            }

            var record = new DuEm5MinCsvRecord()
            {
                TimeStamp = timeStamp,
            };

            // Block k starts at column 1 + 50k, matching the address ranges in the property
            // comments. Temperatures are bounded to ±99.9 and humidities to 0 to 100.
            if (!CastToFloatArray(values, 1, -99.9f, 99.9f, record.InsideTemp))
            { return null; }
            if (!CastToIntArray(values, 51, 0, 100, record.InsideHumidity))
            { return null; }
            if (!CastToFloatArray(values, 101, -99.9f, 99.9f, record.SetTemp))
            { return null; }
            if (!CastToIntArray(values, 151, 0, 100, record.SetHumidity))
            { return null; }
            // Control mode and error level both use the range 0 to 4, while schedule accepts only
            // 0 or 1.
            if (!CastToIntArray(values, 201, 0, 4, record.ControlMode))
            { return null; }
            if (!CastToIntArray(values, 251, new int[] { 0, 1 }, record.ControlSchedule))
            { return null; }
            if (!CastToIntArray(values, 301, 0, 4, record.ErrorLevel))
            { return null; }

            // Returned only after all seven blocks passed.
            return record;
        }

        #endregion
    }
}
