/*
 * Provides the binary format for Pelrenor simple files and the impact data file built on it.
 * ExtendedBinaryWriter adds length-prefixed array writers that store doubles as 4-byte floats.
 * ExtendedBinaryReader reads them back and, when IsBigEndiann is set, reverses the bytes of 32-bit
 * and 64-bit integers and floats. Each header class writes a version number before its fields. An
 * impact file holds a file header (version, magic string, type, file version), then an impact
 * header, then, for each impact, a load array and a row-major displacement matrix. Loading reads
 * the first Int32 to guess byte order and then rewinds, so the stream must be seekable.
 */
using System;
using System.IO;

namespace Pelrenor.PrjzLibrary
{
    public class ExtendedBinaryWriter : BinaryWriter
    {
        public ExtendedBinaryWriter() : base() { }
        public ExtendedBinaryWriter(Stream str) : base(str) { }
        public ExtendedBinaryWriter(Stream str, System.Text.Encoding enc) : base(str, enc) { }
        public ExtendedBinaryWriter(Stream str, System.Text.Encoding enc, bool b) : base(str, enc, b) { }

        /// <summary>
        /// The count is written as Int32, then each string with BinaryWriter's own length prefix.
        /// </summary>
        public void Write(System.Collections.Generic.List<string> ls)
        {
            Write(ls.Count);
            foreach (string s in ls) Write(s);
        }

        public void WriteAsSingle(double[] a)
        {
            Write(a.Length);
            // Each double is narrowed to a float, so precision beyond single precision is lost.
            WriteAsSingleNoLenPrefixArray(a);
        }
        public void WriteAsSingleNoLenPrefixArray(double[] a)
        {
            for (int i = 0; i < a.Length; ++i)
            {
                Write(Convert.ToSingle(a[i]));
            }
        }
        public void WriteAsSingle(double[][] a)
        {
            int len1 = a.Length;
            // Every row is assumed to have the first row's length. A longer row is truncated and a
            // shorter one throws an index error. An empty outer array throws.
            int len2 = a[0].Length;

            Write(len1);
            Write(len2);

            // The whole matrix goes through one buffer. For 2 rows of 3, the header is 2 and 3,
            // followed by 24 bytes; element [1][2] lands at offset 3*1*4 + 2*4 = 20.
            byte[] buf = new byte[len1 * len2 * 4]; //sizeof(float) = 4
            for (int j = 0; j < len1; ++j)
            {
                for (int i = 0; i < len2; ++i)
                    Buffer.BlockCopy(BitConverter.GetBytes(Convert.ToSingle(a[j][i])), 0, buf, len2 * j * 4 + i * 4, 4);
            }

            // Writes the raw bytes with no length prefix; the two counts above describe them.
            Write(buf);
        }

        public void Write(double[] a)
        {
            Write(a.Length);
            foreach (var s in a) Write(s);
        }

        public void Write(bool[] a)
        {
            Write(a.Length);
            foreach (var s in a) Write(s);
        }

        public void Write(float[] a)
        {
            Write(a.Length);
            foreach (var s in a) Write(s);
        }

        /// <summary>
        /// Unlike Write(byte[]), this adds an Int32 length before the bytes.
        /// </summary>
        public void WriteArrayBytes(byte[] a)
        {
            Write(a.Length);
            Write(a);
        }

        public void Write(float[,] a)
        {
            Write(a.GetLength(0));
            Write(a.GetLength(1));
            // Row-major: all of row 0, then row 1, and so on.
            for (int i = 0; i < a.GetLength(0); i++)
            {
                for (int j = 0; j < a.GetLength(1); j++) Write(a[i, j]);
            }
        }

        public void Write(int[] a)
        {
            Write(a.Length);
            WriteWithoutLenPrefix(a);
        }

        public void WriteWithoutLenPrefix(int[] a)
        {
            foreach (int i in a) Write(i);
        }

        public void Write(DateTime date)
        {
            // Stored as text formatted by the current culture, not as a binary timestamp.
            Write(date.ToShortDateString() + " " + date.ToLongTimeString());
        }
    }

