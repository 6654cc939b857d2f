/*
 * Supplies the output plumbing that a derived page's Execute override calls into. GenerateString
 * or Generate binds a TextWriter for the length of one Execute call. WriteLiteral copies markup as
 * is, Write HTML-encodes values, and WriteAttribute builds an attribute from parts.
 */
using System;
using System.Web;
using System.IO;	

namespace CalendarAndroid.Views
{
	public abstract class ahdath_falakia_monthesBase
	{
		/// <summary>
		/// Set only while Generate runs and reset to null afterwards, so the Write helpers work
		/// only from inside Execute.
		/// </summary>
		System.IO.TextWriter __razor_writer;
		
		public abstract void Execute();
		
		public string GenerateString()
		{
            using (StringWriter sw = new StringWriter())
            {
                Generate(sw);
                return sw.ToString();
            }
		}
		
		public void Generate(System.IO.TextWriter writer)
		{
			__razor_writer = writer;
			Execute();
			// Cleared so the instance keeps no reference to the caller's writer after rendering.
			__razor_writer = null;
		}
		
		protected void WriteLiteral(string value)
		{
            __razor_writer.Write(value);
		}
		
		protected static void WriteLiteralTo(System.IO.TextWriter writer, string value) {
            writer.Write(value);
        }
		
		protected void Write(object value)
		{
			WriteTo(__razor_writer, value);
		}
		
		protected static void WriteTo(System.IO.TextWriter writer, object value) {
			if (value != null)
			{
				// A delegate writes straight to the writer and skips encoding.
				if (value is Action<TextWriter>)
				{
					((Action<TextWriter>)value)(writer);
				}
				else
				{
					writer.Write(System.Net.WebUtility.HtmlEncode(value.ToString()));
				}
			}
        }
		
		protected void WriteAttribute(string name, string prefix, string suffix, params Tuple<string, object, bool>[] values)
		{
			WriteAttributeTo(__razor_writer, name, prefix, suffix, values);
		}
		
		protected static void WriteAttributeTo(TextWriter writer, string name, string prefix, string suffix, params Tuple<string, object, bool>[] values)
		{
			// With no parts, the attribute still appears, as prefix plus suffix, for example
			// dir="".
			if (values.Length == 0)
			{
				writer.Write(prefix);
				writer.Write(suffix);
				return;
            }

			bool first = true;
			bool wroteSomething = false;

            foreach (var value in values)
			{
				string itemPrefix = value.Item1;
				object itemValue = value.Item2;
				bool literal = value.Item3;

				if (itemValue != null)
				{
					string stringValue;
					// true renders the attribute's own name, as in checked="checked", and false
					// drops that part.
					if (itemValue is bool?  && ((bool?)itemValue) == true)
					{
						stringValue = name;
					}
					else if (itemValue is bool? && ((bool?)itemValue) == false)
					{
						continue;
					}
					else
					{
						stringValue = itemValue as string;
					}

					// The attribute prefix replaces the first written part's own prefix.
					if (first)
					{
						writer.Write(prefix);
						first = false;
					}
					else
					{
						writer.Write(itemPrefix);
					}

					if (literal)
					{
						writer.Write(stringValue ?? itemValue);
					}
					else
					{
						WriteTo(writer, stringValue ?? itemValue);
					}
					wroteSomething = true;
				}
			}
			// If every part is null or false, neither prefix nor suffix is written, so the
			// attribute is left out entirely.
			if (wroteSomething)
			{
				writer.Write(suffix);
			}
		}
		
	}
}
