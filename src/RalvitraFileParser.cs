/*
 * Reads a tab-separated text file line by line and fills three tables: one row per point, one row
 * per drop linked to the current point, and a history table of load and deflection time series
 * with one column per drop. Each line is routed by its leading text, and the fields after the
 * first tab are its values. Attribute lines apply to the most recently started point or drop, and
 * within a drop LoadCell must come before Sensor1, because Sensor1 uses the radius and stress that
 * the LoadCell line computed. Coordinates go through ParseLatLonValue, which turns
 * degree-minute-second text into signed decimal degrees.
 */
using System;
using System.IO;
using System.Data;
using System.Text.RegularExpressions;
using System.Globalization;

/// <summary>
/// Parses XYZ FWD files with extra fields defined for the RALVITRA.
/// </summary>
public class RalvitraFileParser
{
    /// <summary>
    /// Expects degrees, minutes and seconds separated by any non-digits, then an optional
    /// hemisphere letter. For example, "51 30 15.5 N" and "51 30 15.5" match.
    /// </summary>
    internal static readonly Regex LatLonParser =
        new Regex("^(?<deg>[-+0-9]+)[^0-9]+(?<min>[0-9]+)[^0-9]+(?<sec>[0-9.,]+)[^0-9.,ENSW]*(?<pos>[ENSW]*)$");

    public RalvitraFileParser()
    {
    }

