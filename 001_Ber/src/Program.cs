/*
 * Starts the Windows Forms application. It reads command-line switches into static flags, installs
 * a message filter and a UI exception handler, upgrades the user settings or deletes a broken
 * settings file, picks a license slot, loads or creates the shared application data, and then runs
 * the main form. The static foForm field is shared with MessageFilter, which reads it to route
 * double-clicks on the menu tree. MessageFilter also blocks keyboard and mouse-button input while
 * OsForm.AnimacioFolyamatban is true. foForm is set just before Application.Run and reset to null
 * after the message loop ends.
 */
using log4net.Config;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;

namespace Ber
{
    static class Program
    {
        /// <summary>
        /// Logger named after Program, used by Main and UIThreadException to record startup
        /// failures and unhandled exceptions.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Holds the main form only while the message loop runs. MessageFilter and
        /// UIThreadException check it for null before using it, because messages or exceptions can
        /// arrive before it is set or after it is cleared.
        /// </summary>
        public static FoForm foForm;

        /// <summary>
        /// Set true only when the first argument equals "TEST", ignoring case.
        /// </summary>
        public static bool TestMod = false;
        /// <summary>
        /// Stays 0 unless there are exactly two arguments and the first is "FRISSIT". TryParse
        /// writes 0 on failure, so "FRISSIT abc" also leaves 0.
        /// </summary>
        public static int FrissitTestModVerzio = 0;
        /// <summary>
        /// -1 means no forgotten-password prompt was shown. A "JELSZO" first argument replaces it
        /// with a number from 100 to 118.
        /// </summary>
        public static int ElfelejtettJeszloSzam = -1;

