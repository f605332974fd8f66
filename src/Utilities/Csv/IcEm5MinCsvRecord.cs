/*
 * Parses one 655-column row but keeps only three 50-address blocks: cooling set, heating set and
 * intake temperatures. Lookups for addresses 1 to 50 index these arrays with address - 1, and
 * addresses outside that range throw IndexOutOfRangeException.
 */
using System;
using ReportTool.Enums;

namespace ReportTool.Utilities.Csv
{
    public class IcEm5MinCsvRecord : AbstractCsvRecord
    {
        #region プロパティ

        /// <summary>冷却設定温度（アドレス201-250、-1000-1000）</summary>
        public Single?[] CoolSetTemp { get; private set; }

        /// <summary>加熱設定温度（アドレス251-300、-1000-1000）</summary>
        public Single?[] HeatSetTemp { get; private set; }

        /// <summary>吸込温度（アドレス301-350、-1000-1000）</summary>
        public Single?[] RoomTemp { get; private set; }

        #endregion

        #region データ取得

        public override Single? GetCoolSetTemp(int address)
        {
            return this.CoolSetTemp[address - 1];
        }

        public override Single? GetHeatSetTemp(int address)
        {
            return this.HeatSetTemp[address - 1];
        }

        /// <summary>
        /// InsideTemp is served from RoomTemp, and other items return null.
        /// </summary>
        public override Single? GetTemp(int address, RefTempItemEnum item)
        {
            switch (item)
            {
                case RefTempItemEnum.InsideTemp:
                    return this.RoomTemp[address - 1];
            }
            return null;
        }

        #endregion

        #region イニシャライザ

        /// <summary>
        /// Private constructor. The three arrays start with 50 null slots each.
        /// </summary>
        private IcEm5MinCsvRecord()
        {
            int COUNT = 50;
            this.CoolSetTemp = new Single?[COUNT];
            this.HeatSetTemp = new Single?[COUNT];
            this.RoomTemp = new Single?[COUNT];
        }

        #endregion

        #region コンバート

        public static IcEm5MinCsvRecord ConvertToRecord(string line)
        {
            return ConvertToRecord(line.Split(','));
        }

        private static IcEm5MinCsvRecord ConvertToRecord(string[] values)
        {
            // All 655 columns must be present, even though only columns 201 to 350 are read.
            if (values.Length != 655)
            {
                return null;
            }

            DateTime timeStamp;
            // This timestamp uses an underscore between date and time, where the other record
            // types use a space.
            if (!DateTimeUtility.TryParseExtra(values[0], "yyyy/M/d_H:mm", out timeStamp))
            {
                return null;
            }

            var record = new IcEm5MinCsvRecord()
            {
                TimeStamp = timeStamp,
            };

            // Every block accepts values from -1000 to 1000, and the first block read starts at
            // column 201.
            if (!CastToFloatArray(values, 201, -1000f, 1000f, record.CoolSetTemp))
            { return null; }
            if (!CastToFloatArray(values, 251, -1000f, 1000f, record.HeatSetTemp))
            { return null; }
            if (!CastToFloatArray(values, 301, -1000f, 1000f, record.RoomTemp))
            { return null; }

            return record;
        }

        #endregion
    }
}
