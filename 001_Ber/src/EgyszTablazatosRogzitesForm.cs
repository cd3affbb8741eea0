/*
 * Collects simplified-employment payroll rows in a grid (person, employment mode, from/to day,
 * wage), checks each cell as it is left, and on OK creates one employment relation and one payroll
 * calculation per row inside a single database transaction. The constructor fills the two combo
 * columns. MegjelentEvent loads earlier calculations into elozoSzamfejtesek, which CellValidated
 * needs when it fills a row's default mode. Rejections and calculation warnings collect in
 * HibaGridView. The user decides whether to keep the batch while those messages are listed, and
 * the messages can be printed as a report.
 */
using static Ber.Adatbazis;
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Ber
{
	public partial class EgyszTablazatosRogzitesForm : OsForm
	{
		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		/// <summary>
		/// Raised just before Close, both after a successful run and after a confirmed cancel, so
		/// the owner can react to the form closing.
		/// </summary>
		public delegate void BezarEventHandler();
		public event BezarEventHandler BezarEvent;

		/// <summary>
		/// Null until MegjelentEvent runs; FoglalkozasModjaBeallitas reads it to take a person's
		/// last employment mode.
		/// </summary>
		private List<SZAMFEJT> elozoSzamfejtesek;
		/// <summary>
		/// The four employment modes offered both in the default-mode list and in every row's
		/// FOGMOD combo.
		/// </summary>
		private List<ListBoxDataSource> fogModok;

		public EgyszTablazatosRogzitesForm()
		{
			InitializeComponent();
			BillentyukezelesOsFormon = true;
			CtrlEnterGomb = okButton;
			CtrlTorlesGomb = TorlesButton;
			EscGomb = megseButton;
			CtrlNyomtatGomb = HibaListaButton;
			// okButton_Click reads errors through GridView.errorProvider, so it must point at the
			// form's provider rather than the designer's null.
			GridView.errorProvider = errorProviderAll;
			fogModok = new List<ListBoxDataSource>();
			fogModok.Add(Allando.FoglalkoztatasModja.Alkalmi6);
			fogModok.Add(Allando.FoglalkoztatasModja.MezogazdIdeny7);
			fogModok.Add(Allando.FoglalkoztatasModja.TurisztIdeny8);
			fogModok.Add(Allando.FoglalkoztatasModja.FilmipariStatiszta9);
			foglModLista.ListaMegadas(fogModok);
			// Restores the default mode that okButton_Click writes back to the company record on
			// each run.
			foglModLista.KivalasztottAzon = DB.vallalat.EgyszAlapertFoglMod;
			CombokFeltoltese();
		}

		/// <summary>
		/// Fills each combo only while it is empty, so repeated calls add no duplicates. Items are
		/// AzonSzoveg objects with Azon as the value member. A NEV cell's Value is therefore the
		/// int SZEMELYAZ, and a FOGMOD cell's Value is the mode code string.
		/// </summary>
		private void CombokFeltoltese()
		{
			// Neveknek
			if (NEV.Items.Count == 0)
			{
				NEV.Items.Clear();
				NEV.ValueMember = "Azon";
				NEV.DisplayMember = "Szoveg";
				// People are sorted by family name and shown as current full name plus tax id, so
				// people with the same name stay distinguishable.
				foreach (var f in DB.vallalat.SZEMELY.OrderBy(sz => sz.VEZNEV))
				{
					NEV.Items.Add(new AzonSzoveg<int, string>(f.SZEMELYAZ,
						f.TeljesNev(Segedeszkoz.NevTipus.Mostani) + " - " + f.ADOAZON));
				}
			}

			// FogMod-nak
			if (FOGMOD.Items.Count == 0)
			{
				FOGMOD.Items.Clear();
				FOGMOD.ValueMember = "Azon";
				FOGMOD.DisplayMember = "Szoveg";
				foreach (ListBoxDataSource f in fogModok)
				{
					// The display puts the mode code, fixed to two characters, before its text.
					FOGMOD.Items.Add(new AzonSzoveg<string, string>(f.Azon,
						f.Azon.FixHossz(2) + " - " + f.Szoveg));
				}
			}
		}


		/// <summary>
		/// The checks run in this order: closed month, then full-grid validation, then the provider
		/// check. Only then is the default mode stored and the batch processed. The form closes
		/// only when processing returns true.
		/// </summary>
		private void okButton_Click(object sender, EventArgs e)
		{
			if (Segedeszkoz.LezartHonap())
			{
				MsgBox.Show("A hónap le van zárva, a számfejtés nem készíthető el!", "Lezárt hónap", MsgButtons.OK, MsgBoxIcon.Warning);
				return;
			}
			GridView.ValidateAllCell();
			ValidateChildren();
			// Any error left on the grid stops here, leaving all rows in place for correction.
			if (GridView.errorProvider.GetError(GridView) != "")
			{
				return;
			}

			// Elmentjuk az aktuális alapértelmezett fogl. módot
			DB.vallalat.EgyszAlapertFoglMod = foglModLista.KivalasztottAzon;

			if (!LetrehozasEsSzamfejtes())
			{
				ActiveControl = GridView;
				return;
			}

			MsgBox.Informacio("A számfejtések elkészültek!", "Információ");
			if (BezarEvent != null)
			{
				BezarEvent();
			}
			Close();
		}

		/// <summary>
		/// Runs all rows in one transaction, then returns false when the user rejects the batch or
		/// an exception occurs, and true otherwise. Each row gets a new relation, and a calculation
		/// only if the relation passed the rule check.
		/// </summary>
		private bool LetrehozasEsSzamfejtes()
		{
			HibaGridView.Rows.Clear();
			using (DbTransaction tran = DB.DbGalnoDor.Connection.BeginTransaction(DB.TransactionIsolationLevel))
			{
				DB.AlaptablakSzamfejtesekFrissitese();
				try
				{
					Cursor = Cursors.WaitCursor;
					Program.foForm.progressBar.Value = 0;
					Program.foForm.progressBar.Visible = true;
					// Minus one leaves out the grid's empty new-row placeholder.
					Program.foForm.progressBar.Maximum = GridView.Rows.Count - 1;
					SZEMELY szemely;
					JOGVISZONY jogviszony;
					foreach (DataGridViewRow r in GridView.Rows)
					{
						if (!r.IsNewRow)
						{
							// NEV holds the SZEMELYAZ from the combo's value member; an empty cell
							// makes this cast throw, which lands in the catch below.
							int szemelyAzon = (int) r.Cells[NEV.Index].Value;
							szemely =
								DB.vallalat.SZEMELY.FirstOrDefault(s => s.SZEMELYAZ == szemelyAzon);
							Program.foForm.InfoSav = szemely.TeljesNev(Segedeszkoz.NevTipus.Mostani);
							jogviszony = Letrehozjogviszony(
								szemely,
								r.Cells[FOGMOD.Index].Value.ToString(),
								KovertalDatum(r.Cells[TOL.Index].FormattedValue.ToString()) ?? DateTime.MinValue,
								KovertalDatum(r.Cells[IG.Index].FormattedValue.ToString()) ?? DateTime.MinValue
								);
							// Null means the rules rejected the relation and the reason is already
							// in HibaGridView, so the row gets no calculation.
							if (jogviszony != null)
							{
								Szamfejtes(jogviszony, r.Cells[MUNKABER.Index].FormattedValue.ToString().toDecimal());
							}
						}
					}

					// Any rejection or warning makes the user decide. Button2 makes No the
					// default, and No throws away the whole batch, not just the faulty rows.
					if (HibaGridView.Rows.Count > 0)
					{
						if (MsgBox.Kerdes("Kívánja elmenteni a számfejtések eredményét? Nem válasz esetén a figyelmeztetéseknek megfelelően javíthatja az adatokat!", "Kérdés",
							MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
						{
							tran.Rollback();
							// Resetting the context drops the entities added during the batch, so
							// nothing rolled back stays tracked.
							DB.AdatbazisContextReset(ref DB.DbGalnoDor, true);
							return false;
						}
						tran.Commit();
						Program.foForm.progressBar.Visible = false;
						Cursor = Cursors.Default;
						Program.foForm.InfoSav = "";
						// After a kept batch with messages, the report of those messages opens
						// right away.
						HibaListaButton.PerformClick();
						return true;
					}

					tran.Commit();
				}
				catch (Exception ex)
				{
					// Any failure, for example a person id with no match, undoes the whole batch
					// the same way as a No answer.
					tran.Rollback();
					DB.AdatbazisContextReset(ref DB.DbGalnoDor, true);
					log.Error(ex);
					MsgBox.Hiba("Hiba a folyamat alatt! A rögzítés/számfejtés nem sikeres!", "Hiba!");
					return false;
				}
				finally
				{
					// Runs on every return path too, so the progress bar, cursor and info bar are
					// always reset.
					Program.foForm.progressBar.Visible = false;
					Cursor = Cursors.Default;
					Program.foForm.InfoSav = "";
				}
			}

			return true;
		}

		/// <summary>
		/// Adds a calculation for the relation in the current month. The entered amount becomes
		/// both the manual and the base wage before Szamol runs. Each warning returned by
		/// Figyelmeztetesek is added to HibaGridView, and the current cell moves to it so the
		/// latest warning is in view.
		/// </summary>
		private void Szamfejtes(JOGVISZONY jogviszony, decimal osszeg)
		{
			SZAMFEJT _szamfejt = new SZAMFEJT()
			{
				JOGAZON = jogviszony.JOGAZON,
			};
			DB.DbGalnoDor.AddToSZAMFEJT(_szamfejt);
			SzamfejtesEgyszerusitett egySzamf = new SzamfejtesEgyszerusitett(_szamfejt,
				(short) Globalis.AktualisHonapInt);
			_szamfejt.KeziAlapBer = osszeg;
			_szamfejt.AlapBer = osszeg;
			egySzamf.Szamol();
			List<string> figyelmDatum = SzamfejtesEgyszerusitettForm.Figyelmeztetesek(false, egySzamf);
			foreach (string fig in figyelmDatum)
			{
				int index = HibaGridView.Rows.Add(fig);
				HibaGridView.CurrentCell = HibaGridView.Rows[index].Cells[0];
			}
			_szamfejt.MODDATE = DateTime.Now;
			_szamfejt.MODNEV = Globalis.Felhasznalo.Nev;
			DB.SaveDB(true, true);
		}

		/// <summary>
		/// A plain number from 1 to the month's last day becomes that day of the current payroll
		/// year and month. Example: "15" gives the 15th, while "31" in a 30-day month, "0" or a
		/// full date text goes to DatumStringbol instead. A value that neither branch converts
		/// stays null.
		/// </summary>
		private DateTime? KovertalDatum(string ig)
		{
			DateTime? toldat = null;
			int nap = (int) ig.toDecimal();
			if (nap > 0 && nap <= Segedeszkoz.HonapVege().Day)
			{
				toldat = new DateTime(Globalis.SzamfejtesiEvInt, Globalis.AktualisHonapInt, nap);
			}
			else
			{
				toldat = Segedeszkoz.DatumStringbol(ig);
			}
			return toldat;
		}

		/// <summary>
		/// Builds a relation with fixed values for simplified employment, then checks it against
		/// the person's rules for several relations. It is attached to the person and saved only if
		/// the check returns no text; otherwise a message naming the person, tax id and period is
		/// added and null is returned.
		/// </summary>
		private JOGVISZONY Letrehozjogviszony(SZEMELY szemely, string fogmod, DateTime kezdoDatum, DateTime vegDatum)
		{
			// Munkaviszony létrehozásának állandó értékei:
			JOGVISZONY jogviszony = new JOGVISZONY();
			jogviszony.FoglalkozasJellege = Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6;
			jogviszony.FOGMOD = fogmod;
			jogviszony.BELEPES = kezdoDatum;
			jogviszony.KILEPES = vegDatum;
			jogviszony.MUNKATR = Allando.MunkaidoTipus.TeljesT;
			jogviszony.HETIMIDO = 40;
			jogviszony.KERETHO = 1;
			jogviszony.BERFORM = Allando.BerezesiForma.Ido1;
			jogviszony.HAVIBER = 0;
			jogviszony.ORABER = 0;
			jogviszony.ONALLSZAZ = 0;
			jogviszony.KTGELSZ = Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0;
			jogviszony.ELLEVONMOD = Allando.SZJAFizetesModja.IgenI;
			jogviszony.TavolletiDijSzamitasiMod = Allando.TavolletiDijSzamMod.TModszerT;
			jogviszony.EVATBALAP = 0;
			jogviszony.OSTHAVI = 0;
			jogviszony.TAVDIJNAP = 0;
			jogviszony.TAVDIJORA = 0;
			jogviszony.IALAPSZAB = true;
			jogviszony.ALAPSZAB = (short) Segedeszkoz.SzabadsagSzamitas(szemely.SZULIDO, jogviszony.FoglalkozasJellege);//szabadság idejének kiszámítása
			jogviszony.SZABELEV = 0;//egyéb évi szabadság  napjainak száma
			jogviszony.SZABGYER = 0;//gyermekek után járó szabadság  napjainak száma
			jogviszony.SZABEGY = 0;//szabadság  egyéb napjainak száma
			jogviszony.SzabadsagEgyebAranyositando = 0;
			jogviszony.ALKMINAZON = "60";//Állandó
			jogviszony.BERFIZMOD = Allando.BerfizetesModja.Keszpenz1;//Alapérték
			jogviszony.SZAKMTEBE = Allando.SzakmunkasTanJarulekFiz.ElsoFelevtol1;//Alapérték
			jogviszony.EltartottakSzama = 0;//eltartottak száma nincs 0
			jogviszony.KedvezEltartottakSzama = 0;//kedvezményezt eltartottak száma (ahány eltartottból kedvezményezett)
			jogviszony.EltartottKedvMegosztasErteke = 0;//eltartottkedv adóalap változáshoz nkorona/több jogv. esetén 100 mind,
			jogviszony.EltartottKedvMegosztasMod = (short) Segedeszkoz.toDecimal(Allando.EltartottMegosztasMod.Nincs1);
			jogviszony.NemEKHOSzerintAdozoOsszeg = 0;//NEMEKHOSzerintAdozo Kedvezményezett eltartottak adóforintosítása
			jogviszony.MunkakepessegCsokkenesSzazalek = 0;//munkaképesség csökkenésének mértéke
			jogviszony.MinimumJarulekAlap = Allando.MinJarulekAlap.MinimalberM; //Alapérték
			jogviszony.MinimumJarulekAlapTagSzocho = Allando.MinJarulekAlapTagSzocho.NincsN; //Alapérték
			jogviszony.SzakmunkasTanuloKepzseiIdeje = Allando.SzakmunkasTanKikepIdeje.Mentes_13_1;
			jogviszony.EgyszKotelezoenFizBer = Allando.KotelezoenFizetendoBer.MinimalberM; //Alapérték
			jogviszony.MODDATE = DateTime.Now;
			jogviszony.MODNEV = Globalis.Felhasznalo.Nev;

			#region Hibaellenőrzés

			string hibasSorok = JogviszonyTorzsForm.TobbJogviszonyOsszefuggesSzabalyok(false,
				jogviszony.FoglalkozasJellege, jogviszony.FOGMOD, jogviszony, szemely, jogviszony.BELEPES,
				jogviszony.KILEPES);

			if (hibasSorok != "")
			{
				HibaGridView.Rows.Add(szemely.TeljesNev(Segedeszkoz.NevTipus.Mostani)
					+ " (" + szemely.ADOAZON + "," + kezdoDatum.toStringSpecHu() + "-" + vegDatum.toStringSpecHu() +
					") jogviszonya nem rögzíthető, a számfejtés nem készíthető el a következő ok miatt:  " + hibasSorok);
				return null;
			}

			#endregion

			szemely.JOGVISZONY.Add(jogviszony);


			// Computed after the Add, because IdoaranyosSzabadsag is given jogviszony.SZEMELY.
			jogviszony.SZABTENYL = (short)
			Segedeszkoz.IdoaranyosSzabadsag(jogviszony.SZEMELY, jogviszony.ALAPSZAB, jogviszony.SZABGYER,
				jogviszony.SzabadsagEgyebAranyositando, jogviszony.SZABELEV, jogviszony.SZABEGY, jogviszony.BELEPES,
				jogviszony.KILEPES);
			DB.SaveDB(true, true);
			return jogviszony;
		}

		private void megseButton_Click(object sender, EventArgs e)
		{
			// Button2 makes No the default, so only an explicit Yes discards the entered rows.
			if (MsgBox.Kerdes("Kilépés esetén a felvitt adatok elvesznek! Biztosan kilép?", "Kérdés",
				MessageBoxDefaultButton.Button2) != MsgBoxDialogResult.Yes)
			{
				return;
			}

			if (BezarEvent != null)
			{
				BezarEvent();
			}
			Close();
		}

		/// <summary>
		/// The order of the two dates is checked only when both convert. If either fails to
		/// convert, the IG cell's error text is left as it was.
		/// </summary>
		private void GridView_RowValidated(object sender, DataGridViewCellEventArgs e)
		{
			// nem üres IG és a TOL => dátum check

			DateTime? tol = KovertalDatum(GridView.Rows[e.RowIndex].Cells[TOL.Index].FormattedValue.ToString());
			DateTime? ig = KovertalDatum(GridView.Rows[e.RowIndex].Cells[IG.Index].FormattedValue.ToString());
			if (tol != null && ig != null)
			{
				if (tol > ig)
				{
					GridView.Rows[e.RowIndex].Cells[IG.Index].ErrorText =
						"Az ig dátum értékének a tól dátumnál későbbinek kell lennie!";
				}
				else
				{
					GridView.Rows[e.RowIndex].Cells[IG.Index].ErrorText = "";
				}
			}
		}

		private void TorlesButton_Click(object sender, EventArgs e)
		{
			if (GridView.CurrentRow != null)
			{
				GridView.Rows.Remove(GridView.CurrentRow);
			}
		}

		/// <summary>
		/// Returns the FOGMOD of the person's earlier calculation with the highest SZAMFAZON.
		/// Without one it returns the default list's selection, and with no person selected it
		/// returns "".
		/// </summary>
		private string FoglalkozasModjaBeallitas(DataGridViewRow sor)
		{
			if (sor.Cells[NEV.Index].Value == null)
			{
				return "";
			}
			int szemelyAzon = (int) sor.Cells[NEV.Index].Value;
			SZAMFEJT val = elozoSzamfejtesek.Where(sz => sz.JOGVISZONY.SZEMELYAZ == szemelyAzon)
				.OrderByDescending(sz => sz.SZAMFAZON).FirstOrDefault();
			if (val != null)
			{
				return val.FOGMOD;
			}
			else
			{
				return foglModLista.KivalasztottAzon;
			}
		}

		/// <summary>
		/// Skips the placeholder row and rows that already have a row error. It then applies the
		/// rule for the column just left: required combos, dates inside the current payroll month,
		/// and a non-negative wage.
		/// </summary>
		private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			if (GridView.Rows[e.RowIndex].IsNewRow)
			{
				return;
			}

			if (GridView.Rows[e.RowIndex].ErrorText != "") //hibás sor => nem  validálunk
			{
				return;
			}

			DataGridViewCell c = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
			if (GridView.Columns[e.ColumnIndex] == NEV
				|| GridView.Columns[e.ColumnIndex] == FOGMOD)
			{
				if (c.FormattedValue.ToString() == "")
				{
					c.ErrorText = "Nem lehet üres!";
				}
				else
				{
					c.ErrorText = "";
				}
			}

			if (GridView.Columns[e.ColumnIndex] == NEV
				&& GridView.Rows[e.RowIndex].Cells[FOGMOD.Index].FormattedValue.ToString() == "")
			{
				// FOGMOD is filled only while it is empty, so a mode the user picked is never
				// overwritten.
				GridView.Rows[e.RowIndex].Cells[FOGMOD.Index].Value = FoglalkozasModjaBeallitas(GridView.Rows[e.RowIndex]);
			}

			DateTime? datum;
			if (GridView.Columns[e.ColumnIndex] == TOL
				|| GridView.Columns[e.ColumnIndex] == IG)
			{
				datum = KovertalDatum(c.FormattedValue.ToString());
				if (datum != null && datum.Value.Month == Globalis.AktualisHonapInt && datum.Value.Year == Globalis.SzamfejtesiEvInt)
				{
					c.ErrorText = "";
					// A valid day is rewritten as full date text. Example: "5" becomes the
					// formatted 5th of the month, which later goes through DatumStringbol rather
					// than the day-number branch.
					c.Value = datum.toStringSpecHu();
				}
				else
				{
					c.ErrorText = "Az aktuális hónapban érvényes nap lehet!";
				}
			}

			decimal osszeg;
			if (GridView.Columns[e.ColumnIndex] == MUNKABER)
			{
				if (c.FormattedValue.ToString().tryToDecimal())
				{
					osszeg = c.FormattedValue.ToString().toDecimal();
					// Zero is accepted; valid amounts are rewritten in Hungarian number format.
					if (osszeg >= 0)
					{
						c.ErrorText = "";
						c.Value = osszeg.toStringHu();
					}
					else
					{
						c.ErrorText = "Csak pozitiv szám lehet!";
					}
				}
				else
				{
					c.ErrorText = "Csak pozitiv szám lehet!";
				}
			}
		}

		private void EgyszTablazatosRogzitesForm_MegjelentEvent()
		{
			Cursor = Cursors.WaitCursor;
			// Loads the earlier simplified calculations with arguments 1 and 12 before the user
			// can edit. Rows[0] exists because the grid always has its new-row placeholder.
			elozoSzamfejtesek = DB.Szamfejtesek(Ber.Szamfejtes.Tipus.Egyszerusitett, 1, 12).ToList();
			Cursor = Cursors.Default;
			ActiveControl = GridView;
			// Clearing CurrentCell first makes the following assignment move the grid to the first
			// cell.
			GridView.CurrentCell = null;
			GridView.CurrentCell = GridView.Rows[0].Cells[0];
		}

		private void HibaListaButton_Click(object sender, EventArgs e)
		{
			var uzenetek = new List<object>();
			foreach (DataGridViewRow sor in HibaGridView.Rows)
			{
				// Each message is wrapped in a one-field tuple to serve as a row of the report's
				// "DataSet".
				uzenetek.Add(new Tuple<string>(sor.Cells["UZENET"].FormattedValue.ToString()));
			}

			{
				RiportEgyszeru riport = new RiportEgyszeru("DataSet", "EsemenyRiport.rdlc", uzenetek.AsQueryable());
				{
					ReportForm riportForm = new ReportForm(riport);
					// The form stays disabled while VarAmigKeszenlesz runs, so the grid cannot be
					// changed while the report is shown.
					Enabled = false;
					PopupFormBeallitas(riportForm, MegjelenitesiMod.Lentrol, false, true);
					riportForm.VarAmigKeszenlesz();
					Enabled = true;
				}
			}
		}

		private void GridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			// Handling the event stops the grid's default data-error dialog. Setting Cancel
			// cancels the operation that failed, for example a cell value not found among its
			// combo's Items.
			e.Cancel = true;
		}
	}
}
