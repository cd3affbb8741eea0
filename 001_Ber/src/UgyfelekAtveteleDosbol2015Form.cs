/*
 * Declares the fields of a form class derived from OsForm: two year-suffix strings,
 * comma-separated column-name lists grouped by data area, path strings, the form's controls and a
 * few per-run strings. The Levonas, Berpotlek, EgyebJuttatas and TBEllatas lists come in pairs: a
 * code list and a full column list repeated in numbered groups. Each code list names the first
 * column of every group in its matching full list. All values are compile-time constants or
 * instance fields that start at their defaults.
 */
using System.Windows.Forms;
using System.Data.Common;

namespace Ber
{
    public partial class UgyfelekAtveteleDosbol2015Form : OsForm
    {
        /// <summary>
        /// Two-character suffixes whose numeric values differ by one; they are strings, so any
        /// arithmetic on them needs parsing first.
        /// </summary>
        private const string AtveteliEvToldalek = "15";
        private const string AtveteliEvToldalekTavaly = "14";

        /// <summary>
        /// Each code list holds the leading column of every numbered group in its full list:
        /// LEVKOD1 to LEVKOD12 match the 12 deduction groups, POTKOD1 to POTKOD9 the 9 supplement
        /// pairs, KTGKOD1 to KTGKOD9 the 9 benefit groups, and ELLKOD1 to ELLKOD6 the 6 benefit
        /// groups.
        /// </summary>
        private const string JogviszonyLevonasKodok = "LEVKOD1,LEVKOD2,LEVKOD3,LEVKOD4,LEVKOD5,LEVKOD6,LEVKOD7,LEVKOD8,LEVKOD9,LEVKOD10,LEVKOD11,LEVKOD12";
        private const string JogviszonyBerpotlekKodok = "POTKOD1,POTKOD2,POTKOD3,POTKOD4,POTKOD5,POTKOD6,POTKOD7,POTKOD8,POTKOD9";
        private const string JogviszonyEgyebJuttatasKodok = "KTGKOD1,KTGKOD2,KTGKOD3,KTGKOD4,KTGKOD5,KTGKOD6,KTGKOD7,KTGKOD8,KTGKOD9";
        private const string JogviszonyTBEllatasKodok = "ELLKOD1,ELLKOD2,ELLKOD3,ELLKOD4,ELLKOD5,ELLKOD6";
        /// <summary>
        /// Path fields have no initializer, so each is null until assigned.
        /// </summary>
        private string vallalatPath;
        private string vallalatPathTavaly;

        /// <summary>
        /// One comma-separated string with no spaces between names, so splitting on commas yields
        /// the bare column names.
        /// </summary>
        private const string SzemelyOszlopok=
"SZEMSZAM,VEZNEV,UTONEV,GROF,EVEZNEV,EUTONEV,EGROF,LVEZNEV,LUTONEV,AVEZNEV,AUTONEV,SZULHELY,SZULIDO," +
		"NEME,IRSZAM,HELYSEG,UTCA,KOZTNEV,KOZTER,HAZSZAM,EPULET,LEPCSO,EMELET,AJTO," +
		"TAJ,NYUGTSZ,NYUGKOD13,NYUGIDOK,NYUGIDOV,NYUGSZUN," +
		"EGTEKHO,ALLAMPOLG,ISKVEGZ,BANKSZ95,EKHOHAT,EGYHALLG,EMLEKSZ,EMLEKD,EMLEKSZ2,EMLEKD2";

