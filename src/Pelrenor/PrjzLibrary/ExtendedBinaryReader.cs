/*
 * Extends BinaryReader with a switchable big-endian mode and with readers for length-prefixed
 * arrays. When IsBigEndiann is set, ReadInt32, ReadUInt32, ReadInt64 and ReadSingle reverse their
 * bytes before conversion, while other reads such as ReadDouble and ReadString keep the base
 * behaviour. Each array reader gets its length through the overridden ReadInt32, so the prefix
 * follows the same byte order as the data, and checkLength vets it before anything is allocated.
 * The single-as-double readers read all floats as one byte block, swap each 4-byte group in place
 * when big-endian, and widen the floats to doubles.
 */
using System;
using System.IO;

namespace Pelrenor.PrjzLibrary
{
    /// <summary>
    /// Class easing the process of reading datas in .NET using BinaryReader
    /// </summary>
    public class ExtendedBinaryReader : BinaryReader
    {
        private bool isBigEndiann;

        public ExtendedBinaryReader(Stream str)
            : base(str)
        {
            isBigEndiann = false;
        }

        public ExtendedBinaryReader(Stream str, bool isBigEndiann)
            : base(str)
        {
            this.isBigEndiann = isBigEndiann;
        }

        public bool IsBigEndiann
        {
            get => isBigEndiann;
            set => isBigEndiann = value;
        }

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
            // At the end of the stream ReadBytes returns fewer than four bytes, and BitConverter
            // then throws ArgumentException rather than EndOfStreamException.
            byte[] val = base.ReadBytes(4);
            Array.Reverse(val);
            return BitConverter.ToInt32(val, 0);
        }
        protected uint readUInt32BE()
        {
            byte[] val = base.ReadBytes(4);
            Array.Reverse(val);
            return BitConverter.ToUInt32(val, 0);
        }
        protected float readSingleBE()
        {
            byte[] val = base.ReadBytes(4);
            Array.Reverse(val);
            return BitConverter.ToSingle(val, 0);
        }
        protected Int64 readInt64BE()
        {
            byte[] val = base.ReadBytes(8);
            Array.Reverse(val);
            return BitConverter.ToInt64(val, 0);
        }

        /// <summary>
        /// Ensures an element count read from the stream is non-negative and fits in the remaining data
        /// </summary>
        private void checkLength(long count, int elementSize)
        {
            // The first test keeps count * elementSize inside int range for the later allocation
            // and ReadBytes call; with elementSize 4, any count above 536,870,911 is rejected.
            if (count < 0 || count > int.MaxValue / elementSize)
                throw new InvalidDataException("Invalid array length");
            Stream s = BaseStream;
            // Only done on seekable streams: each element needs at least elementSize bytes, so
            // with 10 bytes left and elementSize 4 a count of 3 throws here.
            if (s.CanSeek && count > (s.Length - s.Position) / elementSize)
                throw new EndOfStreamException();
        }

        /// <summary>
        /// Read a List of string, prefixed by the number of elements in the list
        /// </summary>
        public System.Collections.Generic.List<string> ReadListString()
        {
            int len = ReadInt32();
            // An element size of 1 is enough because every string carries a length prefix of at
            // least one byte.
            checkLength(len, 1);
            System.Collections.Generic.List<string> ls = new System.Collections.Generic.List<string>();
            for (int i = 0; i < len; i++) ls.Add(ReadString());
            return ls;
        }

        public bool[] ReadArrayBoolean()
        {
            int len = ReadInt32();
            checkLength(len, sizeof(bool));
            bool[] t = new bool[len];
            for (int i = 0; i < t.Length; i++) t[i] = ReadBoolean();
            return t;
        }

        public float[] ReadArraySingle()
        {
            int len = ReadInt32();
            checkLength(len, sizeof(float));
            float[] t = new float[len];
            for (int i = 0; i < t.Length; i++) t[i] = ReadSingle();
            return t;
        }

        public double[] ReadArrayDouble()
        {
            int len = ReadInt32();
            checkLength(len, sizeof(double));
            double[] t = new double[len];
            for (int i = 0; i < t.Length; i++) t[i] = ReadDouble();
            return t;
        }

        public double[] ReadArraySingleAsDouble()
        {
            int len = ReadInt32();
            return ReadNoLenPrefixArraySingleAsDouble(len);
        }
        /// <summary>
        /// offset counts floats, not bytes: offset 2 reverses bytes 8 to 11 of the buffer.
        /// </summary>
        private void reverseFloatInPlace(byte[] buf, int offset)
        {
            //4 byte => swap byte 0 and 3, byte 1 and 2
            byte b = buf[offset * 4];
            buf[offset * 4] = buf[offset * 4 + 3];
            buf[offset * 4 + 3] = b;
            b = buf[offset * 4 + 1];
            buf[offset * 4 + 1] = buf[offset * 4 + 2];
            buf[offset * 4 + 2] = b;
        }

        public double[] ReadNoLenPrefixArraySingleAsDouble(int len)
        {
            checkLength(len, sizeof(float));
            double[] val = new double[len];
            float[] vals = new float[len];
            // Reads all len floats in one call; if the stream is short, fewer bytes come back and
            // the BlockCopy below throws ArgumentException.
            byte[] buf = ReadBytes(len * sizeof(float));
            if (isBigEndiann)
            {
                for (int key = 0; key < len; key++)
                {
                    reverseFloatInPlace(buf, key);
                }
            }
            //Convert float array back to the good format
            Buffer.BlockCopy(buf, 0, vals, 0, len * 4);
            // Widening float to double is exact, so the values keep the precision they were stored
            // with.
            for (int key = 0; key < len; key++)
                val[key] = Convert.ToDouble(vals[key]);
            return val;
        }
        public Double[][] ReadJaggedArraySingleAsDouble()
        {
            int len1 = ReadInt32();
            int len2 = ReadInt32();
            // Rows are checked with size 1 and columns with the float size, and their product is
            // computed as long so it cannot overflow; that last check also keeps len1 * len2 *
            // sizeof(float) below within int range.
            checkLength(len1, 1);
            checkLength(len2, sizeof(float));
            checkLength((long)len1 * len2, sizeof(float));
            Double[][] ret = new double[len1][];
            float[] vals = new float[len2];
            byte[] buf = ReadBytes(len1 * len2 * sizeof(float));
            if (isBigEndiann)
            {
                for (int key = 0; key < len1 * len2; key++)
                {
                    reverseFloatInPlace(buf, key);
                }

            }
            for (int i = 0; i < len1; i++)
            {
                // Data is row-major: with len2 = 2, row i starts at byte i * 8, and the shared
                // vals buffer is refilled for each row before it is widened into a new array.
                Buffer.BlockCopy(buf, i * len2 * sizeof(float), vals, 0, len2 * sizeof(float));
                ret[i] = new double[len2];
                for (int key = 0; key < len2; key++)
                    ret[i][key] = Convert.ToDouble(vals[key]);
            }
            return ret;
        }
    }
}
