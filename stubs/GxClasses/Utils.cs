// Stand-in for the GeneXus runtime's utilities (GeneXus.Utils): strings, numbers, dates in this
// site's day/month/year form, the message list, the web session and the request.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Web;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public static class StringUtil
	{
		public static int StrCmp(string a, string b)
		{
			return string.CompareOrdinal(RTrim(a), RTrim(b));
		}

		public static string Str(decimal value, int length, int decimals)
		{
			string s = Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals, CultureInfo.InvariantCulture);
			return s.Length > length ? new string('*', length) : s.PadLeft(length);
		}

		public static string LTrimStr(decimal value, int length, int decimals)
		{
			return LTrim(Str(value, length, decimals));
		}

		public static string NToC(decimal value, int length, int decimals, string decSep, string thousandSep)
		{
			NumberFormatInfo nfi = new NumberFormatInfo { NumberDecimalSeparator = decSep, NumberGroupSeparator = thousandSep };
			return Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString((thousandSep == "" ? "F" : "N") + decimals, nfi).PadLeft(length);
		}

		public static string Trim(string s)
		{
			return (s ?? "").Trim();
		}

		public static string RTrim(string s)
		{
			return (s ?? "").TrimEnd();
		}

		public static string LTrim(string s)
		{
			return (s ?? "").TrimStart();
		}

		public static string Upper(string s)
		{
			return (s ?? "").ToUpperInvariant();
		}

		public static string PadL(string s, int length, string fill)
		{
			return s.PadLeft(length, fill[0]);
		}

		public static string Concat(string a, string b, string separator)
		{
			return a + separator + b;
		}

		public static bool StrToBool(string s)
		{
			s = Trim(s).ToLowerInvariant();
			return s == "true" || s == "1" || s == "-1";
		}

		public static string BoolToStr(bool value)
		{
			return value ? "true" : "false";
		}
	}

	public static class NumberUtil
	{
		public static decimal Val(string s, string decSep)
		{
			Match m = Regex.Match(StringUtil.Trim(s), "^[-+]?[0-9]*(" + Regex.Escape(decSep) + "[0-9]*)?");
			decimal value;
			decimal.TryParse(m.Value.Replace(decSep, "."), NumberStyles.Number, CultureInfo.InvariantCulture, out value);
			return value;
		}

		public static decimal Int(decimal value)
		{
			return Math.Truncate(value);
		}
	}

	public static class DateTimeUtil
	{
		public static DateTime ResetTime(DateTime dt)
		{
			return dt.Date;
		}

		public static int Year(DateTime dt)
		{
			return dt.Year;
		}

		public static int Month(DateTime dt)
		{
			return dt.Month;
		}

		public static int Day(DateTime dt)
		{
			return dt.Day;
		}
	}

	// Dates are day/month/year; a two-digit year below 40 falls in 2000-2039, else in the 1900s.
	public class LocalUtil
	{
		static Regex dateTimeText = new Regex(@"^\s*(\d{1,2})/(\d{1,2})/(\d{2}|\d{4})(?:\s+(\d{1,2}):(\d{2})(?::(\d{2}))?)?\s*$");

		bool TryCToT(string s, out DateTime value)
		{
			value = DateTime.MinValue;
			if (StringUtil.Trim(s) == "")
				return true;
			Match m = dateTimeText.Match(s);
			if (!m.Success)
				return false;
			int year = int.Parse(m.Groups[3].Value);
			if (m.Groups[3].Length == 2)
				year += year < 40 ? 2000 : 1900;
			int day = int.Parse(m.Groups[1].Value), month = int.Parse(m.Groups[2].Value);
			if (month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth(year, month))
				return false;
			value = new DateTime(year, month, day);
			if (m.Groups[4].Success)
				value = value.Add(new TimeSpan(int.Parse(m.Groups[4].Value), int.Parse(m.Groups[5].Value), m.Groups[6].Success ? int.Parse(m.Groups[6].Value) : 0));
			return true;
		}

		/// <summary>
		/// The dateFormat argument is ignored, so text is always read as day/month/year, whereas
		/// GeneXus reads it in the order that dateFormat names.
		/// </summary>
		public DateTime CToT(string s, int dateFormat)
		{
			DateTime value;
			TryCToT(s, out value);
			return value;
		}

		public DateTime CToD(string s, int dateFormat)
		{
			return CToT(s, dateFormat).Date;
		}

		public short VCDate(string s, int dateFormat)
		{
			DateTime value;
			return (short)(TryCToT(s, out value) ? 1 : 0);
		}

		/// <summary>
		/// The ampm and dateFormat arguments are ignored: output is always day/month/year on a
		/// 24-hour clock, whereas GeneXus honours both.
		/// </summary>
		public string TToC(DateTime dt, int dateDigits, int timeDigits, int ampm, int dateFormat, string dateSep, string timeSep, string separator)
		{
			if (dt == DateTime.MinValue)
				return "";
			string text = dt.ToString("dd'" + dateSep + "'MM'" + dateSep + "'" + (dateDigits == 8 ? "yy" : "yyyy"), CultureInfo.InvariantCulture);
			if (timeDigits > 0)
				text += separator + dt.ToString("HH'" + timeSep + "'mm" + (timeDigits > 5 ? "'" + timeSep + "'ss" : ""), CultureInfo.InvariantCulture);
			return text;
		}

		public string DToC(DateTime dt, int dateFormat, string dateSep)
		{
			return TToC(dt, 8, 0, 0, dateFormat, dateSep, "", "");
		}

		public string Format(DateTime dt, string picture)
		{
			return TToC(dt, picture.Length == 8 ? 8 : 10, 0, 0, 3, "/", "", "");
		}

		/// <summary>
		/// The picture is ignored and the text comes back unchanged, while GeneXus applies the
		/// picture to it.
		/// </summary>
		public string Format(string s, string picture)
		{
			return s;
		}

		public DateTime YMDHMSToT(int year, int month, int day, int hour, int minute, int second)
		{
			return new DateTime(year, month, day, hour, minute, second);
		}

		public decimal CToN(string s, string thousandSep, string decSep)
		{
			return NumberUtil.Val(StringUtil.Trim(s).Replace(thousandSep, ""), decSep);
		}
	}

	public class msglist
	{
		List<string> items = new List<string>();

		public int DisplayMode { get; set; }

		public int Count { get { return items.Count; } }

		public void addItem(string text)
		{
			items.Add(text);
		}

		/// <summary>
		/// The type and attribute are dropped, so every message is kept as plain text, whereas
		/// GeneXus keeps both with the message.
		/// </summary>
		public void addItem(string text, int type, string att)
		{
			items.Add(text);
		}

		public string getItemText(int idx)
		{
			return items[idx - 1];
		}
	}

	public interface IGxSession
	{
		string Get(string key);
		void Set(string key, string value);
	}

	public class GxWebSession : IGxSession
	{
		HttpContext httpContext;

		public GxWebSession(HttpContext httpContext)
		{
			this.httpContext = httpContext;
		}

		public string Get(string key)
		{
			return (httpContext.Session[key] as string) ?? "";
		}

		public void Set(string key, string value)
		{
			httpContext.Session[key] = value;
		}
	}

	public class GxHttpRequest
	{
		HttpRequest request;

		public GxHttpRequest(IGxContext context)
		{
			request = context.HttpContext.Request;
		}

		public string ScriptName { get { return request.FilePath; } }

		public string QueryString { get { return request.Url.Query.TrimStart('?'); } }
	}

	public static class GXDbFile
	{
		public static string PathToUrl(string path)
		{
			return path.Replace('\\', '/');
		}
	}
}
