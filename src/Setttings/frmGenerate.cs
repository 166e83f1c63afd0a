namespace zallelio.Setttings
{
    /// <summary>
    /// The module values the menu, the retail screen and the invoicing screen read. Each reader
    /// replaces them at once with the saved setting of the same name.
    /// </summary>
    public class frmGenerate
    {
        public static string Frontistirio;
        public static string Timologisi;
        public static string Delivery;
        public static string Aytomatos;
    }
}
