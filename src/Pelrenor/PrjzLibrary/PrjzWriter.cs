/*
 * Saves a project zip archive: it replaces database.json with output from the assigned
 * JsonDbWriter, then updates the rawdata entries to match the assigned impact sets. Both writers
 * are supplied through setters before Save. The JSON writer is used unconditionally, while impacts
 * are written only when set. An existing impact entry is rewritten only when dropModified is true.
 * Any rawdata entry whose name is not produced from the current set is deleted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Pelrenor.PrjzLibrary
{
    public class PrjzWriter
    {
        JsonDbWriter jsonDbWriter;
        IEnumerable<ImpactSetData> impactEnumerable;

        public PrjzWriter()
        {

        }

        public void Save(string filename, bool dropModified)
        {
            // OpenOrCreate keeps an existing archive, so Update mode can change its entries
            // instead of starting empty.
            FileStream fs = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            ZipArchive za = new ZipArchive(fs, ZipArchiveMode.Update);

            saveDatabase(za);

            if (impactEnumerable != null) saveImpacts(za, dropModified);

            // The archive is disposed before the file stream because disposing it writes the
            // pending entries and the zip directory into that stream.
            za.Dispose();
            fs.Dispose();
        }

        void saveDatabase(ZipArchive archive)
        {
            var v = archive.Entries.Where(e => e.FullName == "database.json").ToArray();
            // The old entry is removed first, because CreateEntry does not replace an entry that
            // has the same name.
            if (v.Length != 0) v[0].Delete();

            ZipArchiveEntry za = archive.CreateEntry("database.json");
            StreamWriter sw = new StreamWriter(za.Open());

            jsonDbWriter.SaveToStream(sw);
            // Closing the JSON writer also closes the StreamWriter over the entry, which finishes
            // that entry before the impact entries are created.
            jsonDbWriter.Dispose();
        }

        void saveImpacts(ZipArchive archive, bool dropModified)
        {
            List<string> entrynames = new List<string>();

            foreach(ImpactSetData isd in impactEnumerable)
            {
                // The ID is formatted as 16 uppercase hex digits; ID 255 gives
                // "rawdata\00000000000000FF".
                string entryname = @"rawdata\" + isd.ID.ToString("X16");
                entrynames.Add(entryname);

                if (entryExist(archive, entryname))
                {
                    if (dropModified)
                    {
                        deleteEntry(archive, entryname);
                        saveImpactFile(archive, isd, entryname);
                    }
                }
                else
                {
                    saveImpactFile(archive, isd, entryname);
                }
            }

            // Entries are collected first and deleted afterwards, so Entries is not modified while
            // it is being enumerated.
            List<ZipArchiveEntry> deletedEntries = new List<ZipArchiveEntry>();
            foreach(var e in archive.Entries)
            {
                // Matches "rawdata" anywhere in the name, not only as a prefix.
                if (e.FullName.Contains("rawdata") && !entrynames.Contains(e.FullName)) deletedEntries.Add(e);
            }

            foreach (var e in deletedEntries) e.Delete();
        }

        static void saveImpactFile(ZipArchive archive, ImpactSetData isd, String nameEntry)
        {
            ImpactDataFile idf = new ImpactDataFile(isd);
            // Stored uncompressed; the binary impact file is written straight into the entry
            // stream.
            ZipArchiveEntry za = archive.CreateEntry(nameEntry, CompressionLevel.NoCompression);
            idf.SaveToFileAndDispose(za.Open());
        }

        bool entryExist(ZipArchive archive, string fullname)
        {
            var v = archive.Entries.Where(e => e.FullName == fullname).ToArray();
            if (v.Length != 0) return true;
            else return false;
        }

        void deleteEntry(ZipArchive archive, string fullname)
        {
            var v = archive.Entries.Where(e => e.FullName == fullname).ToArray();
            // Deletes only when exactly one entry has that name.
            if (v.Length == 1) v[0].Delete();
        }

        public JsonDbWriter JsonDbWriter { set { this.jsonDbWriter = value; } }
        public IEnumerable<ImpactSetData> ImpactEnumerable { set { this.impactEnumerable = value; } }
    }
}