        /// <summary>
        /// SZEMSZAM appears here and in SzemelyOszlopok, so both lists carry that column.
        /// </summary>
        private const string JogviszonyOszlopok=
"FOGJEL,FOMENY,BELEPES,KILEPES,KILEPOK,UTMUNKNAP,FEOR,FEOR93,MUNKAKOR,HUZAMTOL,HUZAMIG,HUZAMOK,TELJ_RESZ,NAPKEZD," +
		"NAPVEG,ELTERO,KERETHO,KIFNAP,BERFORM,HAVIBER,ORABER,KTGNYIL,FIZETADOT,MASHOLTAG,TVADOSZAM,TVELNEV,MASHOL36,ONALLSZAZ," +
		"EVATBALAP,OSTNEMH,OSTMAGAS,OSTHAVI,RSZMKEDV,RSZMKEZD,EGYHAZI,REHABK,REHABKTOL,REHABKIG,KARRHID,KARRHKEZD,KARRHVEGE," +
		"VSZAKKEPZ,TAVDIJNAP,TAVDIJORA,IALAPSZAB,ALAPSZAB,SZABELEV,SZABGYER,SZABTAN,SZABEGY,NYENYALK,OSTERMIG,CSALGAZD,REGSZAM," +
		"MGADOSZ,MEGJ1,MEGJ2,KERETKEZD,SZAKMTEBE,GYEREK,KUTAK,KATAS,KUTAKD,VZONAD,GYEDSZC,GYEDSZCD,GYEDSZCZ,VZONA,TARTAKD,TARTAK," +
		"PALYA,PALYAD,NEMEKHO,PFKEZD,VANEUHOZZ,KEDVGYER,GYERKORR,JARFOGYAT,FOGYATJK,FOGYATJV,KORKMD,KORKMENT,VESZMKOR,KORKMH," +
		"VSZAKKEPZ,KEDV55,MINJARAL,EKHOHAT,KATAS,BERMOD13,MKEPCS,EGYSZFOGL,EFMASALL,PK97MOD,KOZCELU,KULFDOLG,KULFDTOL,KULFDIG,ISKSZOV," +
		"OSZTFOGL,JELJC,JELJCDAT,HETIMIDO,VJMUNKV,AKERTAM,AKERMAX,HALLGMSZ,KTGHELY,SZEMSZAM,BEDOLG,SZOCSZOV,SZOCSZOVD," +
		"NOLENDBER,SZABAREGY,CSJKNEM,DOKIJEL,DOKIJELD,GYEDMELLK,GYEDMELLV,GYESMELLK,GYESMELLV,EKHOT33C,SZOCHO457,KOZFOGL,FEOR9,MGSZC," +
		"EFGARBER,ELSOHAZK,ELSOHAZV,ELSOHAZFT ";

        /// <summary>
        /// Twelve groups of eleven columns, 132 names in all, each group running from LEVKOD to
        /// LETILT with the same number; for example, group 3 spans LEVKOD3 through LETILT3.
        /// </summary>
        private const string JogviszonyLevonasOszlopok=
"LEVKOD1,LEVFT1,LEVSZAZ1,LEVSZMI1,LEVMAX1,LEVBANK1,LEVKEDV1,LEVKCIM1,LEVKOZL1,LEVHAT1,LETILT1," +
"LEVKOD2,LEVFT2,LEVSZAZ2,LEVSZMI2,LEVMAX2,LEVBANK2,LEVKEDV2,LEVKCIM2,LEVKOZL2,LEVHAT2,LETILT2," +
"LEVKOD3,LEVFT3,LEVSZAZ3,LEVSZMI3,LEVMAX3,LEVBANK3,LEVKEDV3,LEVKCIM3,LEVKOZL3,LEVHAT3,LETILT3," +
"LEVKOD4,LEVFT4,LEVSZAZ4,LEVSZMI4,LEVMAX4,LEVBANK4,LEVKEDV4,LEVKCIM4,LEVKOZL4,LEVHAT4,LETILT4," +
"LEVKOD5,LEVFT5,LEVSZAZ5,LEVSZMI5,LEVMAX5,LEVBANK5,LEVKEDV5,LEVKCIM5,LEVKOZL5,LEVHAT5,LETILT5," +
"LEVKOD6,LEVFT6,LEVSZAZ6,LEVSZMI6,LEVMAX6,LEVBANK6,LEVKEDV6,LEVKCIM6,LEVKOZL6,LEVHAT6,LETILT6," +
"LEVKOD7,LEVFT7,LEVSZAZ7,LEVSZMI7,LEVMAX7,LEVBANK7,LEVKEDV7,LEVKCIM7,LEVKOZL7,LEVHAT7,LETILT7," +
"LEVKOD8,LEVFT8,LEVSZAZ8,LEVSZMI8,LEVMAX8,LEVBANK8,LEVKEDV8,LEVKCIM8,LEVKOZL8,LEVHAT8,LETILT8," +
"LEVKOD9,LEVFT9,LEVSZAZ9,LEVSZMI9,LEVMAX9,LEVBANK9,LEVKEDV9,LEVKCIM9,LEVKOZL9,LEVHAT9,LETILT9," +
"LEVKOD10,LEVFT10,LEVSZAZ10,LEVSZMI10,LEVMAX10,LEVBANK10,LEVKEDV10,LEVKCIM10,LEVKOZL10,LEVHAT10,LETILT10," +
"LEVKOD11,LEVFT11,LEVSZAZ11,LEVSZMI11,LEVMAX11,LEVBANK11,LEVKEDV11,LEVKCIM11,LEVKOZL11,LEVHAT11,LETILT11," +
"LEVKOD12,LEVFT12,LEVSZAZ12,LEVSZMI12,LEVMAX12,LEVBANK12,LEVKEDV12,LEVKCIM12,LEVKOZL12,LEVHAT12,LETILT12";
        
