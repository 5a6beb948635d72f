using System.Data;

namespace ZalmeLia
{
    // A new, empty DataSet for each load. Form1 adds the "parent2Child" relation on PointID itself,
    // and the Load/Deflection Drop N columns of RALVITRAHistory.
    public class createDataStructure
    {
        public DataSet dsPoints = new DataSet();

        public createDataStructure()
        {
            // No DropID here: Form1 looks it up as the primary key, and a missing column leaves the key empty.
            DataTable points = dsPoints.Tables.Add("RALVITRAPoints");
            points.Columns.Add("PointID", typeof(int));
            points.Columns.Add("Point", typeof(int));
            foreach (string name in new[] { "Pavement Description", "Remarks", "Longitude", "Latitude", "Altitude [m]", "Chainage [m]" })
                points.Columns.Add(name, typeof(string));
            foreach (string name in new[] { "Normalised Surface Modulus", "Mean Surface Modulus", "Equivalent CBR", "Corrected Surface Modulus" })
                points.Columns.Add(name, typeof(double));
            points.Columns.Add("Data Compliance", typeof(string));
            points.Columns.Add("USER Comments", typeof(string));

            // Drop is a string: the .fw2 parser gives it as text, the .dynz loader as a number.
            DataTable drops = dsPoints.Tables.Add("RALVITRADrops");
            drops.Columns.Add("DropID", typeof(int));
            drops.Columns.Add("Drop", typeof(string));
            drops.Columns.Add("PointID", typeof(int));
            drops.Columns.Add("Temperature", typeof(double));
            drops.Columns.Add("SurfaceTemperature", typeof(double));
            foreach (string name in new[] { "Date", "Time", "RALVITRA SerialNo" })
                drops.Columns.Add(name, typeof(string));
            foreach (string name in new[] { "Sampling Frequency", "Pulse Time", "Plate Radius", "Load [kN]", "Applied Stress [kPa]", "Surface Modulus [MPa]",
                "Peak Deflection [microns]", "Poissons Ratio", "Offset Deflection", "Energy", "Moisture" })
                drops.Columns.Add(name, typeof(double));
            drops.Columns.Add("Plot Data", typeof(bool));
            drops.Columns.Add("Normalised Surface Modulus", typeof(double));
            drops.Columns.Add("Mean Surface Modulus", typeof(double));

            dsPoints.Tables.Add("RALVITRAHistory").Columns.Add("Time [ms]", typeof(double));
        }
    }
}
