// Stand-in for GMiTAPI, the library of the GMIT engineering catalog system, which no registry
// serves. It holds only what Form1 calls: the catalog is read from the tab-separated file that the
// environment variable GMIT_CATALOG names, whose first line gives the column names and each further
// line one catalog section.
using System;
using System.Data;
using System.IO;

namespace GMiTAPI
{
    public class NihulHandasa
    {
        public enum CatalogFormat { RVMCpro }

        /// <summary>
        /// Returns the catalog's sections whose first field starts with filter; an empty filter
        /// gives every section.
        /// </summary>
        public static DataTable GetCatalogSections(CatalogFormat format, string filter)
        {
            string[] lines = File.ReadAllLines(Environment.GetEnvironmentVariable("GMIT_CATALOG"));
            DataTable dt = new DataTable(format.ToString());
            foreach (string name in lines[0].Split('\t'))
                dt.Columns.Add(name);
            for (int i = 1; i < lines.Length; i++)
            {
                string[] fields = lines[i].Split('\t');
                if (fields[0].StartsWith(filter)) dt.Rows.Add(fields);
            }
            return dt;
        }
    }
}
