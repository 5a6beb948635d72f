/*
 * Defines a small versioned binary container. Every chunk derived from SimpleFileStreamable begins
 * with an Int32 version, and FromStream rejects that version when it exceeds MaxSupportedVersion.
 * A file is the header chunk (version, magic string, file type, file version) followed by whatever
 * a subclass of PelrenorSimpleFile writes; ImpactDataFile adds an ImpactDataHeader chunk and then,
 * for each impact, a load array and a jagged displacement array stored as floats. Loading detects
 * the byte order from the first Int32, rewinds, and lets the virtual loadFromFile chain read
 * header and body in the same order saveToFile wrote them.
 */
using System;
using System.IO;

namespace Pelrenor.PrjzLibrary
{

    /// <summary>
    /// Base class for chunckings streamable objet used in a file
    /// Handles basic versionning
    /// </summary>
    public class SimpleFileStreamable
    {
        /// <summary>
        /// Set by each subclass constructor; the base class leaves it at 0.
        /// </summary>
        protected int maxSupportedVersion;
        protected int objectVersion;

        public SimpleFileStreamable()
        {
        }
        /// <summary>
        /// Reads data from the binary stream
        /// </summary>
        /// <param name="br">Connected binary stream</param>
        public virtual void FromStream(ExtendedBinaryReader br)
        {
            //Read header
            objectVersion = br.ReadInt32();
            // Throws ArgumentException before any field of a newer chunk is consumed.
            if (objectVersion > MaxSupportedVersion) throw new ArgumentException("Version not supported");
        }
        /// <summary>
        /// Writes data to the binary stream
        /// </summary>
        /// <param name="bw">Connected binary stream</param>
        public void ToStream(ExtendedBinaryWriter bw)
        {
            ToStream(bw, maxSupportedVersion);
        }
        /// <summary>
        /// Writes data to the binary stream using a specified version
        /// </summary>
        /// <param name="bw">Connected binary stream</param>
        /// <param name="version">Version of objet to write</param>
        public virtual void ToStream(ExtendedBinaryWriter bw, int version)
        {
            // Writes the object's own objectVersion; the version argument is only compared with
            // MaxSupportedVersion after that.
            bw.Write(objectVersion);
            if (version > MaxSupportedVersion) throw new ArgumentException("Version not supported");
        }

        /// <summary>
        /// Max version suported by the object
        /// </summary>
        public int MaxSupportedVersion
        {
            get
            {
                return maxSupportedVersion;
            }
        }
        /// <summary>
        /// Version of the current object
        /// </summary>
        public int ObjectVersion
        {
            get
            {
                return objectVersion;
            }
        }
    }


    /// <summary>
    /// Pelrenor simple file header
    /// </summary>
    public class PelrenorSimpleFileHeader : SimpleFileStreamable
    {
        const string FILE_MAGIC = "ISAANSIMPLEFILE";
        private PelrenorSimpleFileType fileType;
        private int fileVersion;

        public PelrenorSimpleFileHeader()
        {
            maxSupportedVersion = 1;
            // New headers are written at the highest supported version.
            objectVersion = maxSupportedVersion;
        }

        public override void FromStream(ExtendedBinaryReader br)
        {
            base.FromStream(br);
            //Header is the same string in LE or BE
            string header;
            if (br.IsBigEndiann)
            {
                // In big-endian mode the magic is skipped by its character count and taken as
                // matching, so the comparison below only tests little-endian files.
                br.ReadBytes(FILE_MAGIC.Length);
                header = FILE_MAGIC;
            }
            else header = br.ReadString();
            if (header != FILE_MAGIC) throw new ArgumentException("Not a Pelrenor simple file");
            // The file type is stored as a UInt32 and cast to the enum without a range check;
            // writing uses an int cast, which produces the same four bytes.
            fileType = (PelrenorSimpleFileType)br.ReadUInt32();
            fileVersion = br.ReadInt32();
        }
        public override void ToStream(ExtendedBinaryWriter bw, int version)
        {
            base.ToStream(bw, version);
            bw.Write(FILE_MAGIC);//File Magic
            bw.Write((int)fileType);
            bw.Write(fileVersion);
        }

        public PelrenorSimpleFileType FileType
        {
            get
            {
                return fileType;
            }
            set
            {
                fileType = value;
            }
        }
        public int FileVersion
        {
            get
            {
                return fileVersion;
            }
            set
            {
                fileVersion = value;
            }
        }
    }

