/*
 * Drives the program's rate screens through the shared BerProgram and checks both what the screens
 * show and what is stored in Adatbazis.DB.DbGalnoDor. The EUR test first downloads with no server
 * listening. It then writes a rates file, starts the MNBArfolyamServer process on the port named
 * in the program's config, and kills that process in a finally block. The base-rate test adds,
 * overwrites and deletes rows through the form. Every control and database access is wrapped in
 * ber.Ui, and new messages are found by counting ber.Uzenetek before an action and skipping that
 * many afterwards.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Ber.Tests
{
    /// <summary> EUR rates downloaded from the central bank's service (here its stand-in), and base rates. </summary>
    [Collection("Ber")]
    public class ArfolyamTests
    {
        /// <summary>
        /// xUnit hands the same BerProgram to every class in the "Ber" collection, and tests in one
        /// collection do not run in parallel, so each test works on the program the previous one
        /// left behind.
        /// </summary>
        private readonly BerProgram ber;

        public ArfolyamTests(BerProgram ber)
        {
            this.ber = ber;
        }

        /// <summary> Starts stubs/MNBArfolyamServer on the port of the endpoint that Ber.exe.config gives the program, over the given rates file. </summary>
        private static Process MnbSzerver(string arfolyamFile)
        {
            // CodeBase is a URI, so LocalPath turns it into the folder that holds the test
            // assembly and Ber.exe.config.
            string bin = Path.GetDirectoryName(new Uri(typeof(ArfolyamTests).Assembly.CodeBase).LocalPath);
            // The port comes from the address of the endpoint named MNBArfolyamServiceSoap, so the
            // server listens exactly where the program will connect; First throws if the config
            // has no such endpoint.
            Uri cim = new Uri(XDocument.Load(Path.Combine(bin, "Ber.exe.config")).Descendants("endpoint").First(v => (string)v.Attribute("name") == "MNBArfolyamServiceSoap").Attribute("address").Value);
            // Resolved four levels above the assembly folder, then normalised by GetFullPath
            // before it is quoted on the command line.
            string exe = Path.GetFullPath(Path.Combine(bin, "..", "..", "..", "..", "stubs", "MNBArfolyamServer", "bin", "Debug", "MNBArfolyamServer.exe"));
            // Runs under mono with the quoted exe path, the quoted rates file and the port as
            // arguments; standard output is redirected, so it does not reach the test console.
            var p = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" \"" + arfolyamFile + "\" " + cim.Port) { UseShellExecute = false, RedirectStandardOutput = true });
            // Polls up to 100 times with 100 ms pauses, about ten seconds in all; the first TCP
            // connect that succeeds means the server is listening, and the using closes that probe
            // connection at once.
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient(cim.Host, cim.Port)) return p; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            // Killed before throwing, so a server that never came up does not outlive the test.
            p.Kill();
            throw new TimeoutException("the MNB stand-in did not start");
        }

        [Fact]
        public void EuroRatesAreDownloadedFromTheCentralBankServiceAndStored()
        {
            ber.Fomenu();
            ber.Menu("Euró árfolyam");
            EUROArfolyamForm form = ber.Ablak<EUROArfolyamForm>();
            // Sets the from and to boxes as yyyy.MM.dd text and clicks download, all inside one
            // ber.Ui call.
            Action<string, string> letoltes = (tol, ig) => ber.Ui(() =>
            {
                BerProgram.Mezo<MaskedTextBox>(form, "TolTextBox").Text = tol;
                BerProgram.Mezo<MaskedTextBox>(form, "IgTextBox").Text = ig;
                BerProgram.Mezo<Button>(form, "LetoltesButton").PerformClick();
            });

            // No service running: the program's own message, nothing stored.
            int elotte = ber.Uzenetek.Count;
            letoltes("2014.12.01", "2014.12.31");
            // Skip(elotte) keeps only the messages added by this click, so an older failure
            // message cannot satisfy the check.
            Assert.Contains(ber.Uzenetek.Skip(elotte), u => u.Contains("Az árfolyamok letöltése sikertelen!"));

            string arfolyamok = Path.Combine(ber.Mappa, "arfolyamok.txt");
            // Each line is date;currency;unit;rate with a decimal comma. For the December range
            // only the three EUR lines count: the USD line and the January line fall out, hence "3
            // nap" below.
            File.WriteAllLines(arfolyamok, new[] { "2014-12-01;EUR;1;306,52", "2014-12-01;USD;1;245,10", "2014-12-02;EUR;1;307,00", "2014-12-03;EUR;1;305,75", "2015-01-05;EUR;1;310,25" });
            // Started only after the file is written, since the server is given its path.
            Process szerver = MnbSzerver(arfolyamok);
            try
            {
                elotte = ber.Uzenetek.Count;
                letoltes("2014.12.01", "2014.12.31");
                // The last new message must report three days; the joined new messages become the
                // failure text.
                Assert.True(ber.Uzenetek.Skip(elotte).Last().Contains("3 nap árfolyama letöltve."), string.Join("/", ber.Uzenetek.Skip(elotte)));
                // Dates in the wrong order: the screen refuses them before asking the service.
                elotte = ber.Uzenetek.Count;
                letoltes("2015.01.31", "2015.01.01");
                // Equal counts mean the click added no message at all, neither a success nor a
                // failure.
                Assert.Equal(elotte, ber.Uzenetek.Count);
            }
            finally
            {
                // Killed even when an assertion fails, so the port is not left held for later
                // runs.
                szerver.Kill();
            }
            // ToList runs the query before Select, so the formatted ToString runs in memory rather
            // than in the store query; invariant "0.00" turns 306,52 into 306.52 and 307 into
            // 307.00.
            var tarolt = ber.Ui(() => Adatbazis.DB.DbGalnoDor.EUROArfolyam.Where(a => a.Datumig.Year == 2014).OrderBy(a => a.Datumig).ToList()
                .Select(a => a.Datumig.ToString("MM-dd") + "=" + a.Arfolyam.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)).ToList());
            Assert.Equal(new[] { "12-01=306.52", "12-02=307.00", "12-03=305.75" }, tarolt);
            // The grid shows the stored rows too: three Dátum values start with 2014.
            Assert.Equal(3, ber.Ui(() => BerProgram.Mezo<DataGridView>(form, "arfolyamDataGridView").Rows.Cast<DataGridViewRow>().Count(r => r.Cells["Dátum"].Value.ToString().StartsWith("2014"))));
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MegseButton").PerformClick());
        }
    
        [Fact]
        public void BaseRatesAreAddedOverwrittenPerDayAndDeleted()
        {
            ber.Fomenu();
            ber.Menu("Jegybanki alapkamat");
            JegybankiAlapkamatForm form = ber.Ablak<JegybankiAlapkamatForm>();
            // Returns the error text that the ErrorProvider holds for the rate box after the add
            // click; an empty string means the entry was accepted.
            Func<string, string, string> felvitel = (nap, kamat) => ber.Ui(() =>
            {
                BerProgram.Mezo<MaskedTextBox>(form, "DatumTextBox").Text = nap;
                var kamatBox = BerProgram.Mezo<TextBox>(form, "KamatTextBox");
                kamatBox.Text = kamat;
                BerProgram.Mezo<Button>(form, "FelvitelButton").PerformClick();
                return BerProgram.Mezo<ErrorProvider>(form, "errorProviderAll").GetError(kamatBox);
            });
            Assert.Equal("A mező nem lehet üres!", felvitel("2013.07.23", ""));
            // The rate is typed with a decimal comma.
            Assert.Equal("", felvitel("2013.07.23", "4,00"));
            Assert.Equal("", felvitel("2013.08.27", "3,80"));
            Assert.Equal("", felvitel("2013.07.23", "4,25"));  // the same day again: overwritten, not a second row
            // A Func, so each call queries again and sees the state after the delete.
            Func<string[]> tarolt = () => ber.Ui(() => Adatbazis.DB.DbGalnoDor.JegybankiAlapKamat.Where(a => a.Datumig.Year == 2013).OrderBy(a => a.Datumig).ToList()
                .Select(a => a.Datumig.ToString("MM-dd") + "=" + a.Kamat.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)).ToArray());
            // 07-23 holds 4.25, not 4.00, and only two rows exist: the second entry for that day
            // replaced the first.
            Assert.Equal(new[] { "07-23=4.25", "08-27=3.80" }, tarolt());

            ber.Ui(() =>
            {
                var g = BerProgram.Mezo<DataGridView>(form, "kamatDataGridView");
                // The grid shows the date as yyyy.MM.dd text in the Érvényes_eddig column.
                DataGridViewRow sor = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Érvényes_eddig"].Value.ToString().StartsWith("2013.08.27"));
                // Both the current cell and the selection point at this row before the delete
                // click.
                g.CurrentCell = sor.Cells["Kamat"];
                sor.Selected = true;
            });
            // Queued before the click, so the answer is already waiting.
            ber.Valaszok.Enqueue("Igen");
            ber.Ui(() => BerProgram.Mezo<Button>(form, "TorlesButton").PerformClick());
            // Only the 08-27 row is gone.
            Assert.Equal(new[] { "07-23=4.25" }, tarolt());
            ber.Ui(() => BerProgram.Mezo<Button>(form, "MegseButton").PerformClick());
        }
    }
}
