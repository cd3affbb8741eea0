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
        public void A1_StartOpensTheMainMenuAndTheClientPickerInDemo()
        {
            Assert.True(ber.Ui(() => Globalis.Tulajdonos.Demo));
            Assert.Contains("DEMO", ber.Ui(() => Program.foForm.Text));
            Assert.NotNull(ber.Ablak<UgyfelKivalasztForm>());
            Assert.Equal(21, ber.Ui(() => Adatbazis.DB.DbGalnoDor.VERZIO.First().Verzio1));
        }
    }
}
