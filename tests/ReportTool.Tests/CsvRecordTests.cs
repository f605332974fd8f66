/*
 * Checks that each CSV utility turns a controller file into records. Each test writes one file of
 * a kind through CsvFiles under the root from TestEnvironment.Init, reads it back with the
 * matching utility and asserts what the kept record holds. Lines whose date, cell or field count
 * the utility refuses are expected to give no record, so every test here ends with exactly one
 * record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ReportTool.Enums;
using ReportTool.Utilities.Csv;
using Xunit;

namespace ReportTool.Tests
{
    public class CsvRecordTests
    {
        private static readonly DateTime Day = new DateTime(2024, 5, 1);

        /// <summary>
        /// The file is written under "12345-678" while the utility gets the two halves separately,
        /// so the Assert.True on ReadFile relies on GetFilePath resolving to that same path.
        /// </summary>
        private static T Read<T>(string kind, params string[] lines) where T : AbstractCsvUtility, new()
        {
            var root = TestEnvironment.Init();
            CsvFiles.Write(CsvFiles.PathOf(root, "12345-678", kind, Day), kind, lines);
            var util = new T { CsvRootPath = root, SerialNoH = "12345", SerialNoL = "678" };
            Assert.True(util.ReadFile(util.GetFilePath(Day)));
            return util;
        }

        [Fact]
        public void IcRecordsReadRoomTempAndRejectBadLines()
        {
            // Three lines: a valid one with 21.5 in column 302, one whose column 302 is not a
            // number, and one of only three fields. Only the first is expected to survive, with
            // its value read as address 2's inside temperature.
            var util = Read<IcEm5MinCsvUtility>("IC",
                CsvFiles.Line("IC", "2024/5/1_10:05", new Dictionary<int, string> { { 302, "21.5" } }),
                CsvFiles.Line("IC", "2024/5/1_10:10", new Dictionary<int, string> { { 302, "abc" } }),
                "2024/5/1_10:15,1,2");
            var record = Assert.Single(util.Records);
            Assert.Equal(new DateTime(2024, 5, 1, 10, 5, 0), record.TimeStamp);
            Assert.Equal(21.5f, record.GetTemp(2, RefTempItemEnum.InsideTemp));
        }

        [Fact]
        public void HiqRecordsReadTempsAndDropOutOfRangeValues()
        {
            // Column 101 holds 150. The test expects that value to leave the outside temperature
            // null while the inside -20.5 stays, and expects the second line, whose only cell is
            // "x", to give no record.
            var util = Read<HiQEm5MinCsvUtility>("HIQ",
                CsvFiles.Line("HIQ", "2024/5/1 0:00", new Dictionary<int, string> { { 1, "-20.5" }, { 101, "150" } }),
                CsvFiles.Line("HIQ", "2024/5/1 0:05", new Dictionary<int, string> { { 151, "x" } }));
            var record = Assert.Single(util.Records);
            Assert.Equal(-20.5f, record.GetTemp(1, RefTempItemEnum.InsideTemp));
            Assert.Null(record.GetTemp(1, RefTempItemEnum.OutsideTemp));
        }

        [Fact]
        public void DuRecordsReadHumidity()
        {
            // The second line has month 13, so its timestamp cannot be read and the line is
            // dropped. The first line puts 4.5 and 65 at address 1.
            var util = Read<DuEm5MinCsvUtility>("DU",
                CsvFiles.Line("DU", "2024/5/1 1:00", new Dictionary<int, string> { { 1, "4.5" }, { 51, "65" } }),
                CsvFiles.Line("DU", "2024/13/1 1:00", new Dictionary<int, string>()));
            var record = Assert.Single(util.Records);
            Assert.Equal(4.5f, record.GetTemp(1, RefTempItemEnum.InsideTemp));
            Assert.Equal(65, record.GetHumidity(1, RefTempItemEnum.InsideHumidity));
        }

        [Fact]
        public void CuRecordsReadPressureAndPreAlarm()
        {
            // Cells sit at columns 1, 321 and 545 but are looked up at address 151. The second
            // line's non-numeric cell in column 321 is expected to reject the whole line.
            var util = Read<CuEm30MinCsvUtility>("CU",
                CsvFiles.Line("CU", "2024/5/1 0:30", new Dictionary<int, string> { { 1, "2.345" }, { 321, "1" }, { 545, "3" } }),
                CsvFiles.Line("CU", "2024/5/1 1:00", new Dictionary<int, string> { { 321, "x" } }));
            var record = Assert.Single(util.Records);
            Assert.Equal(2.345f, record.GetPressure(151, EquipDataItemEnum.HighPressure));
            Assert.True(record.GetPreAlarm(151, EquipDataItemEnum.PreAlarmLackOfRefrigerant));
            Assert.Equal(3, record.GetLevel(151, EquipDataItemEnum.ErrorLevel));
        }

        [Fact]
        public void RefrigerantChargeRecordsReadHistoryAndRejectUnknownAddress()
        {
            // The first field is the address: 151 is kept and 100 is refused. Of the kept line's
            // two history pairs, only the 2024/4/1 one is expected to remain, and its date comes
            // back zero-padded as 2024/04/01.
            var util = Read<CuRcCsvUtility>("CURC",
                "151,2024/4/1,12.5,2000/00/00,0,,,,,,,,,,,,,,,,",
                "100,2024/4/1,1.0,,,,,,,,,,,,,,,,,,");
            var record = (CuRcCsvRecord)Assert.Single(util.Records);
            Assert.Equal(151, record.Address);
            var item = Assert.Single(record.RefrigerantChargeList);
            Assert.Equal("2024/04/01", item.Date);
            Assert.Equal(12.5f, item.Amount);
        }
    }
}
