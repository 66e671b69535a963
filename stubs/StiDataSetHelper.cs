// Stand-in for the data-set helper of the control library that MainForm was designed with, which
// can't be had here. It holds only what MainForm uses.
namespace Stimulsoft.BusinessObjects
{
	public static class StiDataSetHelper
	{
		/// <summary>
		/// Returns the data set as XML with its schema inside, so that DataSet.ReadXml reads it back
		/// into the same tables, column types and rows. The XML declaration is left out: the text
		/// is saved as UTF-8, and a declaration from a string writer would name UTF-16.
		/// </summary>
		public static string SaveDataSetToString(System.Data.DataSet dataSet)
		{
			System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
			settings.OmitXmlDeclaration = true;
			settings.Indent = true;

			using (System.IO.StringWriter text = new System.IO.StringWriter(System.Globalization.CultureInfo.InvariantCulture))
			{
				using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(text, settings))
				{
					dataSet.WriteXml(writer, System.Data.XmlWriteMode.WriteSchema);
				}

				return text.ToString();
			}
		}
	}
}
