/*
 * Checks the state the program starts in and what picking a company does. At start it must run as
 * a demo, with the main menu and the client picker opened. Picking a company and a month must make
 * them current and show the company in the main window's title.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    [Collection("Ber")]
    public class IndulasTests
    {
        private readonly BerProgram ber;

        public IndulasTests(BerProgram ber)
        {
            this.ber = ber;
        }

        [Fact]
        public void StartOpensTheMainMenuAndTheClientPickerInDemo()
        {
            Assert.True(ber.Ui(() => Globalis.Tulajdonos.Demo));
            Assert.Contains("MenuForm", ber.Indulaskor);
            Assert.Contains("UgyfelKivalasztForm", ber.Indulaskor);
            Assert.Equal(21, ber.Ui(() => Adatbazis.DB.DbGalnoDor.VERZIO.First().Verzio1));
        }
    
        [Fact]
        public void PickClientAndMonthEntersTheCompanyMenu()
        {
            PeldaAdatok.Ceg(ber, "0101", "Minta Kft.");
            PeldaAdatok.Szemely(ber, "0101", "Kiss", "Anna", Allando.FoglalkoztatasJellege.Alkalmazott);

            // Picks company 0101 for month 3, the values the assertions below expect back.
            ber.Belepes("0101", 3);

            Assert.Equal("0101", ber.Ui(() => Globalis.AktualisVAzon));
            Assert.Equal(3, ber.Ui(() => Globalis.AktualisHonapInt));
            Assert.Contains("Minta Kft.", ber.Ui(() => Program.foForm.Text));
            Assert.Contains("DEMO", ber.Ui(() => Program.foForm.Text));
        }
    }
}
