using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

// The typed DataSets and TableAdapters that the Retail and HlektronikoArxeio designers create,
// with the tables their BindingSources name and the Fill their forms call. Each adapter loads its
// table from the database named by the connection string "connstrng".
namespace zallelio
{
    /// <summary>
    /// The order lines of tbl_TempPOS, with the columns the retail grid binds.
    /// </summary>
    public class tbl_TempPOSDataTable : DataTable
    {
        /// <summary>
        /// The table name given to the base is the name the BindingSources and the Fill below refer
        /// to, so it must stay "tbl_TempPOS".
        /// </summary>
        public tbl_TempPOSDataTable() : base("tbl_TempPOS")
        {
            // The column names match the SELECT in TempPOSTableAdapter.Fill. SqlDataAdapter.Fill
            // matches returned columns to these by name, so a rename on either side leaves this
            // column empty and adds a second column for the database one.
            Columns.Add("Περιγραφή", typeof(string));
            // Values are converted to the column type as Fill loads them, so a database value that
            // cannot become a decimal makes Fill throw.
            Columns.Add("Τιμή", typeof(decimal));
            Columns.Add("ΦΠΑ", typeof(decimal));
            Columns.Add("Τμ", typeof(string));
            Columns.Add("Ποσ", typeof(decimal));
            Columns.Add("Σύνολο", typeof(decimal));
            Columns.Add("id", typeof(int));
            Columns.Add("Τηλέφωνο", typeof(string));
            // Καθαρή_Αξία and Ποσό_ΦΠΑ are string here but decimal in tbl_invoiceRepDataTable, so
            // code that moves these values between the two tables has to convert them.
            Columns.Add("Καθαρή_Αξία", typeof(string));
            Columns.Add("Ποσό_ΦΠΑ", typeof(string));
            Columns.Add("Κατηγορία", typeof(string));
        }
    }

    /// <summary>
    /// The issued documents of tbl_invoiceRep, with the columns the archive grid binds.
    /// </summary>
    public class tbl_invoiceRepDataTable : DataTable
    {
        /// <summary>
        /// The name "tbl_invoiceRep" is the name the archive's BindingSource and
        /// tbl_invoiceRepTableAdapter.Fill refer to.
        /// </summary>
        public tbl_invoiceRepDataTable() : base("tbl_invoiceRep")
        {
            // The names and order follow the SELECT in tbl_invoiceRepTableAdapter.Fill.
            // Ημερομηνία_Συναλλαγής and Ώρα are strings, so they keep the text the inserts wrote
            // and are not parsed as dates.
            Columns.Add("Αριθμός", typeof(int));
            Columns.Add("Αριθμός_Παραστατικού", typeof(string));
            Columns.Add("Σειρά", typeof(string));
            Columns.Add("Επωνυμία_Πελάτη", typeof(string));
            Columns.Add("ΑΦΜ", typeof(string));
            Columns.Add("Διεύθυνση", typeof(string));
            Columns.Add("Τύπος_Παραστατικού", typeof(string));
            Columns.Add("Καθαρή_Αξία", typeof(decimal));
            Columns.Add("Ποσό_ΦΠΑ", typeof(decimal));
            Columns.Add("Σύνολο", typeof(decimal));
            Columns.Add("Ποσότητα", typeof(decimal));
            Columns.Add("Σχόλια_Παραστατικού", typeof(string));
            Columns.Add("Τρόπος_Πληρωμής", typeof(string));
            Columns.Add("Συνολική_Ποσότητα", typeof(decimal));
            Columns.Add("Ημερομηνία_Συναλλαγής", typeof(string));
            Columns.Add("Ώρα", typeof(string));
            Columns.Add("ΧΕΙΡΙΣΤΗΣ", typeof(string));
        }
    }