    public class ExtendedBinaryReader : BinaryReader
    {
        /// <summary>
        /// Set by PelrenorSimpleFile.loadFromStream when the first Int32 looks byte-swapped.
        /// </summary>
        bool isBigEndiann;
        public bool IsBigEndiann { get => isBigEndiann; set => isBigEndiann = value; }

        public ExtendedBinaryReader(Stream str) : base(str) { isBigEndiann = false; }
        public ExtendedBinaryReader(Stream str, bool isBigEndiann) : base(str) { this.isBigEndiann = isBigEndiann; }

        /// <summary>
        /// Only Int32, UInt32, Int64 and Single honour the flag. ReadDouble, ReadBoolean and
        /// ReadString keep the base little-endian reading.
        /// </summary>
        public override int ReadInt32()
        {
            if (isBigEndiann) return readInt32BE();
            else return base.ReadInt32();
        }

        public override uint ReadUInt32()
        {
            if (isBigEndiann) return readUInt32BE();
            else return base.ReadUInt32();
        }

        public override long ReadInt64()
        {
            if (isBigEndiann) return readInt64BE();
            else return base.ReadInt64();
        }

        public override float ReadSingle()
        {
            if (isBigEndiann) return readSingleBE();
            else return base.ReadSingle();
        }

        protected int readInt32BE()
        {
            // If fewer than 4 bytes remain, ReadBytes returns a short array and BitConverter
            // throws.
            byte[] va = base.ReadBytes(4);
            Array.Reverse(va);
            return BitConverter.ToInt32(va, 0);
        }

        protected uint readUInt32BE()
        {
            byte[] va = base.ReadBytes(4);
            Array.Reverse(va);
            return BitConverter.ToUInt32(va, 0);
        }

        protected float readSingleBE()
        {
            byte[] va = base.ReadBytes(4);
            Array.Reverse(va);
            return BitConverter.ToSingle(va, 0);
        }

        protected Int64 readInt64BE()
        {
            byte[] va = base.ReadBytes(8);
            Array.Reverse(va);
            return BitConverter.ToInt64(va, 0);
        }

        public System.Collections.Generic.List<string> ReadListString()
        {
            // Uses the overridden ReadInt32, so the count follows the selected byte order.
            int nb = ReadInt32();
            System.Collections.Generic.List<string> l = new System.Collections.Generic.List<string>();
            for (int i = 0; i < nb; ++i) l.Add(ReadString());
            return l;
        }

        /// <summary>
        /// Guards allocation against corrupt lengths. With 100 bytes left and 4-byte elements, a
        /// count of 26 throws because 26 &gt; 25. Streams that cannot seek skip the size check.
        /// </summary>
        private void ensureAvailable(long count, int elementSize)
        {
            if (count < 0) throw new InvalidDataException("Negative array length");
            if (BaseStream.CanSeek && count > (BaseStream.Length - BaseStream.Position) / elementSize)
                throw new EndOfStreamException("Array length exceeds stream size");
        }

        public bool[] ReadArrayBoolean()
        {
            int len = ReadInt32();
            ensureAvailable(len, 1);
            bool[] res = new bool[len];
            for (int i = 0; i < res.Length; i++) res[i] = ReadBoolean();

            return res;
        }

        public float[] ReadArraySingle()
        {
            int len = ReadInt32();
            ensureAvailable(len, 4);
            float[] res = new float[len];
            for (int i = 0; i < res.Length; i++) res[i] = ReadSingle();

            return res;
        }

        public double[] ReadArrayDouble()
        {
            int len = ReadInt32();
            ensureAvailable(len, 8);
            double[] res = new double[len];
            for (int i = 0; i < res.Length; i++) res[i] = ReadDouble();

            return res;
        }

        public double[] ReadArraySingleAsDouble()
        {
            int len = ReadInt32();
            return ReadNoLenPrefixArraySingleAsDouble(len);
        }

        /// <summary>
        /// Here offset counts floats, not bytes. The four bytes of float number offset are reversed
        /// in place.
        /// </summary>
        void reverseFloatInPlace(byte[] buf, int offset)
        {
            byte tmp = buf[offset * 4];
            buf[offset * 4] = buf[offset * 4 + 3];
            buf[offset * 4 + 3] = tmp;

            tmp = buf[offset * 4 + 1];
            buf[offset * 4 + 1] = buf[offset * 4 + 2];
            buf[offset * 4 + 2] = tmp;
        }

