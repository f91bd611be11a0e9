/*
 * Converts single setting values to and from the text of XML elements, with one LoadElementValue
 * and SaveElementValue overload per type and wrappers that return the value. Values are written
 * with ToString and read back with Parse, so loading throws when the element text does not parse.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;

namespace SOLNERIX.XML
{
	public class XmlFile
	{
		public static void LoadElementValue(XElement element, ref bool value)
		{
			value = Boolean.Parse(element.Value);
		}

		public static void LoadElementValue(XElement element, ref int value)
		{
			value = Int32.Parse(element.Value);
		}

		public static void LoadElementValue(XElement element, ref decimal value)
		{
			value = Decimal.Parse(element.Value);
		}

		/// <summary>
		/// Reads two hex digits per byte, so "0AFF" gives {0x0A, 0xFF}, and an odd trailing digit
		/// is dropped.
		/// </summary>
		public static void LoadElementValue(XElement element, ref byte[] value)
		{
			string val = element.Value;
			value = new byte[val.Length / 2];
			for (int i = 0; i < val.Length / 2; i++) {
				value[i] = byte.Parse(val.Substring(i * 2, 2), NumberStyles.HexNumber);
			}
		}

		public static void LoadElementValue(XElement element, ref string value)
		{
			value = element.Value;
		}

		/// <summary>
		/// Each wrapper starts from a default value and returns it once the matching ref overload
		/// has filled it.
		/// </summary>
		public static bool LoadElementBoolValue(XElement element)
		{
			bool value = false;
			LoadElementValue(element, ref value);
			return value;
		}
		public static int LoadElementIntValue(XElement element)
		{
			int value = 0;
			LoadElementValue(element, ref value);
			return value;
		}
		public static decimal LoadElementDecimalValue(XElement element)
		{
			decimal value = 0;
			LoadElementValue(element, ref value);
			return value;
		}
		public static string LoadElementStringValue(XElement element)
		{
			return element.Value;
		}

		public static XElement SaveElementValue(string name, bool value)
		{
			var e = new XElement(name);
			e.Value = value.ToString();
			return e;
		}

		public static XElement SaveElementValue(string name, int value)
		{
			var e = new XElement(name);
			e.Value = value.ToString();
			return e;
		}

		public static XElement SaveElementValue(string name, decimal value)
		{
			var e = new XElement(name);
			e.Value = value.ToString();
			return e;
		}

		public static XElement SaveElementValue(string name, byte[] value)
		{
			// Writes each byte as two uppercase hex digits, the layout the byte[] loader reads
			// back; an empty array gives an empty element.
			var val = value.Aggregate(string.Empty, (current, b) => current + b.ToString("X2"));
			var e = new XElement(name);
			e.Value = val;
			return e;
		}

		public static XElement SaveElementValue(string name, string value)
		{
			var e = new XElement(name);
			e.Value = value;
			return e;
		}
	}
}