        /// <summary>  The main entry point for the application. </summary>
        [STAThread]
        [SecurityPermissionAttribute(SecurityAction.Demand, Flags = SecurityPermissionFlag.ControlAppDomain)]
        static void Main(string[] args)
        {

            // GetLength(0) is the argument count, and testing it first keeps args[0] from throwing
            // on an empty array. TEST, FRISSIT and JELSZO all compare args[0], so at most one of
            // them applies per run.
            if (args.GetLength(0) != 0 && String.Compare(args[0], "TEST", StringComparison.OrdinalIgnoreCase) == 0)
            {
                TestMod = true;
            }

            if (args.GetLength(0) == 2 && String.Compare(args[0], "FRISSIT", StringComparison.OrdinalIgnoreCase) == 0)
            {
                int.TryParse(args[1], out FrissitTestModVerzio);
            }

            // Enabling Visual Styles
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The filter is registered before Application.Run, so it sees every message of the
            // main loop, including those for foForm.
            Application.AddMessageFilter(new MessageFilter());
            Application.ThreadException += new ThreadExceptionEventHandler(UIThreadException);
            // SetUnhandledExceptionMode has to run before any window is created, or it throws.
            // CatchException sends UI-thread exceptions to UIThreadException instead of ending the
            // process.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            try
            {
                // Upgrade copies settings from an earlier installation. The flag is then cleared
                // and saved so the copy happens only once per settings file.
                if (Properties.Settings.Default.UpgradeRequired)
                {
                    Properties.Settings.Default.Upgrade();
                    Properties.Settings.Default.UpgradeRequired = false;
                    Properties.Settings.Default.Save();
                }
            }
            catch (System.Configuration.ConfigurationErrorsException ex)
            {
                MessageBox.Show("A program nem találja a konfigurációs állományt vagy a konfigurációs állomány sérült! Indítsa újra a programot, az újraindítás során a program megpróbálja kijavítani a hibát.");
                log.Error(ex);
                // The file name of the damaged configuration comes from the inner exception.
                // Deleting that file lets the next start create a fresh one, which is why the
                // message asks the user to restart.
                string PrivFile = ((System.Configuration.ConfigurationErrorsException)ex.InnerException).Filename;
                try
                {
                    File.Delete(PrivFile);
                }
                catch (Exception e)
                {
                    log.Error(e);
                }
                // Exit code -2 stops the process before any license or data setup runs.
                Environment.Exit(-2);
            }

            Globalis.Tulajdonos = new Tulajdonos();
            // With more than one license the user chooses one in a topmost modal dialog, and the
            // dialog's Index becomes LicenszSorszam.
            if (Globalis.Tulajdonos.LicenszekSzama() > 1)  // Ha több regisztráció van regisztrálva, akkor választani kell, hogy ez a példány melyiket fogja használni.
            {
                var l = new LicenszValasztoForm();
                l.TopMost = true;
                l.ShowDialog();
                Globalis.LicenszSorszam = l.Index;
            }
            else
            {
                // With one or no license, the first entry's Sorszam is used. An empty list leaves
                // LicenszSorszam unchanged.
                List<Tulajdonos.RegisztraciosAdat> adatok = Globalis.Tulajdonos.Licenszek(false);
                if (adatok.Count > 0)
                {
                    Globalis.LicenszSorszam = adatok[0].Sorszam;
                }
            }

            Globalis.kozoasApplikaciosAdatok = new KozoasApplikaciosAdatok();
            // The shared data area is checked before the branch below. Existing data is loaded;
            // otherwise the folder and file are created and the current values saved. A failure in
            // either branch only shows a message, and startup continues.
            Globalis.kozoasApplikaciosAdatok.KozosAdatTeruletFileokEllenorzese();
            if (Globalis.kozoasApplikaciosAdatok.Letezik())
            {
                if (!Globalis.kozoasApplikaciosAdatok.AdatokBetoltese())
                {
                    MsgBox.Show("A program nem tudja olvasni a közös applikációs adatokat, az alapértelmezett értéket használja: lokális adatbázis az alapértelemzett elérési úton!", "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                }
            }
            else
            {
                if (!Globalis.kozoasApplikaciosAdatok.FileesMappaLetrehozas())
                {
                    MsgBox.Show("A program nem tudja létrehozni a közös applikációs adatokat, az alapértelmezett értéket használja: lokális adatbázis az alapértelemzett elérési úton!", "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                }
                else
                {
                    Globalis.kozoasApplikaciosAdatok.AdatokMentese();
                }
            }
            if (args.GetLength(0) != 0 && String.Compare(args[0], "JELSZO", StringComparison.OrdinalIgnoreCase) == 0)
            {
                Random R = new Random();
                // Random.Next excludes its upper bound, so the number shown lies between 100 and
                // 118.
                ElfelejtettJeszloSzam = R.Next(100, 119);
                MsgBox.Show(string.Format("A {0} számú jelszót írja be!", ElfelejtettJeszloSzam), "Elfelejtett jelszó", MsgButtons.OK, MsgBoxIcon.Shield);
            }

            foForm = new FoForm();


            try
            {
                // Exceptions that escape the message loop end up here. The text shown depends on
                // LokalisHasznalat: local use gets a generic error, otherwise a warning about a
                // parallel instance. Main then clears foForm and returns.
                Application.Run(foForm);
            }
            catch (System.Exception ex)
            {
                log.Error("Nem kezelt exception.", ex);
                if (Globalis.kozoasApplikaciosAdatok.LokalisHasznalat)
                {
                    MsgBox.Hiba("Hiba !", "Hiba!");
                }
                else
                {
                    MsgBox.Figyelmeztetes("Lehetséges hogy a kezelt objektumot a program egy párhuzamosan futó példányából törölték vagy megváltoztatták!", "Figyelem");
                }
            }
            foForm = null;
        }

        /// <summary> Handle the UI exceptions by logging them and showing a dialog box. </summary>
        static void UIThreadException(object sender, ThreadExceptionEventArgs t)
        {
            log.Error("Nem kezelt UI exception.", t.Exception);
            // Sets HibaMiattKozvetlenulKiLehetLepni before any dialog is shown, so the flag is
            // already true while the error message is open.
            Globalis.HibaMiattKozvetlenulKiLehetLepni = true;
            // A message containing "txkernel" offers a download page and then exits with code -1,
            // whichever button is pressed. All other exceptions fall through to the generic error
            // below.
            if (t.Exception.Message.Contains("txkernel"))
            {
                if (MsgBox.Show("Az ön gépén nincs telepítve egy olyan Windows komponens, ami szükséges a riportok elkészítéséhez! Ha a letölt gombra kattint, a program a Microsoft honlapjára irányítja, ahonnan le tudja tölteni és telepíteni a 'Microsoft Visual C++ 2008 Redistributable Package' komponenst.", "Hiba!", MsgButtons.Custom2Buttons, MsgBoxIcon.Error, customButton1Name: "Letölt", customButton2Name: "Kilép") == MsgBoxDialogResult.CustomButton1)
                {
                    Process.Start("http://www.microsoft.com/en-us/download/details.aspx?id=29");
                }
                Environment.Exit(-1);
            }
            // Cursor.Show reveals a cursor that may still be hidden when the exception interrupted
            // an operation.
            Cursor.Show();
            Ber.MsgBox.Hiba("Hiba: " + t.Exception.Message, "Hiba!");
            // Re-enables the main form's active control so the user can continue after the error
            // dialog.
            if (foForm != null && foForm.ActiveControl != null)
            {
                foForm.ActiveControl.Enabled = true;
            }
        }

    }
}

[SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
public class MessageFilter : IMessageFilter
{
    /// <summary>
    /// Blocking relies on two contiguous ranges: 0x0100 to 0x0106 for keyboard messages and 0x0201
    /// to 0x0206 for left and right mouse buttons. Mouse moves (0x0200) and messages above 0x0206
    /// are never blocked.
    /// </summary>
    const int WM_KEYDOWN = 0x0100;
    const int WM_KEYUP = 0x0101;
    const int WM_KEYPRESS = 0x0102;

    const int WM_SYSKEYDOWN = 0x0104; //AltGR
    const int WM_SYSKEYUP = 0x0105;
    const int WM_SYSKEYPRESS = 0x0106;

    const int WM_LBUTTONDOWN = 0x0201; //Bal klikk
    const int WM_LBUTTONUP = 0x0202;
    const int WM_LBUTTONDBLCLK = 0x0203;
    const int WM_RBUTTONDOWN = 0x0204; //Jobb klikk
    const int WM_RBUTTONUP = 0x0205;
    const int WM_RBUTTONDBLCLK = 0x0206;

    public bool PreFilterMessage(ref Message m)
    {
        // A left double-click is handled only when no animation runs and the menu tree is the main
        // form's active control. The null and IsDisposed checks cover the time before and after
        // the loop.
        if (m.Msg == WM_LBUTTONDBLCLK && !Ber.OsForm.AnimacioFolyamatban && Ber.Program.foForm != null && !Ber.Program.foForm.IsDisposed && Ber.Program.foForm.ActiveControl != null && Ber.Program.foForm.ActiveControl == Ber.Program.foForm.menuForm)
        {
            System.Windows.Forms.TreeNode node = Ber.Program.foForm.menuForm.SelectedNode();
            if (node != null)
            {
                // The node's Tag is unboxed to int, so every menu node needs an int Tag or this
                // cast throws. Returning true keeps the tree from handling the same double-click
                // itself.
                Ber.Program.foForm.MenuKivalasztas(node.Text, (int)node.Tag);
                return true;
            }
        }
        // Blocks the keyboard and mouse button messages while an animation is running.
        return (Ber.OsForm.AnimacioFolyamatban && (((m.Msg >= WM_KEYDOWN) && (m.Msg <= WM_SYSKEYPRESS)) || ((m.Msg >= WM_LBUTTONDOWN) && (m.Msg <= WM_RBUTTONDBLCLK)))); // Indicate that the message was handled.
    }
}
