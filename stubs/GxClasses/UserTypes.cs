// Stand-in for the framework runtime: collections and the base of structured data types (SDTs),
// with XML and JSON forms built from each SDT's gxTpr_ properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Web.Script.Serialization;
using System.Xml.Linq;
using GeneXus.Application;

namespace GeneXus.Utils
{
	interface IGxCollection
	{
		void FromXmlItems( XElement element );
		void ToXmlItems( XElement element );
		void FromJsonItems( object json );
		object ToJsonItems( );
	}

	/// <summary>A list of plain values; Get*(i) count from 1.</summary>
	public class GxSimpleCollection<T> : IEnumerable<T>, IGxCollection
	{
		List<T> items = new List<T>();

		public int Count { get { return items.Count; } }
		public T GetNumeric( int index ) { return items[index-1]; }
		public IEnumerator<T> GetEnumerator( ) { return items.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator( ) { return items.GetEnumerator(); }

		/// <summary>Reads a JSON array such as [1,2].</summary>
		public void FromJSonString( string json, object messages )
		{
			items.Clear();
			if ( ! string.IsNullOrWhiteSpace(json) )
				FromJsonItems(new JavaScriptSerializer().DeserializeObject(json));
		}

		public string ToJSonString( )
		{
			return new JavaScriptSerializer().Serialize(items);
		}

		public void FromJsonItems( object json )
		{
			items.Clear();
			foreach ( object o in (IEnumerable)json )
				items.Add((T)GxUserType.Convert(o, typeof(T)));
		}

		public object ToJsonItems( ) { return items; }

		public void FromXmlItems( XElement element )
		{
			items.Clear();
			foreach ( XElement e in element.Elements() )
				items.Add((T)GxUserType.Convert(e.Value, typeof(T)));
		}

		public void ToXmlItems( XElement element )
		{
			foreach ( T item in items )
				element.Add(new XElement("item", GxUserType.ToText(item)));
		}
	}

	/// <summary>A list of SDTs; Item(i) counts from 1.</summary>
	public class GXBaseCollection<T> : IEnumerable<T>, IGxCollection where T : GxUserType
	{
		List<T> items = new List<T>();
		IGxContext context;
		string itemName;

		public GXBaseCollection( IGxContext context, string itemName, string nameSpace )
		{
			this.context = context;
			this.itemName = itemName;
		}

		public int Count { get { return items.Count; } }
		public void Add( T item ) { items.Add(item); }
		public void Clear( ) { items.Clear(); }
		public T Item( int index ) { return items[index-1]; }
		public IEnumerator<T> GetEnumerator( ) { return items.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator( ) { return items.GetEnumerator(); }

		T NewItem( )
		{
			return (T)Activator.CreateInstance(typeof(T), new object[] { context });
		}

		public void FromXmlItems( XElement element )
		{
			items.Clear();
			foreach ( XElement e in element.Elements() )
			{
				T item = NewItem();
				item.FromXElement(e);
				items.Add(item);
			}
		}

		public void ToXmlItems( XElement element )
		{
			foreach ( T item in items )
				element.Add(item.ToXElement(itemName));
		}

		public void FromJsonItems( object json )
		{
			items.Clear();
			foreach ( object o in (IEnumerable)json )
			{
				T item = NewItem();
				item.FromJsonObject(o);
				items.Add(item);
			}
		}

		public object ToJsonItems( )
		{
			return items.Select(i => i.ToJsonObject()).ToList();
		}

		public string ToJSonString( )
		{
			return new JavaScriptSerializer().Serialize(ToJsonItems());
		}

		public void FromJSonString( string json, object messages )
		{
			items.Clear();
			if ( ! string.IsNullOrWhiteSpace(json) )
				FromJsonItems(new JavaScriptSerializer().DeserializeObject(json));
		}
	}

	/// <summary>Base of the SDTs: each public gxTpr_Name property is a member called Name.</summary>
	public class GxUserType
	{
		static CultureInfo Inv = CultureInfo.InvariantCulture;
		protected IGxContext context;

		IEnumerable<PropertyInfo> Members( )
		{
			return GetType().GetProperties().Where(p => p.Name.StartsWith("gxTpr_"));
		}

		static string MemberName( PropertyInfo p )
		{
			return p.Name.Substring(6);
		}

