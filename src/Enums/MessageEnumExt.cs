/*
 * Looks up a message format in MessageResource using the enum member's name as the key, then fills
 * placeholders from args, so {0} takes args[0].
 */
using System.Text;

namespace ReportTool.Enums
{
	/// <summary>
	/// カスタムメッセージの静的クラス
	/// </summary>
	public static class MessageEnumExt
	{
		/// <summary>
		/// カスタムメッセージを取得する
		/// </summary>
		/// <param name="message">カスタムメッセージ</param>
		/// <param name="args">プレースホルダの引数一覧</param>
		/// <returns>プレースホルダ置き換え後</returns>
		public static string GetMessage(this MessageEnum message, params string[] args)
		{
			var format = MessageResource.ResourceManager.GetString(message.ToString());
			return string.Format(format, args);
		}
	}
}
