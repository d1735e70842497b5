/*
 * Stores one path string in ImagePath.xml under the current working directory, as a DataSet table
 * "ImagePath" with a "Path" column; reading creates that file with an empty path when it is
 * missing.
 */
using System.Data;
using System.IO;

namespace ScreenInformation
{
	public class ImagePath
	{
		public ImagePath()
		{
		}
		/// <summary>
		/// Each call rewrites the whole file, so only the latest path is kept.
		/// </summary>
		public void WriteXmlFile(string strFilepath)
		{
			string Filepath = Directory.GetCurrentDirectory() + "//ImagePath.xml";
			DataSet dsImagePath = new DataSet();

			DataTable tableImagePath = new DataTable("ImagePath");
			tableImagePath.Columns.Add("Path");
			tableImagePath.Rows.Add(strFilepath);

			dsImagePath.Tables.Add(tableImagePath);
			dsImagePath.WriteXml(Filepath);
		}

		public string ReadXmlFile()
		{
			string strReturnResult = "";
			string Filepath = Directory.GetCurrentDirectory() + "//ImagePath.xml";

			DataSet dsImagePath = new DataSet();

			if (File.Exists(Filepath))
			{
				dsImagePath.ReadXml(Filepath);
				DataRow[] rows = dsImagePath.Tables["ImagePath"].Select();
				// With several rows, the last row's value is returned.
				foreach (DataRow theRow in rows)
				{
					strReturnResult = theRow["Path"].ToString();
				}
			}
			else
			{
				// On first read, this seeds the file with an empty row and the method returns "".
				DataTable tableImagePath = new DataTable("ImagePath");
				tableImagePath.Columns.Add("Path");
				tableImagePath.Rows.Add("");

				dsImagePath.Tables.Add(tableImagePath);
				dsImagePath.WriteXml(Filepath);
			}
			return strReturnResult;
		}
	}
}
