using System;
using System.IO;
using System.Xml;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace Customized_Panel.MainView.Both
{
    #region ***BAS***
    [Serializable]
    public class BASStructure
    {
        #region ***Attributes***
        [XmlAttribute]
        public string ObjectName { get; set; } = "";

        [XmlAttribute]
        public int Storage { get; set; } = 1;

        [XmlAttribute]
        public string DATA { get; set; } = "";
        #endregion ***Attributes***

        #region ***Function***
        public BASStructure()
        {

        }

        public byte[] toDownloadCommand(bool AddHeader)
        {
            if (AddHeader)
            {
                string[] storage = new string[] { "", "F,", "C,", "U," };
                // With ObjectName MAIN and Storage 1 this gives DOWNLOAD F,"MAIN.BAS" and a CRLF,
                // then DATA, a CRLF, and the EOP line.
                string filename_header = $"DOWNLOAD {storage[Storage]}\"{ObjectName}.BAS\"\r\n";
                return Encoding.UTF8.GetBytes(filename_header + DATA + "\r\nEOP\r\n");
            }
            else
            {
                // Without the header the program text is sent as it is, with no terminator.
                return Encoding.UTF8.GetBytes(DATA);
            }
        }
        #endregion ***Function***
    }
    #endregion ***BAS***

    #region ***Database***
    [Serializable]
    public class DatabaseStructure
    {
        #region ***Attributes***
        [XmlAttribute]
        public string              ObjectName { get; set; }
        [XmlAttribute]
        public string              Description { get; set; }
        [XmlAttribute]
        public int                 Storage { get; set; } = 1;
        [XmlAttribute]
        public string              PrimaryKey { get; set; } = "";
        [XmlAttribute]
        public int                 RowCount { get; set; } // Does not count the first row
        [XmlAttribute]
        public int                 SortMethod { get; set; } // 0:Ascending Order,1:Descending Order
        [XmlArray()]
        [XmlArrayItem(ElementName = "StringArray", Type = typeof(string[]))]
        public List<string[]>      csvData { get; set; } // first row is key
        #endregion ***Attributes***

        #region ***Function***
        public DatabaseStructure()
        {
            csvData = new List<string[]>();
        }

        public DatabaseStructure(int DBIndex)
        {
            csvData = new List<string[]>();
            // The "00" format pads to at least two digits, so index 3 gives DB03 and 123 gives
            // DB123.
            ObjectName = "DB" + DBIndex.ToString("00");
            Description = "DB" + DBIndex.ToString("00");
        }

        ~DatabaseStructure()
        {
            // Finalizer: drops every row reference, then forces a full garbage collection.
            for (int i = 0; i < csvData.Count; i++)
            {
                csvData[i] = null;
            }
            csvData.Clear();
            csvData = null;
            GC.Collect();
        }

        public bool loadBuildInCSV(string CSVData)
        {
            try
            {
                // The earlier table is discarded first, so a failed parse leaves csvData empty
                // rather than mixed.
                csvData.Clear();
                List<string> rs = new List<string>();
                // The CSV text is read back as UTF-8 bytes; with EmptyLineBehavior.NoColumns blank
                // lines come back as zero-field rows, which the Count check skips.
                using (CsvFile.CsvFileReader reader = new CsvFile.CsvFileReader(new MemoryStream(Encoding.UTF8.GetBytes(CSVData)), CsvFile.EmptyLineBehavior.NoColumns))
                {
                    while (reader.ReadRow(rs))
                    {
                        // ToArray stores a new array for each row, so the reused rs list does not
                        // share storage with the stored rows.
                        if (rs.Count > 0)
                            csvData.Add(rs.ToArray());
                    }
                }
            }
            catch (Exception)
            {
                csvData.Clear();
                PrimaryKey = "";
                RowCount = 0;
                return false;
            }

            RowCount = csvData.Count - 1;
            if (getKeyList() != null)
            {
                // A key that is no longer a header column falls back to the first column before
                // sorting, so SortList gets a valid index.
                if (!getKeyList().Contains(PrimaryKey))
                {
                    PrimaryKey = csvData[0][0];
                }
                csvData = SortList(csvData, Array.IndexOf(getKeyList(), PrimaryKey), SortMethod == 0);
            }

            return true;
        }

        /// <summary>
        /// Returns a new list with the header first and the data rows ordered by the string in
        /// column index. OrderBy is stable, so equal keys keep their input order, and the
        /// comparison is on text, so ascending puts "10" before "9". Throws when index is outside
        /// the header; an empty list fails on list[0].
        /// </summary>
        private static List<string[]> SortList(List<string[]> list, int index, bool ascending)
        {
            if (index < 0 || index >= list[0].Length)
                throw new ArgumentOutOfRangeException(nameof(index), "Invalid column index for sorting.");

            string[] header = list[0];
            IEnumerable<string[]> dataRows = list.Skip(1);

            IOrderedEnumerable<string[]> sortedRows = ascending
                ? dataRows.OrderBy(r => r[index])
                : dataRows.OrderByDescending(r => r[index]);

            return new[] { header }.Concat(sortedRows).ToList();
        }

        /// <summary>
        /// Get key list
        /// </summary>
        /// <returns>key list</returns>
        public string[] getKeyList()
        {
            if (csvData.Count > 0)
            {
                return csvData[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Return primarykey data list
        /// </summary>
        public List<string> getDataList()
        {
            List<string> rs = new List<string>();
            if (csvData.Count == 0)
            {
                return rs;
            }

            // Scans the header for PrimaryKey; the loop stops with index on the matching column,
            // and that field is then read from every data row.
            int index = 0;
            for (; index < csvData[0].Length; index++)
            {
                if (csvData[0][index].Equals(PrimaryKey))
                {
                    break;
                }
            }
            for (int i = 1; i < csvData.Count; i++)
            {
                rs.Add(csvData[i][index]);
            }
            return rs;
        }

        /// <summary>
        ///  Gets CSV text (only valid data)
        /// </summary>
        /// <returns>CSV Text</returns>
        public string getCurrentData()
        {
            string s = "";
            if (getKeyList() != null)
            {
                // Every field is wrapped in double quotes and every row ends with CRLF; for
                // example, header ID,Name and row 1,A give "ID","Name" CRLF "1","A" CRLF.
                // PrimaryKey must name a header column here or SortList throws.
                s = string.Join("\r\n", SortList(csvData, Array.IndexOf(getKeyList(), PrimaryKey), SortMethod == 0).Select(r => string.Join(",", r.Select(f => "\"" + f + "\"")))) + "\r\n";
            }
            else
            {
                // With no rows the join is empty, so only a CRLF is returned.
                s = string.Join("\r\n", csvData.Select(r => string.Join(",", r.Select(f => "\"" + f + "\"")))) + "\r\n";
            }

            return s;
        }

        /// <summary>
        /// Get BinaryData (include csv header)
        /// </summary>
        public byte[] toDownloadCommand(bool AddHeader)
        {
            // The payload starts with the data-row count on its own line, followed by the quoted
            // CSV including the header.
            string dd = RowCount + "\r\n" + getCurrentData();

            if (AddHeader)
            {
                string[] storage = new string[] { "", "F,", "C,", "U," };
                // The length field counts the UTF-8 bytes of the payload, not its characters, so a
                // multi-byte character adds more than one. With Storage 2 and ObjectName DB01 the
                // prefix reads DOWNLOAD C,"DB01.CSV",<length>, and the payload follows directly.
                string filename_header = "DOWNLOAD " + storage[Storage] + "\"" + ObjectName + ".CSV\"," + Encoding.UTF8.GetBytes(dd).Length + ",";
                // A table with a header but no data rows, or with no rows at all, gives an empty
                // array in both modes.
                if (RowCount > 0)
                {
                    return Encoding.UTF8.GetBytes(filename_header + dd);
                }
                else
                {
                    return new byte[0];
                }
            }
            else
            {
                if (RowCount > 0)
                {
                    return Encoding.UTF8.GetBytes(dd);
                }
                else
                {
                    return new byte[0];
                }
            }
        }
        #endregion ***Function***
        /// <summary>
        /// Matches one field at a time, each coming after the line start or a comma: either a
        /// quoted field with doubled quotes inside or a run of non-comma characters.
        /// </summary>
        static Regex csvSplit = new Regex("(?:^|,)(\"(?:[^\"]+|\"\")*\"|[^,]*)", RegexOptions.Compiled);
    }
    #endregion ***Database***
}
