/*
 * Parses one comma-separated data row for addresses 151 to 182 into typed per-address arrays, then
 * answers single readings by address and item. A row is a timestamp followed by 22 blocks of 32
 * columns, one block per measurement. ConvertToRecord reads the blocks in column order and
 * discards the whole row as soon as one block fails. The Get methods and IsStopped subtract 151
 * from the address to index those arrays, so they rely on the record coming from ConvertToRecord
 * and on the address lying within 151 to 182.
 */
using System;
using System.Linq;
using ReportTool.Enums;

namespace ReportTool.Utilities.Csv
{
    /// <summary>
    /// Every array property has 32 slots, and slot n belongs to address 151 + n. The private
    /// constructor creates all of them with null slots before parsing fills them.
    /// </summary>
    public class CuEm30MinCsvRecord : AbstractCsvRecord
    {
        #region プロパティ

        /// <summary>低圧[MPa]（アドレス 151-182）</summary>
        public Single?[] LowPressure { get; private set; }

        /// <summary>高圧[MPa]（アドレス 151-182）</summary>
        public Single?[] HighPressure { get; private set; }

        /// <summary>高圧飽和温度[℃]（アドレス 151-182）</summary>
        public Single?[] HighPressureSaturationTemp { get; private set; }

        /// <summary>液管温度[℃]（アドレス 151-182）</summary>
        public Single?[] LiquidPipeTemp { get; private set; }

        /// <summary>吐出温度[℃]（アドレス 151-182）</summary>
        public Single?[] DischargeTemp { get; private set; }

        /// <summary>吸込温度[℃]（アドレス 151-182）</summary>
        public Single?[] SuctionTemp { get; private set; }

        /// <summary>室外温度[℃]（アドレス 151-182）</summary>
        public Single?[] OutdoorTemp { get; private set; }

        /// <summary>目標蒸発温度[℃]（アドレス 151-182）</summary>
        public Single?[] TargetEvaporatingTemp { get; private set; }

        /// <summary>目標凝縮温度[℃]（アドレス 151-182）</summary>
        public Single?[] TargetCondensingTemp { get; private set; }

        /// <summary>圧縮機動作周波数[Hz]（アドレス 151-182、0-254 254はr/WH）</summary>
        public int?[] CompressorOperatingFreq { get; private set; }

        /// <summary>予告アラーム（アドレス 151-182、0-1）</summary>
        public int?[] PreAlarmLackOfRefrigerant { get; private set; }

        /// <summary>予告アラーム（アドレス 151-182、0-1）</summary>
        public int?[] PreAlarmLiquidBack { get; private set; }

        /// <summary>予告アラーム（アドレス 151-182、0-1）</summary>
        public int?[] PreAlarmCloggingCondenser { get; private set; }

        /// <summary>予告アラーム（アドレス 151-182、0-1）</summary>
        public int?[] PreAlarmShortCycle { get; private set; }

        /// <summary>予告アラーム（アドレス 151-182、0-1）</summary>
        public int?[] PreAlarmHighAmbientTemp { get; private set; }

        /// <summary>予告アラーム（アドレス 151-182、0-1）</summary>
        public int?[] PreAlarmCompOperationTime { get; private set; }

        /// <summary>予告アラーム（アドレス 151-182、0-1）</summary>
        public int?[] PreAlarmSensorTrouble { get; private set; }

        /// <summary>異常レベル（アドレス 151-182、0-5）</summary>
        public int?[] ErrorLevel { get; private set; }

        /// <summary>制御状態（アドレス 151-182、0,17,18,19,37,136）</summary>
        public int?[] ControlMode { get; private set; }

        /// <summary>デマンド動作状態（アドレス 151-182、0,1,3）</summary>
        public int?[] Demand { get; private set; }

        /// <summary>デマンド動作状態レベル（アドレス 151-182、0-4）</summary>
        public int?[] DemandLevel { get; private set; }

        /// <summary>デマンド制御状況（アドレス 151-182、0,1,2,17,18,19）</summary>
        public int?[] DemandControl { get; private set; }

        #endregion

        #region データ取得

        /// <summary>
        /// Returns the low or high pressure at an address, and null for any other item. An address
        /// outside 151 to 182 gives an index below 0 or above 31, and the array access then throws
        /// IndexOutOfRangeException.
        /// </summary>
        public override Single? GetPressure(int address, EquipDataItemEnum item)
        {
            switch (item)
            {
                case EquipDataItemEnum.LowPressure:
                    // Address 151 maps to index 0 and 182 to index 31. For example, address 160
                    // reads LowPressure[9].
                    return this.LowPressure[address - 151];

                case EquipDataItemEnum.HighPressure:
                    return this.HighPressure[address - 151];

                default:
                    return null;
            }
        }

