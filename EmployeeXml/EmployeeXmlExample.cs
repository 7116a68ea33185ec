/*
 * Writes a two-employee XML document to MyXML.xml and then reads it back, echoing each node to the
 * console as indented markup. Every element and the id attributes use the prefix m, bound to one
 * namespace URI. The writer must be flushed and closed before the file is reopened for reading.
 * Any exception from either phase is caught and only its message is printed.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace EmployeeXml
{
	class EmployeeXmlExample
	{
		static void Main(string[] args)
		{
			try 
			{
				// Create a file and a write XML into it...
				FileStream fs  = new FileStream("MyXML.xml", FileMode.Create);										
				// The parameterless UTF8Encoding does not emit a byte order mark.
				UTF8Encoding enc = new UTF8Encoding();
				XmlTextWriter w = new XmlTextWriter(fs, enc);

				w.WriteStartDocument();
				
				w.WriteStartElement("m", "Employees","http://www.myurl.com");
				// Declares xmlns:m on the root, so nested elements and the m:id attributes below
				// reuse the prefix in scope.
				w.WriteAttributeString("xmlns", "m", null, "http://www.myurl.com");
                w.WriteStartElement("m", "Employee","http://www.myurl.com");
                w.WriteStartAttribute("m", "id","http://www.myurl.com");
                w.WriteString("175-A15");
                w.WriteEndAttribute();
                w.WriteStartElement("m", "Name","http://www.myurl.com");		
                w.WriteString("Alex Morgan");
                w.WriteEndElement();
                w.WriteStartElement("m", "Title","http://www.myurl.com");
                w.WriteString("Code Gecko");
                w.WriteEndElement();
                w.WriteEndElement();

                w.WriteStartElement("m", "Employee","http://www.myurl.com");
                w.WriteStartAttribute("m", "id","http://www.myurl.com");
                w.WriteString("129-B68");
                w.WriteEndAttribute();
                w.WriteStartElement("m", "Name","http://www.myurl.com");		
                w.WriteString("Jordan Blake");
                w.WriteEndElement();
                w.WriteStartElement("m", "Title","http://www.myurl.com");
                w.WriteString("Code Godzilla");
                w.WriteEndElement();
                w.WriteEndElement();

                w.WriteEndElement();

				// Flushing and closing here puts all buffered output in the file before it is
				// reopened below.
				w.Flush();
				w.Close();
				fs.Close();

				// Open the file and read it back.
				FileStream fs2 = new FileStream("MyXML.xml",FileMode.Open);

				XmlTextReader r = new XmlTextReader(fs2);
				while (r.Read()) 
				{
					switch (r.NodeType) 
					{
						case XmlNodeType.XmlDeclaration:
							// Prints a fixed version line rather than the declaration actually
							// read.
							Console.WriteLine("<?xml version=\"1.0\"?>");
							break;

						case XmlNodeType.Element:
							Pad(r.Depth);
							Console.Write("<{0}", r.Name);
							if (r.HasAttributes) 
							{
								// Attributes, including xmlns:m, are printed inline on the same
								// line as their start tag.
								bool b = r.MoveToFirstAttribute();
								while (b) 
								{
									Console.Write(" {0}=\"{1}\"", r.Name, r.Value);
									b = r.MoveToNextAttribute();
								}
							}
							Console.WriteLine(">");
							break;

						case XmlNodeType.Text:
							// Text sits one level deeper than its element, so it is indented one
							// step further.
							Pad(r.Depth);
							Console.WriteLine(r.Value);
							break;

						case XmlNodeType.EndElement:
							Pad(r.Depth);
							// End tags share their start tag's depth, so each closing tag lines up
							// with its opening tag.
							Console.WriteLine("</{0}>", r.Name);
							break;

						case XmlNodeType.Attribute:
							break;

						case XmlNodeType.EndEntity:
							break;
					}
				}
				r.Close();
				fs2.Close();
			}
			catch (Exception err)
			{
				Console.WriteLine("Exception: {0}\n", err.Message);
			}
		}

		/// <summary>
		/// Indents three spaces per level, so depth 2 gives six spaces.
		/// </summary>
		static void Pad(int iDepth)
		{
			for(int i=0; i<iDepth; i++)
			{
				Console.Write("   ");
			}
		}
	}
}
