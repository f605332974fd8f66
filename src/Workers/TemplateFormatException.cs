/*
 * Exception for a template file whose content is wrong; it carries the fixed E_TemplateHasWrong
 * message and wraps the cause.
 */
using System;
using ReportTool.Enums;

namespace ReportTool.Workers
{
    /// <summary>
    /// テンプレートファイルの内容が不正
    /// </summary>
    public class TemplateFormatException : Exception
    {
        public TemplateFormatException(Exception innerException)
            : base(MessageEnum.E_TemplateHasWrong.GetMessage(), innerException)
        {
        }
    }
}
