using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using System.Net.Http;
using System.Xml;
using Android.Graphics;
using Android.Content;
using Android.Net;

namespace Talnovel
{

	//Класс для обращения и парсинга
	public static class MapShops
	{
		/// <summary>
		/// Holds the shops parsed from the downloaded map XML, shared by every caller.
		/// </summary>
		public static long Count = 0;
		private static bool isLoaded = false;

		public static List<baseObj> Shops = new List<baseObj>();
		public static Color selectColor;

		private static void SetLoaded()
		{
			isLoaded = true;
		}

		public static bool GetLoaded()
		{
			return isLoaded;
		}

		public static bool isConnected(Context context)
		{
			ConnectivityManager cm = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
			NetworkInfo info = cm.ActiveNetworkInfo;
			if (info != null && info.IsConnected)
			{
				return true;
			}
			return false;
		}

		//Это при старте - выгружает нужный файл и сразу парсит его
public static async Task<bool> XmlParse()
{
	// Если все ранее загружено
	if (GetLoaded())
		return true;
	using HttpClient client = new HttpClient();
	using HttpResponseMessage response = await client.GetAsync("http://paint-shop.example/app/map.xml");
	using Stream stream = await response.Content.ReadAsStreamAsync();
	// A null stream returns false and the flag stays unset, so the next call tries again.
	if (stream == null)
		return false;

	// Загружаем этот файл
	XmlDocument doc = new XmlDocument();
	// With the resolver set to null, DTDs and external entities in the document are not fetched.
	doc.XmlResolver = null;
	doc.Load(stream);

	// A call that finished while this one was downloading has filled Shops already.
	if (GetLoaded())
		return true;

	// Обходим от родительских узлов
	foreach (XmlNode node in doc.ChildNodes)
		SearchNodes(node);

	SetLoaded();

	return true;
}

// Это для парсинга поиском "имя тэга"
private static void SearchNodes(XmlNode node)
{

	// Если это "имя тэга" ищем 
	if (node.Name == ("shops"))
	{

			// Разбираем все вложенное
			foreach (XmlNode childnode in node.ChildNodes)
		{

			// Создаем новый магазин
			baseObj tmp = new baseObj();

				// Разбираем все вложенное
				foreach (XmlNode deeper in childnode.ChildNodes)
			{

				// Пробуем "имя тэга" + выгруженное = значение
				try
				{
					switch (deeper.Name)
					{
					case "name":
						tmp.name = deeper.InnerText;
						break;
					case "cl":
						// Only a dot is swapped for the culture's decimal separator, so "55.75"
						// parses on a comma locale too.
						tmp.cl = Convert.ToDouble(deeper.InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
						break;
					case "cd":
						tmp.cd = Convert.ToDouble(deeper.InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
						break;
					case "url":
						tmp.url = deeper.InnerText;
						break;
					case "tel":
						string tel = deeper.InnerXml;
						// A literal backslash-n sequence in the raw inner XML becomes a comma
						// separator.
						tmp.tel = tel.Replace("\\n", ",");
						break;
					case "des":
						tmp.des = deeper.InnerText;
						break;
					}
				}
				catch
				{
					// A coordinate that does not parse leaves the shop out, not pinned at 0,0.
					tmp = null;
					break;
				}
			}

			// Вывод в список
			if (tmp != null)
				Shops.Add(tmp);
		}
	}

	else
	{

		//Если тэга нет, то разбираем следующего потомка
		foreach (XmlNode childnode in node.ChildNodes)
		{
			SearchNodes(childnode);
		}
	}
}
}
}
