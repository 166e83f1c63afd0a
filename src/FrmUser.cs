namespace zallelio.UI
{
    /// <summary>
    /// Values the retail screen reads on load. label32 is the sign that an open order's phone
    /// waits in Orders.Telephone (the open orders list sets both); Adeia is only copied to a
    /// hidden label. The delivery mode Retail reads is Leitourgies.Delivery, which the menu sets.
    /// </summary>
    public class FrmUser
    {
        public static string Adeia;
        public static string label32;
    }
}
