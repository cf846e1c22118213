/*
 * Reads a comma-delimited Shift_JIS text file into rows of control/value pairs. Lines are skipped
 * until the first one whose first field does not start with '*'; that line becomes the header of
 * control names. Each later line becomes one AutoInputs list pairing each header with its
 * non-empty cell, and AutoManager collects these lists in file order.
 */
using Microsoft.VisualBasic.FileIO;
using System.Collections.Generic;
using System.Text;

namespace Selvavel.HibaseNeo.Forms
{
    internal class AutoInput
    {
        internal AutoInput(string control, string value)
        {
            this.Control = control;
            this.Value = value;
        }

        internal string Control { get; set; }

        internal string Value { get; set; }
    }

    internal class AutoInputs : List<AutoInput>
    {

    }

    internal class AutoManager : List<AutoInputs>
    {
        internal void Load(string path)
        {
            using (TextFieldParser parser = new TextFieldParser(path, Encoding.GetEncoding("Shift_JIS")))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(",");
                parser.TrimWhiteSpace = true;

                string[] headers;
                for (; ; )
                {
                    headers = parser.ReadFields();
                    // If the header is the last line of the file, the method returns without
                    // adding any rows.
                    if (parser.EndOfData) return;
                    if (headers.Length == 0) continue;
                    // A '*' prefix marks a skipped line only before the header; data rows are not
                    // checked for it.
                    if (headers[0].Length > 0 && headers[0][0] == '*') continue;
                    break;
                }
                
                while (!parser.EndOfData)
                {
                    var fields = parser.ReadFields();
                    if (fields.Length == 0) continue;
                    var items = new AutoInputs();
                    // Only the columns present in both the header and the row are paired, so extra
                    // cells or missing trailing cells are ignored.
                    for (int i = 0; i < headers.Length && i < fields.Length; i++)
                    {
                        if (string.IsNullOrEmpty(fields[i])) continue;
                        items.Add(new AutoInput(headers[i], fields[i]));
                    }
                    // A row is added even when every cell was empty, giving an empty AutoInputs.
                    this.Add(items);
                }
            }
        }
    }
}