        /// <summary>
        /// Uses the same address mapping as GetPressure, over the seven temperature arrays. Items
        /// without a case here return null.
        /// </summary>
        public override Single? GetTemp(int address, EquipDataItemEnum item)
        {
            switch (item)
            {
                case EquipDataItemEnum.HighPressureSaturationTemp:
                    return this.HighPressureSaturationTemp[address - 151];

                case EquipDataItemEnum.LiquidPipeTemp:
                    return this.LiquidPipeTemp[address - 151];

                case EquipDataItemEnum.DischargeTemp:
                    return this.DischargeTemp[address - 151];

                case EquipDataItemEnum.SuctionTemp:
                    return this.SuctionTemp[address - 151];

                case EquipDataItemEnum.OutdoorTemp:
                    return this.OutdoorTemp[address - 151];

                case EquipDataItemEnum.TargetEvaporatingTemp:
                    return this.TargetEvaporatingTemp[address - 151];

                case EquipDataItemEnum.TargetCondensingTemp:
                    return this.TargetCondensingTemp[address - 151];

                default:
                    return null;
            }
        }

        /// <summary>
        /// Only CompressorOperatingFreq is answered, and every other item returns null. The stored
        /// value is one that passed the 0 to 254 check during parsing.
        /// </summary>
        public override int? GetFrequency(int address, EquipDataItemEnum item)
        {
            if (item == EquipDataItemEnum.CompressorOperatingFreq)
            {
                return this.CompressorOperatingFreq[address - 151];
            }
            return null;
        }

        /// <summary>
        /// Answers only ErrorLevel, which parsing limited to 0 to 5. Other items return null.
        /// </summary>
        public override int? GetLevel(int address, EquipDataItemEnum item)
        {
            if (item == EquipDataItemEnum.ErrorLevel)
            {
                return this.ErrorLevel[address - 151];
            }
            return null;
        }

        /// <summary>
        /// Turns a stored 0/1 alarm value into a bool?. It yields null when the item is neither
        /// PreAlarmLackOfRefrigerant nor PreAlarmOther, or when the stored value is null.
        /// </summary>
        public override bool? GetPreAlarm(int address, EquipDataItemEnum item)
        {
            int? ret = null;

            switch (item)
            {
                case EquipDataItemEnum.PreAlarmLackOfRefrigerant:
                    ret = this.PreAlarmLackOfRefrigerant[address - 151];
                    break;

                case EquipDataItemEnum.PreAlarmOther:
                    // PreAlarmOther combines the six remaining alarm arrays. LINQ Max over int?
                    // skips nulls and returns null only if all six are null. For example, {0,
                    // null, 1, 0, 0, 0} gives 1, so one raised alarm is enough to make the
                    // combined result true.
                    ret = new int?[]
                        {
                            this.PreAlarmLiquidBack[address - 151],
                            this.PreAlarmCloggingCondenser[address - 151],
                            this.PreAlarmShortCycle[address - 151],
                            this.PreAlarmHighAmbientTemp[address - 151],
                            this.PreAlarmCompOperationTime[address - 151],
                            this.PreAlarmSensorTrouble[address - 151],
                        }.Max();
                    break;
            }

            // Only a value of exactly 1 maps to true; 0 maps to false and null passes through
            // unchanged.
            return (ret == null ? null : (bool?)(ret == 1));
        }

        /// <summary>
        /// Treats control modes 0, 19 and 136 as stopped. A null mode matches no case label, falls
        /// to default and returns false, as do all other codes.
        /// </summary>
        public override bool IsStopped(int address)
        {
            switch (this.ControlMode[address - 151])
            {
                case 0:
                case 19:
                case 136:
                    return true;

                default:
                    return false;
            }
        }

        #endregion

        #region イニシャライザ

        /// <summary>
        /// Being private, this constructor can only be reached through ConvertToRecord. It gives
        /// all 22 arrays 32 null slots, one per address from 151 to 182.
        /// </summary>
        private CuEm30MinCsvRecord()
        {
            int COUNT = 32;
            this.LowPressure = new Single?[COUNT];
            this.HighPressure = new Single?[COUNT];
            this.HighPressureSaturationTemp = new Single?[COUNT];
            this.LiquidPipeTemp = new Single?[COUNT];
            this.DischargeTemp = new Single?[COUNT];
            this.SuctionTemp = new Single?[COUNT];
            this.OutdoorTemp = new Single?[COUNT];
            this.TargetEvaporatingTemp = new Single?[COUNT];
            this.TargetCondensingTemp = new Single?[COUNT];
            this.CompressorOperatingFreq = new int?[COUNT];
            this.PreAlarmLackOfRefrigerant = new int?[COUNT];
            this.PreAlarmLiquidBack = new int?[COUNT];
            this.PreAlarmCloggingCondenser = new int?[COUNT];
            this.PreAlarmShortCycle = new int?[COUNT];
            this.PreAlarmHighAmbientTemp = new int?[COUNT];
            this.PreAlarmCompOperationTime = new int?[COUNT];
            this.PreAlarmSensorTrouble = new int?[COUNT];
            this.ErrorLevel = new int?[COUNT];
            this.ControlMode = new int?[COUNT];
            this.Demand = new int?[COUNT];
            this.DemandLevel = new int?[COUNT];
            this.DemandControl = new int?[COUNT];
        }

