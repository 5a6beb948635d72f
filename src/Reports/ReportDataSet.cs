/*
 * Builds an empty schema for report data: one DataSet holding a main, a detail and a summary
 * table, all created in the constructor and exposed through public fields. Every table name,
 * column name and type name is fetched from Strings.Get by number, and each type is resolved with
 * Type.GetType, so a few type keys serve many columns. No rows, keys, constraints or relations are
 * added here; callers fill and link the tables after construction.
 */
namespace Reports
{
  using System;
  using System.Data;

  /// <summary>
  /// The fields are public and writable; assigning a new table to one of them later does not change
  /// Data, which still holds the tables built here.
  /// </summary>
  public class ReportDataSet
  {
    // -- Встановлюємо відповідність полів таблиці полям класу   --------------------
    public DataTable MainTable;
    public DataTable DetailTable;
    public DataTable SummaryTable;
    public DataSet Data;

    // -- Конструктор класу --------------------------------------------------------
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.Diagnostics.DebuggerStepThrough()]
    public ReportDataSet()
    {
      // Data is created first because each table is added to it as soon as its columns are
      // defined.
      this.Data = new DataSet(Strings.Get(505));
      //
      // -- Структура основної таблиці
      //
      this.MainTable = new DataTable(Strings.Get(520));
      // Columns.Add(string, Type) throws when Type.GetType returns null for a name it cannot
      // resolve, so one bad type entry aborts the whole constructor. Column order fixes each
      // ordinal, so any access by index depends on this sequence.
      MainTable.Columns.Add(Strings.Get(577)
        , Type.GetType(Strings.Get(592)));
      MainTable.Columns.Add(Strings.Get(617)
        , Type.GetType(Strings.Get(592)));
      MainTable.Columns.Add(Strings.Get(628)
        , Type.GetType(Strings.Get(592)));
      MainTable.Columns.Add(Strings.Get(653)
        , Type.GetType(Strings.Get(662)));
      MainTable.Columns.Add(Strings.Get(328)
        , Type.GetType(Strings.Get(662)));
      MainTable.Columns.Add(Strings.Get(689)
        , Type.GetType(Strings.Get(662)));
      MainTable.Columns.Add(Strings.Get(730)
        , Type.GetType(Strings.Get(662)));
      MainTable.Columns.Add(Strings.Get(745)
        , Type.GetType(Strings.Get(662)));
      MainTable.Columns.Add(Strings.Get(764)
        , Type.GetType(Strings.Get(662)));
      MainTable.Columns.Add(Strings.Get(781)
        , Type.GetType(Strings.Get(662)));
      MainTable.Columns.Add(Strings.Get(806)
        , Type.GetType(Strings.Get(662)));
      MainTable.Columns.Add(Strings.Get(831)
        , Type.GetType(Strings.Get(884)));
      MainTable.Columns.Add(Strings.Get(911)
        , Type.GetType(Strings.Get(884)));
      MainTable.Columns.Add(Strings.Get(962)
        , Type.GetType(Strings.Get(884)));
      MainTable.Columns.Add(Strings.Get(1003)
        , Type.GetType(Strings.Get(884)));
      MainTable.Columns.Add(Strings.Get(1032)
        , Type.GetType(Strings.Get(662)));
      MainTable.Columns.Add(Strings.Get(1063)
        , Type.GetType(Strings.Get(662)));
      // A DataTable can belong to only one DataSet, so adding MainTable to another DataSet later
      // would throw.
      this.Data.Tables.Add(MainTable);
      //
      // -- Структура детальної таблиці
      //
      this.DetailTable = new DataTable(Strings.Get(539));
      // Column names only need to be unique within one table, so keys 577, 831 and 962 appear here
      // as well as in MainTable without conflict; a repeated key inside this table would throw
      // DuplicateNameException.
      DetailTable.Columns.Add(Strings.Get(1090)
        , Type.GetType(Strings.Get(592)));
      DetailTable.Columns.Add(Strings.Get(577)
        , Type.GetType(Strings.Get(592)));
      DetailTable.Columns.Add(Strings.Get(1103)
        , Type.GetType(Strings.Get(592)));
      DetailTable.Columns.Add(Strings.Get(1112)
        , Type.GetType(Strings.Get(592)));
      DetailTable.Columns.Add(Strings.Get(1135)
        , Type.GetType(Strings.Get(592)));
      DetailTable.Columns.Add(Strings.Get(1172)
        , Type.GetType(Strings.Get(592)));
      DetailTable.Columns.Add(Strings.Get(1211)
        , Type.GetType(Strings.Get(662)));
      DetailTable.Columns.Add(Strings.Get(1220)
        , Type.GetType(Strings.Get(662)));
      DetailTable.Columns.Add(Strings.Get(1229)
        , Type.GetType(Strings.Get(592)));
      DetailTable.Columns.Add(Strings.Get(1250)
        , Type.GetType(Strings.Get(592)));
      DetailTable.Columns.Add(Strings.Get(1273)
        , Type.GetType(Strings.Get(662)));
      DetailTable.Columns.Add(Strings.Get(1298)
        , Type.GetType(Strings.Get(662)));
      DetailTable.Columns.Add(Strings.Get(1333)
        , Type.GetType(Strings.Get(662)));
      DetailTable.Columns.Add(Strings.Get(1368)
        , Type.GetType(Strings.Get(884)));
      DetailTable.Columns.Add(Strings.Get(1389)
        , Type.GetType(Strings.Get(884)));
      DetailTable.Columns.Add(Strings.Get(1426)
        , Type.GetType(Strings.Get(884)));
      DetailTable.Columns.Add(Strings.Get(1451)
        , Type.GetType(Strings.Get(884)));
      DetailTable.Columns.Add(Strings.Get(1480)
        , Type.GetType(Strings.Get(884)));
      DetailTable.Columns.Add(Strings.Get(1499)
        , Type.GetType(Strings.Get(884)));
      DetailTable.Columns.Add(Strings.Get(1540)
        , Type.GetType(Strings.Get(884)));
      DetailTable.Columns.Add(Strings.Get(1591)
        , Type.GetType(Strings.Get(884)));
      DetailTable.Columns.Add(Strings.Get(1634)
        , Type.GetType(Strings.Get(592)));
      DetailTable.Columns.Add(Strings.Get(1669)
        , Type.GetType(Strings.Get(884)));
      DetailTable.Columns.Add(Strings.Get(1682)
        , Type.GetType(Strings.Get(884)));
      DetailTable.Columns.Add(Strings.Get(831)
        , Type.GetType(Strings.Get(884)));
      DetailTable.Columns.Add(Strings.Get(962)
        , Type.GetType(Strings.Get(884)));
      // This column alone uses type key 1718; every other column uses 592, 662 or 884.
      DetailTable.Columns.Add(Strings.Get(1699)
        , Type.GetType(Strings.Get(1718)));
      this.Data.Tables.Add(DetailTable);
      //
      // -- Структура підсумкової таблиці
      //
      SummaryTable = new DataTable(Strings.Get(556));
      // The summary table has one column, typed with the same key 884 used for many main and
      // detail columns.
      SummaryTable.Columns.Add(Strings.Get(1747)
        , Type.GetType(Strings.Get(884)));
      // Table names within a DataSet must differ, so this throws if key 556 yields the same name
      // as the main or detail table.
      this.Data.Tables.Add(SummaryTable);
    }
  }
}
