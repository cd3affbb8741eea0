/*
 * Drives the registration window of the running program through the shared BerProgram fixture,
 * setting its fields and pressing its buttons on the UI thread via ber.Ui. The program's messages
 * are read from ber.Uzenetek, counted before each step so only that step's new ones are checked.
 * The window is closed at the end so later tests in the collection start again from the main menu.
 */
using System.Linq;
using System.Windows.Forms;
using BerRendszerMegrendeles;
using Xunit;

namespace Ber.Tests
{
    /// <summary> Registration in DEMO, up to the licence gate (no certificate, no key: the program stays DEMO). </summary>
    [Collection("Ber")]
    public class RegisztracioTests
    {
        private readonly BerProgram ber;

        public RegisztracioTests(BerProgram ber)
        {
            this.ber = ber;
        }

        [Fact]
        public void RegistrationAsksForNameAndTaxNumberAndStopsAtTheLicenceGate()
        {
            ber.Fomenu();
            ber.Menu("Regisztráció");
            MegrendelesForm form = ber.Ablak<MegrendelesForm>();
            int elotte = ber.Uzenetek.Count;
            // Pressed with both fields still empty, so the warning asking for the company name and
            // tax number must be among the new messages.
            ber.Ui(() => BerProgram.Mezo<Button>(form, "kodKeresButton").PerformClick());
            Assert.Contains("A cég nevét és adószámát meg kell adni!", string.Join("|", ber.Uzenetek.Skip(elotte)));

            elotte = ber.Uzenetek.Count;
            string keroKod = ber.Ui(() =>
            {
                BerProgram.Mezo<TextBox>(form, "cegnevTextBox").Text = "Regisztráló Kft.";
                BerProgram.Mezo<TextBox>(form, "adoszamTextBox").Text = "12345678-2-42";
                BerProgram.Mezo<Button>(form, "kodKeresButton").PerformClick();
                BerProgram.Mezo<TextBox>(form, "aktivaloKodTextBox").Text = "ABCDEF0123456789";
                BerProgram.Mezo<Button>(form, "aktivalButton").PerformClick();
                return BerProgram.Mezo<TextBox>(form, "keroKodTextBox").Text;
            });
            // The embedded certificates are missing: neither a request code nor an activation comes about.
            Assert.Equal("", keroKod);
            // Only messages starting with the two failure prefixes are compared, in this order, so
            // other notices shown in between do not matter.
            Assert.Equal(new[] { "Nem sikerült a regisztrációs kód előállítása!", "Hiba történt a regisztráció ellenőrzése közben!" },
                ber.Uzenetek.Skip(elotte).Select(u => u.Trim()).Where(u => u.StartsWith("Nem sikerült") || u.StartsWith("Hiba történt")).ToArray());
            Assert.True(ber.Ui(() => Globalis.Tulajdonos.Demo));
            ber.Ui(() => BerProgram.Mezo<Button>(form, "bezarButton").PerformClick());
            ber.Varakozas(200);
        }
    }
}
