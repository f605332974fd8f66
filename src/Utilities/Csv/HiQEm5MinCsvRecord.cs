/*
 * Parses one row of readings for addresses 1 to 50 into eleven arrays, then answers temperature
 * lookups and the IsStopped and IsDf tests by address. ConvertToRecord checks for 551 columns and
 * a yyyy/M/d H:mm timestamp. It then reads eleven 50-column blocks in order and returns null on
 * the first block that fails. Lookups index the arrays with address - 1.
 */
using System;
using ReportTool.Enums;

namespace ReportTool.Utilities.Csv
{
    public class HiQEm5MinCsvRecord : AbstractCsvRecord
    {
        #region プロパティ

        /// <summary>室内温度[℃]（アドレス1-50、-99.9-99.9、-999はデータなし）</summary>
        public Single?[] InsideTemp { get; private set; }

        /// <summary>給気設定温度[℃]（アドレス51-100、-99.9-99.9、-999はデータなし）</summary>
        public Single?[] SetTemp { get; private set; }

        /// <summary>外気温度[℃]（アドレス101-150、-99.9-99.9、-999はデータなし）</summary>
        public Single?[] OutdoorTemp { get; private set; }

        /// <summary>制御状態（アドレス151-200、0,17,18,19,33,34,35,97,98,136）</summary>
        public int?[] ControlMode { get; private set; }

        /// <summary>室外スケジュール状態（アドレス201-250、0,1,6）</summary>
        public int?[] ControlSchedule { get; private set; }

        /// <summary>デフロスト種別 （アドレス251-300、0,1,6）</summary>
        public int?[] DefrostSchedule { get; private set; }

        /// <summary>エラーレベル（アドレス301-350、0-5）</summary>
        public int?[] ErrorLevel { get; private set; }

        /// <summary>任意温度（アドレス351-400、-99.9-99.9、-999はデータなし）</summary>
        public Single?[] OptionSensor { get; private set; }

        /// <summary>デマンド動作状態（アドレス401-450、0,1,3）</summary>
        public int?[] Demand { get; private set; }

        /// <summary>デマンド動作状態レベル（アドレス451-500、0-4）</summary>
        public int?[] DemandLevel { get; private set; }

        /// <summary>デマンド制御状況（アドレス501-550、0,1,2）</summary>
        public int?[] DemandControl { get; private set; }

        #endregion

        #region データ取得

        /// <summary>
        /// The supply-air set temperature array serves the cool set temperature request.
        /// </summary>
        public override Single? GetCoolSetTemp(int address)
        {
            return this.SetTemp[address - 1];
        }

        /// <summary>
        /// Inside, outside and option-sensor temperatures come from three arrays, and other items
        /// return null. Address 1 reads index 0 and address 50 reads index 49; other addresses
        /// throw IndexOutOfRangeException.
        /// </summary>
        public override Single? GetTemp(int address, RefTempItemEnum item)
        {
            switch (item)
            {
                case RefTempItemEnum.InsideTemp:
                    return this.InsideTemp[address - 1];

                case RefTempItemEnum.OutsideTemp:
                    return this.OutdoorTemp[address - 1];

                case RefTempItemEnum.OptionSensor:
                    return this.OptionSensor[address - 1];
            }
            return null;
        }

        /// <summary>
        /// Modes 0 and 136 count as stopped. A null mode or any other code returns false.
        /// </summary>
        public override bool IsStopped(int address)
        {
            var state = this.ControlMode[address - 1];
            if (state != null)
            {
                switch (state.Value)
                {
                    case 0:
                    case 136:
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Modes 97 and 98 make IsDf true. They share no code with the stopped modes, so IsStopped
        /// and IsDf never both return true.
        /// </summary>
        public override bool IsDf(int address)
        {
            var state = this.ControlMode[address - 1];
            if (state != null)
            {
                switch (state.Value)
                {
                    case 97:
                    case 98:
                        return true;
                }
            }
            return false;
        }

        #endregion

        #region イニシャライザ

        /// <summary>
        /// Each of the eleven arrays starts with 50 null slots, one per address.
        /// </summary>
        private HiQEm5MinCsvRecord()
        {
            int COUNT = 50;
            this.InsideTemp = new Single?[COUNT];
            this.SetTemp = new Single?[COUNT];
            this.OutdoorTemp = new Single?[COUNT];
            this.ControlMode = new int?[COUNT];
            this.ControlSchedule = new int?[COUNT];
            this.DefrostSchedule = new int?[COUNT];
            this.ErrorLevel = new int?[COUNT];
            this.OptionSensor = new Single?[COUNT];
            this.Demand = new int?[COUNT];
            this.DemandLevel = new int?[COUNT];
            this.DemandControl = new int?[COUNT];
        }

        #endregion

        #region コンバート

        public static HiQEm5MinCsvRecord ConvertToRecord(string line)
        {
            return ConvertToRecord(line.Split(','));
        }

        private static HiQEm5MinCsvRecord ConvertToRecord(string[] values)
        {
            // 551 columns = 1 timestamp column + 11 blocks × 50 addresses.
            if (values.Length != 551)
            {
                return null;
            }

            DateTime timeStamp;
            if (!DateTimeUtility.TryParseExtra(values[0], "yyyy/M/d H:mm", out timeStamp))
            {
                return null;
            }

            var record = new HiQEm5MinCsvRecord()
            {
                TimeStamp = timeStamp,
            };

            // Blocks start at column 1 + 50k. The start column passed in each call fixes which
            // block feeds which array, in this order: InsideTemp, SetTemp, OutdoorTemp,
            // ControlMode, ControlSchedule, DefrostSchedule, ErrorLevel, OptionSensor, Demand,
            // DemandLevel, DemandControl.
            if (!CastToFloatArray(values, 1, -99.9f, 99.9f, record.InsideTemp))
            { return null; }
            if (!CastToFloatArray(values, 51, -99.9f, 99.9f, record.SetTemp))
            { return null; }
            if (!CastToFloatArray(values, 101, -99.9f, 99.9f, record.OutdoorTemp))
            { return null; }
            // Control mode accepts only these ten codes. They include 0 and 136, which IsStopped
            // checks, and 97 and 98, which IsDf checks.
            if (!CastToIntArray(values, 151, new int[] { 0, 17, 18, 19, 33, 34, 35, 97, 98, 136 }, record.ControlMode))
            { return null; }
            if (!CastToIntArray(values, 201, new int[] { 0, 1, 6 }, record.ControlSchedule))
            { return null; }
            if (!CastToIntArray(values, 251, new int[] { 0, 1, 6 }, record.DefrostSchedule))
            { return null; }
            // Error level allows 0 to 5 here, one more than the 0 to 4 used for ErrorLevel in
            // DuEm5MinCsvRecord.
            if (!CastToIntArray(values, 301, 0, 5, record.ErrorLevel))
            { return null; }
            if (!CastToFloatArray(values, 351, -99.9f, 99.9f, record.OptionSensor))
            { return null; }
            if (!CastToIntArray(values, 401, new int[] { 0, 1, 3 }, record.Demand))
            { return null; }
            if (!CastToIntArray(values, 451, 0, 4, record.DemandLevel))
            { return null; }
            // The last block runs from column 501 to 550, the final index of a 551-column row.
            if (!CastToIntArray(values, 501, new int[] { 0, 1, 2 }, record.DemandControl))
            { return null; }

            return record;
        }

        #endregion
    }
}
