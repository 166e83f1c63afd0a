namespace zallelio.Setttings
{
    /// <summary>
    /// The header texts the retail and invoicing screens read on load, each replaced at once by
    /// the saved setting txt1..txt7. The invoicing screen itself is POS_Invoice.
    /// </summary>
    public class Programmatismos
    {
        public static string SetValueForText1;
        public static string SetValueForText2;
        public static string SetValueForText3;
        public static string SetValueForText4;
        public static string SetValueForText5;
        public static string SetValueForText6;
        public static string SetValueForText7;
    }
}
