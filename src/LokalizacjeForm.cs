/*
 * Builds location labels from up to three numeric sections joined by two separators and passes
 * them to the dataset behind the grid. The refresh and save buttons go straight to the dataset.
 */
using DokumentLibraryCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DokumentLibrary
{
    public partial class LokalizacjeForm : Form
    {
        public LokalizacjeForm()
        {
            InitializeComponent();
            // dsKonfiguracja exists only after InitializeComponent, so the connection is set
            // afterwards.
            dsKonfiguracja.conn = Erp.conn;
        }

        private void bGeneruj_Click(object sender, EventArgs e)
        {
            List<string> lista = new List<string>();
            
            foreach (var s1 in wyliczaj(tS1From.Text, tS1To.Text))
            {
                foreach (var s2 in wyliczaj(tS2From.Text, tS2To.Text))
                {
                    foreach (var s3 in wyliczaj(tS3From.Text, tS3To.Text))
                    {
                        // Every combination of the three sections is built. For example, section 1
                        // from 1 to 2, section 2 "A", section 3 "5" and separators "-" give
                        // "1-A-5" and "2-A-5".
                        lista.Add(s1+tSeparator1.Text+s2+tSeparator2.Text+s3); 
                    }
               
                }
            }
            dsKonfiguracja.dodajListeLokalizacji(lista);
        }

        private List<string> wyliczaj(string from,string to)
        {
            from = from.Trim();
            to = to.Trim();
            List<string> lista = new List<string>();
            if (!string.IsNullOrEmpty(from) && !string.IsNullOrEmpty(to) && from != to)
            {
                int fI = int.Parse(from);
                int tI = int.Parse(to);
                for (int i = fI; i <= tI; i++)
                {
                    // Padding uses the length of "to", so 8 to 10 gives "08", "09" and "10". If
                    // from is greater than to, the list stays empty. Non-numeric text makes
                    // int.Parse throw.
                    lista.Add(i.ToString().PadLeft(to.Length,'0'));
                }
            }
            else if (from == to || !string.IsNullOrEmpty(from))
            {
                // Reached when both ends are equal or only "from" is filled, so a single value is
                // returned.
                lista.Add(from);
            }
            else if (!string.IsNullOrEmpty(to))
            {
                lista.Add(to);
            }
            return lista;
        }

        private void bOdsiwez_Click(object sender, EventArgs e)
        {
            dsKonfiguracja.getLokalizacjeAdresy();
        }

        private void bSaveDb_Click(object sender, EventArgs e)
        {
            dsKonfiguracja.updateLokalizacjeAdresy();
        }
    }
}
