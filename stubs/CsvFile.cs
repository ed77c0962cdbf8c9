// Stand-in for the CsvFile library (CsvFile.CsvFileReader, CsvFile.EmptyLineBehavior), a small CSV
// reader used by DatabaseStructure.loadBuildInCSV (src/Customized_Panel/MainView/Both/DATABin.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CsvFile
{
    /// <summary>How ReadRow reports an empty line.</summary>
    public enum EmptyLineBehavior
    {
        /// <summary>An empty line is a row with no columns.</summary>
        NoColumns,
    }

    /// <summary>
    /// Reads comma-separated rows. A field that starts with a double quote runs to the matching
    /// quote; inside it a doubled quote stands for one quote, and commas and line breaks are
    /// part of the field. Rows end at CR LF, LF or CR.
    /// </summary>
    public class CsvFileReader : IDisposable
    {
        private readonly TextReader reader;

        public CsvFileReader(Stream stream, EmptyLineBehavior emptyLineBehavior)
        {
            // NoColumns is the only behaviour: an empty line is returned as a row with no columns.
            this.reader = new StreamReader(stream, Encoding.UTF8, true);
        }

        /// <summary>
        /// Replaces the contents of columns with the fields of the next row. Returns false at the
        /// end of the data; a final line break does not start another row.
        /// </summary>
        public bool ReadRow(List<string> columns)
        {
            if (reader.Peek() < 0)
                return false;
            columns.Clear();

            if (reader.Peek() == '\r' || reader.Peek() == '\n')
            {
                ReadLineEnd(reader.Read());
                return true;
            }

            StringBuilder field = new StringBuilder();
            bool quoted = false;
            bool fieldStart = true;
            while (true)
            {
                int c = reader.Read();
                if (quoted)
                {
                    if (c < 0)
                        break;
                    if (c == '"')
                    {
                        if (reader.Peek() == '"')
                            field.Append((char)reader.Read());
                        else
                            quoted = false;
                    }
                    else
                        field.Append((char)c);
                    continue;
                }
                if (c < 0 || c == '\r' || c == '\n')
                {
                    ReadLineEnd(c);
                    break;
                }
                if (c == ',')
                {
                    columns.Add(field.ToString());
                    field.Clear();
                    fieldStart = true;
                    continue;
                }
                if (c == '"' && fieldStart)
                    quoted = true;
                else
                    field.Append((char)c);
                fieldStart = false;
            }
            columns.Add(field.ToString());
            return true;
        }

        /// <summary>Consumes the LF of a CR LF pair after c.</summary>
        private void ReadLineEnd(int c)
        {
            if (c == '\r' && reader.Peek() == '\n')
                reader.Read();
        }

        public void Dispose()
        {
            reader.Dispose();
        }
    }
}
