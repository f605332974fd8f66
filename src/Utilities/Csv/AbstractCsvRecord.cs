/*
 * Base record for one parsed CSV row. Every value accessor returns null, and IsStopped and IsDf
 * return false, until a subclass overrides the ones its format carries. Callers can therefore ask
 * any record for any item and treat null as no data. The protected helpers fill typed arrays from
 * consecutive comma-separated fields and keep only values that pass a range or allowed-value
 * check.
 */
using ReportTool.Enums;

using System;
using System.Linq;

namespace ReportTool.Utilities.Csv
{
    public class AbstractCsvRecord
    {
        #region Property

        /// <summary>
        /// Set only by subclasses while parsing. Readers use it to drop duplicate rows and to
        /// assign records to report columns.
        /// </summary>
        public DateTime TimeStamp { get; protected set; }

        #endregion

        #region Function

        public virtual float? GetCoolSetTemp(int address) => null;

        public virtual float? GetHeatSetTemp(int address) => null;

        public virtual int? GetSetHumidity(int address) => null;

        public virtual float? GetTemp(int address, RefTempItemEnum item) => null;

        public virtual int? GetHumidity(int address, RefTempItemEnum item) => null;

        public virtual float? GetPressure(int address, EquipDataItemEnum item) => null;

        public virtual float? GetTemp(int address, EquipDataItemEnum item) => null;

        public virtual int? GetFrequency(int address, EquipDataItemEnum item) => null;

        public virtual int? GetLevel(int address, EquipDataItemEnum item) => null;

        public virtual bool? GetPreAlarm(int address, EquipDataItemEnum item) => null;

        public virtual bool IsStopped(int address) => false;

        public virtual bool IsDf(int address) => false;

        /// <summary>
        /// Reads result.Length fields starting at values[index], one field per slot, so values must
        /// hold at least index + result.Length entries. Returns false at the first field that is
        /// not a float, with earlier slots already written. A value outside the CheckRange bounds
        /// leaves its slot untouched.
        /// </summary>
        protected static bool CastToFloatArray(string[] values, int index, float minimum, float maximum, float?[] result)
        {
            for (var i = 0; i < result.Length; i++)
            {
                // An empty field still uses up one position, so later fields stay aligned with
                // their slots.
                if (string.IsNullOrEmpty(values[index]))
                {
                    index++;
                    continue;
                }

                if (!float.TryParse(values[index], out var value))
                {
                    return false;
                }

                if (NumericUtility.CheckRange(value, minimum, maximum))
                {
                    result[i] = value;
                }
                index++;
            }

            return true;
        }

        protected static bool CastToIntArray(string[] values, int index, int minimum, int maximum, int?[] result)
        {
            for (var i = 0; i < result.Length; i++)
            {
                if (string.IsNullOrEmpty(values[index]))
                {
                    index++;
                    continue;
                }

                if (!int.TryParse(values[index], out var value))
                {
                    return false;
                }

                if (NumericUtility.CheckRange(value, minimum, maximum))
                {
                    result[i] = value;
                }
                index++;
            }

            return true;
        }

        /// <summary>
        /// Walks the fields like the other overloads, but keeps a parsed value only when it appears
        /// in pattern. With pattern {0, 1}, a field of 2 leaves its slot unchanged and the method
        /// still returns true.
        /// </summary>
        protected static bool CastToIntArray(string[] values, int index, int[] pattern, int?[] result)
        {
            for (var i = 0; i < result.Length; i++)
            {
                if (string.IsNullOrEmpty(values[index]))
                {
                    index++;
                    continue;
                }

                if (!int.TryParse(values[index], out var value))
                {
                    return false;
                }

                if (pattern.Contains(value))
                {
                    result[i] = value;
                }
                index++;
            }

            return true;
        }
        #endregion
    }
}
