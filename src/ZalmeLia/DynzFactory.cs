/*
 * Reads a zip archive holding a "database.json" entry plus raw data entries. LoadFile parses the
 * JSON into a JObject and parses each raw data entry into ImpactSetData, keyed by its ID. Each
 * failure stops the load, disposes the archive and records an error code. After a successful load,
 * GetProperty reads single values from the JSON, and the properties expose the parsed results.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace ZalmeLia
{
    public class DynzFactory
    {
        /// <summary>
        /// Set by LoadFile; ERR_NOERROR remains only when every step succeeds.
        /// </summary>
        public enum DynzLoadError
        {
            ERR_NOERROR,
            ERR_NOJSONFILE,
            ERR_JSONFILEERROR,
            ERR_INVALIDRAWDATAFORMAT
        }

        private DynzLoadError lastErrorCode;
        private JObject jsonData;
        private Dictionary<long, Pelrenor.PrjzLibrary.ImpactSetData> pointsHistory;

        /// <summary>
        /// Load Database File
        /// </summary>
        /// <returns>
        /// True if the load process went successfully
        /// </returns>
        public bool LoadFile(string filename)
        {
            // Reset first, so the code shows only the outcome of the latest call.
            lastErrorCode = DynzLoadError.ERR_NOERROR;

            FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
            ZipArchive archive = new ZipArchive(fs, ZipArchiveMode.Read, false);
            ZipArchiveEntry databaseJsonFile = archive.GetEntry("database.json");

            if (databaseJsonFile == null)
            {
                lastErrorCode = DynzLoadError.ERR_NOJSONFILE;
                archive.Dispose();
                return false;
            }

            try
            {
                StreamReader sr = new StreamReader(databaseJsonFile.Open());
                JsonTextReader jsonReader = new JsonTextReader(sr);
                jsonData = JObject.Load(jsonReader);
            }
            catch (Exception)
            {
                // Catches an unreadable entry or invalid JSON. jsonData keeps whatever value it
                // had before this call.
                lastErrorCode = DynzLoadError.ERR_JSONFILEERROR;
                archive.Dispose();
                return false;
            }

            // The name match ignores case and requires more than 8 characters. For example,
            // "rawdata/" (8 characters) is skipped and "rawdata/a.bin" is read.
            var rawDataEntry = archive.Entries.Where(e => e.FullName.ToLower().Contains("rawdata") && e.FullName.Length > 8).Select(e => e.FullName);

            // Replaced before parsing, so after a raw-data failure it holds only the entries read
            // so far.
            pointsHistory = new Dictionary<long, Pelrenor.PrjzLibrary.ImpactSetData>();
            foreach (string entryName in rawDataEntry)
            {
                ZipArchiveEntry e = archive.GetEntry(entryName);
                MemoryStream ms = new MemoryStream(Convert.ToInt32(e.Length));
                e.Open().CopyTo(ms);
                // Rewinds after CopyTo so that the parser starts at the first byte.
                ms.Position = 0;

                try
                {
                    var f = new Pelrenor.PrjzLibrary.ImpactDataFile(ms);
                    // A duplicate ID makes Add throw, which is reported as
                    // ERR_INVALIDRAWDATAFORMAT.
                    pointsHistory.Add(f.ImpactData.ID, f.ImpactData);
                }
                catch (Exception)
                {
                    lastErrorCode = DynzLoadError.ERR_INVALIDRAWDATAFORMAT;
                    archive.Dispose();
                    return false;
                }
            }

            archive.Dispose();
            return true;
        }

        /// <summary>
        /// Get Property from the Database
        /// with type T
        /// </summary>
        public T GetProperty<T>(string table, string field)
        {
            // Any failure returns default(T), such as 0 for int. Failures include a missing table,
            // which throws on the null token, a field that is not a JValue, and a failed
            // conversion.
            try
            {
                var token = jsonData[table];
                JValue jval = token[field] as JValue;
                return jval.Value<T>();
            }
            catch
            {
                return default(T);
            }

        }

        public DynzLoadError LastErrorCode { get => lastErrorCode; }
        public JObject JsonData { get => jsonData; }
        public Dictionary<long, Pelrenor.PrjzLibrary.ImpactSetData> PointsHistory { get => pointsHistory; }
    }
}
