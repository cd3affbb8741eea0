/*
 * Runs the updater in a child process and checks its effect on a throw-away target folder. The
 * test driver Ber.Tests.exe is started under mono with frissit.exe, the reply to give its message
 * boxes and a button to press. The updater's own arguments follow: package, target folder, restart
 * script and title. Zip builds the package, and RestartScript builds a shell script that leaves a
 * marker file. With these the tests can see files replaced or restored, the package emptied or
 * kept, and whether the program was started again.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Xunit;

namespace Ber.Tests
{
    // The updater: frissit.exe's Main, run in a child process by the test driver.
    public class FrissitTests : IDisposable
    {
        /// <summary>
        /// A fresh folder for every test instance; the constructor creates its target subfolder and
        /// Dispose removes it.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "frissit-" + Guid.NewGuid().ToString("N"));
        private string Target { get { return Path.Combine(dir, "target"); } }

        public FrissitTests()
        {
            Directory.CreateDirectory(Target);
        }

        public void Dispose()
        {
            // Only IOException is ignored, so a delete that fails on IO does not fail the test;
            // any other error still surfaces.
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        private string Run(string answer, string button, params string[] args)
        {
            string here = Path.GetDirectoryName(new Uri(typeof(FrissitTests).Assembly.CodeBase).LocalPath);
            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(here, "Ber.Tests.exe") + "\" \"" + Path.Combine(here, "frissit.exe") + "\" " + answer + " " + button + " "
                + string.Join(" ", args.Select(a => "\"" + a + "\"")))
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = dir };
            using (var p = Process.Start(psi))
            {
                // Both streams are read asynchronously before the wait, so a child that fills one
                // pipe cannot stall while the other is unread.
                var error = p.StandardError.ReadToEndAsync();
                var output = p.StandardOutput.ReadToEndAsync();
                // Two minutes at most; a hung updater is killed and the test fails.
                if (!p.WaitForExit(120000))
                {
                    p.Kill();
                    Assert.True(false, "frissit did not end");
                }
                // Standard output first, then standard error, as one string the tests search.
                return output.Result + error.Result;
            }
        }

        private string Zip(params string[] namesAndContents)
        {
            string path = Path.Combine(dir, "fr.dat");
            using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
                for (int i = 0; i < namesAndContents.Length; i += 2)
                    using (var w = new StreamWriter(zip.CreateEntry(namesAndContents[i]).Open()))
                        w.Write(namesAndContents[i + 1]);
            return path;
        }

        private string RestartScript()
        {
            string path = Path.Combine(dir, "ujraindit.sh");
            File.WriteAllText(path, "#!/bin/sh\necho fut > \"" + Path.Combine(dir, "ujraindult") + "\"\n");
            Process.Start("chmod", "+x \"" + path + "\"").WaitForExit();
            return path;
        }

        [Fact]
        public void UpdateReplacesFilesEmptiesPackageAndRestarts()
        {
            File.WriteAllText(Path.Combine(Target, "Ber.exe.config"), "regi");
            string zip = Zip("Ber.exe.config", "uj", "Riportok/lista.txt", "lista");

            string output = Run("OK", "-", zip, Target, RestartScript(), "Bérprogram frissítése...");

            Assert.Contains("A frissítés sikeresen megtörtént", output);
            Assert.Equal("uj", File.ReadAllText(Path.Combine(Target, "Ber.exe.config")));
            Assert.Equal("lista", File.ReadAllText(Path.Combine(Target, "Riportok", "lista.txt")));
            Assert.Empty(Directory.GetFiles(Target, "*.backup", SearchOption.AllDirectories));
            Assert.Equal(0, new FileInfo(zip).Length);
            // Polls up to 50 times 100 ms, five seconds in all, for the marker the restart script
            // writes.
            for (int i = 0; i < 50 && !File.Exists(Path.Combine(dir, "ujraindult")); i++)
                System.Threading.Thread.Sleep(100);
            Assert.True(File.Exists(Path.Combine(dir, "ujraindult")), "the program was not started again");
        }

        [Fact]
        public void CancelRestoresTheBackedUpFiles()
        {
            File.WriteAllText(Path.Combine(Target, "a000.txt"), "regi");
            // 400 entries of 20 000 characters each, about 8 MB, named a000.txt to a399.txt, so
            // the file that already had an old version is among them.
            var entries = Enumerable.Range(0, 400).SelectMany(i => new[] { "a" + i.ToString("000") + ".txt", new string('x', 20000) }).ToArray();
            string zip = Zip(entries);

            string output = Run("Yes", "MegszakitButton", zip, Target, RestartScript(), "Frissítés");

            Assert.Contains("PRESS: MegszakitButton", output);
            Assert.Equal("regi", File.ReadAllText(Path.Combine(Target, "a000.txt")));
            Assert.False(File.Exists(Path.Combine(Target, "a000.txt.backup")));
            // A cancelled update leaves the package unemptied and starts nothing again.
            Assert.NotEqual(0, new FileInfo(zip).Length);
            Assert.False(File.Exists(Path.Combine(dir, "ujraindult")));
        }

        [Fact]
        public void WrongArgumentCountIsRefused()
        {
            string output = Run("OK", "-", "csak egy");

            Assert.Contains("A frissítő alkalmazás rossz paramétereket kapott!", output);
        }
    }
}