    /// <summary>
    /// A point or drop attribute line that comes before the first Point or Drop line indexes row -1
    /// and throws IndexOutOfRangeException; a line without a tab throws when parts[1] is read.
    /// </summary>
    public RalvitraFileData Parse(string filePath)
    {
        RalvitraFileData fileData = new RalvitraFileData
        {
            Points = CreatePointsTable(),
            Drops = CreateDropsTable(),
            History = CreateHistoryTable()
        };

        using (var sr = new StreamReader(filePath))
        {
            string line;
            // Both indices start at -1 so the first Point or Drop line moves them to 0; point IDs
            // are stored 1-based and drop IDs 0-based.
            int pointIndex = -1;
            int dropIndex = -1;
            // Sample lines have three leading fields and are copied into maxSamples + 3 = 602
            // slots, which gives 599 history rows; extra samples are dropped, and missing ones
            // stay null.
            int maxSamples = 599;
            // Used until a Sample Freq line sets it, and again whenever that line's value does not
            // parse.
            double samplingFrequency = 4000.0;
            double plateRadius = 0.0;
            double areaM2 = 0.0;
            double appliedStress = 0.0;
            double disp1 = 0.0;
            double disp2 = 0.0;
            double poissonsRatio = 0.0;
            double offsetDeflection = 0.0;

            while ((line = sr.ReadLine()) != null)
            {
                var parts = line.Split('\t');

                // Header fields take the text after the first tab as it stands.
                if (line.StartsWith("Client Name"))
                    fileData.ClientName = parts[1];
                else if (line.StartsWith("Client Reference"))
                    fileData.ClientReference = parts[1];
                else if (line.StartsWith("Project Number"))
                    fileData.ProjectNumber = parts[1];
                else if (line.StartsWith("Date Created"))
                    fileData.DateCreated = parts[1];
                else if (line.StartsWith("Point"))
                {
                    pointIndex++;
                    DataRow row = fileData.Points.NewRow();
                    row["PointID"] = pointIndex + 1;
                    row["Point"] = pointIndex + 1;
                    fileData.Points.Rows.Add(row);
                }
                else if (line.StartsWith("Pavement description"))
                {
                    fileData.Points.Rows[pointIndex]["Pavement Description"] = parts[1];
                }
                else if (line.StartsWith("Remarks"))
                {
                    fileData.Points.Rows[pointIndex]["Remarks"] = parts[1];
                }
                else if (line.StartsWith("Longitude"))
                {
                    // Rounded to six decimals and stored as text; ToString uses the current
                    // culture for the decimal separator.
                    fileData.Points.Rows[pointIndex]["Longitude"] =
                        Math.Round(ParseLatLonValue(parts[1]), 6).ToString();
                }
                else if (line.StartsWith("Latitude"))
                {
                    fileData.Points.Rows[pointIndex]["Latitude"] =
                        Math.Round(ParseLatLonValue(parts[1]), 6).ToString();
                }
                else if (line.StartsWith("Altitude"))
                {
                    fileData.Points.Rows[pointIndex]["Altitude [m]"] = parts[1];
                }
                else if (line.StartsWith("Chainage"))
                {
                    fileData.Points.Rows[pointIndex]["Chainage [m]"] = parts[1];
                }
                else if (line.StartsWith("Drop"))
                {
                    dropIndex++;
                    DataRow row = fileData.Drops.NewRow();
                    row["DropID"] = dropIndex;
                    row["Drop"] = parts[1];
                    // Links the drop to the latest point; a drop before any point gets PointID 0.
                    row["PointID"] = pointIndex + 1;
                    fileData.Drops.Rows.Add(row);
                }
                else if (line.StartsWith("Temperature [C]"))
                {
                    // An unparsable temperature leaves the cell DBNull instead of failing, whereas
                    // the LoadCell and Sensor1 values use double.Parse and throw.
                    if (double.TryParse(parts[1], out double temperature))
                        fileData.Drops.Rows[dropIndex]["Temperature"] = temperature;
                }
                else if (line.StartsWith("Date [DD/MM/YYYY]"))
                {
                    fileData.Drops.Rows[dropIndex]["Date"] = parts[1];
                }
                else if (line.StartsWith("Time..."))
                {
                    fileData.Drops.Rows[dropIndex]["Time"] = parts[1];
                }
                else if (line.StartsWith("FWD number:"))
                {
                    fileData.Drops.Rows[dropIndex]["RALVITRA SerialNo"] = parts[1];
                }
                else if (line.StartsWith("Sample Freq"))
                {
                    // The value also drives the History time axis, but only if it is set before
                    // the first drop's LoadCell line.
                    samplingFrequency = double.TryParse(parts[1], out double frequency)
                        ? frequency
                        : 4000.0;
                    fileData.Drops.Rows[dropIndex]["Sampling Frequency"] = samplingFrequency;
                }
                else if (line.StartsWith("Pulse Time"))
                {
                    if (double.TryParse(parts[1], out double pulseTime))
                        fileData.Drops.Rows[dropIndex]["Pulse Time"] = pulseTime;
                }
                else if (line.StartsWith("LoadCell"))
                {
                    string[] strsamples = new string[maxSamples + 3];
                    Array.Copy(parts, strsamples, Math.Min(parts.Length, strsamples.Length));

                    // The radius sits in parentheses in the first field: LoadCell (150) splits
                    // into "LoadCell ", "150" and an empty string, so element 1 is the radius.
                    string[] radiusParts = parts[0].Split('(', ')');
                    plateRadius = double.Parse(radiusParts[1]);
                    // Dividing by 1e6 treats the radius as millimetres and gives square metres:
                    // radius 150 yields about 0.0707, and a load of 7.07 then gives an applied
                    // stress of about 100.
                    areaM2 = Math.PI * (plateRadius * plateRadius) / 1e6;

                    fileData.Drops.Rows[dropIndex]["Plate Radius"] = plateRadius;
                    fileData.Drops.Rows[dropIndex]["Load [kN]"] = Math.Round(double.Parse(parts[2]));
                    appliedStress = double.Parse(parts[2]) / areaM2;
                    fileData.Drops.Rows[dropIndex]["Applied Stress [kPa]"] = Math.Round(appliedStress);

                    string loadColumn = "Load Drop " + (dropIndex + 1);
                    if (!fileData.History.Columns.Contains(loadColumn))
                        fileData.History.Columns.Add(loadColumn, typeof(double));
                    for (int i = 3; i < strsamples.Length; i++)
                    {
                        // Only the first drop creates history rows and their times; later drops
                        // write into those rows by index, so the first drop needs a LoadCell line.
                        if (dropIndex == 0)
                        {
                            DataRow row = fileData.History.NewRow();
                            if (double.TryParse(strsamples[i], out double value))
                                row[loadColumn] = value;
                            // One sample period in milliseconds; at 4000 Hz it is 0.25 ms, so the
                            // rows run from 0.25 ms to 599 * 0.25 = 149.75 ms.
                            double cycle = (1.0 / samplingFrequency) * 1000.0;
                            row["Time [ms]"] = (i - 3) * cycle + cycle;
                            fileData.History.Rows.Add(row);
                        }
                        else if (double.TryParse(strsamples[i], out double value))
                        {
                            fileData.History.Rows[i - 3][loadColumn] = value;
                        }
                    }
                }
                else if (line.StartsWith("Sensor1"))
                {
                    string[] strsamples = new string[maxSamples + 3];
                    Array.Copy(parts, strsamples, Math.Min(parts.Length, strsamples.Length));

                    // Field 1 is stored as the surface modulus and field 2 as the peak deflection,
                    // and the same two values feed the Poisson's ratio below.
                    fileData.Drops.Rows[dropIndex]["Surface Modulus [MPa]"] =
                        Math.Round(double.Parse(parts[1]));
                    fileData.Drops.Rows[dropIndex]["Peak Deflection [microns]"] =
                        Math.Round(double.Parse(parts[2]));

                    disp1 = double.Parse(parts[1]);
                    disp2 = double.Parse(parts[2]);

                    string dispColumn = "Deflection Drop " + (dropIndex + 1);
                    if (!fileData.History.Columns.Contains(dispColumn))
                        fileData.History.Columns.Add(dispColumn, typeof(double));
                    for (int i = 3; i < strsamples.Length; i++)
                    {
                        if (double.TryParse(strsamples[i], out double value))
                        {
                            fileData.History.Rows[i - 3][dispColumn] = value;
                            // Ends up holding the last sample that parsed.
                            offsetDeflection = value;
                        }
                    }

                    // Uses plateRadius and appliedStress from the latest LoadCell line; when the
                    // term under the root is negative, Math.Sqrt returns NaN.
                    poissonsRatio = Math.Sqrt(1 - (disp1 * disp2) / (2 * plateRadius * appliedStress));
                    fileData.Drops.Rows[dropIndex]["Poissons Ratio"] = Math.Round(poissonsRatio, 2);
                    fileData.Drops.Rows[dropIndex]["Offset Deflection"] = offsetDeflection;
                }
            }
        }

        return fileData;
    }

