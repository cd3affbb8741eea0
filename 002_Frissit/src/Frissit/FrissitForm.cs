/*
 * Applies an update package: a borderless progress window waits for the program being updated to
 * exit, copies every file the zip will overwrite to a ".backup" sibling, extracts all entries into
 * CelPath, then deletes the backups and relaunches the program. All of this runs on the UI thread
 * inside Start, which the Shown event triggers, and Application.DoEvents calls between steps keep
 * the window painting and clickable. backupFileok records which targets were backed up so
 * FileokVisszaallit can roll them back on cancel or on any exception. fileHosszak collects
 * per-entry byte counts for the progress bar. The cancel button only sets Megszakit, which the
 * extraction loop checks before each entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ionic.Zip;
using System.Diagnostics;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;

namespace Frissit
{
    public partial class FrissitForm : Form
    {
        /// <summary>
        /// Latest bytes-written count per entry name, summed by zip_ExtractProgress to get the
        /// total written so far.
        /// </summary>
        private Dictionary<String, long> fileHosszak = new Dictionary<string, long>();
        private delegate void ZipProgressEventHandler(ExtractProgressEventArgs e);
        /// <summary>
        /// Target paths that existed before extraction and were copied to path + ".backup"; restore
        /// and cleanup both rebuild the backup name by appending that suffix.
        /// </summary>
        private List<String> backupFileok = new List<string>();
        private String ZipPath;
        private String CelPath;
        private String Szoveg;
        private String InditandoProgram;
        /// <summary>
        /// Set by MegszakitButton_Click; it can change while Start is running because the loop
        /// pumps messages with DoEvents.
        /// </summary>
        private bool Megszakit;

        /// <summary>
        /// Program passes its four arguments in this order.
        /// </summary>
        public FrissitForm(String zipPath, String celPath, string inditandoProgram, String szoveg)
        {
            InitializeComponent();
            
            // With ControlBox already false, the window has no close button, so cancelling goes
            // through MegszakitButton.
            FormBorderStyle = FormBorderStyle.None;
            ZipPath = zipPath;
            CelPath = celPath;
            Szoveg = szoveg;
            InditandoProgram = inditandoProgram;
        }

        /// <summary>
        /// Start runs here rather than in the constructor, so the window is already visible before
        /// the blocking work begins.
        /// </summary>
        private void FrissitForm_Shown(object sender, EventArgs e)
        {
            CimLabel.Text = Szoveg;
            Start();
        }

        public void Start()
        {
            try
            {
                CimLabel.Text = "Várakozás a frissítendő program leállására...";

                // GetProcessesByName expects the name without extension, e.g. "C:\App\Foo.exe"
                // becomes "Foo".
                String frissitendoModul = Path.GetFileNameWithoutExtension(InditandoProgram);
                bool Van = true;
                // Polls up to 120 times at 500 ms (about 60 s), leaving as soon as no process with
                // that name exists.
                for (int i = 0; i < 120; i++)
                {
                    if (Process.GetProcessesByName(frissitendoModul).FirstOrDefault() == null)
                    {
                        Van = false;
                        break;
                    }
                    Application.DoEvents();
                    Thread.Sleep(500);
                }
                // If it is still running, Yes kills the first matching process, waits 1.5 s and
                // checks again, ending with exit code -1 if one remains; No ends with -1 before
                // any file is touched.
                if (Van)
                {
                    if (MessageBox.Show("Az frissítendő program még fut, így nem lehet elkezdeni a frissítést! Le akarja állítani a frissítendő programot?", "Figyelem", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {

                        Process futoProcess = Process.GetProcessesByName(frissitendoModul).FirstOrDefault();

                        if (futoProcess != null)
                        {
                            futoProcess.Kill();
                            Thread.Sleep(1500);
                            futoProcess = Process.GetProcessesByName(frissitendoModul).FirstOrDefault();
                            if (futoProcess != null)
                            {
                                MessageBox.Show("Nem sikerült leállítani a frissítendő programot, a frissítés megszakad!", "Figyelem", MessageBoxButtons.OK);
                                Environment.Exit(-1);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("A frissítés megszakadt!", "Figyelem", MessageBoxButtons.OK);
                        Environment.Exit(-1);
                    }
                }

                // The first pass makes every backup before any file is written, so a failure
                // during extraction can still be rolled back.
                using (ZipFile zip = ZipFile.Read(ZipPath))
                {
                    CimLabel.Text = Szoveg + " állományok biztonsági mentése";
                    Application.DoEvents();
                    foreach (ZipEntry archivedFile in zip)
                    {
                        if (archivedFile.IsDirectory)
                            continue;
                        // CelUtvonal throws IOException for an entry resolving outside the target
                        // folder, which lands in the outer catch and triggers a restore.
                        String fileTargetPath = CelUtvonal(archivedFile.FileName);
                        String pathName = Path.GetDirectoryName(fileTargetPath);
                        String fileName = Path.GetFileName(fileTargetPath);
                        DirectoryInfo dirInfo = new DirectoryInfo(pathName);

                        // Deletes leftover fileName.tmp and fileName.PendingOverwrite files beside
                        // the target, skipping a match equal to the target path itself.
                        if (dirInfo.Exists)
                        {
                            FileInfo[] Pending = dirInfo.GetFiles(fileName + ".tmp");
                            foreach (FileInfo pending in Pending)
                            {
                                if (pending.Exists && pending.FullName != Path.GetFullPath(fileTargetPath))
                                {
                                    pending.Delete();
                                }
                            }
                            Pending = dirInfo.GetFiles(fileName + ".PendingOverwrite");
                            foreach (FileInfo pending in Pending)
                            {
                                if (pending.Exists && pending.FullName != Path.GetFullPath(fileTargetPath))
                                {
                                    pending.Delete();
                                }
                            }
                        }
                        // An older .backup is overwritten; the path is recorded before copying,
                        // and restore checks that the backup exists before using it.
                        if (File.Exists(fileTargetPath))
                        {
                            String backupName = fileTargetPath + ".backup";
                            backupFileok.Add(fileTargetPath);
                            File.Copy(fileTargetPath, backupName, true);
                        }
                    }

                    CimLabel.Text = Szoveg + "...új állományok másolása";
                    Application.DoEvents();
                    // The maximum is the total uncompressed size of all entries; directory entries
                    // add zero.
                    progressBar.Maximum = (int)zip.Entries.Sum(z => z.UncompressedSize);
                    // Attached only now, so the backup pass raises no progress updates.
                    zip.ExtractProgress += zip_ExtractProgress;
                    foreach (ZipEntry archivedFile in zip)
                    {
                        // Cancel takes effect only between entries: backups are restored and the
                        // process ends with code 0.
                        if (Megszakit)
                        {
                            FileokVisszaallit();
                            Environment.Exit(0);
                            return;
                        }
                        Application.DoEvents();
                        String fajlCel = CelUtvonal(archivedFile.FileName);
                        FileInfo fi = null;
                        FileSecurity fSecur = null;
                        // For an existing target, SetAccessRuleProtection(true, true) turns its
                        // inherited rules into explicit ones, so the captured ACL can later be
                        // reapplied to the replaced file; without ACL support fSecur stays null.
                        if (File.Exists(fajlCel))
                        {
                            fi = new FileInfo(fajlCel);
                            try { fSecur = fi.GetAccessControl(); fSecur.SetAccessRuleProtection(true, true); }
                            catch (PlatformNotSupportedException) { fSecur = null; }
                        }
                        // On IOException, leftover .tmp or .PendingOverwrite files under CelPath
                        // are deleted and extraction is retried once; if none were found, the
                        // exception goes to the outer handler.
                        try
                        {
                            archivedFile.Extract(CelPath, ExtractExistingFileAction.OverwriteSilently);
                        }
                        catch (IOException e)
                        {
                            bool TalaltPending = false;
                            foreach (string Cel in new[] { ".tmp", ".PendingOverwrite" })
                            {
                                String PendingName = Path.Combine(CelPath, archivedFile.FileName) + Cel;
                                if (File.Exists(PendingName))
                                {
                                    File.Delete(PendingName);
                                    TalaltPending = true;
                                }
                            }

                            if (!TalaltPending)
                            {
                                throw e;
                            }
                            archivedFile.Extract(CelPath, ExtractExistingFileAction.OverwriteSilently);
                        }
                        // A replaced file gets its previous ACL back; a newly created one gets a
                        // ReadAndExecute allow rule for Everyone (WorldSid) added to its ACL.
                        FileInfo fileInfo = new FileInfo(fajlCel);
                        try {
                        if (fSecur != null)
                        {
                            fileInfo.SetAccessControl(fSecur);
                        }
                        else
                        {
                            FileSecurity fs = fileInfo.GetAccessControl();
                            SecurityIdentifier s = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
                            fs.AddAccessRule(new FileSystemAccessRule(s, FileSystemRights.ReadAndExecute, InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow));
                            fileInfo.SetAccessControl(fs);
                        }
                        } catch (PlatformNotSupportedException) { }
                    }
                }
                
                Application.DoEvents();
                // Waits about 2 s (20 × 100 ms) while still pumping messages before cleanup.
                for (int i = 0; i < 20; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
                CimLabel.Text = Szoveg + "...átmeneti állományok törlése";
                Application.DoEvents();

                // Once the backups are deleted here, FileokVisszaallit has nothing left to roll
                // back.
                foreach (String fajlnev in backupFileok)
                {
                    String backupName = fajlnev + ".backup";
                    File.Delete(backupName);
                }
                MessageBox.Show("A frissítés sikeresen megtörtént, a program újraindul!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Opening with append false truncates the package at ZipPath to zero bytes rather
                // than deleting it.
                using(StreamWriter sw = new StreamWriter(ZipPath, false))
                {
                    sw.Close();
                }
                // The program is restarted without arguments, then the updater exits.
                ProcessStartInfo startInfo = new ProcessStartInfo(InditandoProgram);
                Process.Start(startInfo);
                Application.Exit();
                Close();
            }
            catch (System.Exception ex)
            {
                // Shows the exception message followed by the inner exception's message (empty if
                // there is none), then restores whatever backups exist; the Environment.Exit paths
                // never reach this.
                MessageBox.Show(String.Format("Frissítési hiba!: {0}({1})", ex.Message, (ex.InnerException != null ? ex.InnerException.Message : "")), "Hiba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileokVisszaallit();
                Application.Exit();
            }
        }

        /// <summary>
        /// Resolves the entry against CelPath (the current directory if empty), with a trailing
        /// separator so "C:\App" cannot match "C:\AppX"; e.g. "..\x.dll" resolves to "C:\x.dll",
        /// which does not start with "C:\App\", so it throws. The value returned is the unresolved
        /// combination, which is relative if CelPath is relative.
        /// </summary>
        private String CelUtvonal(String entryName)
        {
            String alap = Path.GetFullPath(String.IsNullOrEmpty(CelPath) ? "." : CelPath);
            if (!alap.EndsWith(Path.DirectorySeparatorChar.ToString()))
                alap += Path.DirectorySeparatorChar;
            String teljes = Path.GetFullPath(Path.Combine(alap, entryName));
            if (!teljes.StartsWith(alap, StringComparison.OrdinalIgnoreCase))
                throw new IOException("Érvénytelen útvonal a csomagban: " + entryName);
            return Path.Combine(CelPath, entryName);
        }

        /// <summary>
        /// Restores a file only when both the backup and the current file exist, deleting the
        /// current one and renaming the backup into place; per-file errors are swallowed so the
        /// remaining files are still attempted.
        /// </summary>
        private void FileokVisszaallit()
        {
            CimLabel.Text = Szoveg + "...állományok visszaállítása";
            Application.DoEvents();
            foreach (string file in backupFileok)
            {
                String backupName = file + ".backup";
                if (File.Exists(backupName) && File.Exists(file))
                {
                    try
                    {
                        File.Delete(file);
                        File.Move(backupName, file);
                    }
                    catch 
                    {
                    }
                }
            }
        }

        /// <summary>
        /// BytesTransferred is cumulative per entry, so storing the latest value per name and
        /// summing gives the overall total; e.g. A at 4000 and B at 1500 gives 5500.
        /// </summary>
        private void zip_ExtractProgress(object sender, ExtractProgressEventArgs e)
        {
            if (e.EventType == ZipProgressEventType.Extracting_EntryBytesWritten)
            {
                this.fileHosszak[e.CurrentEntry.FileName] = e.BytesTransferred;
                long Osszesen = this.fileHosszak.Sum(f => f.Value);
                progressBar.Value = Convert.ToInt32(Osszesen);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Only sets the flag, so the entry currently being extracted still finishes.
        /// </summary>
        private void MegszakitButton_Click(object sender, EventArgs e)
        {
            if(MessageBox.Show("Valóban megszakítja a frissítést?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                this.Megszakit = true;
            }
        }
    }
}
