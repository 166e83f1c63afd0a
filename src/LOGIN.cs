namespace zallelio.UI
{
    /// <summary>
    /// Holds the operator of this session. The main menu, the retail screen and the invoicing
    /// screen show it as the clerk; it starts empty and lasts until the process ends.
    /// </summary>
    public class LOGIN
    {
        public static string loggedIn;
    }
}
