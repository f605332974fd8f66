/*
 * Lets an enum member carry one display string and reads it back by reflection: GetString finds
 * the field named by the value and returns its attribute's string.
 */
using System;

namespace ReportTool.Enums
{
	/// <summary>
	/// Enum型属性
	/// </summary>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
	public class EnumStringAttribute : Attribute
	{
		/// <summary>
		/// 文字列
		/// </summary>
		private string String;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="str"></param>
		public EnumStringAttribute(string str)
		{
			this.String = str;
		}

		/// <summary>
		/// Enum値から文字列を取得する．
		/// </summary>
		/// <param name="value">Enum値</param>
		/// <returns>文字列</returns>
		public static string GetString(Enum value)
		{
			var type = value.GetType();

			var enumName = Enum.GetName(type, value);

			var attributes = (EnumStringAttribute[])type.GetField(enumName).GetCustomAttributes(typeof(EnumStringAttribute), false);
			// Members without the attribute give null.
			if (attributes.Length == 0)
			{
				return null;
			}

			return attributes[0].String;
		}
	}
}