        public double[] ReadNoLenPrefixArraySingleAsDouble(int len)
        {
            ensureAvailable(len, 4);
            double[] res = new double[len];
            float[] fl = new float[len];

            // checked turns an overflowing byte count into an OverflowException instead of a
            // wrapped negative size.
            byte[] buffer = ReadBytes(checked(len * 4));
            // A short read means the stream ended early.
            if (buffer.Length != len * 4) throw new EndOfStreamException();
            if (isBigEndiann)
            {
                for (int i = 0; i < len; i++) reverseFloatInPlace(buffer, i);
            }

            // The bytes are reinterpreted in machine order; the reversal above has already put
            // big-endian data into that order.
            Buffer.BlockCopy(buffer, 0, fl, 0, len * 4); //cast bytes to float

            //cast float to double
            for (int i = 0; i < len; i++) res[i] = Convert.ToDouble(fl[i]);

            return res;
        }

        public double[][] ReadJaggedArraySingleAsDouble()
        {
            int len1 = ReadInt32();
            int len2 = ReadInt32();

            // Each length is checked separately, because two negative lengths such as -2 and -3
            // would pass ensureAvailable as the product 6.
            if (len1 < 0 || len2 < 0) throw new InvalidDataException("Negative array length");
            ensureAvailable((long)len1 * len2, 4);
            int byteCount = checked(len1 * len2 * 4);

            double[][] res = new double[len1][];

            // One float row buffer is reused for every row; each row gets its own fresh double
            // array.
            float[] fl = new float[len2];

            byte[] buffer = ReadBytes(byteCount);
            if (buffer.Length != byteCount) throw new EndOfStreamException();

            if (isBigEndiann)
            {
                // All len1*len2 floats are swapped before any row is split out.
                for (int i = 0; i < len1 * len2; i++) reverseFloatInPlace(buffer, i);
            }

            for (int j = 0; j < len1; ++j)
            {
                //cast bytes to float
                Buffer.BlockCopy(buffer, j * len2 * 4, fl, 0, len2 * 4);

                res[j] = new double[len2];

                //cast float to double
                for (int i = 0; i < len2; i++) res[j][i] = Convert.ToDouble(fl[i]);
            }

            return res;
        }
    }


    /// <summary>
    /// Base for versioned records: each one starts with an Int32 version number that is checked
    /// against the highest version the type supports.
    /// </summary>
    public class SimpleFileStreamable
    {
        protected int maxSupportedVersion;
        protected int objectVersion;

        public virtual void FromStream(ExtendedBinaryReader br)
        {
            objectVersion = br.ReadInt32();
            // A version newer than the type supports is rejected; older versions are accepted.
            if (objectVersion > MaxSupportedVersion) throw new ArgumentException("Version not supported");
        }

        public void ToStream(ExtendedBinaryWriter bw)
        {
            ToStream(bw, maxSupportedVersion);
        }

        public virtual void ToStream(ExtendedBinaryWriter bw, int version)
        {
            // The stored objectVersion is what gets written; the version argument is only checked
            // against the maximum.
            bw.Write(objectVersion);
            if (version > MaxSupportedVersion) throw new ArgumentException("Version not supported");
        }

        public int MaxSupportedVersion { get { return maxSupportedVersion; } }
        public int ObjectVersion { get { return objectVersion; } }
    }

    public class PelrenorSimpleFileHeader : SimpleFileStreamable
    {
        const string FILE_MAGIC = "ISAANSIMPLEFILE";
        PelrenorSimpleFileType fileType;
        int fileVersion;

        public PelrenorSimpleFileHeader()
        {
            // The object version starts at the maximum, so a new header writes version 1.
            this.maxSupportedVersion = 1;
            this.objectVersion = this.maxSupportedVersion;
        }

        public override void FromStream(ExtendedBinaryReader br)
        {
            base.FromStream(br);
            string s;
            // In big-endian files the magic is read as raw bytes with no length prefix and is not
            // compared, so the check below passes.
            if (br.IsBigEndiann)
            {
                br.ReadBytes(FILE_MAGIC.Length);
                s = FILE_MAGIC;
            }
            else s = br.ReadString();
            if (s != FILE_MAGIC) throw new ArgumentException("Not a Pelrenor simple file");
            // Read as UInt32 so the byte order is honoured; it is written as an Int32 of the same
            // four bytes.
            fileType = (PelrenorSimpleFileType)br.ReadUInt32();
            fileVersion = br.ReadInt32();
        }

