using System.Drawing;

namespace ChequePrintingSoftware.Properties
{
    /// <summary>
    /// The main window's toolbar images. Their pictures are not part of the source: each is a
    /// blank placeholder of the toolbar's size until real images are added.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Blank()
        {
            return new Bitmap(32, 32);
        }

        internal static Bitmap addUser { get { return Blank(); } }
        internal static Bitmap addCompany { get { return Blank(); } }
        internal static Bitmap addClient { get { return Blank(); } }
        internal static Bitmap addBank { get { return Blank(); } }
        internal static Bitmap addBankAccount { get { return Blank(); } }
        internal static Bitmap addChequeBook { get { return Blank(); } }
        internal static Bitmap aboutUs { get { return Blank(); } }
        internal static Bitmap exit { get { return Blank(); } }
    }
}
