/*
 * Tests that packages written by PrjzWriter, a JSON database plus one binary impact entry per
 * point, load back through DynzFactory, and that ImpactDataFile, Resample and RalvitraFileParser
 * work on their own. The Set helper builds a one-impact set at 1000 Hz whose single displacement
 * channel is the load divided by ten, so expected deflections follow from the loads. Each test
 * writes to a fresh temp file, so tests share no disk state.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Pelrenor.PrjzLibrary;
using Xunit;
using ZalmeLia;

public class LibraryTests
{
    class ProjectDbWriter : JsonDbWriter
    {
        /// <summary>
        /// The base call runs first and leaves the root object open. The override adds a Project
        /// object and then closes the root with a second WriteEndObject, so dropping either end
        /// call gives malformed JSON.
        /// </summary>
        protected override void saveToStreamInternal()
        {
            base.saveToStreamInternal();
            jw.WritePropertyName("Project");
            jw.WriteStartObject();
            jw.WritePropertyName("Name"); jw.WriteValue("Site A");
            jw.WritePropertyName("Points"); jw.WriteValue(2);
            jw.WriteEndObject();
            jw.WriteEndObject();
        }
    }

    /// <summary>
    /// Example: Set(7, 4, 5) gives load {4, 5} and displacement {{0.4, 0.5}}, which is why
    /// displacement checks use Tolerance.
    /// </summary>
    static ImpactSetData Set(long id, params double[] load) => new ImpactSetData
    {
        ID = id,
        ImpactDatas = new[] { new ImpactData { Frequency = 1000, Load = load, Displacement = new[] { load.Select(v => v / 10).ToArray() } } }
    };

    static string TempFile(string ext) => Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ext);

    [Fact]
    public void DynzFactoryLoadsWhatPrjzWriterSaves()
    {
        string file = TempFile(".dynz");
        new PrjzWriter { JsonDbWriter = new ProjectDbWriter(), ImpactEnumerable = new[] { Set(255, 1, 2, 3), Set(7, 4, 5) } }.Save(file, false);

        var dynz = new DynzFactory();
        Assert.True(dynz.LoadFile(file));
        Assert.Equal(DynzFactory.DynzLoadError.ERR_NOERROR, dynz.LastErrorCode);
        Assert.Equal("Site A", dynz.GetProperty<string>("Project", "Name"));
        Assert.Equal(2, dynz.GetProperty<int>("Project", "Points"));
        Assert.Null(dynz.GetProperty<string>("Missing", "Name"));
        Assert.Equal("Site A", (string)dynz.JsonData["Project"]["Name"]);
        // Keys are sorted so the check does not depend on the order PointsHistory enumerates in.
        Assert.Equal(new[] { 7L, 255L }, dynz.PointsHistory.Keys.OrderBy(k => k));
        Assert.Equal(new[] { 1.0, 2, 3 }, dynz.PointsHistory[255].ImpactDatas[0].Load);
        Assert.Equal(new[] { 0.4, 0.5 }, dynz.PointsHistory[7].ImpactDatas[0].Displacement[0], new Tolerance());
    }

    [Fact]
    public void PrjzWriterReplacesModifiedDropsOnlyWhenAskedAndRemovesAbsentPoints()
    {
        string file = TempFile(".dynz");
        new PrjzWriter { JsonDbWriter = new ProjectDbWriter(), ImpactEnumerable = new[] { Set(1, 1, 2), Set(2, 3, 4) } }.Save(file, false);
        // The second save lists only point 1, with new loads, and passes false. Point 2 must
        // vanish, but point 1 keeps its first loads {1, 2} because its data is replaced only when
        // the flag is true.
        new PrjzWriter { JsonDbWriter = new ProjectDbWriter(), ImpactEnumerable = new[] { Set(1, 9, 9) } }.Save(file, false);
        var dynz = new DynzFactory();
        Assert.True(dynz.LoadFile(file));
        Assert.Equal(new[] { 1L }, dynz.PointsHistory.Keys);
        Assert.Equal(new[] { 1.0, 2 }, dynz.PointsHistory[1].ImpactDatas[0].Load);

        new PrjzWriter { JsonDbWriter = new ProjectDbWriter(), ImpactEnumerable = new[] { Set(1, 9, 9) } }.Save(file, true);
        Assert.True(dynz.LoadFile(file));
        Assert.Equal(new[] { 9.0, 9 }, dynz.PointsHistory[1].ImpactDatas[0].Load);
    }

    [Theory]
    [InlineData("nojson", DynzFactory.DynzLoadError.ERR_NOJSONFILE)]
    [InlineData("badjson", DynzFactory.DynzLoadError.ERR_JSONFILEERROR)]
    [InlineData("badraw", DynzFactory.DynzLoadError.ERR_INVALIDRAWDATAFORMAT)]
    public void DynzFactoryReportsWhyALoadFailed(string kind, DynzFactory.DynzLoadError expected)
    {
        string file = TempFile(".dynz");
        // The archive is built by hand so each failure stands alone: nojson has no database.json,
        // badjson has truncated JSON, and badraw has valid empty JSON plus a raw-data entry whose
        // text is not an impact file.
        using (var zip = ZipFile.Open(file, ZipArchiveMode.Create))
        {
            void Entry(string name, string text) { using (var w = new StreamWriter(zip.CreateEntry(name).Open())) w.Write(text); }
            if (kind != "nojson") Entry("database.json", kind == "badjson" ? "{ \"Project\": " : "{}");
            if (kind == "badraw") Entry(@"rawdata\0000000000000001", "not an impact file");
        }
        var dynz = new DynzFactory();
        Assert.False(dynz.LoadFile(file));
        Assert.Equal(expected, dynz.LastErrorCode);
    }

    /// <summary>
    /// MemoryStream.ToArray still returns the bytes after the stream is closed, so reading it after
    /// SaveToFileAndDispose works.
    /// </summary>
    static byte[] Save(ImpactSetData set)
    {
        var ms = new MemoryStream();
        new ImpactDataFile(set).SaveToFileAndDispose(ms);
        return ms.ToArray();
    }

    [Fact]
    public void ImpactDataFileReadsBackWhatItWrote()
    {
        var set = Set(42, 1.5, 2.5, 3.5);
        // Two displacement channels check that NumberOfDisplacement and every per-channel array
        // survive, not only the single channel that Set builds.
        set.ImpactDatas[0].Displacement = new[] { new[] { 0.1, 0.2, 0.3 }, new[] { 1.0, 2, 3 } };
        var back = new ImpactDataFile(new MemoryStream(Save(set))).ImpactData;
        Assert.Equal(42, back.ID);
        Assert.Equal(1000, back.Frequency);
        Assert.Equal(new[] { 1.5, 2.5, 3.5 }, back.ImpactDatas[0].Load);
        Assert.Equal(2, back.NumberOfDisplacement);
        Assert.Equal(new[] { 0.1, 0.2, 0.3 }, back.ImpactDatas[0].Displacement[0], new Tolerance());
    }

    [Fact]
    public void ImpactDataFileReadsBigEndianFiles()
    {
        var bytes = new MemoryStream();
        var w = new BinaryWriter(bytes);
        // BitConverter gives host-order bytes, so reversing them yields big-endian on a
        // little-endian host, which the reader must detect and undo.
        void Be(byte[] b) { Array.Reverse(b); w.Write(b); }
        Be(BitConverter.GetBytes(1));                                  // header version
        w.Write(Encoding.ASCII.GetBytes("ISAANSIMPLEFILE"));           // magic, skipped unchecked
        Be(BitConverter.GetBytes((uint)PelrenorSimpleFileType.ImpactDataFile));
        Be(BitConverter.GetBytes(1));                                  // file version
        Be(BitConverter.GetBytes(1));                                  // impact header version
        Be(BitConverter.GetBytes(9L));                                 // point ID
        Be(BitConverter.GetBytes(2));                                  // samples
        Be(BitConverter.GetBytes(1));                                  // impacts
        Be(BitConverter.GetBytes(1));                                  // displacements
        w.Write(500.0);                                                // frequency stays little-endian
        // Load is a count of 2 followed by the single-precision values 10 and 20. The displacement
        // block that follows carries 0.5 and 0.25, and all of them come back as doubles.
        Be(BitConverter.GetBytes(2)); Be(BitConverter.GetBytes(10f)); Be(BitConverter.GetBytes(20f));
        Be(BitConverter.GetBytes(1)); Be(BitConverter.GetBytes(2)); Be(BitConverter.GetBytes(0.5f)); Be(BitConverter.GetBytes(0.25f));

        var back = new ImpactDataFile(new MemoryStream(bytes.ToArray())).ImpactData;
        Assert.Equal(9, back.ID);
        Assert.Equal(500, back.Frequency);
        Assert.Equal(new[] { 10.0, 20 }, back.ImpactDatas[0].Load);
        Assert.Equal(new[] { 0.5, 0.25 }, back.ImpactDatas[0].Displacement[0]);
    }

    [Fact]
    public void ImpactDataFileRejectsBadFiles()
    {
        var bytes = Save(Set(1, 1, 2));
        var badMagic = (byte[])bytes.Clone();
        // Byte 6 lies inside the magic string, which starts after the 4-byte header version, so
        // only the magic is altered.
        badMagic[6] = (byte)'X';
        Assert.Throws<ArgumentException>(() => new ImpactDataFile(new MemoryStream(badMagic)));

        var badCount = (byte[])bytes.Clone();
        // The sum walks the header version, the 16-byte magic, the file type, the file version,
        // the impact header version, the 8-byte point ID and the sample count, giving 44.
        int impactCount = 4 + 16 + 4 + 4 + 4 + 8 + 4;                  // offset of the impact count
        // The header now promises 1000 impacts while the stream holds one, and the reader must
        // answer with InvalidDataException.
        BitConverter.GetBytes(1000).CopyTo(badCount, impactCount);
        Assert.Throws<InvalidDataException>(() => new ImpactDataFile(new MemoryStream(badCount)));
    }

    [Fact]
    public void ResampleInterpolatesAndExtrapolatesAlongTheLastInterval()
    {
        // Four samples at 1000 Hz, resampled to three at 500 Hz, take source indexes 0, 2 and 4.
        // Index 4 is past the end, so it extends the last interval (20 to 40), giving 40 + 20 =
        // 60. Displacement follows as 0, 2 and 6.
        var set = Set(1, 0, 10, 20, 40);
        set.Resample(500, 3);
        Assert.Equal(new[] { 0.0, 20, 60 }, set.ImpactDatas[0].Load, new Tolerance());
        Assert.Equal(new[] { 0.0, 2, 6 }, set.ImpactDatas[0].Displacement[0], new Tolerance());
    }

    [Fact]
    public void RalvitraFileParserReadsHeaderPointsDropsAndHistory()
    {
        string file = TempFile(".fw2");
        // The lines are tab-separated records: Point opens a point, and Drop opens a drop under
        // it. LoadCell carries the plate radius in brackets, and LoadCell and Sensor1 each give
        // two leading values followed by the time history.
        File.WriteAllLines(file, new[]
        {
            "Client Name\tRoads Ltd", "Client Reference\tR-1", "Project Number\tP9", "Date Created\t01/02/2025",
            "Point\t1", "Pavement description\tGravel", "Remarks\tDry",
            "Longitude\t\"0 10 30 W\"", "Latitude\t51 30 15.5 N", "Altitude [m]\t12", "Chainage [m]\t100",
            "Drop\t1", "Temperature [C]\t15.5", "Date [DD/MM/YYYY]\t01/02/2025", "Time...\t10:00", "FWD number:\tSN7",
            "Sample Freq\t2000", "Pulse Time\t18",
            "LoadCell(150)\t0\t7\t1\t2\t3",
            "Sensor1\t400\t500\t10\t20\t30",
            "Point\t2", "Longitude\t-0°10'30\"", "Latitude\t51 30 15,5 N",
            "Drop\t1", "LoadCell(150)\t0\t7.4\t4", "Sensor1\t0\t0\t5",
        });

        var data = new RalvitraFileParser().Parse(file);

        Assert.Equal(new[] { "Roads Ltd", "R-1", "P9", "01/02/2025" }, new[] { data.ClientName, data.ClientReference, data.ProjectNumber, data.DateCreated });
        Assert.Equal(2, data.Points.Rows.Count);
        var p = data.Points.Rows[0];
        // Longitude 0 + 10/60 + 30/3600 = 0.175 is negated for west, and latitude 51 + 30/60 +
        // 15.5/3600 = 51.504306 to six places. Both are stored as strings.
        Assert.Equal(new object[] { 1, 1, "Gravel", "Dry", "-0.175", "51.504306", "12", "100" }, p.ItemArray);
        // Point 2 gives the same position as a signed degree-minute-second string and with a comma
        // decimal, and both must parse to the same values.
        Assert.Equal(new object[] { "-0.175", "51.504306" }, new[] { "Longitude", "Latitude" }.Select(c => data.Points.Rows[1][c]));

        Assert.Equal(2, data.Drops.Rows.Count);
        var d = data.Drops.Rows[0];
        // Drop IDs count from zero, while point IDs keep the file's numbering.
        Assert.Equal(0, d["DropID"]);
        Assert.Equal(1, d["PointID"]);
        Assert.Equal(2, data.Drops.Rows[1]["PointID"]);
        Assert.Equal(15.5, d["Temperature"]);
        Assert.Equal("SN7", d["RALVITRA SerialNo"]);
        Assert.Equal(2000.0, d["Sampling Frequency"]);
        Assert.Equal(150.0, d["Plate Radius"]);
        Assert.Equal(7.0, d["Load [kN]"]);
        // Stress example: 7 kN on a plate of radius 150 mm, with area π·150²/10⁶ ≈ 0.0707 m²,
        // gives about 99 kPa, which the parser stores rounded.
        double stress = 7 / (Math.PI * 150 * 150 / 1e6);
        Assert.Equal(Math.Round(stress), d["Applied Stress [kPa]"]);
        Assert.Equal(400.0, d["Surface Modulus [MPa]"]);
        Assert.Equal(500.0, d["Peak Deflection [microns]"]);
        Assert.Equal(Math.Round(Math.Sqrt(1 - 400.0 * 500 / (2 * 150 * stress)), 2), d["Poissons Ratio"]);
        Assert.Equal(30.0, d["Offset Deflection"]);

        Assert.Equal(599, data.History.Rows.Count);
        Assert.Equal(new[] { "Time [ms]", "Load Drop 1", "Deflection Drop 1", "Load Drop 2", "Deflection Drop 2" },
            data.History.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
        // At 2000 Hz the rows are 0.5 ms apart, starting at 0.5 rather than 0.
        Assert.Equal(new object[] { 0.5, 1.0, 10.0, 4.0, 5.0 }, data.History.Rows[0].ItemArray);
        // Drop 2 has only one sample, so from the second row on its columns hold DBNull rather
        // than zeros.
        Assert.Equal(new object[] { 1.0, 2.0, 20.0, DBNull.Value, DBNull.Value }, data.History.Rows[1].ItemArray);
        Assert.Equal(1.5, data.History.Rows[2]["Time [ms]"]);
        Assert.Equal(30.0, data.History.Rows[2]["Deflection Drop 1"]);
    }

    [Fact]
    public void RalvitraFileParserRejectsAnUnreadableCoordinate()
    {
        string file = TempFile(".fw2");
        File.WriteAllLines(file, new[] { "Point\t1", "Latitude\tnorth" });
        Assert.Throws<ArgumentException>(() => new RalvitraFileParser().Parse(file));
    }

    /// <summary>
    /// Equality within 1e-6 cannot be matched by hashing the exact value, so GetHashCode returns a
    /// constant and every comparison goes through Equals.
    /// </summary>
    class Tolerance : System.Collections.Generic.IEqualityComparer<double>
    {
        public bool Equals(double a, double b) => Math.Abs(a - b) < 1e-6;
        public int GetHashCode(double d) => 0;
    }
}