        public override void ToStream(ExtendedBinaryWriter bw, int version)
        {
            base.ToStream(bw, version);
            bw.Write(FILE_MAGIC);
            bw.Write((int)fileType);
            bw.Write(fileVersion);
        }

        public PelrenorSimpleFileType FileType { get { return fileType; } set { fileType = value; } }
        public int FileVersion { get { return fileVersion; } set { fileVersion = value; } }
    }

    public class ImpactDataHeader : SimpleFileStreamable
    {
        long pointID;
        int nbSamples;
        double frequency;
        int numberOfImpact;
        int numberOfDisplacement;

        public ImpactDataHeader() : base()
        {
            // Only the maximum is set here; objectVersion keeps its default.
            this.maxSupportedVersion = 1;
        }

        /// <summary>
        /// The field order here must match FromStream: ID, sample count, impact count, displacement
        /// count, then frequency.
        /// </summary>
        public override void ToStream(ExtendedBinaryWriter bw, int version)
        {
            base.ToStream(bw, version);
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
            // ReadDouble is not overridden by the reader, so frequency is read little-endian even
            // when the big-endian flag is set.
            frequency = br.ReadDouble();
        }

        public long PointID { get => pointID; set => pointID = value; }
        public int NbSamples { get => nbSamples; set => nbSamples = value; }
        public int NumberOfImpact { get => numberOfImpact; set => numberOfImpact = value; }
        public int NumberOfDisplacement { get => numberOfDisplacement; set => numberOfDisplacement = value; }
        public double Frequency { get => frequency; set => frequency = value; }
    }

    public class PelrenorSimpleFile
    {
        protected int maxSupportedVersion;
        protected PelrenorSimpleFileHeader fileHeader;

        public PelrenorSimpleFile()
        {
            fileHeader = new PelrenorSimpleFileHeader();
        }

        public PelrenorSimpleFile(string filename, int maxSupportedVersion)
        {
            // The opened stream is closed by loadFromStream once loading ends.
            Stream str = File.OpenRead(filename);
            loadFromStream(str, maxSupportedVersion);
        }

        public PelrenorSimpleFile(string filename)
        {
            Stream str = File.OpenRead(filename);
            loadFromStream(str, 1);
        }

        public PelrenorSimpleFile(Stream stream)
        {
            loadFromStream(stream, 1);
        }

        public PelrenorSimpleFile(Stream stream, int maxSupportedVersion)
        {
            loadFromStream(stream, maxSupportedVersion);
        }

        /// <summary>
        /// Disposing the writer also closes the file stream it wraps.
        /// </summary>
        public void SaveToFileAndDispose(string filename)
        {
            ExtendedBinaryWriter ebw = new ExtendedBinaryWriter(File.Create(filename));
            saveToFile(ebw);
            ebw.Dispose();
        }

        /// <summary>
        /// The caller's stream is closed when the writer is disposed.
        /// </summary>
        public void SaveToFileAndDispose(Stream stream)
        {
            ExtendedBinaryWriter ebw = new ExtendedBinaryWriter(stream);
            saveToFile(ebw);
            ebw.Dispose();
        }

        private void loadFromStream(Stream stream, int maxSupportedVersion)
        {
            this.maxSupportedVersion = maxSupportedVersion;
            ExtendedBinaryReader ebr = new ExtendedBinaryReader(stream);
            // The first Int32 is the header's object version. A little-endian 1 reads as 1, while
            // a big-endian 1 reads as 16777216, which is above 65536 and so sets the flag.
            int magic = ebr.ReadInt32();
            if (magic > (1 << 16)) ebr.IsBigEndiann = true;
            // Rewinds so the header is read from the start, which requires a seekable stream.
            ebr.BaseStream.Position = 0;
            loadFromFile(ebr);
            // Closing the reader closes the underlying stream as well.
            ebr.Close();
        }

