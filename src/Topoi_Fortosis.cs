using zallelio.Properties;

namespace zallelio.UI
{
    /// <summary>
    /// Loading-place choice: the destination dialog over the addresses that tbl_Ypokatasthmata
    /// holds for the issuer's own tax number (setting AFM_GSIS); on choice it keeps the address
    /// in APOSTOLI and closes with OK.
    /// </summary>
    public class Topoi_Fortosis : Topoi_Proorismou
    {
        public string APOSTOLI => PROORISMOS;

        public Topoi_Fortosis() : base("Topoi_Fortosis", Settings.Default.AFM_GSIS, "Τόπος Φόρτωσης", "ΤΟΠΟΣ ΦΟΡΤΩΣΗΣ")
        {
        }
    }
}