    /// <summary>
    /// Holds one typed table, tbl_TempPOS. The numbered datasets below that derive from it all
    /// expose that same table.
    /// </summary>
    public class TempPOSDataSet : DataSet
    {
        public TempPOSDataSet()
        {
            // The table is created and added in the constructor, so a grid can bind to tbl_TempPOS
            // before any Fill and sees an empty table with the full column set.
            tbl_TempPOS = new tbl_TempPOSDataTable();
            Tables.Add(tbl_TempPOS);
        }

        public tbl_TempPOSDataTable tbl_TempPOS { get; }
    }

    /// <summary>
    /// tbl_Extras is created with no columns. A Fill into it takes its columns from whatever the
    /// query returns.
    /// </summary>
    public class ExtrasDataSet : DataSet
    {
        public ExtrasDataSet()
        {
            tbl_Extras = new DataTable("tbl_Extras");
            Tables.Add(tbl_Extras);
        }

        public DataTable tbl_Extras { get; }
    }

    /// <summary>
    /// These numbered classes add no tables of their own. Each one gives a designer the dataset
    /// type name it expects.
    /// </summary>
    public class Nemesis_systemDataSet13 : TempPOSDataSet { }
    public class Nemesis_systemDataSet14 : TempPOSDataSet { }
    public class Nemesis_systemDataSet15 : TempPOSDataSet { }
    public class Nemesis_systemDataSet16 : TempPOSDataSet { }
    public class Nemesis_systemDataSet20 : ExtrasDataSet { }
    public class Nemesis_systemDataSet21 : ExtrasDataSet { }
    public class Nemesis_systemDataSet23 : TempPOSDataSet { }
    /// <summary>
    /// This one derives from DataSet directly, so it holds no tables at all.
    /// </summary>
    public class Nemesis_systemDataSet24 : DataSet { }
    public class Nemesis_systemDataSet25 : TempPOSDataSet { }
    public class Nemesis_systemDataSet26 : TempPOSDataSet { }
    public class Nemesis_systemDataSet27 : TempPOSDataSet { }

    public class Nemesis_systemDataSet22 : DataSet
    {
        public Nemesis_systemDataSet22()
        {
            // The code never reads a column of tbl_Decimal, so Fill takes the columns from the
            // table as the database returns it.
            tbl_Decimal = new DataTable("tbl_Decimal");
            Tables.Add(tbl_Decimal);
        }

        public DataTable tbl_Decimal { get; }
    }

    public class Nemesis_systemDataSet32 : DataSet
    {
        public Nemesis_systemDataSet32()
        {
            // The typed table is added before any Fill, for the same reason as in TempPOSDataSet.
            tbl_invoiceRep = new tbl_invoiceRepDataTable();
            Tables.Add(tbl_invoiceRep);
        }

        public tbl_invoiceRepDataTable tbl_invoiceRep { get; }
    }

    /// <summary>
    /// What every adapter here shares: ClearBeforeFill and a Fill that runs the adapter's SELECT.
    /// </summary>
    public class Nemesis_systemTableAdapter : Component
    {
        /// <summary>
        /// Defaults to false. Unless a caller sets it, each Fill appends the query's rows to the
        /// rows the table already holds.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        protected int Fill(DataTable dataTable, string selectCommand)
        {
            // Clear removes the rows but keeps the columns, so a refill keeps the column types set
            // in the table's constructor.
            if (ClearBeforeFill)
            {
                dataTable.Clear();
            }
            // A missing "connstrng" entry makes ConnectionStrings return null, and reading
            // ConnectionString then throws NullReferenceException before any query runs.
            using (SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["connstrng"].ConnectionString))
            {
                SqlDataAdapter adapter = new SqlDataAdapter(selectCommand, conn);
                // The connection is closed when Fill is called, so Fill opens it and closes it
                // again itself. The return value is the number of rows added. These tables have no
                // primary key, so nothing stops one load from repeating rows already in the table.
                return adapter.Fill(dataTable);
            }
        }
    }

    public class TempPOSTableAdapter : Nemesis_systemTableAdapter
    {
        /// <summary>
        /// Lists the same eleven columns as tbl_TempPOSDataTable, so each value lands in its typed
        /// column.
        /// </summary>
        public int Fill(tbl_TempPOSDataTable dataTable)
        {
            return Fill(dataTable, "SELECT Περιγραφή, Τιμή, ΦΠΑ, Τμ, Ποσ, Σύνολο, id, Τηλέφωνο, Καθαρή_Αξία, Ποσό_ΦΠΑ, Κατηγορία FROM Nemesis_system.dbo.tbl_TempPOS");
        }
    }
}

