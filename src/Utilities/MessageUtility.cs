/*
 * Shows modal message boxes for MessageEnum entries and for raw text, and also writes error text
 * to the log. Show picks the box style from the first letter of the enum member's name, so a
 * message appears only if its name follows that pattern.
 */
using System;
using System.Windows.Forms;
using ReportTool.Enums;

namespace ReportTool.Utilities
{
    public class MessageUtility
    {
        public static DialogResult Show(MessageEnum message, params string[] args)
        {
            var result = DialogResult.OK;
            // Names starting with I, Q, W or E select information, question, warning or error
            // boxes; any other first letter shows nothing and returns OK.
            switch (message.ToString()[0])
            {
                case 'I':
                    ShowInfomation(message.GetMessage(args));
                    break;
                case 'Q':
                    // Only the question box returns the user's choice, Yes or No; every other
                    // style reports OK.
                    result = ShowQuestion(message.GetMessage(args));
                    break;
                case 'W':
                    ShowWarning(message.GetMessage(args));
                    break;
                case 'E':
                    ShowError(message.GetMessage(args));
                    break;
            }
            return result;
        }

        public static void ShowInfomation(string message)
        {
            MessageBox.Show(message, "情報", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static DialogResult ShowQuestion(string message)
        {
            return MessageBox.Show(message, "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static void ShowWarning(string message)
        {
            MessageBox.Show(message, "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static void ShowError(string message)
        {
            ShowError(message, MessageBoxButtons.OK);
        }

        /// <summary>
        /// The text is logged before the box opens, so the entry exists while the dialog waits.
        /// </summary>
        public static DialogResult ShowError(string message, MessageBoxButtons buttons)
        {
            LogUtility.GetInstance().Write(LogUtility.LogTypeEnum.Error, message);
            return MessageBox.Show(message, "エラー", buttons, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Logs the full exception but shows the user only a generic message: a communication error
        /// for WebException, a general one otherwise.
        /// </summary>
        public static void ShowError(Exception ex)
        {
            LogUtility.GetInstance().Write(ex);
            string message;
            if (ex is System.Net.WebException)
            {
                message = MessageEnum.E_CommunicationError.GetMessage();
            }
            else
            {
                message = MessageEnum.E_ExceptionOccurred.GetMessage();
            }
            MessageBox.Show(message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
