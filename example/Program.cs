using System;
using System.Windows.Forms;
using DokumentLibrary;

namespace DokumentLibraryExample
{
    /// <summary>
    /// Does the host program's part: opens the dialog named by the argument, modally, and prints
    /// what the caller reads from it when it closes.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            switch (args.Length > 0 ? args[0] : "")
            {
                case "vat":
                    using (ImportRejestrVatInfo vat = new ImportRejestrVatInfo())
                    {
                        vat.ShowDialog();
                        Console.WriteLine("OK={0} Rok={1} Miesiac={2} Porcje={3} SaveEach={4} DefaultRejestrVAT={5}",
                            vat.OK, vat.Rok, vat.Miesiac, vat.Porcje, vat.SaveEach, dsKsiegowosc.DefaultRejestrVAT);
                    }
                    return 0;
                default:
                    Console.Error.WriteLine("usage: DokumentLibraryExample vat");
                    return 2;
            }
        }
    }
}