namespace zallelio.Nemesis_systemDataSet13TableAdapters
{
    /// <summary>
    /// The per-dataset namespaces exist only so that each designer finds the adapter type it names.
    /// All of them run the same SELECT.
    /// </summary>
    public class tbl_TempPOSTableAdapter : TempPOSTableAdapter { }
}

namespace zallelio.Nemesis_systemDataSet14TableAdapters
{
    public class tbl_TempPOSTableAdapter : TempPOSTableAdapter { }
}

namespace zallelio.Nemesis_systemDataSet15TableAdapters
{
    public class tbl_TempPOSTableAdapter : TempPOSTableAdapter { }
}

namespace zallelio.Nemesis_systemDataSet16TableAdapters
{
    public class tbl_TempPOSTableAdapter : TempPOSTableAdapter { }
}

namespace zallelio.Nemesis_systemDataSet20TableAdapters
{
    public class tbl_ExtrasTableAdapter : Nemesis_systemTableAdapter { }
}

namespace zallelio.Nemesis_systemDataSet21TableAdapters
{
    public class tbl_ExtrasTableAdapter : Nemesis_systemTableAdapter { }
}

namespace zallelio.Nemesis_systemDataSet22TableAdapters
{
    public class tbl_DecimalTableAdapter : Nemesis_systemTableAdapter
    {
        public int Fill(System.Data.DataTable dataTable)
        {
            // SELECT * returns whatever columns tbl_Decimal has. The first Fill adds them to the
            // untyped table.
            return Fill(dataTable, "SELECT * FROM Nemesis_system.dbo.tbl_Decimal");
        }
    }
}

namespace zallelio.Nemesis_systemDataSet23TableAdapters
{
    public class tbl_TempPOSTableAdapter : TempPOSTableAdapter { }
}

namespace zallelio.Nemesis_systemDataSet25TableAdapters
{
    public class tbl_TempPOSTableAdapter : TempPOSTableAdapter { }
}

namespace zallelio.Nemesis_systemDataSet26TableAdapters
{
    public class tbl_TempPOSTableAdapter : TempPOSTableAdapter { }
}

namespace zallelio.Nemesis_systemDataSet27TableAdapters
{
    public class tbl_TempPOSTableAdapter : TempPOSTableAdapter { }
}

namespace zallelio.Nemesis_systemDataSet32TableAdapters
{
    public class tbl_invoiceRepTableAdapter : Nemesis_systemTableAdapter
    {
        public int Fill(tbl_invoiceRepDataTable dataTable)
        {
            // Lists the same seventeen columns as tbl_invoiceRepDataTable, in the same order.
            return Fill(dataTable, "SELECT Αριθμός, Αριθμός_Παραστατικού, Σειρά, Επωνυμία_Πελάτη, ΑΦΜ, Διεύθυνση, Τύπος_Παραστατικού, Καθαρή_Αξία, Ποσό_ΦΠΑ, Σύνολο, Ποσότητα, Σχόλια_Παραστατικού, Τρόπος_Πληρωμής, Συνολική_Ποσότητα, Ημερομηνία_Συναλλαγής, Ώρα, ΧΕΙΡΙΣΤΗΣ FROM Nemesis_system.dbo.tbl_invoiceRep");
        }
    }
}
