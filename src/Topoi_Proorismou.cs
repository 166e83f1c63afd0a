using System.Data.SqlClient;
using System.Windows.Forms;

namespace zallelio.UI
{
    /// <summary>
    /// Destination choice: lists the addresses that tbl_Ypokatasthmata holds for the invoiced
    /// customer (POS_Invoice.AFM, set by the caller before it opens the dialog) and on choice
    /// keeps the address in PROORISMOS and closes with OK.
    /// </summary>
    public class Topoi_Proorismou : SearchDialog
    {
        public string PROORISMOS { get; private set; }

        // Whose branches are listed.
        private readonly string afm;

        public Topoi_Proorismou() : this("Topoi_Proorismou", POS_Invoice.AFM, "Τόπος Προορισμού", "ΤΟΠΟΣ ΠΡΟΟΡΙΣΜΟΥ")
        {
        }

        protected Topoi_Proorismou(string name, string afm, string topos, string title)
            : base(name, topos, title, "Παρακαλώ Επιλέξτε ένα " + topos.Replace("Τόπος", "Τόπο") + "..!!", 600)
        {
            this.afm = afm;
        }

        protected override string Sql =>
            "SELECT Διεύθυνση FROM tbl_Ypokatasthmata WHERE ΑΦΜ = @afm AND Διεύθυνση LIKE @keywords ORDER BY Διεύθυνση";

        protected override void AddParameters(SqlCommand cmd)
        {
            cmd.Parameters.AddWithValue("@afm", afm);
        }

        protected override void Take(DataGridViewRow row)
        {
            PROORISMOS = row.Cells["Διεύθυνση"].Value.ToString();
        }
    }
}
