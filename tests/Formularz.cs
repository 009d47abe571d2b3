using System.Windows.Forms;
using Xunit;

// The dialogs share static state (the connections, the default register) and one display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DokumentLibrary.Tests
{
    static class Formularz
    {
        /// <summary>The dialog's control of that name, as the user reaches it.</summary>
        public static T Kontrolka<T>(Control dialog, string nazwa) where T : Control
        {
            return (T)dialog.Controls.Find(nazwa, true)[0];
        }

        public static void Kliknij(Control dialog, string przycisk)
        {
            Kontrolka<Button>(dialog, przycisk).PerformClick();
        }
    }
}
