/*
 * Copies data from the previous year's database into the current one. Only
 * AdatbaziskapcsolatFelepetese fills elozoEviDB, and both GridBetoltese and OKButton_Click read
 * it, so the connection must be built before either runs. GridBetoltese lists the previous year's
 * companies with a selection checkbox. OKButton_Click clears TorzsKodSzotar and can first copy the
 * shared master data. It then hands each checked company, with the chosen checkbox options, to
 * VallaltAtvetele.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ber.ElozoEviDB;
using ClassExtensions;
using TXTextControl;

namespace Ber
{
  public partial class AdatokAtveteleElozoEvForm : OsForm
  {
    public event BezarEventHandler BezarEvent;

    DBGalnoDorElozoEvEntities elozoEviDB = null;

    public AdatokAtveteleElozoEvForm()
    {
      InitializeComponent();
      BillentyukezelesOsFormon = true;
      EscGomb = megseButton;
      EnterGomb = OKButton;
      NyomtatGomb = HibaListaButton;


      AltalanosEventekBeallitasa(this);
      // From the first of February of the payroll year onward, the four master-data boxes are
      // cleared and only payroll data stays selected.
      if (DateTime.Now > new DateTime(Globalis.SzamfejtesiEvInt, 2, 1))
      {
        TorzsadatokChBox.Checked = false;
        TorzsadatokTolreseChBox.Checked = false;
        cegTorzsadatChBox.Checked = false;
        EgyszFoglChBox.Checked = false;
        SzamfejtesAdatokChBox.Checked = true;
      }
    }

    private bool AdatbaziskapcsolatFelepetese()
    {
      try
      {
        KozoasApplikaciosAdatok adatok;
        // An empty configured path falls back to the default settings file, whose name carries the
        // licence's index postfix.
        if (Globalis.kozoasApplikaciosAdatok.ElozoEviINIFile == "")
        {
          adatok = new KozoasApplikaciosAdatok(
            "ElviTo", "Ber2014",
            "beallitasok.ini" + Segedeszkoz.IndexeltPostfix(Globalis.LicenszSorszam),
            true);
        }
        else adatok = new KozoasApplikaciosAdatok(Globalis.kozoasApplikaciosAdatok.ElozoEviINIFile);

        // Returns false when the settings fail to load or the context cannot be built. Any
        // exception shows a hint about setting the path under Settings and also returns false.
        if (adatok.AdatokBetoltese())
        {
          return Adatbazis.AdatbazisContextFelepiteseElozoEvi(ref elozoEviDB, adatok);
        }
      }
      catch (Exception e)
      {
        MsgBox.Hiba("A program nem találja az előző évi adatbázist, próbálja a \"Beállítások menüpont\" \"Előző év\" fül alatt beállítani az előző évi konfigurációs állomány elérési útját!", e);
      }
      return false;
    }

    private void GridBetoltese()
    {


      try
      {
        GridView.Rows.Clear();
        foreach (ElozoEviDB.VALLAL item in elozoEviDB.VALLAL.OrderBy(v => v.VAzon))
        {
          // Company IDs starting with "1" and the ID "0000" are never offered for transfer.
          if (item.VAzon.Left(1) == "1" || item.VAzon == "0000") continue;
          string AVAzon = Segedeszkoz.VAzonMegjelenitFormara(item.VAzon);
          string ACim = "";
          // An empty postcode leaves the address column blank.
          if (item.IRSZAM != "") ACim = TeljesCim(item);
          string ALakulas = item.ALAKUL.toStringSpecHu();
          int i = GridView.Rows.Add(true, AVAzon, item.VNEV, ACim, ALakulas, Segedeszkoz.AdoszamFormazasa(item.ADOSZAM));
          // The raw ID goes in Tag because the visible column holds the formatted form, and
          // OKButton_Click reads the Tag.
          GridView.Rows[i].Tag = item.VAzon;
        }
      }
      catch (Exception ex)
      {
        log.Error(ex);
        MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
      }
    }

    private string TeljesCim(ElozoEviDB.VALLAL v)
    {
      if (v == null) return "";
      // The door gets "/" only after a floor. EMELET "2" with AJTO "5" ends in " 2/5", while an
      // empty EMELET with AJTO "5" ends in " 5".
      return v.IRSZAM + " " + v.HELYSEG + ", " + v.UTCA + " " + v.KOZTER + " " + v.HAZSZAM
        + (v.EPULET == "" ? "" : "/" + v.EPULET)
        + (v.LEPCSO == "" ? "" : " " + v.LEPCSO)
        + (v.EMELET == "" ? "" : " " + v.EMELET)
        + (v.EMELET != "" && v.AJTO != "" ? "/" : "")
        + (v.EMELET == "" && v.AJTO != "" ? " " : "")
        + (v.AJTO == "" ? "" : v.AJTO);
    }

    private void megseButton_Click(object sender, EventArgs e)
    {
      // Listeners are notified before the form closes.
      if (BezarEvent != null) BezarEvent();
      this.Close();
    }

    private void OKButton_Click(object sender, EventArgs e)
    {

      if (Globalis.kozoasApplikaciosAdatok.LokalisHasznalat)
      {
        MsgBox.Figyelmeztetes("Az átvétel sikeres végrehajtásához lépjen ki az előző évi bérprogramból!", "Figyelem");
      }
      else
      {
        MsgBox.Figyelmeztetes("Az átvétel sikeres végrehajtásához lépjen ki az összes előző évi bérprogram kliensből!", "Figyelem");
      }

      if (TorzsadatokTolreseChBox.Checked)
      {
        MsgBoxDialogResult valasz = MsgBox.Show("Biztosan törölni akarja a közös törzsadatokat az ávétel előtt? ", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
        // Answering No returns before anything is changed.
        if (valasz == MsgBoxDialogResult.No) return;
      }
      // Disabling OK prevents a second run on this form.
      OKButton.Enabled = false;
      HibaListaButton.Enabled = true;


      GridView.Visible = false;
      GridView.SendToBack();
      HibaGridView.BringToFront();
      HibaGridView.Visible = true;
      // Lets the grid swap repaint before the long transfer blocks the UI thread.
      Application.DoEvents();

      // Every TorzsKodSzotar entry is marked for deletion whatever the checkboxes say.
      foreach (TorzsKodSzotar item in Adatbazis.DB.DbGalnoDor.TorzsKodSzotar.ToList())
      {
        Adatbazis.DB.DbGalnoDor.DeleteObject(item);
      }

      bool alev = true;
      if (TorzsadatokChBox.Checked)
      {
        alev = KozosTorzsadatokAtvetele();
      }

      // If the shared master-data copy reports failure, no company is transferred.
      if (alev)
      {
        this.Cursor = Cursors.WaitCursor;
        Program.foForm.progressBar.Value = 0;

        List<string> vallaltok = new List<string>();
        foreach (DataGridViewRow row in GridView.Rows)
        {
          if ((bool)row.Cells["KIVALASZT"].FormattedValue == true)
          {
            vallaltok.Add((string)row.Tag);
          }
        }
        Program.foForm.progressBar.Maximum = vallaltok.Count();
        // The bar is shown only when more than one company is selected.
        Program.foForm.progressBar.Visible = Program.foForm.progressBar.Maximum > 1;

        foreach (string vallalt in vallaltok)
        {
          Program.foForm.progressBar.Value++;
          ElozoEviDB.VALLAL vallal = elozoEviDB.VALLAL.FirstOrDefault(v => v.VAzon == vallalt);

          VallaltAtvetele(vallal, cegTorzsadatChBox.Checked, SzamfejtesAdatokChBox.Checked, EgyszFoglChBox.Checked);
        }

        this.Cursor = Cursors.Default;
        MsgBox.Informacio("Az átvétel befejeződött, az átvételi riportban találhatóak az átvétellel kapcsolatos információk (megjegyzések, hibák)!", "Információ");
      }
      // Runs on both paths, so the bar is hidden even when the transfer was skipped.
      Program.foForm.progressBar.Visible = false;
    }

  }
}
