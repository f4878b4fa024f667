// Writes a small .xlsx (one sheet, text cells) for the import tests: a plain zip (stored entries) of the
// parts ExcelDataReader reads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;

namespace Tests.ItemsSetting006
{
    internal static class ExcelFile
    {
        /// <summary>
        /// Builds the worksheet XML first. Each array becomes row r+1, and each cell reference is
        /// 'A' plus the column index, so rows[1][2] becomes C2; past 26 columns the letters run
        /// out, so rows stay within A to Z. Text goes in as inline strings, escaped with
        /// SecurityElement.Escape so that &amp;, &lt; and quotes keep the XML well formed.
        /// </summary>
        public static void Write(string path, string sheet, params string[][] rows)
        {
            var sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < rows.Length; r++)
            {
                sb.Append("<row r=\"" + (r + 1) + "\">");
                for (int c = 0; c < rows[r].Length; c++)
                    sb.Append("<c r=\"" + (char)('A' + c) + (r + 1) + "\" t=\"inlineStr\"><is><t>" + SecurityElement.Escape(rows[r][c]) + "</t></is></c>");
                sb.Append("</row>");
            }
            sb.Append("</sheetData></worksheet>");
            // Four fixed parts link the content types, the package root to xl/workbook.xml, and
            // the workbook's single sheet (named sheet, relation rId1) to worksheets/sheet1.xml;
            // the built sheet is the fifth part.
            var parts = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"" + sheet + "\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = sb.ToString(),
            };
            // Each part goes out as a zip local header followed by its raw data: method 0 means
            // stored, so both sizes equal the data length, flag 0x800 marks UTF-8 names, and time
            // and date are 0. The matching central-directory entry, carrying the header's offset,
            // is collected in memory.
            using (var f = new BinaryWriter(File.Create(path)))
            {
                var central = new MemoryStream();
                var cw = new BinaryWriter(central);
                foreach (var p in parts)
                {
                    byte[] name = Encoding.UTF8.GetBytes(p.Key), data = Encoding.UTF8.GetBytes(p.Value);
                    // The offset is read before the header is written, since the central entry
                    // must point at the header's first byte.
                    uint crc = Crc(data), offset = (uint)f.BaseStream.Position;
                    f.Write(0x04034b50u); f.Write((ushort)20); f.Write((ushort)0x800); f.Write((ushort)0); f.Write(0u);
                    f.Write(crc); f.Write((uint)data.Length); f.Write((uint)data.Length); f.Write((ushort)name.Length); f.Write((ushort)0);
                    f.Write(name); f.Write(data);
                    cw.Write(0x02014b50u); cw.Write((ushort)20); cw.Write((ushort)20); cw.Write((ushort)0x800); cw.Write((ushort)0); cw.Write(0u);
                    cw.Write(crc); cw.Write((uint)data.Length); cw.Write((uint)data.Length); cw.Write((ushort)name.Length);
                    cw.Write((ushort)0); cw.Write((ushort)0); cw.Write((ushort)0); cw.Write((ushort)0); cw.Write(0u); cw.Write(offset); cw.Write(name);
                }
                // The central directory follows the last part, then the end record with the entry
                // count twice, the directory size and the start offset taken here.
                uint start = (uint)f.BaseStream.Position;
                f.Write(central.ToArray());
                f.Write(0x06054b50u); f.Write((ushort)0); f.Write((ushort)0); f.Write((ushort)parts.Count); f.Write((ushort)parts.Count);
                f.Write((uint)central.Length); f.Write(start); f.Write((ushort)0);
            }
        }

        /// <summary>
        /// The CRC-32 of the zip format, computed bit by bit with the reflected polynomial
        /// 0xEDB88320, starting from all ones and inverted at the end; empty data gives 0.
        /// </summary>
        static uint Crc(byte[] data)
        {
            uint c = 0xFFFFFFFF;
            foreach (byte b in data)
            {
                c ^= b;
                for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? (c >> 1) ^ 0xEDB88320 : c >> 1;
            }
            return ~c;
        }
    }
}
