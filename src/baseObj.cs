/*
 * Holds one shop parsed from the map file. id later receives the marker id of the shop's pin, and
 * ToString gives the name used as the pin title.
 */
namespace Talnovel
{
	public class baseObj
	{
		// Переменные для хранения
		public string id { set; get;}
		public string name { set; get;}
		public double cl { set; get;}
		public double cd { set; get;}
		public string url { set; get;}
		public string tel { set; get;}
		public string des { set; get;}

		public baseObj()
		{
		}

		// Отображаем "подсказку" по монтажу магазина
		public override string ToString()
		{
			return name;
		}

		// Форматирование (не нужно)
		public string GetInfo()
		{
			// Joins url, tel and des with newlines, skipping empty parts: url "a", tel "b" and des
			// "" give "a\nb".
			string info = url;
			if (!string.IsNullOrEmpty(tel)) info += "\n" + tel;
			if (!string.IsNullOrEmpty(des)) info += "\n" + des;
			return info;
		}
	}
}