    private static DataTable CreatePointsTable()
    {
        DataTable table = new DataTable("RALVITRAPoints");
        table.Columns.Add("PointID", typeof(int));
        table.Columns.Add("Point", typeof(int));
        table.Columns.Add("Pavement Description", typeof(string));
        table.Columns.Add("Remarks", typeof(string));
        table.Columns.Add("Longitude", typeof(string));
        table.Columns.Add("Latitude", typeof(string));
        table.Columns.Add("Altitude [m]", typeof(string));
        table.Columns.Add("Chainage [m]", typeof(string));
        return table;
    }

    private static DataTable CreateDropsTable()
    {
        DataTable table = new DataTable("RALVITRADrops");
        table.Columns.Add("DropID", typeof(int));
        table.Columns.Add("Drop", typeof(string));
        table.Columns.Add("PointID", typeof(int));
        table.Columns.Add("Temperature", typeof(double));
        table.Columns.Add("Date", typeof(string));
        table.Columns.Add("Time", typeof(string));
        table.Columns.Add("RALVITRA SerialNo", typeof(string));
        table.Columns.Add("Sampling Frequency", typeof(double));
        table.Columns.Add("Pulse Time", typeof(double));
        table.Columns.Add("Plate Radius", typeof(double));
        table.Columns.Add("Load [kN]", typeof(double));
        table.Columns.Add("Applied Stress [kPa]", typeof(double));
        table.Columns.Add("Surface Modulus [MPa]", typeof(double));
        table.Columns.Add("Peak Deflection [microns]", typeof(double));
        table.Columns.Add("Poissons Ratio", typeof(double));
        table.Columns.Add("Offset Deflection", typeof(double));
        return table;
    }

    private static DataTable CreateHistoryTable()
    {
        DataTable table = new DataTable("RALVITRAHistory");
        // The other columns are added per drop during parsing, named Load Drop n and Deflection
        // Drop n, with n starting at 1.
        table.Columns.Add("Time [ms]", typeof(double));
        return table;
    }

    private static double ParseLatLonValue(string value)
    {
        // Removes the surrounding quotes and turns doubled quotes inside into single ones, as in
        // quoted CSV fields.
        if (value.StartsWith("\"") && value.EndsWith("\""))
            value = value.Substring(1, value.Length - 2).Replace("\"\"", "\"");

        var match = LatLonParser.Match(value);
        if (!match.Success)
            throw new ArgumentException("Lat/long value of '" + value + "' is not recognised");

        double deg = double.Parse(match.Groups["deg"].Value, CultureInfo.InvariantCulture);
        double min = double.Parse(match.Groups["min"].Value, CultureInfo.InvariantCulture);
        // Seconds accept a comma as the decimal separator, which is changed to a point before
        // invariant parsing.
        double sec = double.Parse(match.Groups["sec"].Value.Replace(',', '.'), CultureInfo.InvariantCulture);

        double sign = match.Groups["deg"].Value.StartsWith("-") ? -1.0 : 1.0;
        // A leading minus applies to the minutes and seconds too: -51 30 0 gives -51 - 0.5 =
        // -51.5.
        double result = deg + sign * ((min / 60.0) + (sec / 3600.0));
        if (match.Groups["pos"].Success && match.Groups["pos"].Value.Length > 0)
        {
            switch (match.Groups["pos"].Value[0])
            {
                case 'S':
                case 'W':
                    // S or W negates the result, so 51 30 0 S gives -51.5, and a negative degree
                    // value with S or W comes out positive.
                    result = -result;
                    break;
            }
        }

        return result;
    }
}