        #endregion

        #region コンバート

        /// <summary>
        /// String.Split breaks the line at every comma, so the length check below counts each
        /// comma-separated piece as a column.
        /// </summary>
        public static CuEm30MinCsvRecord ConvertToRecord(string line)
        {
            return ConvertToRecord(line.Split(','));
        }

        private static CuEm30MinCsvRecord ConvertToRecord(string[] values)
        {
            // 705 columns = 1 timestamp column + 22 blocks × 32 addresses. Any other count returns
            // null instead of throwing.
            if (values.Length != 705)
            {
                return null;
            }

            DateTime timeStamp;
            // Column 0 must parse through DateTimeUtility.TryParseExtra with the pattern yyyy/M/d
            // H:mm, or the row is rejected.
            if (!DateTimeUtility.TryParseExtra(values[0], "yyyy/M/d H:mm", out timeStamp))
            {
                return null;
            }

            var record = new CuEm30MinCsvRecord()
            {
                TimeStamp = timeStamp,
            };

            // Block k starts at column 1 + 32k. High pressure comes from the first block and low
            // pressure from the second, the reverse of the property order, so the start column in
            // each call decides which column feeds which array. Bounds are ±7.999 for pressures,
            // ±799.9 for most temperatures and ±99.9 for outdoor temperature.
            if (!CastToFloatArray(values, 1, -7.999f, 7.999f, record.HighPressure))
            { return null; }

            if (!CastToFloatArray(values, 33, -7.999f, 7.999f, record.LowPressure))
            { return null; }

            if (!CastToFloatArray(values, 65, -799.9f, 799.9f, record.HighPressureSaturationTemp))
            { return null; }

            if (!CastToFloatArray(values, 97, -799.9f, 799.9f, record.LiquidPipeTemp))
            { return null; }

            if (!CastToFloatArray(values, 129, -799.9f, 799.9f, record.DischargeTemp))
            { return null; }

            if (!CastToFloatArray(values, 161, -799.9f, 799.9f, record.SuctionTemp))
            { return null; }

            if (!CastToFloatArray(values, 193, -99.9f, 99.9f, record.OutdoorTemp))
            { return null; }

            if (!CastToFloatArray(values, 225, -799.9f, 799.9f, record.TargetEvaporatingTemp))
            { return null; }

            if (!CastToFloatArray(values, 257, -799.9f, 799.9f, record.TargetCondensingTemp))
            { return null; }

            // Integer blocks are checked either against a min/max range, as here, or against an
            // explicit set of allowed codes, as in the calls that follow.
            if (!CastToIntArray(values, 289, 0, 254, record.CompressorOperatingFreq))
            { return null; }

            // The seven alarm blocks at columns 321 to 513 each accept only 0 or 1, and
            // GetPreAlarm relies on this when it maps 1 to true.
            if (!CastToIntArray(values, 321, new int[] { 0, 1 }, record.PreAlarmLackOfRefrigerant))
            { return null; }

            if (!CastToIntArray(values, 353, new int[] { 0, 1 }, record.PreAlarmLiquidBack))
            { return null; }

            if (!CastToIntArray(values, 385, new int[] { 0, 1 }, record.PreAlarmCloggingCondenser))
            { return null; }

            if (!CastToIntArray(values, 417, new int[] { 0, 1 }, record.PreAlarmShortCycle))
            { return null; }

            if (!CastToIntArray(values, 449, new int[] { 0, 1 }, record.PreAlarmHighAmbientTemp))
            { return null; }

            if (!CastToIntArray(values, 481, new int[] { 0, 1 }, record.PreAlarmCompOperationTime))
            { return null; }

            if (!CastToIntArray(values, 513, new int[] { 0, 1 }, record.PreAlarmSensorTrouble))
            { return null; }

            if (!CastToIntArray(values, 545, 0, 5, record.ErrorLevel))
            { return null; }

            // Control mode is limited to this set, which includes the codes 0, 19 and 136 that
            // IsStopped treats as stopped.
            if (!CastToIntArray(values, 577, new int[] { 0, 17, 18, 19, 37, 136 }, record.ControlMode))
            { return null; }

            if (!CastToIntArray(values, 609, new int[] { 0, 1, 3 }, record.Demand))
            { return null; }

            if (!CastToIntArray(values, 641, 0, 4, record.DemandLevel))
            { return null; }

            // The last block starts at column 673 and ends at 704, the final index of a 705-column
            // row.
            if (!CastToIntArray(values, 673, new int[] { 0, 1, 2, 17, 18, 19 }, record.DemandControl))
            { return null; }

            // Reached only when every block passed, so a returned record never holds a partly
            // parsed row.
            return record;
        }

        #endregion
    }
}