    /// <summary>
    /// Impact data header
    /// </summary>
    public class ImpactDataHeader : SimpleFileStreamable
    {
        private long pointID;
        private int nbSamples;
        private double frequency;
        private int numberOfImpact;
        private int numberOfDisplacement;

        public ImpactDataHeader()
        {
            // objectVersion is not set here, so it keeps its default of 0 until FromStream assigns
            // it.
            maxSupportedVersion = 1;
        }
        public override void ToStream(ExtendedBinaryWriter bw, int version)
        {
            base.ToStream(bw, version);
            // Field order must match FromStream: an 8-byte point ID, three Int32 counts, then the
            // frequency as a double.
            bw.Write(pointID);
            bw.Write(nbSamples);
            bw.Write(numberOfImpact);
            bw.Write(numberOfDisplacement);
            bw.Write(frequency);
        }
        public override void FromStream(ExtendedBinaryReader br)
        {
            base.FromStream(br);
            pointID = br.ReadInt64();
            nbSamples = br.ReadInt32();
            numberOfImpact = br.ReadInt32();
            numberOfDisplacement = br.ReadInt32();
            frequency = br.ReadDouble();
        }

        public long PointID
        {
            get
            {
                return pointID;
            }
            set
            {
                pointID = value;
            }
        }
        public int NbSamples
        {
            get
            {
                return nbSamples;
            }
            set
            {
                nbSamples = value;
            }
        }

        public int NumberOfImpact
        {
            get
            {
                return numberOfImpact;
            }
            set
            {
                numberOfImpact = value;
            }
        }

        public int NumberOfDisplacement
        {
            get
            {
                return numberOfDisplacement;
            }
            set
            {
                numberOfDisplacement = value;
            }
        }

        public double Frequency
        {
            get
            {
                return frequency;
            }
            set
            {
                frequency = value;
            }
        }
    }
    /// <summary>
    /// Base class for Pelrenor simple files
    /// </summary>
    public class PelrenorSimpleFile
    {
        protected int maxSupportedVersion;
        protected PelrenorSimpleFileHeader fileHeader;

        public PelrenorSimpleFile()
        {
            fileHeader = new PelrenorSimpleFileHeader();
        }
        /// <summary>
        /// Opens the file and hands it to loadFromStream, which closes it when loading ends.
        /// </summary>
        public PelrenorSimpleFile(string filename, int maxSupportedVersion)
        {
            Stream str = File.OpenRead(filename);
            loadFromStream(str, maxSupportedVersion);

        }
        public PelrenorSimpleFile(string filename)
        {
            Stream str = File.OpenRead(filename);
            loadFromStream(str, 1);

        }
        /// <summary>
        /// The stream must be seekable, because loadFromStream rewinds it after reading the first
        /// four bytes.
        /// </summary>
        public PelrenorSimpleFile(System.IO.Stream stream)
        {
            loadFromStream(stream, 1);

        }
        public PelrenorSimpleFile(Stream stream, int maxSupportedVersion)
        {
            loadFromStream(stream, maxSupportedVersion);

        }
        /// <summary>
        /// Save and dispose the file
        /// </summary>
        public void SaveToFileAndDispose(string filename)
        {
            // Disposing the writer also closes the file stream it wraps.
            ExtendedBinaryWriter sw = new ExtendedBinaryWriter(System.IO.File.Create(filename));
            saveToFile(sw);
            sw.Dispose();
        }
        /// <summary>
        /// Save and dispose the file
        /// </summary>
        public void SaveToFileAndDispose(System.IO.Stream stream)
        {
            // The caller's stream is closed as well, because the writer is created without
            // leaveOpen.
            ExtendedBinaryWriter sw = new ExtendedBinaryWriter(stream);
            saveToFile(sw);
            sw.Dispose();
        }
        private void loadFromStream(System.IO.Stream stream, int maxSupportedVersion)
        {
            // Stored before loading so that overrides of loadFromFile, which run from the base
            // constructor before any derived constructor body, can compare against it.
            this.maxSupportedVersion = maxSupportedVersion;
            ExtendedBinaryReader br = new ExtendedBinaryReader(stream);
            int fileVersion = br.ReadInt32();
            // The first Int32 is the header chunk's version, a small number; read in the wrong
            // byte order, version 1 appears as 16,777,216, which is above 65536 and switches the
            // reader to big-endian.
            if (fileVersion > 65536) br.IsBigEndiann = true;
            // Rewinds so that the header chunk reads the version again, this time in the detected
            // byte order.
            br.BaseStream.Position = 0;
            loadFromFile(br);
            // Closing the reader closes the stream too.
            br.Close();
        }

