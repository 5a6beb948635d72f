/*
 * Extends BinaryWriter with writers for arrays, string lists and dates that match the readers of
 * ExtendedBinaryReader: a length prefix written as a little-endian Int32, then the elements. The
 * WriteAsSingle variants narrow doubles to floats, the layout that ReadArraySingleAsDouble and
 * ReadJaggedArraySingleAsDouble read back. This writer has no big-endian mode.
 */
using System;
using System.IO;

namespace Pelrenor.PrjzLibrary
{
    public class ExtendedBinaryWriter : BinaryWriter
    {
        public ExtendedBinaryWriter()
            : base()
        {
        }
        public ExtendedBinaryWriter(Stream str)
            : base(str)
        {
            
        }
        public ExtendedBinaryWriter(Stream str, System.Text.Encoding enc)
            : base(str, enc)
        {

        }

        public ExtendedBinaryWriter(Stream str, System.Text.Encoding enc, bool b)
            : base(str, enc, b)
        {

        }
        public void Write(System.Collections.Generic.List<string> ls)
        {
            Write(ls.Count);
            foreach (string val in ls) Write(val);
        }
        public void WriteAsSingle(double[] a)
        {
            Write(a.Length);
            WriteAsSingleNoLenPrefixArray(a);
        }
        public void WriteAsSingleNoLenPrefixArray(double[] a)
        {
            for (int i = 0; i < a.Length; i++)
            {
                Write(Convert.ToSingle(a[i]));
            }
        }

        public void WriteAsSingle(double[][] a)
        {
            int len1 = a.Length;
            // The column count comes from the first row, so the array needs at least one row;
            // longer rows are cut to that width, and a shorter row throws
            // IndexOutOfRangeException.
            int len2 = a[0].Length;
            Write(len1);
            Write(len2);
            //Create buffer filled with singles converted to bytes
            byte[] buf = new byte[len1 * len2 * sizeof(float)];
            for (int i = 0; i < len1; i++)
                for (int j = 0; j < len2; j++)
                    System.Buffer.BlockCopy(BitConverter.GetBytes(Convert.ToSingle(a[i][j])), 0, buf, len2 * i * sizeof(float) + j * sizeof(float), sizeof(float));
            //Write the buffer directly
            Write(buf);

        }

        public void Write(double[] a)
        {
            Write(a.Length);
            foreach (double val in a) Write(val);
        }
        public void Write(bool[] a)
        {
            Write(a.Length);
            foreach (bool val in a) Write(val);
        }

        public void Write(float[] a)
        {
            Write(a.Length);
            foreach (float val in a) Write(val);
        }

        public void WriteArrayBytes(byte[] a)
        {
            Write(a.Length);
            // The base Write(byte[]) writes the raw bytes with no prefix of its own, so the Int32
            // above is the only length.
            Write(a);
        }

        public void Write(float[,] a)
        {
            // Writes both dimensions, then the elements row by row.
            Write(a.GetLength(0));
            Write(a.GetLength(1));
            for (int i = 0; i < a.GetLength(0); i++)
            {
                for (int j = 0; j < a.GetLength(1); j++)
                    Write(a[i, j]);
            }
        }
        public void Write(int[] a)
        {
            Write(a.Length);
            WriteWithoutLenPrefix(a);
        }

        public void WriteWithoutLenPrefix(int[] a)
        {
            foreach (int val in a) Write(val);
        }

        public void Write(DateTime date)
        {
            // Both parts are formatted with the current culture, so the stored text depends on the
            // machine's settings.
            Write(date.ToShortDateString() + " " + date.ToLongTimeString());
        }
    }
}
