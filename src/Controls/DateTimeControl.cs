/*
 * Lets the user pick a date and hour, with the report type deciding which of the year, month, day
 * and hour fields are shown and read. ReportType sets each field's visibility, and Value builds a
 * DateTime only from the fields that type uses, filling the hidden parts with each field's
 * Minimum. HasInput checks the same set of fields. The day field's Maximum follows the number of
 * days in the chosen month, both when Value is set and when the year or month field is validated.
 */
using ReportTool.Enums;
using ReportTool.Utilities;
using System;
using System.Windows.Forms;
using static ReportTool.Utilities.ControlUtility;

namespace ReportTool.Controls
{
    /// <summary>
    /// 日付時間入力部品
    /// </summary>
    public partial class DateTimeControl : AbstractControl
    {
        #region Fields

        /// <summary>
        /// Backing field for ReportType, which the getters of Value and HasInput read to decide
        /// which fields count.
        /// </summary>
        private ReportTypeEnum _ReportType;

        #endregion

        /// <summary>
        /// 帳票データタイプ
        /// </summary>
        public ReportTypeEnum ReportType
        {
            get { return _ReportType; }
            set
            {
                // Each field and its label are shown once the report type reaches that field's
                // threshold, so these thresholds must match the ones used in Value and HasInput.
                this._ReportType = value;

                var yearVisible = value >= ReportTypeEnum.Yearly;
                YearNumericUpDown.Visible = yearVisible;
                YearLabel.Visible = yearVisible;

                var monthVisible = value >= ReportTypeEnum.Monthly;
                MonthNumericUpDown.Visible = monthVisible;
                MonthLabel.Visible = monthVisible;

                var dayVisible = value >= ReportTypeEnum.Daily;
                DayNumericUpDown.Visible = dayVisible;
                DayLabel.Visible = dayVisible;

                var hourVisible = value >= ReportTypeEnum.Hourly;
                HourNumericUpDown.Visible = hourVisible;
                HourLabel.Visible = hourVisible;
            }
        }

        /// <summary>
        /// 日付時刻末尾に表示される文字列
        /// </summary>
        public string SuffixText
        {
            get { return SuffixLabel.Text; }
            set { SuffixLabel.Text = value; }
        }

        /// <summary>
        /// 値
        /// </summary>
        public DateTime? Value
        {
            get
            {
                // Set to true when any field the report type uses is empty, which makes the whole
                // Value null rather than a partial date.
                var nullValueExists = false;

                // A field the report type does not use still supplies its Minimum. For example, a
                // type that shows only year and month, with 2024 and 3 entered, yields the 1st of
                // March at the hour field's Minimum.
                var year = (int)YearNumericUpDown.Minimum;
                if (this.ReportType >= ReportTypeEnum.Yearly)
                {
                    if (YearNumericUpDown.IsNull)
                    {
                        nullValueExists = true;
                    }
                    else
                    {
                        year = (int)YearNumericUpDown.Value.Value;
                    }
                }
                var month = (int)MonthNumericUpDown.Minimum;
                if (this.ReportType >= ReportTypeEnum.Monthly)
                {
                    if (MonthNumericUpDown.IsNull)
                    {
                        nullValueExists = true;
                    }
                    else
                    {
                        month = (int)MonthNumericUpDown.Value.Value;
                    }
                }
                var day = (int)DayNumericUpDown.Minimum;
                if (this.ReportType >= ReportTypeEnum.Daily)
                {
                    if (DayNumericUpDown.IsNull)
                    {
                        nullValueExists = true;
                    }
                    else
                    {
                        day = (int)DayNumericUpDown.Value.Value;
                    }
                }
                var hour = (int)HourNumericUpDown.Minimum;
                if (this.ReportType >= ReportTypeEnum.Hourly)
                {
                    if (HourNumericUpDown.IsNull)
                    {
                        nullValueExists = true;
                    }
                    else
                    {
                        hour = (int)HourNumericUpDown.Value.Value;
                    }
                }

                // Minutes and seconds are always zero.
                return nullValueExists ? (DateTime?)null : DateTimeUtility.Parse(year, month, day, hour, 0, 0);
            }
            set
            {
                if (value == null)
                {
                    YearNumericUpDown.Value = null;
                    MonthNumericUpDown.Value = null;
                    DayNumericUpDown.Value = null;
                    HourNumericUpDown.Value = null;
                }
                else
                {
                    YearNumericUpDown.Value = value.Value.Year;
                    MonthNumericUpDown.Value = value.Value.Month;

                    // Keeps the day field within the month just set, so February 2024 gives a
                    // maximum of 29. Set before the day, which may lie past the previous month's
                    // maximum.
                    DayNumericUpDown.Maximum = System.DateTime.DaysInMonth(value.Value.Year, value.Value.Month);
                    DayNumericUpDown.Value = value.Value.Day;
                    HourNumericUpDown.Value = value.Value.Hour;
                }
            }
        }

        /// <summary>
        /// 最大時刻
        /// </summary>
        public int MaximumHour
        {
            // Passes straight through to the hour field's Maximum, so lowering it narrows the
            // hours the user can pick.
            get { return (int)HourNumericUpDown.Maximum; }
            set { HourNumericUpDown.Maximum = value; }
        }

        /// <summary>
        /// 入力があるかどうか。
        /// （全データ種別が null であれば、入力なしとする。）
        /// </summary>
        public bool HasInput => (this.ReportType >= ReportTypeEnum.Yearly && !YearNumericUpDown.IsNull)
            || (this.ReportType >= ReportTypeEnum.Monthly && !MonthNumericUpDown.IsNull)
            || (this.ReportType >= ReportTypeEnum.Daily && !DayNumericUpDown.IsNull)
            || (this.ReportType >= ReportTypeEnum.Hourly && !HourNumericUpDown.IsNull);

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DateTimeControl()
        {
            InitializeComponent();

            // The defaults are the Hourly report type, no suffix, and every field empty, so Value
            // is null until the user fills the shown fields.
            this.ReportType = ReportTypeEnum.Hourly;
            this.SuffixText = string.Empty;
            this.Value = null;
        }

        #region Private event handler

        /// <summary>
        /// Handles Validated for both the year and month fields. The day Maximum changes only when
        /// both fields hold a value; for example, 2023 and 2 give 28 days.
        /// </summary>
        private void YearMonthNumericUpDown_Validated(object sender, EventArgs e)
        {
            if (!YearNumericUpDown.IsNull && !MonthNumericUpDown.IsNull)
            {
                var year = (int)YearNumericUpDown.Value.Value;
                var month = (int)MonthNumericUpDown.Value.Value;

                DayNumericUpDown.Maximum = System.DateTime.DaysInMonth(year, month);
            }
        }

        #endregion
    }
}