        protected virtual void saveToFile(ExtendedBinaryWriter ebw)
        {
            // Subclasses call this first, so the header always precedes their own data.
            fileHeader.ToStream(ebw, fileHeader.MaxSupportedVersion);
        }

        protected virtual void loadFromFile(ExtendedBinaryReader ebr)
        {
            fileHeader = new PelrenorSimpleFileHeader();
            fileHeader.FromStream(ebr);
        }
    }


    #region Pelrenor File format
    /// <summary>
    /// File with TestSetData -> Deconvulated Impact Data 
    /// </summary>
    public class ImpactDataFile : PelrenorSimpleFile
    {
        private ImpactDataHeader impactDataHeader;
        private ImpactData[] impactDatas;

        public ImpactDataFile(ImpactSetData impactSetData)
        {
            // A file built this way is written with file version 1.
            maxSupportedVersion = 1;
            fileHeader.FileType = PelrenorSimpleFileType.ImpactDataFile;
            fileHeader.FileVersion = maxSupportedVersion;
            impactDataHeader = new ImpactDataHeader();
            impactDataHeader.Frequency = impactSetData.Frequency;
            impactDataHeader.NbSamples = impactSetData.NbSamples;
            impactDataHeader.NumberOfImpact = impactSetData.NumberOfImpact;
            impactDataHeader.NumberOfDisplacement = impactSetData.NumberOfDisplacement;
            impactDataHeader.PointID = impactSetData.ID;
            impactDatas = impactSetData.ImpactDatas;
        }
        public ImpactDataFile(Stream stream)
            : base(stream, 1)
        {

        }

        protected override void loadFromFile(ExtendedBinaryReader ebr)
        {
            // The base call reads the file header; its type and version are checked before any
            // impact data is read.
            base.loadFromFile(ebr);

            if (fileHeader.FileType != PelrenorSimpleFileType.ImpactDataFile) throw new NotSupportedException("File not a ImpactDataFile");
            if (fileHeader.FileVersion > maxSupportedVersion) throw new ArgumentException("Version not supported");
            impactDataHeader = new ImpactDataHeader();
            impactDataHeader.FromStream(ebr);
            int numberOfImpact = impactDataHeader.NumberOfImpact;
            Stream baseStream = ebr.BaseStream;
            // Each impact needs at least 12 bytes for its three Int32 length prefixes, so with 120
            // bytes left at most 10 impacts are accepted; this check runs only on seekable
            // streams.
            if (numberOfImpact < 0 || (baseStream.CanSeek && numberOfImpact > (baseStream.Length - baseStream.Position) / (3 * sizeof(int))))
                throw new InvalidDataException("Invalid number of impacts");
            impactDatas = new ImpactData[numberOfImpact];

            for (int i = 0; i < impactDataHeader.NumberOfImpact; i++)
            {
                impactDatas[i] = new ImpactData();
                // For each impact the load array comes first and then the jagged displacement
                // array, the order saveToFile writes them.
                impactDatas[i].Load = ebr.ReadArraySingleAsDouble();
                impactDatas[i].Displacement = ebr.ReadJaggedArraySingleAsDouble();
                // The frequency is stored once in the header and copied onto every impact when
                // loading.
                impactDatas[i].Frequency = impactDataHeader.Frequency;
            }
        }
        protected override void saveToFile(ExtendedBinaryWriter ebw)
        {
            base.saveToFile(ebw);
            impactDataHeader.ToStream(ebw);
            // Loops over NumberOfImpact from the header, so impactDatas must hold at least that
            // many entries.
            for (int i = 0; i < impactDataHeader.NumberOfImpact; i++)
            {
                ebw.WriteAsSingle(impactDatas[i].Load);
                ebw.WriteAsSingle(impactDatas[i].Displacement);
            }
        }
        public ImpactSetData ImpactData
        {
            get
            {
                // Only the impact list and the point ID are set on the returned object; frequency,
                // sample count and impact counts stay in impactDataHeader.
                ImpactSetData impactSetData = new ImpactSetData();
                impactSetData.ImpactDatas = impactDatas;
                impactSetData.ID = impactDataHeader.PointID;

                return impactSetData;
            }
        }
    }
    #endregion
}
