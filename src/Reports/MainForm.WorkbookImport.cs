/*
 * Imports a user-chosen .xlsx workbook into the form's DataSet and then drives the whole screen
 * from the imported data. The first sheet, which must be named "DataF", is read row by row: a
 * nonzero value in column 0 starts a header row, and a nonzero value in column 2 starts a detail
 * row that is linked to the latest header through the shared Id. The second sheet, "DataM",
 * becomes a wide table with one row per data column and one pair of "Series"/"TimeSeries" columns
 * for each labelled block. Once parsing succeeds, the method binds the grids, combo boxes, charts
 * and map to the new tables, enables the controls and reattaches the selection handlers. Radius,
 * LineLength and Divisor are form fields that keep their values from row to row, so a detail row
 * with a blank cell reuses the previous row's value in the derived "Objective".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.Spreadsheet;
namespace Reports
{
    public partial class MainForm: DevExpress.XtraBars.Ribbon.RibbonForm
    {

/// <summary>
/// With these attributes the debugger steps over this handler and, when Just My Code is on, treats
/// it as non-user code, so breakpoints inside it are not hit by default.
/// </summary>
[DebuggerStepThrough]
[DebuggerNonUserCode]
private void ImportWorkbook ( object sender , DevExpress . XtraBars . ItemClickEventArgs e )
                {
OpenFileDialog fileDialog = new OpenFileDialog ( ) ;
fileDialog . Filter =
                "EXCEL Files (*.xlsx)|*.xlsx" ;
// The filter has a single entry, so index 1, which is one-based, selects that .xlsx entry.
fileDialog . FilterIndex = 1 ;
// RestoreDirectory puts the process's current directory back after the dialog closes, so browsing
// to the workbook does not change where later relative paths resolve.
fileDialog . RestoreDirectory = true ;
DialogResult fileDialogResult = fileDialog . ShowDialog ( ) ;
                    if ( fileDialogResult != DialogResult . OK )
                    {
return ;
                    }
// A non-empty file name means an earlier import filled the tables, so everything is rebuilt on a
// fresh ReportDataSet once a file has been chosen.
if ( fileNameEdit . Text . Length > 0 )
                    {
// The old tables are emptied before the new ReportDataSet replaces them, so the grids and charts
// that still point at them show no stale rows. Clearing both combo boxes keeps their item indexes
// in step with the rows imported below.
dataSet . Clear ( ) ;
LocationList . Clear ( ) ;
RowComboBox . Properties . Items . Clear ( ) ;
ColumnComboBox . Properties . Items . Clear ( ) ;
SectionNames . Clear ( ) ;
RecordWarnings . Clear ( ) ;
PublicChart . DataSource = null ;
Chart . DataSource = null ;
VectorLayer . Data = null ;
Store = new ReportDataSet ( ) ;
dataSet = Store . Data ;
// The one-element key array makes the Header table's "Matl" column its primary key. This setup
// runs only in the reset branch.
PrimaryKeyColumns = new DataColumn [ 1 ] ;
tables = dataSet . Tables ;
Locations = tables [ "Header" ] ;
childTable = tables [ "Detail" ] ;
ItemTable = tables [ "DetailNUM" ] ;
PrimaryKeyColumns [ 0 ] = Locations . Columns [ "Matl" ] ;
Locations . PrimaryKey = PrimaryKeyColumns ;
// The relation links the parent Header.Id to the child Detail.Id, which matches how the parse loop
// stamps each detail with its header's Id. It is named "myDataRelation" because the code below
// fetches it by that name to collect a header's details.
PageKeyColumn = dataSet . Tables [ "Header" ] . Columns [ "Id" ] ;
SectionKeyColumn = dataSet . Tables [ "Detail" ] . Columns [ "Id" ] ;
PageSectionRelation = new DataRelation ( "myDataRelation" , PageKeyColumn , SectionKeyColumn ) ;
dataSet . Tables [ "Detail" ] . ParentRelations . Add ( PageSectionRelation ) ;
                    }
                    if ( fileDialogResult == DialogResult . OK )
                    {
                        try
                        {
// The wait form stays up through parsing, and every early return and the catch block close it
// first, so it never outlives the import.
SplashManager . ShowWaitForm ( ) ;
DataFile = new FileInfo ( fileDialog . FileName ) ;
DirectoryInfo dir = DataFile . Directory ;
// The directory of the chosen file is shown in DateTextBox, and DataFile keeps the full path.
DateTextBox . Text = DataFile . DirectoryName ;
StatusLabel . Visible = true ;
// The grids are bound to the emptied Header and Detail tables before parsing starts, so the rows
// added by the loops below show up in them.
DataGrid . DataSource = Locations ;
SectionGrid . DataSource = childTable ;
// FileShare.ReadWrite lets the file open even while another process, such as a spreadsheet
// program, holds it open for writing, which avoids a sharing violation.
using ( FileStream stream = new FileStream ( DataFile . FullName , FileMode . Open , FileAccess . Read , FileShare . ReadWrite ) )
                            {
bool result = Spreadsheet . LoadDocument ( stream , DocumentFormat . OpenXml ) ;
// Workbook refers to the document now loaded in the Spreadsheet control, and every sheet read
// below comes from it.
Workbook = Spreadsheet . Document ;
int sheetNum = Workbook . Worksheets . Count ( ) ;
Worksheet worksheet1 = null ;
Worksheet worksheet2 = null ;
CellRange used2 = null ;
List < string > sheetList = new List < string > ( ) { "DataF" , "DataM" , "DataDet" } ;
                                // The workbook must have at least two sheets. Worksheet 0 must be
                                // named exactly "DataF" and worksheet 1 exactly "DataM", compared
                                // case-sensitively. Any other layout shows the same message and
                                // returns before any rows are added.
                                if ( sheetNum < 2 )
                                {
DialogResult dialogResult =
                                        MessageBox . Show ( "Please select the right file(with correct sheets) and try again, please refer to sample files" , "Information" , MessageBoxButtons . OK , MessageBoxIcon . Information ) ;
                                    if ( SplashManager . IsSplashFormVisible )
                                    {
SplashManager . CloseWaitForm ( ) ;
                                    }
return ;
                                }
                                if ( sheetNum >= 2 )
                                {
bool sheetContain1 = Workbook . Worksheets [ 0 ] . Name . Equals ( "DataF" ) ;
                                    if ( sheetContain1 )
                                    {
worksheet1 = Workbook . Worksheets [ 0 ] ;
// Cell B2 goes into fileNameEdit, which later names the window and, being non-empty, makes the
// next import reset the tables. Cell B3 goes into NameTextBox, is copied to RatioTextBox and is
// parsed as the date for every detail row.
fileNameEdit . Text = ( ( worksheet1 . Cells [ "B2" ] ) . Value ) . ToString ( ) ;
NameTextBox . Text = ( ( worksheet1 . Cells [ "B3" ] ) . Value ) . ToString ( ) ;
                                    }
                                    else
                                    {
DialogResult dialogResult =
                                        MessageBox . Show ( "Please select the right file(with correct sheets) and try again, please refer to sample files" , "Information" , MessageBoxButtons . OK , MessageBoxIcon . Information ) ;
                                        if ( SplashManager . IsSplashFormVisible )
                                        {
SplashManager . CloseWaitForm ( ) ;
                                        }
return ;
                                    }
bool sheetContain2 = Workbook . Worksheets [ 1 ] . Name . Equals ( "DataM" ) ;
                                    if ( sheetContain2 )
                                    {
worksheet2 = Workbook . Worksheets [ 1 ] ;
used2 = worksheet2 . GetUsedRange ( ) ;
                                    }
                                    else
                                    {
DialogResult dialogResult =
                                        MessageBox . Show ( "Please select the right file(with correct sheets) and try again, please refer to sample files" , "Information" , MessageBoxButtons . OK , MessageBoxIcon . Information ) ;
                                        if ( SplashManager . IsSplashFormVisible )
                                        {
SplashManager . CloseWaitForm ( ) ;
                                        }
return ;
                                    }
                                }
NoteTextBox . Text = "" ;
CountTextBox . Text = "" ;
CodeTextBox . Text = "" ;
RatioTextBox . Text = NameTextBox . Text ;
FractionEdit . Text = "" ;
StepTextBox . Text = "" ;
OffsetTextBox . Text = "" ;
HeightTextBox . Text = "" ;
// The used range of DataF sets the loop bounds. Rows are indexed from the sheet's first row, so
// the loops assume the data starts at cell A1.
CellRange used = worksheet1 . GetUsedRange ( ) ;
int iTotalRows = used . RowCount ;
int iTotalCols = used . ColumnCount ;
string [ ] tArr1 = new string [ ] { "Mold" , "Matl" , "Step" , "Time" , "ExpJob" , "Run" , "Wafer" , "Depcnt" , "DateTime" , "Time" , "Step" , "Charge" , "Description" , "Duration" , "ProcessGasA" , "ProcessGasB" , "TCP_0" , "0.8T" , "Objective" , "Watts" , "TCP_0" , "Watts" , "AF" , "TargetMaterial" } ;
                                // Fewer than 20 used columns is rejected. With exactly 20 columns,
                                // indexes 0 to 19 are read, and the later IGP-layout fields in
                                // columns 20 and 21 stay unset.
                                if ( iTotalCols < 20 )
                                {
DialogResult dialogResult =
                                        MessageBox . Show ( "Please select the right file(with correct sheets) and try again, please refer to sample files" , "Information" , MessageBoxButtons . OK , MessageBoxIcon . Information ) ;
                                    if ( SplashManager . IsSplashFormVisible )
                                    {
SplashManager . CloseWaitForm ( ) ;
                                    }
return ;
                                }
// dataFirstColString becomes 1 the first time an "IGP" sheet has a numeric value in column 17, and
// it stays 1 for the rest of the import. That shifts the header fields in columns 18 to 21 one
// place to the right.
int dataFirstColString = 0 ;
Column col = worksheet1 . Columns [ 0 ] ;
// depcntNUM is the Id of the latest header row and iNUM counts the detail rows added so far.
// depcntNUM - 1 and iNUM - 1 are the row indexes that the later columns write into.
int depcntNUM = 0 ;
int iNUM = 0 ;
int iFirstNUM = iNUM ;
                                // Data starts at row index 4, the fifth sheet row, and header
                                // labels are expected in row index 2. Within a row, the columns
                                // are visited in order 0 to the last, so a row's header or detail
                                // is created before its later columns fill it.
                                for ( int i = 4 ; i < iTotalRows ; i ++ )
                                {
                                    for ( int j = 0 ; j < iTotalCols ; j ++ )
                                    {
                                        if ( j == 0 )
                                        {
                                            // A zero or blank cell in column 0 means the row
                                            // continues the current header. The first data row
                                            // needs a nonzero value here, because otherwise
                                            // depcntNUM - 1 is -1 and the first header write
                                            // throws into the catch block.
                                            if ( ! ( ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . NumericValue == 0 ) )
                                            {
// The Id is the current header count plus one, so headers are numbered 1, 2, 3 and so on in sheet
// order. For example, column 0 values 12, 0, 15 in three rows give header Ids 1 and 2, and a
// detail in the second row is stamped with Id 1.
depcntNUM = Locations . Rows . Count + 1 ;
DataRow drOM = Locations . NewRow ( ) ;
drOM [ "Id" ] = depcntNUM ;
drOM [ "Mold" ] = ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . NumericValue ;
Locations . Rows . Add ( drOM ) ;
RowComboBox . Properties . Items . Add ( ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . NumericValue ) ;
LocationList . Add ( ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . NumericValue ) ;
                                            }
                                        }
                                        if ( j == 1 )
                                        {
                                            if ( ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . IsText )
                                            {
// Column 1 is stored as "Bfid" only when the cell holds text, and it writes into the latest
// header, not necessarily one created in this row.
Locations . Rows [ depcntNUM - 1 ] [ "Bfid" ] = ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . TextValue ;
                                            }
                                        }
                                        if ( j == 2 )
                                        {
                                            // A nonzero value in column 2 starts a new detail row.
                                            // Columns 3 to 16 then fill the latest detail through
                                            // iNUM - 1, so a row whose column 2 is zero writes its
                                            // values into the previous detail.
                                            if ( ! ( ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . NumericValue == 0 ) )
                                            {
DataRow drDetail = childTable . NewRow ( ) ;
// "Matl" gets a zero-based running number across all details. The detail's Id is the latest
// header's Id, which is what the relation joins on.
drDetail [ "Matl" ] = iNUM ;
drDetail [ "Step" ] = ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . NumericValue ;
drDetail [ "Id" ] = depcntNUM ;
childTable . Rows . Add ( drDetail ) ; iNUM ++ ;
                                            }
                                        }
                                        if ( j == 3 )
                                        {
                                            // Only the time of day is taken from column 3. The
                                            // date comes from B3, which Convert.ToDateTime parses
                                            // with the current culture; a value that will not
                                            // parse throws and ends the import in the catch block.
                                            if ( ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . IsDateTime )
                                            {
childTable . Rows [ iNUM - 1 ] [ "Time" ] = ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . DateTimeValue . TimeOfDay ;
DateTime issue_time = Convert . ToDateTime ( ( ( worksheet1 . Cells [ "B3" ] ) . Value ) . ToString ( ) ) ;
childTable . Rows [ iNUM - 1 ] [ "Date" ] = issue_time . ToString ( "dd/MM/yyyy" ) ;
                                            }
                                        }
                                        if ( j == 4 )
                                        {
                                            if ( ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . IsNumeric )
                                            {
childTable . Rows [ iNUM - 1 ] [ "Description" ] = ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . NumericValue ;
// The value from column 4 is also kept in Radius for the formula at column 10.
Radius = ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . NumericValue ;
                                            }
                                        }
                                        if ( j == 5 )
                                        {
                                            if ( ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . IsNumeric )
                                            {
childTable . Rows [ iNUM - 1 ] [ "Duration" ] = ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . NumericValue ;
                                            }
                                        }
                                        if ( j == 6 )
                                        {
                                            if ( ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . IsNumeric )
                                            {
childTable . Rows [ iNUM - 1 ] [ "ProcessGasA" ] = ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . NumericValue ;
// The value from column 6 is also kept in LineLength for the same formula.
LineLength = ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . NumericValue ;
                                            }
                                        }
                                        if ( j == 7 )
                                        {
                                            if ( ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . IsNumeric )
                                            {
childTable . Rows [ iNUM - 1 ] [ "ProcessGasB" ] = ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . NumericValue ;
                                            }
                                        }
                                        if ( j == 9 )
                                        {
                                            if ( ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . IsNumeric )
                                            {
childTable . Rows [ iNUM - 1 ] [ "ProcessGasC" ] = ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . NumericValue ;
// Column 8 is skipped, and column 9 feeds both "ProcessGasC" and Divisor.
Divisor = ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . NumericValue ;
                                            }
                                        }
                                        if ( j == 10 )
                                        {
                                            if ( ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . IsNumeric )
                                            {
childTable . Rows [ iNUM - 1 ] [ "0.8T" ] = ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . NumericValue ;
Result = ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . NumericValue ;
// Fraction = sqrt(1 - (Result*Divisor/1000) / (2*(Radius/1000)*LineLength)). For example, Radius
// 500, LineLength 10, Divisor 100 and Result 40 give 4 / 10 = 0.4, then sqrt(0.6) ≈ 0.7746, stored
// as 0.77. If the ratio is above 1, or Radius or LineLength is 0, the double arithmetic yields NaN
// instead of throwing.
Fraction = Math . Sqrt ( 1 - ( Result * Divisor / 1000 / ( 2 * ( Radius / 1000 ) * LineLength ) ) ) ;
dataSet . Tables [ "Detail" ] . Rows [ iNUM - 1 ] [ "Objective" ] = Math . Round ( Fraction , 2 ) ;
                                            }
                                        }
                                        if ( j == 11 )
                                        {
                                            if ( ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . IsNumeric )
                                            {
// Column 11 and column 13 both write "Watts", and because columns are visited in order, a numeric
// column 13 replaces the column 11 value.
childTable . Rows [ iNUM - 1 ] [ "Watts" ] = ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . NumericValue ;
                                            }
                                        }
                                        if ( j == 12 )
                                        {
                                            if ( ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . IsNumeric )
                                            {
childTable . Rows [ iNUM - 1 ] [ "TCP_0" ] = ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . NumericValue ;
                                            }
                                        }
                                        if ( j == 13 )
                                        {
                                            if ( ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . IsNumeric )
                                            {
childTable . Rows [ iNUM - 1 ] [ "Watts" ] = ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . NumericValue ;
                                            }
                                        }
                                        if ( j == 14 )
                                        {
                                            if ( ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . IsNumeric )
                                            {
childTable . Rows [ iNUM - 1 ] [ "AF" ] = ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . NumericValue ;
                                            }
                                        }
                                        if ( j == 16 )
                                        {
                                            if ( ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . IsNumeric )
                                            {
// Column 15 is skipped, and column 16 is stored as "SampleNumber".
childTable . Rows [ iNUM - 1 ] [ "SampleNumber" ] = ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . NumericValue ;
                                            }
                                        }
                                        if ( j == 17 )
                                        {
// The label in row index 2 of column 17 chooses the layout. With "Chamber", this column is the
// header's Chamber and columns 18 to 20 hold Run, Wafer and a text ExpJob. With "IGP", this column
// is a numeric ExpJob and columns 18 to 21 hold Chamber, Run, Wafer and a text ExpJob.
string cellString = ( ( worksheet1 . Rows [ 2 ] [ j ] ) . Value ) . TextValue ;
                                            if ( string . Equals ( cellString , "Chamber" ) )
                                            {
                                                if ( ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . IsNumeric )
                                                {
Locations . Rows [ depcntNUM - 1 ] [ "Chamber" ] = ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . NumericValue ;
                                                }
                                            }
                                            else if ( string . Equals ( cellString , "IGP" ) )
                                            {
                                                if ( ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . IsNumeric )
                                                {
Locations . Rows [ depcntNUM - 1 ] [ "ExpJob" ] = ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . NumericValue ;
// The IGP layout takes effect only once a numeric value has appeared here. Until then, columns 18
// to 21 are read in the Chamber layout.
dataFirstColString = 1 ;
                                                }
                                            }
                                        }
                                        if ( j == 18 )
                                        {
                                            if ( dataFirstColString == 1 )
                                            {
                                                if ( ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . IsNumeric )
                                                {
Locations . Rows [ depcntNUM - 1 ] [ "Chamber" ] = ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . NumericValue ;
// MapDataFlag is set when column 18 or 19 holds a number, and LoadMap later receives it. Nothing
// in this method sets it back to 0, so the value from an earlier import carries over.
MapDataFlag = 1 ;
                                                }
                                            }
                                            else
                                            {
                                                if ( ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . IsNumeric )
                                                {
Locations . Rows [ depcntNUM - 1 ] [ "Run" ] = ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . NumericValue ;
MapDataFlag = 1 ;
                                                }
                                            }
                                        }
                                        if ( j == 19 )
                                        {
                                            if ( dataFirstColString == 1 )
                                            {
                                                if ( ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . IsNumeric )
                                                {
Locations . Rows [ depcntNUM - 1 ] [ "Run" ] = ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . NumericValue ;
MapDataFlag = 1 ;
                                                }
                                            }
                                            else
                                            {
                                                if ( ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . IsNumeric )
                                                {
Locations . Rows [ depcntNUM - 1 ] [ "Wafer" ] = ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . NumericValue ;
MapDataFlag = 1 ;
                                                }
                                            }
                                        }
                                        // Column 20 is Wafer in the IGP layout but a text ExpJob
                                        // in the Chamber layout.
                                        if ( j == 20 )
                                        {
                                            if ( dataFirstColString == 1 )
                                            {
                                                if ( ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . IsNumeric )
                                                {
Locations . Rows [ depcntNUM - 1 ] [ "Wafer" ] = ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . NumericValue ;
                                                }
                                            }
                                            else
                                            {
                                                if ( ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . IsText )
                                                {
Locations . Rows [ depcntNUM - 1 ] [ "ExpJob" ] = ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . TextValue ;
                                                }
                                            }
                                        }
                                        if ( j == 21 )
                                        {
                                            if ( dataFirstColString == 1 )
                                            {
                                                if ( ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . IsText )
                                                {
// In the IGP layout, a text value here replaces the numeric ExpJob that column 17 wrote for the
// same header.
Locations . Rows [ depcntNUM - 1 ] [ "ExpJob" ] = ( ( worksheet1 . Rows [ i ] [ j ] ) . Value ) . TextValue ;
                                                }
                                            }
                                        }
                                    }
                                }
// used2 is the used range of DataM. Row index 1 holds one Run value per column from index 1 on,
// and later rows labelled "Data:" or "Time:" in column 0 hold the values for those columns.
int iRows = used2 . RowCount ;
int iCols = used2 . ColumnCount ;
// The series number starts at 1, so the first labelled pair of rows creates "Series1" and
// "TimeSeries1".
iFirstNUM = 1 ;
                                for ( int j = 0 ; j < iCols ; j ++ )
                                {
                                    if ( j > 0 )
                                    {
// One DetailNUM row is created per data column, skipping the label column. For example, 6 used
// columns give 5 rows, filled in column order by the labelled rows below.
DataRow dr = ItemTable . NewRow ( ) ;
dr [ "Run" ] = ( ( worksheet2 . Rows [ 1 ] [ j ] ) . Value ) . NumericValue ;
ItemTable . Rows . Add ( dr ) ;
                                    }
                                }
// The bar's maximum is the DataM row count, and it is advanced once per row of the loop below.
ProgressBar . Properties . Step = 1 ;
ProgressBar . Properties . PercentView = true ;
ProgressBar . Properties . Maximum = iRows ;
ProgressBar . Properties . Minimum = 0 ;
                                // The loop starts at row index 1, so the Run row is also checked
                                // for a label. Rows whose column 0 is neither "Data:" nor "Time:"
                                // only advance the progress bar.
                                for ( int i = 1 ; i < iRows ; i ++ )
                                {
int ifirstcellvalue = 0 ;
                                    if ( ( ( worksheet2 . Rows [ i ] [ 0 ] ) . Value ) . TextValue == "Data:" )
                                    {
                                        for ( int j = 0 ; j < iCols ; j ++ )
                                        {
                                            if ( j == 0 )
                                            {
// Each "Data:" row adds a decimal column named after the current series number. Two "Data:" rows
// with no "Time:" row between them would try to add the same name twice, and the DataTable rejects
// that with an exception.
DataColumn col1 = ItemTable . Columns . Add ( "Series" + iFirstNUM . ToString ( ) , Type . GetType ( "System.Decimal" ) ) ;
                                            }
                                            if ( j > 0 )
                                            {
// ifirstcellvalue maps sheet column j to table row j - 1, so values line up with the Run values
// read from row index 1.
ItemTable . Rows [ ifirstcellvalue ] [ "Series" + iFirstNUM . ToString ( ) ] = ( ( worksheet2 . Rows [ i ] [ j ] ) . Value ) . NumericValue ;
ifirstcellvalue ++ ;
                                            }
                                        }
                                    }
                                    else if ( ( ( worksheet2 . Rows [ i ] [ 0 ] ) . Value ) . TextValue == "Time:" )
                                    {
                                        for ( int j = 0 ; j < iCols ; j ++ )
                                        {
                                            if ( j == 0 )
                                            {
// A "Time:" row adds the matching "TimeSeries" column for the same number as the preceding "Data:"
// row.
ItemTable . Columns . Add ( "TimeSeries" + iFirstNUM . ToString ( ) , Type . GetType ( "System.Decimal" ) ) ;
                                            }
                                            if ( j > 0 )
                                            {
ItemTable . Rows [ ifirstcellvalue ] [ "TimeSeries" + iFirstNUM . ToString ( ) ] = ( ( worksheet2 . Rows [ i ] [ j ] ) . Value ) . NumericValue ;
ifirstcellvalue ++ ;
                                            }
                                        }
// The series number advances only after a "Time:" row, so each "Data:"/"Time:" pair shares one
// number.
iFirstNUM ++ ;
                                    }
int i2 = i ;
ProgressBar . Increment ( i2 ) ;
ProgressBar . Update ( ) ;
                                }
StatusLabel . Text = "Finished!" ;
                            }
// The number of detail rows sets the scroll bar range: 0 to count - 1, one position per detail
// row.
int startRaw = dataSet . Tables [ "Detail" ] . Rows . Count ;
HorizontalScrollBar . Value = 0 ;
HorizontalScrollBar . Maximum = startRaw - 1 ;
StartTextBox . Text = startRaw . ToString ( ) ;
// The display starts at the first header row. If DataF produced no header rows, indexing row 0
// throws and ends in the catch block.
CurrentRow = dataSet . Tables [ "Header" ] . Rows [ 0 ] ;
SectionItemRelation = dataSet . Relations [ "myDataRelation" ] ;
// The child rows are the details whose Id equals this header's Id, which means the details that
// followed it in the sheet.
SelectedRows = CurrentRow . GetChildRows ( SectionItemRelation ) ;
// These two calls fill and set up the chart series from the first header's details before the
// combo boxes are filled.
FillSeriesFromRows ( SelectedRows , dataSet ) ;
ConfigureSeries ( 0 , dataSet ) ;
                            foreach ( DataRow dr in SelectedRows )
                            {
// Each detail's "Step" value becomes a ColumnComboBox item, in detail order, so item index and
// child-row index match.
int index = ColumnComboBox . Properties . Items . Add ( dr [ "Step" ] ) ;
                            }
// The selection handlers are detached before the indexes are set here, so OnSelectionChanged does
// not run while the screen is still being built. They are reattached at the end, which also leaves
// one subscription per handler after repeated imports.
RowComboBox . SelectedIndexChanged -= new System.EventHandler ( OnSelectionChanged ) ;
ColumnComboBox . SelectedIndexChanged -= new System.EventHandler ( OnSelectionChanged ) ;
RowComboBox . SelectedIndex = 0 ;
int intRunCount = ColumnComboBox . Properties . Items . Count ;
                            // No items means the first header has no detail rows, which happens
                            // when its column 2 cells are all zero.
                            if ( intRunCount == 0 )
                            {
DialogResult dialogResult =
                                    MessageBox . Show ( "Please check StepNum column can not be 0" , "Information" , MessageBoxButtons . OK , MessageBoxIcon . Information ) ;
                                RowComboBox . SelectedIndex = 1 ;
                            }
                            else
                            {
                            ColumnComboBox . SelectedIndex = 0 ;
                            }
// The key and link columns are hidden after binding, and the columns are sized to their contents.
DataGrid . AutoResizeColumns ( DataGridViewAutoSizeColumnsMode . AllCells ) ;
DataGrid . Columns [ "Id" ] . Visible = false ;
DataGrid . Columns [ "Matl" ] . Visible = false ;
DataGrid . Columns [ "Bfid" ] . Visible = false ;
DataGrid . Columns [ "ExpJob" ] . Visible = false ;
DataGrid . Columns [ "Charge" ] . Visible = false ;
SectionGrid . AutoResizeColumns ( DataGridViewAutoSizeColumnsMode . AllCells ) ;
SectionGrid . Columns [ "Run" ] . Visible = false ;
SectionGrid . Columns [ "Id" ] . Visible = false ;
SectionGrid . Columns [ "Matl" ] . Visible = false ;
PrintButton . Enabled = true ;
HelpButton . Enabled = true ;
SearchButton . Enabled = true ;
ApplyButton . Enabled = true ;
LeftScrollPanel . Enabled = true ;
HorizontalScrollBar . Enabled = true ;
LoadMap ( MapDataFlag ) ;
// The text export stays disabled while the license check reports an evaluation license.
if ( License . IsEvaluationLicense ( ) )
                            {
ExportTextButton . Enabled = false ;
                            }
                            else
                            {
ExportTextButton . Enabled = true ;
                            }
// This closes the wait form on the success path; the catch block and the early returns close it
// themselves.
SplashManager . CloseWaitForm ( ) ;
                        }
                        catch ( Exception ex )
                        {
                            // Any exception from loading or parsing ends here. The wait form is
                            // closed only if it is showing, and the full exception text is shown
                            // in a memo dialog instead of being rethrown.
                            if ( SplashManager . IsSplashFormVisible )
                            {
SplashManager . CloseWaitForm ( ) ;
                            }
// The memo view is built with the current fileNameEdit text, which is the previous import's B2
// value if the error happened before B2 was read.
MemoExportView box = new MemoExportView ( fileNameEdit . Text ) ;
box . contentMemo . Text = ex . ToString ( ) ;
DialogResult dialogResult = XtraDialog . Show ( box , "RALVITRA Data Form" , MessageBoxButtons . OKCancel ) ;
                            return ;
                        }
                    }
                    else 
                    {
                        return ;
                    }
// These calls run only after a successful parse. They show header 0 and detail 0 and bind the
// chart before the selection handlers are reattached, so user selections later start from that
// state.
LastTableNumber = 0 ;
PopulateFieldsFromRows ( 0 , 0 , dataSet . Tables [ "Header" ] , dataSet . Tables [ "Detail" ] ) ;
LoadMap ( MapDataFlag ) ;
BindTwoSeriesAndLockDiagram ( 0 , dataSet ) ;
RowComboBox . SelectedIndexChanged += new System.EventHandler ( OnSelectionChanged ) ;
ColumnComboBox . SelectedIndexChanged += new System.EventHandler ( OnSelectionChanged ) ;
// The window title is built from the B2 value that was read into fileNameEdit.
this . Text = fileNameEdit . Text + " - Ready for use v4.8.0" ;
                }
    }
}
