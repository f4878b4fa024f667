// Writes a small .xlsx (one sheet "Sheet1", every cell inline text) for the Excel imports of the stock forms: a zip of
// stored entries, written by hand (the tests reference no zip library).
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Text;

namespace Tests.Stock_
{
    /// <summary>
    /// Builds the sheet XML from the rows, pairs it with fixed package parts that link the workbook
    /// to that sheet, and writes everything as an uncompressed zip. Each part's local header and
    /// data go straight to the file, while its central directory record is buffered in memory
    /// together with that header's offset. After the loop, the buffered directory and an end record
    /// are appended. Col supplies cell letters, and Crc supplies the checksum that both headers
    /// repeat.
    /// </summary>
    static class Xlsx
    {
        internal static void Write(string path, IList<string[]> rows)
        {
            var sheet = new StringBuilder("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < rows.Count; r++)
            {
                // Rows and cell references are 1-based, so the first cell of the first row is A1.
                sheet.Append("<row r=\"" + (r + 1) + "\">");
                for (int c = 0; c < rows[r].Length; c++)
                    sheet.Append("<c r=\"" + Col(c) + (r + 1) + "\" t=\"inlineStr\"><is><t>" + SecurityElement.Escape(rows[r][c]) + "</t></is></c>");
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");
            const string rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            var parts = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"" + rel + "\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = sheet.ToString(),
            };
            using (var f = new BinaryWriter(File.Create(path)))
            {
                var central = new MemoryStream();
                var cw = new BinaryWriter(central);
                foreach (var p in parts)
                {
                    byte[] name = Encoding.UTF8.GetBytes(p.Key), data = Encoding.UTF8.GetBytes(p.Value);
                    // The offset is read before the local header is written, because the central
                    // record must point at the start of that header.
                    uint crc = Crc(data), offset = (uint)f.BaseStream.Position;
                    // The local header has the zip signature, version 20, no flags, method 0
                    // (stored) and zero time and date. Compressed and uncompressed sizes are equal
                    // because the data is stored as is.
                    f.Write(0x04034b50u); f.Write((ushort)20); f.Write((ushort)0); f.Write((ushort)0); f.Write(0u);
                    f.Write(crc); f.Write((uint)data.Length); f.Write((uint)data.Length); f.Write((ushort)name.Length); f.Write((ushort)0);
                    f.Write(name); f.Write(data);
                    // The central record repeats the local header's fields, with 20 as both the
                    // made-by and needed versions.
                    cw.Write(0x02014b50u); cw.Write((ushort)20); cw.Write((ushort)20); cw.Write((ushort)0); cw.Write((ushort)0); cw.Write(0u);
                    cw.Write(crc); cw.Write((uint)data.Length); cw.Write((uint)data.Length); cw.Write((ushort)name.Length);
                    // Extra length, comment length, disk number and both attribute fields are
                    // zero, followed by the offset of the local header.
                    cw.Write((ushort)0); cw.Write((ushort)0); cw.Write((ushort)0); cw.Write((ushort)0); cw.Write(0u); cw.Write(offset);
                    cw.Write(name);
                }
                // The central directory starts right after the last entry's data, and the end
                // record stores this start together with the directory's length.
                uint start = (uint)f.BaseStream.Position;
                f.Write(central.ToArray());
                // Both disk numbers are zero, and the entry count for this disk and the total
                // count both equal the number of parts.
                f.Write(0x06054b50u); f.Write((ushort)0); f.Write((ushort)0); f.Write((ushort)parts.Count); f.Write((ushort)parts.Count);
                f.Write((uint)central.Length); f.Write(start); f.Write((ushort)0);
            }
        }

        /// <summary>
        /// Uses bijective base 26: zero-based 27 becomes 28, then 28 gives 'B' with c=1, then 1
        /// gives 'A', so the result is "AB".
        /// </summary>
        static string Col(int c)
        {
            string s = "";
            for (c++; c > 0; c = (c - 1) / 26) s = (char)('A' + (c - 1) % 26) + s;
            return s;
        }

        /// <summary>
        /// Computes the reflected CRC-32 with polynomial 0xEDB88320, an all-ones start value and a
        /// final inversion, which is the checksum zip entries carry.
        /// </summary>
        static uint Crc(byte[] data)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320u : crc >> 1;
            }
            return ~crc;
        }
    }
}