		/// <summary>Reads the XML form; false when the text is empty or no XML.</summary>
		public bool FromXml( string xml, object messages, string name, string nameSpace )
		{
			if ( string.IsNullOrWhiteSpace(xml) )
				return false;
			try
			{
				FromXElement(XElement.Parse(xml));
				return true;
			}
			catch ( System.Xml.XmlException )
			{
				return false;
			}
		}

		/// <summary>
		/// In this stub includeHeader and includeState are ignored, so no XML declaration is
		/// written even when a header is asked for, unlike the framework, which writes one in that
		/// case.
		/// </summary>
		public string ToXml( bool includeHeader, bool includeState, string name, string nameSpace )
		{
			XElement root = ToXElement(name);
			foreach ( XElement e in root.DescendantsAndSelf() )
				e.Name = XNamespace.Get(nameSpace) + e.Name.LocalName;
			return root.ToString(System.Xml.Linq.SaveOptions.DisableFormatting);
		}

		internal void FromXElement( XElement element )
		{
			foreach ( PropertyInfo p in Members() )
			{
				XElement e = element.Elements().FirstOrDefault(x => string.Equals(x.Name.LocalName, MemberName(p), StringComparison.OrdinalIgnoreCase));
				if ( e == null )
					continue;
				object current = p.GetValue(this);
				if ( current is IGxCollection )
					((IGxCollection)current).FromXmlItems(e);
				else if ( current is GxUserType )
					((GxUserType)current).FromXElement(e);
				else if ( p.CanWrite )
					p.SetValue(this, Convert(e.Value, p.PropertyType));
			}
		}

		internal XElement ToXElement( string name )
		{
			XElement element = new XElement(name);
			foreach ( PropertyInfo p in Members() )
			{
				object value = p.GetValue(this);
				XElement e = new XElement(MemberName(p));
				if ( value is IGxCollection )
					((IGxCollection)value).ToXmlItems(e);
				else if ( value is GxUserType )
					e = ((GxUserType)value).ToXElement(MemberName(p));
				else
					e.Value = ToText(value);
				element.Add(e);
			}
			return element;
		}

		/// <summary>A text that is not JSON, such as an error page, leaves the SDT as it was.</summary>
		public void FromJSonString( string json, object messages )
		{
			try
			{
				if ( ! string.IsNullOrWhiteSpace(json) )
					FromJsonObject(new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.DeserializeObject(json));
			}
			catch ( ArgumentException )
			{
			}
		}

		public string ToJSonString( )
		{
			return new JavaScriptSerializer().Serialize(ToJsonObject());
		}

		internal void FromJsonObject( object json )
		{
			IDictionary<string, object> values = json as IDictionary<string, object>;
			if ( values == null )
				return;
			foreach ( PropertyInfo p in Members() )
			{
				string key = values.Keys.FirstOrDefault(k => string.Equals(k, MemberName(p), StringComparison.OrdinalIgnoreCase));
				if ( key == null || values[key] == null )
					continue;
				object current = p.GetValue(this);
				if ( current is IGxCollection )
					((IGxCollection)current).FromJsonItems(values[key]);
				else if ( current is GxUserType )
					((GxUserType)current).FromJsonObject(values[key]);
				else if ( p.CanWrite )
					p.SetValue(this, Convert(values[key], p.PropertyType));
			}
		}

		internal object ToJsonObject( )
		{
			Dictionary<string, object> values = new Dictionary<string, object>();
			foreach ( PropertyInfo p in Members() )
			{
				object value = p.GetValue(this);
				if ( value is IGxCollection )
					value = ((IGxCollection)value).ToJsonItems();
				else if ( value is GxUserType )
					value = ((GxUserType)value).ToJsonObject();
				else if ( value is DateTime )
					value = ToText(value);
				values[MemberName(p)] = value;
			}
			return values;
		}

		internal static string ToText( object value )
		{
			if ( value is DateTime )
				return ((DateTime)value).ToString("yyyy-MM-dd'T'HH:mm:ss", Inv);
			if ( value is bool )
				return (bool)value ? "true" : "false";
			return System.Convert.ToString(value, Inv);
		}

		internal static object Convert( object value, Type type )
		{
			if ( type == typeof(DateTime) )
				return value is DateTime ? value : (string.IsNullOrWhiteSpace((string)value) ? DateTime.MinValue : DateTime.Parse((string)value, Inv));
			if ( type == typeof(bool) && value is string )
				return StringUtil.StrToBool((string)value);
			if ( type != typeof(string) && value is string && ((string)value).Trim().Length == 0 )
				return Activator.CreateInstance(type);
			return System.Convert.ChangeType(value, type, Inv);
		}
	}
}
