using System;
using System.Windows.Forms;

namespace zallelio
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. It runs the main menu; with a form's class
        /// name as its only argument (Anoiktaypoloipa, Antistoixiseis, Quantity, ...) it runs that
        /// screen of zallelio.UI instead.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length == 1)
            {
                using (Form screen = (Form)Activator.CreateInstance(Type.GetType("zallelio.UI." + args[0], true)))
                {
                    screen.ShowDialog();
                }
            }
            else
            {
                Application.Run(new UI.Leitourgies());
            }
        }
    }
}
