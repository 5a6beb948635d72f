using Pelrenor.PrjzLibrary;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace Reports
{
    /// <summary>
    /// ImpactPackageLoader is used to handle the PRJZ (zipped) json based project file
    /// </summary>
    public class ImpactPackageLoader
    {
        // fields
        private ResultCode _LoadResult;
        private JObject _Root;
        Dictionary<long, ImpactSetData> _ImpactSets = null;

        // construction
        public ImpactPackageLoader()
        {
           
        }
        /// <summary>
        /// try to load a zipped project (prjz)
        /// </summary>
        /// <param name="PRJZFileName"></param>
        /// <returns></returns>
        public bool LoadArchive(string PRJZFileName)
        {
            //try to open the archive
            _LoadResult = ResultCode.Ok; 
            FileStream Stream = new FileStream(PRJZFileName, FileMode.Open, FileAccess.Read);
            ZipArchive ProjectArchive = new ZipArchive(Stream, ZipArchiveMode.Read);
            // A missing project entry gives Warning, unreadable JSON gives Failed, and any impact
            // set problem gives Cancelled. In all three cases the method returns false.
            ZipArchiveEntry ProjectEntry = ProjectArchive.GetEntry("project.prjj");
            if (ProjectEntry == null)
            {
                _LoadResult = ResultCode.Warning;
                ProjectArchive.Dispose();
                return false;
            }
            //load the project JSON file
            try
            {
                StreamReader Reader = new StreamReader(ProjectEntry.Open());
                JsonTextReader JsonReader = new JsonTextReader(Reader);
                _Root = JObject.Load(JsonReader);
            }
            catch (Exception)
            {
                _LoadResult = ResultCode.Failed;
                ProjectArchive.Dispose();
                return false;
            }
           
            //get all the entries with .prji extension and a name longer than 8 characters
            IEnumerable<string> PRJIEntries = ProjectArchive.Entries.
                Where(e => e.FullName.ToLower().Contains(".prji") && e.FullName.Length > 8).
                Select(e => e.FullName);
            //create the dictionary
            _ImpactSets = new Dictionary<long, ImpactSetData>();
            foreach (string PRJIEntryName in PRJIEntries)
            {
                //read the file and convert to an Impact set data file
                ZipArchiveEntry PRJIEntry = ProjectArchive.GetEntry(PRJIEntryName);
                // The declared length must fit in an int because it becomes the MemoryStream
                // capacity.
                if (PRJIEntry.Length < 0 || PRJIEntry.Length > int.MaxValue)
                {
                    _LoadResult = ResultCode.Cancelled;
                    ProjectArchive.Dispose();
                    return false;
                }
                MemoryStream MStream = new MemoryStream((int)PRJIEntry.Length);
                bool Copied;
                using (Stream EntryStream = PRJIEntry.Open())
                {
                    Copied = CopyEntry(EntryStream, MStream, PRJIEntry.Length);
                }
                if (!Copied)
                {
                    _LoadResult = ResultCode.Cancelled;
                    ProjectArchive.Dispose();
                    return false;
                }
                // Rewinds to the start, since the copy left the position at the end.
                MStream.Position=0;
                ImpactDataFile IDF;
                try
                {
                    IDF = new ImpactDataFile(MStream);
                    // Dictionary.Add throws on a duplicate set ID. The catch below turns that into
                    // Cancelled, the same as a parse failure.
                    _ImpactSets.Add(IDF.ImpactData.ID, IDF.ImpactData);

                }
                catch(Exception)
                {
                    _LoadResult = ResultCode.Cancelled;
                    ProjectArchive.Dispose();
                    return false;
                }
                
            }
            ProjectArchive.Dispose();

            return true;

            
        }
        /// <summary>
        /// Reads at most one byte more than the declared length, so an entry holding more data than
        /// it declares is caught and rejected. Shorter data still counts as copied.
        /// </summary>
        private static bool CopyEntry(Stream Source, Stream Target, long MaxLength)
        {
            byte[] Buffer = new byte[81920];
            long Remaining = MaxLength;
            int Read;
            // With MaxLength 100, the first read asks for min(81920, 101) = 101 bytes. Once
            // Remaining reaches 0, each read asks for 1 byte, and any byte returned means an
            // overrun.
            while ((Read = Source.Read(Buffer, 0, (int)Math.Min(Buffer.Length, Remaining + 1))) > 0)
            {
                if (Read > Remaining)
                    return false;
                Target.Write(Buffer, 0, Read);
                Remaining -= Read;
            }
            return true;
        }
        /// <summary>
        /// Get a field from the body of the project json file
        /// the example below gets the updated timetamp (in ticks)
        /// { long dt = ProjectFile.GetMetadataValue<long>("Info", "Updated" );}
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="Section"></param>
        /// <param name="Name"></param>
        /// <returns></returns>
        public T GetMetadataValue<T>(string Section, string Name)
        {
            // A missing section or name, a null root, or a failed conversion all return default(T)
            // instead of throwing.
            try
            {
                JToken Token = _Root[Section];
                JValue Value = Token[Name] as JValue;
                return Value.Value<T>();
            }
            catch 
            {
                return default;
            }
        }
        public ResultCode Status
        {
            get { return _LoadResult; }
        }
        /// <summary>
        /// Contains the root node of the project file
        /// </summary>
        public JObject Metadata
        {
            get { return _Root; }
        }
        /// <summary>
        /// Dictionary with all impact sets in the file (the PRJI files)
        /// The dictionary is indexed by the ID of the ImpactData objects
        /// </summary>
        public Dictionary<long, ImpactSetData> ImpactSets
        {
            // Null until a load gets past the project JSON.
            get { return _ImpactSets; }
        }
    }


}
