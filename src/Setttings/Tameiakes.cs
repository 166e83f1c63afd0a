namespace zallelio.Setttings
{
    /// <summary>
    /// Cash register and device values the retail and invoicing screens read on load. Each reader
    /// replaces them at once with the saved setting of the same job.
    /// </summary>
    public class Tameiakes
    {
        public static string Tameiaki1;
        public static string Printer1;
        public static string Printer2;
        public static string Printer3;
        public static string Printer4;
        public static string Printer5;
        public static string Tropopoihtes;
        public static string Ypokathgories;
        public static string SerialPortScanner;
        public static string Afmgsis;
        public static string KyriosSyntelestisFPA;
        public static string Xroma;
        public static string Zygaria;
        public static string SerialPortScale;
        public static string SerialPortCallerID;
    }
}
