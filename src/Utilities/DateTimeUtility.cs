/*
 * Builds DateTime values from numeric or text parts, where the TryParse overloads range-check
 * every part before calling the unchecked Parse. It also turns partial date text into Japanese
 * 年/月/日 strings. The single-string TryParse reads digits at fixed positions and passes them to the
 * six-part check, and the three-string overload goes through the three-part integer check. A false
 * result from any TryParse leaves date as DateTime.MinValue.
 */
using System;

namespace ReportTool.Utilities
{
    /// <summary>日時処理ユーティリティクラス</summary>
    public class DateTimeUtility
    {
        /// <summary>日時の変換</summary>
        /// <remarks>整合性チェックなし</remarks>
        /// <overloads>
        /// 日付と時刻を指定して作成
        /// 日付だけを指定して作成
        /// </overloads>
        public static DateTime Parse(int year, int month, int day)
        { return new DateTime(year, month, day); }
        /// <summary>日時の変換</summary>
        /// <remarks>整合性チェックなし</remarks>
        public static DateTime Parse(int year, int month, int day, int hour, int minute, int second)
        {
            // Nothing is checked here: invalid parts make the DateTime constructor throw
            // ArgumentOutOfRangeException, so callers wanting a bool result use TryParse.
            return new DateTime(year, month, day, hour, minute, second);
        }

        /// <summary>テキスト変換による日時の変換</summary>
        /// <remarks>
        /// 渡された引数が有効かどうかを整合性チェックを行い値を返す。
        /// 型もチェックを行う。
        /// </remarks>
        /// <param name="value">変換対象</param>
        /// <param name="date">日時</param>
        /// <returns>true=転換成功。対象外の場合はFalse</returns>
        public static bool TryParse(string value, out DateTime date)
        {
            // These defaults fill the parts a shorter input lacks: a 10-character value gets
            // midnight, a 7-character value day 1, and a 4-character value month 1 and day 1.
            bool retval = true;
            int year = 1;
            int mon = 1;
            int day = 1;
            int hour = 0;
            int min = 0;
            int sec = 0;

            // Lengths 19, 16, 10, 7 and 4 fall through from seconds down to year, reading the year
            // at 0–3, month 5–6, day 8–9, hour 11–12, minute 14–15 and second 17–18. The separator
            // positions are never checked, any other length fails, and a null value throws at
            // Length.
            switch (value.Length)
            {
                case 19:
                    retval &= Int32.TryParse(value.Substring(17, 2), out sec);
                    goto case 16;
                case 16:
                    retval &= Int32.TryParse(value.Substring(14, 2), out min);
                    retval &= Int32.TryParse(value.Substring(11, 2), out hour);
                    goto case 10;
                case 10:
                    retval &= Int32.TryParse(value.Substring(8, 2), out day);
                    goto case 7;
                case 7:
                    retval &= Int32.TryParse(value.Substring(5, 2), out mon);
                    goto case 4;
                case 4:
                    retval &= Int32.TryParse(value.Substring(0, 4), out year);
                    break;

                default:
                    retval = false;
                    break;
            }

            // The parsed numbers are not yet range-checked; for example, month 13 parses here but
            // the six-part TryParse rejects it.
            if (retval) { return TryParse(year, mon, day, hour, min, sec, out date); }

            date = DateTime.MinValue;
            return false;
        }

        /// <summary>テキスト変換による日時の変換</summary>
        /// <overloads>
        /// 年月日が文字列で渡された場合
        /// 年月日が整数値で渡された場合
        /// 年月日時分秒が整数値で渡された場合
        /// 書式を指定して渡された場合
        /// </overloads>
        /// <remarks>
        /// 渡された引数が有効かどうかを整合性チェックを行い値を返す。
        /// 型もチェックを行う。
        /// </remarks>
        /// <param name="year">年</param>
        /// <param name="month">月</param>
        /// <param name="day">日</param>
        /// <param name="date">日時</param>
        /// <returns>true=転換成功。対象外の場合はFalse</returns>
        public static bool TryParse(string year, string month, string day, out DateTime date)
        {
            int iyear; int imonth; int iday;

            if (Int32.TryParse(year, out iyear) &&
                Int32.TryParse(month, out imonth) &&
                Int32.TryParse(day, out iday))
            { return DateTimeUtility.TryParse(iyear, imonth, iday, out date); }

            date = DateTime.MinValue;
            return false;
        }