        /// <summary>
        /// Subclasses call this first and then append their own records after the file header.
        /// </summary>
        protected virtual void saveToFile(ExtendedBinaryWriter ebw)
        {
            fileHeader.ToStream(ebw, fileHeader.MaxSupportedVersion);
        }

        protected virtual void loadFromFile(ExtendedBinaryReader ebr)
        {
            fileHeader = new PelrenorSimpleFileHeader();
            fileHeader.FromStream(ebr);
        }
    }

    public class ImpactDataFile : PelrenorSimpleFile
    {
        ImpactDataHeader impactDataHeader;
        ImpactData[] impactDatas;

        /// <summary>
        /// Copies the summary values from the set into a new impact header. The impact array itself
        /// is shared with the set, not duplicated.
        /// </summary>
        public ImpactDataFile(ImpactSetData impactSetData) : base()
        {
            this.maxSupportedVersion = 1;
            this.fileHeader.FileType = PelrenorSimpleFileType.ImpactDataFile;
            // The file version matches the one this class accepts, so a file written here passes
            // the check in loadFromFile.
            this.fileHeader.FileVersion = maxSupportedVersion;
            impactDataHeader = new ImpactDataHeader();
            impactDataHeader.Frequency = impactSetData.Frequency;
            impactDataHeader.NbSamples = impactSetData.NbSamples;
            impactDataHeader.NumberOfImpact = impactSetData.NumberOfImpact;
            impactDataHeader.NumberOfDisplacement = impactSetData.NumberOfDisplacement;
            impactDataHeader.PointID = impactSetData.ID;
            impactDatas = impactSetData.ImpactDatas;
        }

        /// <summary>
        /// The base constructor calls loadFromStream, which dispatches to the loadFromFile override
        /// below before this body runs.
        /// </summary>
        public ImpactDataFile(Stream stream) : base(stream, 1) { }

        protected override void loadFromFile(ExtendedBinaryReader ebr)
        {
            base.loadFromFile(ebr);

            if (fileHeader.FileType != PelrenorSimpleFileType.ImpactDataFile) throw new NotSupportedException("File not a ImpactDataFile");
            // A file version above 1 is rejected after the header is read but before any impact
            // data is read.
            if (fileHeader.FileVersion > maxSupportedVersion) throw new ArgumentException("Version not supported");
            else
            {
                impactDataHeader = new ImpactDataHeader();
                impactDataHeader.FromStream(ebr);
                // each impact holds at least three Int32 length prefixes
                if (impactDataHeader.NumberOfImpact < 0 ||
                    (ebr.BaseStream.CanSeek && impactDataHeader.NumberOfImpact > (ebr.BaseStream.Length - ebr.BaseStream.Position) / 12))
                    throw new InvalidDataException("Invalid number of impacts");
                impactDatas = new ImpactData[impactDataHeader.NumberOfImpact];
                for (int i = 0; i < impactDataHeader.NumberOfImpact; i++)
                {
                    impactDatas[i] = new ImpactData();
                    // Array lengths come from each array's own prefix, not from the header's
                    // sample and displacement counts.
                    impactDatas[i].Load = ebr.ReadArraySingleAsDouble();
                    impactDatas[i].Displacement = ebr.ReadJaggedArraySingleAsDouble();
                    // Every impact takes its frequency from the shared header.
                    impactDatas[i].Frequency = impactDataHeader.Frequency;
                }
            }
        }

        protected override void saveToFile(ExtendedBinaryWriter ebw)
        {
            base.saveToFile(ebw);

            // Written with the header's maximum version. The loop count comes from NumberOfImpact,
            // which the constructor took from ImpactDatas.Length.
            impactDataHeader.ToStream(ebw);
            for (int i = 0; i < impactDataHeader.NumberOfImpact; i++)
            {
                ebw.WriteAsSingle(impactDatas[i].Load);
                ebw.WriteAsSingle(impactDatas[i].Displacement);
            }
        }

        /// <summary>
        /// Builds a new set each time it is read, sharing the loaded array and using the header's
        /// point ID as the ID.
        /// </summary>
        public ImpactSetData ImpactData { get { return new ImpactSetData { ImpactDatas = this.impactDatas, ID = this.impactDataHeader.PointID }; } }
    }
}
