using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Ber")]
[assembly: AssemblyDescription("Bérszámfejtés 2015")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("Ber")]
[assembly: AssemblyCopyright("")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

[assembly: ComVisible(false)]

// Major: a program éve (2015), Minor: a frissítés sorszáma; a frissítés ellenőrzés (Frissites) a Minor-t
// hasonlítja a verzio.dat számához, a 4-nél kisebb Minor-ú változatok kilépő sor átszámozása
// (SpecialisUzenetek) itt már nem fut: ez a változat a 21-es adatbázis verzióhoz tartozik.
[assembly: AssemblyVersion("15.21.0.0")]
[assembly: AssemblyFileVersion("15.21.0.0")]

// log4net beállítása a Ber.exe.config log4net szakaszából, a változásait figyelve.
[assembly: log4net.Config.XmlConfigurator(Watch = true)]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Ber.Tests")]