        /// <inheritdoc cref="TryParse(string, string, string, out DateTime)"/>
        public static bool TryParse(int year, int month, int day, out DateTime date)
        {
            date = DateTime.MinValue;

            // The && chain evaluates DateTime.DaysInMonth only after year and month pass, because
            // DaysInMonth throws for a month outside 1–12 or a year outside 1–9999. The day limit
            // then follows the month, so month 2 allows day 29 only in a leap year.
            if ((NumericUtility.CheckRange<int>(year, DateTime.MinValue.Year, DateTime.MaxValue.Year)) &&
                (NumericUtility.CheckRange<int>(month, 1, 12)) &&
                (NumericUtility.CheckRange<int>(day, 1, DateTime.DaysInMonth(year, month))))
            {
                date = DateTimeUtility.Parse(year, month, day);
                return true;
            }
            else { return false; }
        }

        /// <inheritdoc cref="TryParse(string, string, string, out DateTime)"/>
        public static bool TryParse(int year, int month, int day, int hour, int minute, int second,
                                    out DateTime date)
        {
            date = DateTime.MinValue;

            // The checks run in the same order as the three-part version, with the time parts
            // added; second stops at 59, so a value of 60 fails.
            if ((NumericUtility.CheckRange<int>(year, DateTime.MinValue.Year, DateTime.MaxValue.Year)) &&
                (NumericUtility.CheckRange<int>(month, 1, 12)) &&
                (NumericUtility.CheckRange<int>(day, 1, DateTime.DaysInMonth(year, month))) &&
                (NumericUtility.CheckRange<int>(hour, 0, 23)) &&
                (NumericUtility.CheckRange<int>(minute, 0, 59)) &&
                (NumericUtility.CheckRange<int>(second, 0, 59)))
            {
                date = DateTimeUtility.Parse(year, month, day, hour, minute, second);
                return true;
            }
            else { return false; }
        }

        /// <inheritdoc cref="TryParse(string, string, string, out DateTime)"/>
        /// <param name="format">日時の書式</param>
        public static bool TryParseExtra(string value, string format, out DateTime date)
        {
            // Month names, separators and designators in the format are read per the current
            // culture, and DateTimeStyles.None rejects leading or trailing whitespace.
            return DateTime.TryParseExact(value, format,
                                          System.Globalization.CultureInfo.CurrentCulture,
                                          System.Globalization.DateTimeStyles.None,
                                          out date);
        }

        /// <summary>日時の範囲チェック</summary>
        public static bool CheckRange(DateTime date, DateTime min, DateTime max)
        {
            // Both ends are inclusive; if min is later than max, no date passes.
            return ((date.CompareTo(min) >= 0) && (date.CompareTo(max) <= 0));
        }

        /// <summary>
        /// 日付文字列を日本語に置換する
        /// </summary>
        /// <param name="date">日付文字列</param>
        /// <returns>置換後日付</returns>
        public static string Format(string date)
        {
            bool retval = true;
            int year = -1;
            int mon = -1;
            int day = -1;


            // Case 10 reads the day and jumps to 7 for the month, then to 4 for the year. No range
            // check is made, so month 13 is printed as given.
            switch (date.Length)
            {
                case 4:
                    retval &= Int32.TryParse(date.Substring(0, 4), out year);
                    break;

                case 7:
                    retval &= Int32.TryParse(date.Substring(5, 2), out mon);
                    goto case 4;
                case 10:
                    retval &= Int32.TryParse(date.Substring(8, 2), out day);
                    goto case 7;

                default:
                    retval = false;
                    break;
            }

            // The values -1 set above mark parts the input did not contain, so a missing year
            // means there is nothing to format.
            if ((!retval) || (year < 0)) { return String.Empty; }

            if (mon < 0) { return $"{year}年"; }
            if (day < 0) { return $"{year}年{mon}月"; }
                       // Integer formatting drops leading zeros; for example, digits 0012, 03 and
                       // 07 give 12年3月7日.
                       return $"{year}年{mon}月{day}日";
        }
    }
}
