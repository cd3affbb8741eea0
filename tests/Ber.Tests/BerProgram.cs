using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// Test helper: starts Ber.exe's own Main once in the test process, on its own UI thread, over a fresh copy of the
    /// new database (GalnoDor.sdf) in a temporary data folder, and lets tests act on the UI thread. Message boxes of the
    /// program (MsgBox) are answered from a queue of button labels (else their first button) and their texts recorded.
    /// </summary>
    public sealed class BerProgram : IDisposable
    {
        private const string KozosIni = "/usr/share/ElviTo/Ber2015/beallitasok.ini";
        private readonly Thread uiSzal;
        private readonly string iniMentes;
        public string Mappa { get; private set; }
        public List<string> Uzenetek { get; private set; }
        public Queue<string> Valaszok { get; private set; }

        public BerProgram()
        {
            Uzenetek = new List<string>();
            Valaszok = new Queue<string>();
            Mappa = Path.Combine(Path.GetTempPath(), "ber-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Mappa, "Ber"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Mappa);
            // Mono keeps the user settings (user.config) there: each run starts from the defaults.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Mappa);
            string bin = Path.GetDirectoryName(new Uri(typeof(BerProgram).Assembly.CodeBase).LocalPath);
            File.Copy(Path.Combine(bin, "GalnoDor.sdf"), Path.Combine(Mappa, "Ber", "GalnoDor.sdf"));
            // The shared settings file names the database; a new one is made with the default path (the data folder).
            if (File.Exists(KozosIni))
            {
                iniMentes = File.ReadAllText(KozosIni);
                File.Delete(KozosIni);
            }
            var kesz = new ManualResetEvent(false);
            uiSzal = new Thread(() =>
            {
                var figyelo = new System.Windows.Forms.Timer { Interval = 50 };
                bool figyelve = false;
                figyelo.Tick += (s, e) =>
                {
                    // FoForm's own Shown handler runs first; this one marks the end of the start.
                    if (Program.foForm != null && !figyelve)
                    {
                        figyelve = true;
                        // Animations off, and saved as a user saves it in Beállítások: a settings form left
                        // without saving reloads the saved settings.
                        Ber.Properties.Settings.Default.EnableAnimations = false;
                        Ber.Properties.Settings.Default.Save();
                        Program.foForm.Shown += (o, a) => kesz.Set();
                    }
                    UzenetekMegvalaszolasa();
                };
                figyelo.Start();
                typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            });
            uiSzal.SetApartmentState(ApartmentState.STA);
            uiSzal.IsBackground = true;
            uiSzal.Start();
            if (!kesz.WaitOne(TimeSpan.FromSeconds(60)))
                throw new TimeoutException("Ber did not start; open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + ":" + f.Text))
                    + "; messages: " + string.Join(" | ", Uzenetek));
            Varakozas(500);
            Indulaskor = Ui(() => Application.OpenForms.Cast<Form>().Where(f => f.Visible).Select(f => f.GetType().Name).ToList());
        }

        /// <summary> The visible windows right after the start. </summary>
        public List<string> Indulaskor { get; private set; }

        private void UzenetekMegvalaszolasa()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.GetType().Name != "UzenetForm" || !f.Visible || f.Tag as string == "megvalaszolva")
                    continue;
                f.Tag = "megvalaszolva";
                Uzenetek.Add(string.Join(" ", f.Controls.OfType<Label>().Select(l => l.Text)));
                var gombok = f.Controls.OfType<Button>().ToList();
                string valasz = Valaszok.Count > 0 ? Valaszok.Dequeue() : null;
                Button gomb = gombok.FirstOrDefault(g => g.Text == valasz) ?? gombok.First();
                f.BeginInvoke(new Action(gomb.PerformClick));
            }
        }

        /// <summary> Runs an action on the program's UI thread. </summary>
        public void Ui(Action action)
        {
            Ui<object>(() => { action(); return null; });
        }

        /// <summary> Runs a function on the program's UI thread; a call that does not end in two minutes (a window left
        /// waiting) fails the test, and while the thread stays held every later call fails at once, so that the run ends. </summary>
        public T Ui<T>(Func<T> func)
        {
            if (!Program.foForm.InvokeRequired)
                return func();
            if (elakadt != null && !elakadt.IsCompleted)
                throw new TimeoutException("Ber's UI thread is still held by an earlier call");
            IAsyncResult hivas = Program.foForm.BeginInvoke(func);
            if (!hivas.AsyncWaitHandle.WaitOne(TimeSpan.FromMinutes(2)))
            {
                string nyitva = string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name));
                // Mono prints every thread's stack (the UI thread's too: where it waits) on SIGQUIT to the test host's output.
                System.Diagnostics.Process.Start("kill", "-QUIT " + System.Diagnostics.Process.GetCurrentProcess().Id).WaitForExit();
                // A window left waiting holds the call: it is closed so that the next tests find the program free.
                Program.foForm.BeginInvoke(new Action(() =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                        f.Close();
                }));
                if (!hivas.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(10)))
                    elakadt = hivas;
                throw new TimeoutException("Ber's UI thread did not answer; open: " + nyitva);
            }
            return (T)Program.foForm.EndInvoke(hivas);
        }

        private IAsyncResult elakadt;

        /// <summary> Lets the UI thread work (animations, shown events) for a while, then waits until it has taken
        /// what was sent to it before. (No DoEvents here: a window the program opens would wait inside this call.) </summary>
        public void Varakozas(int ms)
        {
            Thread.Sleep(ms);
            Ui(() => { });
        }

        /// <summary>
        /// Does what opens a file or folder dialog (posted, as the dialog waits), then answers the dialog with OK: a
        /// file dialog with the given name typed in, a folder dialog with its preset folder.
        /// </summary>
        public void ParbeszeddelKattint(Form form, Action kattintas, CommonDialog parbeszed, string fileNev)
        {
            Ui(() => form.BeginInvoke(kattintas));
            Form ablak = null;
            for (int i = 0; i < 100 && ablak == null; i++)
            {
                Varakozas(50);
                ablak = Ui(() => BerProgram.Mezo<Form>(parbeszed, "form"));
                if (ablak != null && !Ui(() => ablak.Visible))
                    ablak = null;
            }
            Assert.NotNull(ablak);
            // Mono's dialog fills itself in after it shows (its file name box too): it is left a second for that, then
            // the name is typed and the button pressed again until the dialog closes.
            Thread.Sleep(1000);
            for (int i = 0; i < 25 && Ui(() => ablak.Visible); i++)
            {
                Ui(() =>
                {
                    // The press before may have closed it since the check above.
                    if (!ablak.Visible || !ablak.IsHandleCreated)
                        return;
                    if (fileNev != null)
                        BerProgram.Mezo<ComboBox>(parbeszed, "fileNameComboBox").Text = fileNev;
                    string ok = parbeszed is FileDialog ? "openSaveButton" : "okButton";
                    ablak.BeginInvoke(new Action(BerProgram.Mezo<Button>(parbeszed, ok).PerformClick));
                });
                Thread.Sleep(200);
            }
            Varakozas(300);
        }

        /// <summary> Clicks a print button (asynchronously: its print dialog waits), chooses the output in NyomtatasBeallitasForm and waits for the file. </summary>
        public string Kimenet(Func<Button> gomb, NyomtatasBeallitasForm.KimenetTipus tipus, string nev)
        {
            string mappa = Path.Combine(Mappa, "ki");
            string kit = tipus == NyomtatasBeallitasForm.KimenetTipus.EXCEL ? ".xlsx" : tipus == NyomtatasBeallitasForm.KimenetTipus.WORD ? ".rtf" : ".pdf";
            string file = Path.Combine(mappa, nev + kit);
            for (int i = 0; i < 100 && !Ui(() => gomb().Visible); i++)
                Varakozas(100);
            Ui(() => Program.foForm.BeginInvoke(new Action(() => gomb().PerformClick())));
            var nb = Ablak<NyomtatasBeallitasForm>();
            Ui(() =>
            {
                BerProgram.Mezo<RadioButton>(nb, tipus == NyomtatasBeallitasForm.KimenetTipus.EXCEL ? "ExcelRadioButton" : tipus == NyomtatasBeallitasForm.KimenetTipus.WORD ? "WordRadioButton" : "PDFRadioButton").Checked = true;
                BerProgram.Mezo<TextBox>(nb, "FileNevTextBox").Text = nev;
                BerProgram.Mezo<TextBox>(nb, "MappaTextBox").Text = mappa;
                BerProgram.Mezo<Button>(nb, "OKButton").PerformClick();
            });
            for (int i = 0; i < 100 && !File.Exists(file); i++)
                Varakozas(100);
            Assert.True(File.Exists(file), file + " not written; messages: " + string.Join(" | ", Uzenetek));
            Varakozas(300);
            return file;
        }

        /// <summary> The text of a PDF file (poppler's pdftotext, keeping the layout). </summary>
        public static string PdfSzoveg(string file)
        {
            var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "-layout \"" + file + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            string s = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return s;
        }

        /// <summary> Clicks a form's button without waiting: its handler may wait in a message loop for the window or report
        /// it opens (VarAmigKeszenlesz), so the click is queued on the UI thread. </summary>
        public void Kattintas(Form form, string gomb)
        {
            Ui(() => Program.foForm.BeginInvoke(new Action(Mezo<Button>(form, gomb).PerformClick)));
            Varakozas(300);
        }

        /// <summary> The text of the report that a form's report viewer holds, rendered as RTF and read back. </summary>
        public string MegjelenitettRiport(object form, string mezo = "reportViewer")
        {
            return Ui(() =>
            {
                object viewer = Mezo<object>(form, mezo);
                object helyi = viewer.GetType().GetProperty("LocalReport").GetValue(viewer, null);
                byte[] rtf = (byte[])helyi.GetType().GetMethod("Render", new[] { typeof(string) }).Invoke(helyi, new object[] { "Word" });
                using (var rtb = new RichTextBox())
                {
                    rtb.Rtf = System.Text.Encoding.Default.GetString(rtf);
                    return rtb.Text.Replace('\u00a0', ' ');
                }
            });
        }

        /// <summary> The open form of the given type (MDI child or owned window), waiting for it to appear. </summary>
        public T Ablak<T>() where T : Form
        {
            for (int i = 0; i < 100; i++)
            {
                T form = Ui(() => Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible));
                if (form != null)
                    return form;
                Thread.Sleep(100);
            }
            throw new TimeoutException(typeof(T).Name + " did not open; open: " + Ui(() => string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + (f.Visible ? "+" : "-"))))
                + "; messages: " + string.Join(" | ", Uzenetek));
        }

        /// <summary> Chooses a main or company menu item by its text, as the menu tree does. </summary>
        public void Menu(string szoveg)
        {
            Ui(() => Program.foForm.MenuKivalasztas(szoveg, 0));
            Varakozas(300);
        }

        /// <summary> Back to the main menu (no company chosen), as "Új ügyfél/hónap választás" leaves it. </summary>
        public void Fomenu()
        {
            // Drawing objects that the program leaves to the finalizer are freed here, while the UI thread waits: libgdiplus
            // freeing them on the finalizer thread while the UI thread draws corrupts the heap (Ber.Tests.runsettings).
            Ui(() => { GC.Collect(); GC.WaitForPendingFinalizers(); });
            Ui(() => typeof(FoForm).GetMethod("FoMenuMegjelintese", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Program.foForm, null));
            for (int i = 0; i < 50 && Ui(() => Application.OpenForms.OfType<UgyfelKivalasztForm>().Any(f => f.Visible)); i++)
                Varakozas(100);
        }

        /// <summary> Enters a company's menu for a month through the client picker. </summary>
        public void Belepes(string vazon, int honap)
        {
            Fomenu();
            Menu("Ügyfél, év kiválasztása");
            UgyfelKivalasztForm picker = Ablak<UgyfelKivalasztForm>();
            Ui(() =>
            {
                var grid = Mezo<DataGridView>(picker, "GridView");
                DataGridViewRow sor = grid.Rows.Cast<DataGridViewRow>().First(r => ((VALLAL)r.Tag).VAzon == vazon);
                grid.CurrentCell = sor.Cells[0];
                Mezo<ComboBox>(picker, "honapComboBox").SelectedIndex = honap - 1;
                Mezo<Button>(picker, "belepesButton").PerformClick();
            });
            Varakozas(500);
        }

        /// <summary> The first row of a query on the program's database file, read through a new connection as the next start reads it
        /// (column name to value; null when no row); the values stand in the query as @p0, @p1 ... </summary>
        public Dictionary<string, object> Fajlbol(string sql, params object[] ertekek)
        {
            using (var kapcsolat = new System.Data.SqlServerCe.SqlCeConnection("Data Source=" + Ui(() => Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt)))
            using (var parancs = kapcsolat.CreateCommand())
            {
                kapcsolat.Open();
                parancs.CommandText = sql;
                for (int i = 0; i < ertekek.Length; i++)
                {
                    var p = parancs.CreateParameter();
                    p.ParameterName = "@p" + i;
                    p.Value = ertekek[i];
                    parancs.Parameters.Add(p);
                }
                using (var olvaso = parancs.ExecuteReader())
                    return olvaso.Read() ? Enumerable.Range(0, olvaso.FieldCount).ToDictionary(olvaso.GetName, olvaso.GetValue) : null;
            }
        }

        /// <summary> A control of a form by its field name. </summary>
        public static T Mezo<T>(object form, string nev)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nev, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, nev);
        }

        public void Dispose()
        {
            // Ber is closed and its UI thread let end before the test process exits, so that the runtime's exit frees
            // no font while that thread still draws (under Mono that can corrupt the heap and hold the exit).
            // (Posted and not waited for: once the program has ended, Program.foForm is null.)
            Form fo = Program.foForm;
            if (fo != null)
            {
                fo.BeginInvoke(new Action(() => { Globalis.HibaMiattKozvetlenulKiLehetLepni = true; Application.Exit(); }));
                uiSzal.Join(TimeSpan.FromSeconds(30));
            }
            if (iniMentes != null)
                File.WriteAllText(KozosIni, iniMentes);
            else
                File.Delete(KozosIni);
            try { Directory.Delete(Mappa, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("Ber")]
    public class BerGyujtemeny : ICollectionFixture<BerProgram> { }
}