        /// <summary>
        /// Nine POTKOD/POTMERT pairs, 18 names, with numbers 1 to 9 in order.
        /// </summary>
        private const string JogviszonyBerpotlekOszlopok=
"POTKOD1,POTMERT1,POTKOD2,POTMERT2,POTKOD3,POTMERT3,POTKOD4,POTMERT4,POTKOD5,POTMERT5,"+
"POTKOD6,POTMERT6,POTKOD7,POTMERT7,POTKOD8,POTMERT8,POTKOD9,POTMERT9";
        /// <summary>
        /// Nine groups of four columns (KTGKOD, KTGOSSZ, KTGALAP, KTGSZAZ), 36 names, numbered 1 to
        /// 9.
        /// </summary>
        private const string JogviszonyEgyebJuttatasOszlopok = 
"KTGKOD1,KTGOSSZ1,KTGALAP1,KTGSZAZ1,KTGKOD2,KTGOSSZ2,KTGALAP2,KTGSZAZ2,KTGKOD3,KTGOSSZ3,KTGALAP3,KTGSZAZ3,KTGKOD4,KTGOSSZ4,"+
"KTGALAP4,KTGSZAZ4,KTGKOD5,KTGOSSZ5,KTGALAP5,KTGSZAZ5,KTGKOD6,KTGOSSZ6,KTGALAP6,KTGSZAZ6,KTGKOD7,KTGOSSZ7,KTGALAP7,KTGSZAZ7,"+
"KTGKOD8,KTGOSSZ8,KTGALAP8,KTGSZAZ8,KTGKOD9,KTGOSSZ9,KTGALAP9,KTGSZAZ9";

        /// <summary>
        /// Six groups of four columns (ELLKOD, ELLATAS, ELLTAJ, ELLIDO), 24 names, numbered 1 to 6.
        /// </summary>
        private const string JogviszonyTBEllatasOszlopok=
"ELLKOD1,ELLATAS1,ELLTAJ1,ELLIDO1,ELLKOD2,ELLATAS2,ELLTAJ2,ELLIDO2,ELLKOD3,ELLATAS3,ELLTAJ3,ELLIDO3,ELLKOD4,ELLATAS4,"+
"ELLTAJ4,ELLIDO4,ELLKOD5,ELLATAS5,ELLTAJ5,ELLIDO5,ELLKOD6,ELLATAS6,ELLTAJ6,ELLIDO6";

        private string regiVAzon;
        private Button nincsAtvetelButton;
        private Button atvetelButton;
        private Button tallozButton;
        private TextBox eleresiUtTextBox;
        private Label label1;
        private Label labelFH56;
        private FolderBrowserDialog folderBrowserDialog;
        /// <summary>
        /// These four text columns belong with VallalatGridView and the next seven with
        /// SzemelyGridView; HibaGridView takes NEV1, ADOAZON1 and UZENET.
        /// </summary>
        private GridViewControl VallalatGridView;
        private DataGridViewTextBoxColumn VAZON;
        private DataGridViewTextBoxColumn NEV;
        private DataGridViewTextBoxColumn ADOSZAM;
        private DataGridViewTextBoxColumn CIM;
        private GridViewControl SzemelyGridView;
        private Button MegnyitButton;
        private Label TesztUjVAzonLabel;
        /// <summary>
        /// As a DataGridViewCheckBoxColumn, KELL holds a per-row tick value rather than text.
        /// </summary>
        private DataGridViewCheckBoxColumn KELL;
        private DataGridViewTextBoxColumn SZNEV;
        private DataGridViewTextBoxColumn ADOAZON;
        private DataGridViewTextBoxColumn FOGJEL;
        private DataGridViewTextBoxColumn TAJ;
        private DataGridViewTextBoxColumn SZULIDO;
        private DataGridViewTextBoxColumn SZCIM;
        private GridViewControl HibaGridView;
        private Button UtvonalMegnyitButton;
        private DataGridViewTextBoxColumn NEV1;
        private DataGridViewTextBoxColumn ADOAZON1;
        private DataGridViewTextBoxColumn UZENET;
        private Button ListaButton;
        private Button SzotarTorolButton;
        private CheckBox CsakSzamfejtAdatokChBox;
        private Label label2;
        private TextBox AtutalLevonasKodTextBox;
        /// <summary>
        /// Unlike the other input fields, which are plain TextBoxes, this one is a CalcBox.
        /// </summary>
        private CalcBox TesztUjVAzonTextBox;

        private BezarEventHandler bezarEventHandler;
        /// <summary>
        /// These three strings have no initializer, so each is null until assigned.
        /// </summary>
        private string FeldolgozottSzemelyNev;
        private string FeldolgozottSzemelyAdoszam;
        private string RiportCim;

    }
}
