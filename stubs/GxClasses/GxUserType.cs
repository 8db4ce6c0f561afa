// Stand-in for the GeneXus runtime's structured data types and collections (GeneXus.Utils).
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Web.Script.Serialization;
using System.Xml.Linq;
using System.Xml.Serialization;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public abstract class GxUserType
	{
		protected IGxContext context;

		public string ToXml(bool includeHeader, bool includeState, string name, string ns)
		{
			XmlRootAttribute root = GetType().GetCustomAttribute<XmlRootAttribute>();
			XNamespace xns = ns ?? "";
			string xml = ToElement(xns + (name != "" ? name : root != null ? root.ElementName : GetType().Name), xns).ToString(SaveOptions.DisableFormatting);
			return includeHeader ? "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + xml : xml;
		}

		/// <summary>
		/// Ignores messages, name and ns, and a malformed string throws from XElement.Parse,
		/// whereas the GeneXus runtime returns false and reports the error in the messages
		/// argument.
		/// </summary>
		public bool FromXml(string s, object messages, string name, string ns)
		{
			if (string.IsNullOrEmpty(s))
				return false;
			Read(XElement.Parse(s));
			return true;
		}

		PropertyInfo[] Properties()
		{
			return GetType().GetProperties().Where(p => p.Name.StartsWith("gxTpr_")).ToArray();
		}

		XElement ToElement(XName name, XNamespace ns)
		{
			XElement e = new XElement(name);
			foreach (PropertyInfo p in Properties())
			{
				object v = p.GetValue(this);
				XmlArrayAttribute array = p.GetCustomAttribute<XmlArrayAttribute>();
				if (array == null)
				{
					e.Add(Value(ns + p.GetCustomAttribute<XmlElementAttribute>().ElementName, v, ns));
					continue;
				}
				XName item = ns + p.GetCustomAttribute<XmlArrayItemAttribute>().ElementName;
				XElement a = new XElement(ns + array.ElementName);
				foreach (object o in (IEnumerable)v)
					a.Add(Value(item, o, ns));
				e.Add(a);
			}
			return e;
		}

		static XElement Value(XName name, object v, XNamespace ns)
		{
			if (v is GxUserType)
				return ((GxUserType)v).ToElement(name, ns);
			return new XElement(name, v is bool ? ((bool)v ? "true" : "false") : v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture));
		}

		void Read(XElement e)
		{
			foreach (PropertyInfo p in Properties())
			{
				XmlArrayAttribute array = p.GetCustomAttribute<XmlArrayAttribute>();
				string name = array != null ? array.ElementName : p.GetCustomAttribute<XmlElementAttribute>().ElementName;
				XElement c = e.Elements().FirstOrDefault(x => x.Name.LocalName == name);
				if (c == null)
					continue;
				if (array == null)
				{
					p.SetValue(this, ReadValue(p.PropertyType, c));
					continue;
				}
				IList list = (IList)p.GetValue(this);
				Type itemType = p.PropertyType.GetGenericArguments()[0];
				list.Clear();
				foreach (XElement i in c.Elements())
					list.Add(ReadValue(itemType, i));
			}
		}

		object ReadValue(Type t, XElement x)
		{
			if (!typeof(GxUserType).IsAssignableFrom(t))
				return Convert.ChangeType(x.Value, t, CultureInfo.InvariantCulture);
			GxUserType u = (GxUserType)Activator.CreateInstance(t, new object[] { context });
			u.Read(x);
			return u;
		}
	}

	// 1-based, as GeneXus collections are.
	public class GxSimpleCollection<T> : Collection<T>
	{
		public void Add(T item, int idx)
		{
			if (idx == 0)
				Add(item);
			else
				Insert(idx - 1, item);
		}

		public T Item(int idx)
		{
			return this[idx - 1];
		}

		public string ToJSonString(bool includeState)
		{
			return new JavaScriptSerializer().Serialize(this);
		}
	}

	public class GXBaseCollection<T> : GxSimpleCollection<T> where T : GxUserType
	{
		public GXBaseCollection()
		{
		}

		/// <summary>
		/// Ignores the type and namespace names, which the GeneXus runtime keeps for serializing
		/// the collection's items.
		/// </summary>
		public GXBaseCollection(IGxContext context, string type, string ns)
		{
		}
	}
}
