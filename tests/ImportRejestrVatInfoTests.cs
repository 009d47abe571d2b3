/*
 * Drives the VAT register import dialog, shown non-modally. It checks the year and month the
 * dialog opens on, and that typing in tRejestr writes through to dsKsiegowosc.DefaultRejestrVAT.
 * It also checks that unchecking cbPorcjami zeroes Porcje and disables nudPorcje, and that OK
 * stays false until bPobierz sets it and hides the dialog.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace DokumentLibrary.Tests
{
    public class ImportRejestrVatInfoTests
    {
        [Fact]
        public void OpensOnLastMonthAndRegisterKeepsTypedRegisterAndIsOkOnlyThroughPobierz()
        {
            // Set before the dialog is built, so that tRejestr can open with this value.
            dsKsiegowosc.DefaultRejestrVAT = "RS01";
            using (ImportRejestrVatInfo dialog = new ImportRejestrVatInfo())
            {
                dialog.Show();
                DateTime miesiacTemu = DateTime.Now.AddMonths(-1);
                Assert.Equal(miesiacTemu.Year, dialog.Rok);
                Assert.Equal(miesiacTemu.Month, dialog.Miesiac);
                TextBox rejestr = Formularz.Kontrolka<TextBox>(dialog, "tRejestr");
                Assert.Equal("RS01", rejestr.Text);

                rejestr.Text = "RS02";
                Assert.Equal("RS02", dsKsiegowosc.DefaultRejestrVAT);

                Assert.Equal(10, dialog.Porcje);
                Formularz.Kontrolka<CheckBox>(dialog, "cbPorcjami").Checked = false;
                Assert.Equal(0, dialog.Porcje);
                Assert.False(Formularz.Kontrolka<NumericUpDown>(dialog, "nudPorcje").Enabled);

                Assert.False(dialog.OK);
                Formularz.Kliknij(dialog, "bPobierz");
                Assert.True(dialog.OK);
                Assert.False(dialog.Visible);
            }
        }
    }
}
