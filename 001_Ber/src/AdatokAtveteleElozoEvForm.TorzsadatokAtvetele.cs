/*
 * Carries the shared master data of the previous year's database into the current one, and logs
 * what happened in the form's message grid. KozosTorzsadatokAtvetele runs in one transaction on
 * Adatbazis.DB.DbGalnoDor: it can first delete the current shared tables, then it copies the
 * previous year's rows from elozoEviDB. Allowance, deduction, irregular income, benefit, insurer
 * and other-benefit rows each go through HozzaadTorzsBejegyzes, which compares the row with
 * existing rows via SorKulonbsegekSzama. When a row's code clashes, it reuses a matching row's
 * code or assigns the next free one. Every code change is stored in TorzsKodSzotar, and
 * TorzsAzonosito reads it back so later rows follow renumbered references.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.EntityClient;
using System.Data.SqlClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Drawing;
using System.Data.SqlTypes;
using System.Reflection;
using ClassExtensions;
using log4net;

namespace Ber
{
    public partial class AdatokAtveteleElozoEvForm : OsForm
    {
        /// <summary>
        /// Toggles the dependent option boxes. When EgyszFoglChBox is checked and this box has just
        /// been cleared, all six boxes, this one included, are cleared and disabled, so none of
        /// those steps can be chosen. In every other state, including this box being checked, the
        /// six boxes are enabled again and their ticks are left as they are.
        /// </summary>
        private void cegTorzsadatChBox_CheckedChanged(object sender, EventArgs e)
        {
            if (EgyszFoglChBox.Checked && !cegTorzsadatChBox.Checked)
            {
                // Each chained assignment sets Enabled to false first, then sets Checked to that
                // same false value.
                TorzsadatokChBox.Checked = TorzsadatokChBox.Enabled = false;
                TorzsadatokTolreseChBox.Checked = TorzsadatokTolreseChBox.Enabled = false;
                cegTorzsadatChBox.Checked = cegTorzsadatChBox.Enabled = false;
                LevonasUjraChBox.Checked = LevonasUjraChBox.Enabled = false;
                SzabadsagUjraChBox.Checked = SzabadsagUjraChBox.Enabled = false;
                SzamfejtesAdatokChBox.Checked = SzamfejtesAdatokChBox.Enabled = false;
            }
            else
            {
                TorzsadatokChBox.Enabled = true;
                TorzsadatokTolreseChBox.Enabled = true;
                cegTorzsadatChBox.Enabled = true;
                LevonasUjraChBox.Enabled = true;
                SzabadsagUjraChBox.Enabled = true;
                SzamfejtesAdatokChBox.Enabled = true;
            }
        }

        /// <summary>
        /// Returns true only when the optional deletion and the whole copy both succeed and the
        /// transaction commits. If either phase fails, the transaction is rolled back, the context
        /// is reset, the error is logged and false is returned. The transaction is opened on the
        /// context's own connection, so it covers the deletes, the per-entry saves in
        /// HozzaadTorzsBejegyzes and the final save.
        /// </summary>
        private bool KozosTorzsadatokAtvetele()
        {
            using (System.Data.Common.DbTransaction t = Adatbazis.DB.DbGalnoDor.Connection.BeginTransaction(Adatbazis.DB.TransactionIsolationLevel))
            {
                // The wait cursor and DoEvents let the form repaint before the long synchronous
                // work starts on the UI thread.
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                try
                {
                    // Deletion runs only when the delete option is ticked. Otherwise the copy
                    // below merges into whatever shared data already exists, which is why
                    // HozzaadTorzsBejegyzes must deal with code clashes.
                    if (TorzsadatokTolreseChBox.Checked)
                    {
                        Program.foForm.InfoSav = "Közös törzsadatok törlése...";
                        // Each table is first materialised with ToList, so rows are marked deleted
                        // while iterating a separate list rather than the live entity set.
                        foreach (Biztosito o in Adatbazis.DB.DbGalnoDor.Biztosito.ToList<Biztosito>())
                        {
                            Adatbazis.DB.DbGalnoDor.DeleteObject((object)o);
                        }
                        foreach (EGYEBJUT o in Adatbazis.DB.DbGalnoDor.EGYEBJUT.ToList<EGYEBJUT>())
                        {
                            Adatbazis.DB.DbGalnoDor.DeleteObject((object)o);
                        }
                        foreach (Levonas o in Adatbazis.DB.DbGalnoDor.Levonas.ToList<Levonas>())
                        {
                            Adatbazis.DB.DbGalnoDor.DeleteObject((object)o);
                        }
                        foreach (NemRend o in Adatbazis.DB.DbGalnoDor.NemRend.ToList<NemRend>())
                        {
                            Adatbazis.DB.DbGalnoDor.DeleteObject((object)o);
                        }
                        foreach (POTLEK o in Adatbazis.DB.DbGalnoDor.POTLEK.ToList<POTLEK>())
                        {
                            Adatbazis.DB.DbGalnoDor.DeleteObject((object)o);
                        }
                        foreach (TBELLATAS o in Adatbazis.DB.DbGalnoDor.TBELLATAS.ToList<TBELLATAS>())
                        {
                            Adatbazis.DB.DbGalnoDor.DeleteObject((object)o);
                        }
                        // ParamRiportMezo rows are marked before their ParamRiport parents, so
                        // children go before parents.
                        foreach (ParamRiportMezo o in Adatbazis.DB.DbGalnoDor.ParamRiportMezo.ToList<ParamRiportMezo>())
                        {
                            Adatbazis.DB.DbGalnoDor.DeleteObject((object)o);
                        }
                        foreach (ParamRiport o in Adatbazis.DB.DbGalnoDor.ParamRiport.ToList<ParamRiport>())
                        {
                            Adatbazis.DB.DbGalnoDor.DeleteObject((object)o);
                        }
                        // The marked deletions are written here, inside the open transaction. A
                        // store error, for example a row still referenced by other data, ends up
                        // in the catch below.
                        Adatbazis.DB.SaveDB(false, true);
                    }
                }
                catch (Exception ex)
                {
                    // Rollback undoes the deletions, and the context reset discards the objects
                    // still marked as deleted, so a later attempt starts from a fresh context. The
                    // grid message tells the user that rows referenced by employment or payroll
                    // data cannot be removed.
                    t.Rollback();
                    Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbGalnoDor, true);
                    log.Error(ex);
                    this.Uzenet("A közös törzsadatok törlése nem sikeres! A közös törzsadatok csak akkor törölhetők ha sem jogviszony vagy számfejtés nem hivatkozik rájuk!", false);
                    this.Cursor = Cursors.Default;
                    return false;
                }
                finally
                {
                    // This finally also runs after a successful deletion. The cursor is therefore
                    // reset here, and the copy phase below sets its own status text.
                    Program.foForm.InfoSav = "";
                    this.Cursor = Cursors.Default;
                }
                try
                {
                    // Biztosito rows are copied before EGYEBJUT rows. HozzaadTorzsBejegyzes
                    // rewrites an EGYEBJUT row's insurer code through TorzsAzonosito, which can
                    // only find insurer renumberings that are already recorded.
                    Program.foForm.InfoSav = "Közös törzsadatok másolása...";
                    foreach (Ber.ElozoEviDB.POTLEK elem in elozoEviDB.POTLEK)
                    {
                        HozzaadTorzsBejegyzes(elem, Allando.TorzsTipus.Berpotlek);
                    }
                    // Only transfer rows whose Tipus is EgyediE are carried over. They are added
                    // as straight copies, with no code comparison.
                    foreach (Ber.ElozoEviDB.Atutalas sor in elozoEviDB.Atutalas.Where(a => a.Tipus == Allando.BankszamlaTipus.EgyediE))
                    {
                        SorMasolasa(sor, Type.GetType("Ber.Atutalas"), true);
                    }
                    foreach (Ber.ElozoEviDB.Levonas elem in elozoEviDB.Levonas)
                    {
                        HozzaadTorzsBejegyzes(elem, Allando.TorzsTipus.Levonas);
                    }
                    foreach (Ber.ElozoEviDB.NemRend elem in elozoEviDB.NemRend)
                    {
                        HozzaadTorzsBejegyzes(elem, Allando.TorzsTipus.NemRendszeresJovedelem);
                    }
                    foreach (Ber.ElozoEviDB.TBELLATAS elem in elozoEviDB.TBELLATAS)
                    {
                        HozzaadTorzsBejegyzes(elem, Allando.TorzsTipus.TBellatas);
                    }
                    foreach (Ber.ElozoEviDB.Biztosito elem in elozoEviDB.Biztosito)
                    {
                        HozzaadTorzsBejegyzes(elem, Allando.TorzsTipus.Biztosito);
                    }
                    foreach (Ber.ElozoEviDB.EGYEBJUT elem in elozoEviDB.EGYEBJUT)
                    {
                        HozzaadTorzsBejegyzes(elem, Allando.TorzsTipus.EgyebJuttatas);
                    }
                    // Users are replaced wholesale. Every current Felhasznalo is marked deleted
                    // and each previous-year user is copied in and added, so after the save the
                    // user list matches the previous year's.
                    foreach (Felhasznalo f in Adatbazis.DB.DbGalnoDor.Felhasznalo.ToList())
                        Adatbazis.DB.DbGalnoDor.DeleteObject(f);
                    foreach (Ber.ElozoEviDB.Felhasznalo f in elozoEviDB.Felhasznalo)
                        SorMasolasa(f, Type.GetType("Ber.Felhasznalo"), true);  
                    // Parameterised reports are matched by Nev only. A report whose name already
                    // exists is left as it is, with its fields untouched. A report with a new name
                    // is copied together with every one of its ParamRiportMezo rows, which attach
                    // to the new parent through its collection.
                    foreach (Ber.ElozoEviDB.ParamRiport elem in elozoEviDB.ParamRiport)
                    {
                        ParamRiport ujElem;
                        ujElem = Adatbazis.DB.DbGalnoDor.ParamRiport.FirstOrDefault(r => 
                            r.Nev == elem.Nev);
                        if (ujElem == null)
                        {
                            ujElem = new ParamRiport();
                            ujElem.CopyDifferentType(elem);
                            Adatbazis.DB.DbGalnoDor.AddToParamRiport(ujElem);
                            foreach (Ber.ElozoEviDB.ParamRiportMezo pe in elem.ParamRiportMezo)
                            {
                                ParamRiportMezo pu = new ParamRiportMezo();  
                                pu.CopyDifferentType(pe);
                                ujElem.ParamRiportMezo.Add(pu);
                            }
                        }
                    }
                    // The pending users, transfers and reports are saved together. The commit then
                    // makes everything permanent, including the per-entry saves made by
                    // HozzaadTorzsBejegyzes.
                    Adatbazis.DB.SaveDB(false, false);
                    t.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    // Any failure in the copy phase rolls back the whole run, deletions included,
                    // because both phases share transaction t.
                    t.Rollback();
                    Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbGalnoDor, true);
                    log.Error(ex);
                    MsgBox.Hiba("Hiba az átvételi folyamat alatt! Az átvétel nem sikeres!", "Hiba!");   
                    return false;
                }
                finally
                {
                    Program.foForm.InfoSav = "";
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Userform üzenet kiiratására
        /// </summary>
        /// <param name="uzenet"></param>
        /// <param name="kritikus"></param>
        private void Uzenet(string uzenet, bool kritikus = false)
        {
            // Rows.Add returns the new row's index, which is used to colour the row red for
            // critical messages and to scroll it into view.
            int ujrow = HibaGridView.Rows.Add(uzenet);
            if (kritikus)
                HibaGridView.Rows[ujrow].DefaultCellStyle.ForeColor = Color.Red;
            HibaGridView.FirstDisplayedCell = HibaGridView.Rows[ujrow].Cells[0];
            // DoEvents repaints the grid at once, because messages arrive from inside long loops
            // on the UI thread.
            Application.DoEvents(); 
        }

        /// <summary>
        /// Builds a report from the grid's messages. Each row's UZENET cell text is wrapped in a
        /// one-element Tuple, so the report data set gets one item per message, in grid order.
        /// </summary>
        private void HibaListaButton_Click(object sender, EventArgs e)
        {
            List<object> listforras = new List<object>();
            foreach (DataGridViewRow sor in this.HibaGridView.Rows)
            {
                listforras.Add(new Tuple<string>(sor.Cells["UZENET"].FormattedValue.ToString()));
            }
            RiportEgyszeru rs = new RiportEgyszeru(
                "DataSet", "EsemenyRiport.rdlc", listforras.AsQueryable());
            ReportForm Reporform = new ReportForm(rs);
            // The form stays disabled while VarAmigKeszenlesz waits for the popup report, so no
            // other action can start in the meantime.
            this.Enabled = false;
            PopupFormBeallitas(Reporform, OsForm.MegjelenitesiMod.Lentrol, false);
            Reporform.VarAmigKeszenlesz();
            this.Enabled = true;
        }

        /// <summary>
        /// Entity object másolása a saját objektumuntk az Entity adatbázisba, ha kell akkor kicseréli a kapcsolt objektumokra
        /// </summary>
        /// <param name="sor">Sor amelyetmásolunk</param>
        /// <param name="sorTipus">Sorhoz tartozó Parent class típusa pl Evesszabadsagkeret típus ha van leszármazott EntitState variációja akkor azt kell megadin</param>
        /// <param name="Hozzzad">Igaz esetén az új elemet hozzáadja az adatbázishoz</param>
        /// <returns></returns>
        private object SorMasolasa(EntityObject sor, Type sorTipus, Boolean Hozzzad = false)
        {
            // LoadAllChild runs first, so the source's related objects are loaded when
            // CopyDifferentType reads the source.
            sor.LoadAllChild();
            // The target is created by reflection. sorTipus therefore needs a public parameterless
            // constructor and must derive from EntityObject for the cast below.
            object ujelem = Activator.CreateInstance(sorTipus);
            ((EntityObject)ujelem).CopyDifferentType(sor);
            // When adding, the entity set name comes from the source's EntityKey. The current
            // context must therefore have a set with the same name as the previous-year one, as
            // with Atutalas or Felhasznalo.
            if (Hozzzad)
                Adatbazis.DB.DbGalnoDor.AddObject(sor.EntityKey.EntitySetName, ujelem);
            return ujelem;
        }
        /// <summary>
        /// Copies one previous-year master row into the current context and returns its new code,
        /// or 0 when no new code was assigned. Every type follows the same steps. The row is copied
        /// into a new current-type object and a row with the same code is looked up. If there is
        /// none, the copy is simply added; if that row is identical, nothing happens. Otherwise the
        /// table is searched for an identical row, or for one that differs only in its code;
        /// failing both, the copy is added under the largest code plus one.
        /// </summary>
        public int HozzaadTorzsBejegyzes(EntityObject elem, Allando.TorzsTipus tipus)
        {
            // Stays 0 unless a fresh code is assigned, so a caller can tell a renumbering apart
            // from a skip, a mapping or a plain add.
            int ujAzon = 0;
            if (tipus == Allando.TorzsTipus.Berpotlek)
            {
                POTLEK ujElem = new POTLEK();
                ujElem.CopyDifferentType(elem);
                POTLEK azonos = Adatbazis.DB.DbGalnoDor.POTLEK.FirstOrDefault(e => e.POTAZON == ujElem.POTAZON);
                if (azonos != null)
                {
                    // A difference count of zero means the same row already exists under the same
                    // code, so nothing is added.
                    if (SorKulonbsegekSzama(ujElem, azonos, tipus) != 0)
                    {
                        Boolean ValsorTalalt = false;
                        // The search covers every current POTLEK row. The code property is itself
                        // among the compared properties. A count of 1 with a different code
                        // therefore means the data match exactly but are stored under another
                        // code, and the old code is mapped onto that existing one.
                        foreach (POTLEK e in Adatbazis.DB.DbGalnoDor.POTLEK)
                        {
                            int talalat = SorKulonbsegekSzama(ujElem, e, tipus);
                            // Azonos elemet találtunk, nem kell semmit csinálnunk
                            if (talalat == 0)
                            {
                                ValsorTalalt = true;
                                break;
                            }
                            //Rajta kívűl csak egy elem nem azonos, színtén nem kell Új elemet hozzáadnunk
                            if (talalat == 1 && ujElem.POTAZON != e.POTAZON)
                            {
                                TorzsKodSzotarUjElem(ujElem.POTAZON, e.POTAZON, tipus);
                                ValsorTalalt = true;
                                break;
                            }

                        }
                        if (!ValsorTalalt)
                        {
                            // Example: the previous-year row has code 5, the current row 5
                            // differs, and no other row matches. With a current maximum of 12, a
                            // 5-to-13 mapping is stored and the row is added under 13.
                            ujAzon = (Adatbazis.DB.DbGalnoDor.POTLEK.Max(e => (int?)e.POTAZON) ?? 0) + 1;
                            Uzenet("A(z) " + ujElem.POTAZON.ToString() + " kódú bérpótlék bejegyzés új kódja:" + ujAzon.ToString());
                            TorzsKodSzotarUjElem(ujElem.POTAZON, ujAzon, tipus);
                            ujElem.POTAZON = ujAzon;
                            Adatbazis.DB.DbGalnoDor.AddToPOTLEK(ujElem);
                        }
                    }
                }
                else
                    Adatbazis.DB.DbGalnoDor.AddToPOTLEK(ujElem);
            }
            else if (tipus == Allando.TorzsTipus.NemRendszeresJovedelem)
            {
                NemRend ujElem = new NemRend();
                ujElem.CopyDifferentType(elem);
                // ADLAPSOR is converted by ujKileposor before comparing, so the comparison and the
                // stored row both use the converted value.
                ujElem.ADLAPSOR = ujKileposor(ujElem.ADLAPSOR);
                NemRend azonos = Adatbazis.DB.DbGalnoDor.NemRend.FirstOrDefault(e => e.NEMRAZ == ujElem.NEMRAZ);

                if (azonos != null)
                {
                    if (SorKulonbsegekSzama(ujElem, azonos, tipus) != 0)
                    {
                        Boolean ValsorTalalt = false;
                        foreach (NemRend e in Adatbazis.DB.DbGalnoDor.NemRend)
                        {
                            int talalat = SorKulonbsegekSzama(ujElem, e, tipus);
                            // Azonos elemet találtunk, nem kell semmit csinálnunk
                            if (talalat == 0)
                            {
                                ValsorTalalt = true;
                                break;
                            }
                            //Rajta kívűl csak egy elem nem azonos, színtén nem kell Új elemet hozzáadnunk
                            if (talalat == 1 && ujElem.NEMRAZ != e.NEMRAZ)
                            {
                                TorzsKodSzotarUjElem(ujElem.NEMRAZ, e.NEMRAZ, tipus);
                                ValsorTalalt = true;
                                break;
                            }

                        }
                        if (!ValsorTalalt)
                        {
                            // Same renumbering as for POTLEK: the next code is the largest current
                            // NEMRAZ plus one, and the old code is mapped to it.
                            ujAzon = (Adatbazis.DB.DbGalnoDor.NemRend.Max(e => (int?)e.NEMRAZ) ?? 0) + 1;
                            Uzenet("A(z) " + ujElem.NEMRAZ.ToString() + " kódú nem rendszeres juttatás bejegyzés új kódja:" + ujAzon.ToString());
                            TorzsKodSzotarUjElem(ujElem.NEMRAZ, ujAzon, tipus);
                            ujElem.NEMRAZ = ujAzon;
                            Adatbazis.DB.DbGalnoDor.AddToNemRend(ujElem);
                        }
                    }
                }
                else
                    Adatbazis.DB.DbGalnoDor.AddToNemRend(ujElem);
            }
            else if (tipus == Allando.TorzsTipus.Levonas)
            {
                Levonas ujElem = new Levonas();
                ujElem.CopyDifferentType(elem);
                // As with NemRend, ADLAPSOR is converted before the difference count, so a value
                // changed only by ujKileposor does not make the rows differ.
                ujElem.ADLAPSOR = ujKileposor(ujElem.ADLAPSOR);
                Levonas azonos = Adatbazis.DB.DbGalnoDor.Levonas.FirstOrDefault(e => e.LEVAZON == ujElem.LEVAZON);

                if (azonos != null)
                {
                    if (SorKulonbsegekSzama(ujElem, azonos, tipus) != 0)
                    {
                        Boolean ValsorTalalt = false;
                        foreach (Levonas e in Adatbazis.DB.DbGalnoDor.Levonas)
                        {
                            int talalat = SorKulonbsegekSzama(ujElem, e, tipus);
                            // Azonos elemet találtunk, nem kell semmit csinálnunk
                            if (talalat == 0)
                            {
                                ValsorTalalt = true;
                                break;
                            }
                            //Rajta kívűl csak egy elem nem azonos, színtén nem kell Új elemet hozzáadnunk
                            if (talalat == 1 && ujElem.LEVAZON != e.LEVAZON)
                            {
                                TorzsKodSzotarUjElem(ujElem.LEVAZON, e.LEVAZON, tipus);
                                ValsorTalalt = true;
                                break;
                            }
                        }
                        if (!ValsorTalalt)
                        {
                            // The next free LEVAZON is the current maximum plus one. The
                            // old-to-new pair is recorded before the code is overwritten, because
                            // afterwards the old code is no longer known.
                            ujAzon = (Adatbazis.DB.DbGalnoDor.Levonas.Max(e => (int?)e.LEVAZON) ?? 0) + 1;
                            Uzenet("A(z) " + ujElem.LEVAZON.ToString() + " kódú levonás bejegyzés új kódja:" + ujAzon.ToString());
                            TorzsKodSzotarUjElem(ujElem.LEVAZON, ujAzon, tipus); 
                            ujElem.LEVAZON = ujAzon;
                            Adatbazis.DB.DbGalnoDor.AddToLevonas(ujElem);
                        }
                    }
                }
                else
                    Adatbazis.DB.DbGalnoDor.AddToLevonas(ujElem);
            }
            else if (tipus == Allando.TorzsTipus.TBellatas)
            {
                TBELLATAS ujElem = new TBELLATAS();
                ujElem.CopyDifferentType(elem);
                TBELLATAS azonos = Adatbazis.DB.DbGalnoDor.TBELLATAS.FirstOrDefault(e => e.ELLAZON == ujElem.ELLAZON);

                if (azonos != null)
                {
                    if (SorKulonbsegekSzama(ujElem, azonos, tipus) != 0)
                    {
                        Boolean ValsorTalalt = false;
                        foreach (TBELLATAS e in Adatbazis.DB.DbGalnoDor.TBELLATAS)
                        {
                            int talalat = SorKulonbsegekSzama(ujElem, e, tipus);
                            // Azonos elemet találtunk, nem kell semmit csinálnunk
                            if (talalat == 0)
                            {
                                ValsorTalalt = true;
                                break;
                            }
                            //Rajta kívűl csak egy elem nem azonos, színtén nem kell Új elemet hozzáadnunk
                            if (talalat == 1 && ujElem.ELLAZON != e.ELLAZON)
                            {
                                TorzsKodSzotarUjElem(ujElem.ELLAZON, e.ELLAZON, tipus);
                                ValsorTalalt = true;
                                break;
                            }
                        }
                        if (!ValsorTalalt)
                        {
                            // TBELLATAS gets no ADLAPSOR conversion. Otherwise it is renumbered
                            // exactly like the other types.
                            ujAzon = (Adatbazis.DB.DbGalnoDor.TBELLATAS.Max(e => (int?)e.ELLAZON) ?? 0) + 1;
                            Uzenet("A(z) " + ujElem.ELLAZON.ToString() + " kódú TB ellátás bejegyzés új kódja:" + ujAzon.ToString());
                            TorzsKodSzotarUjElem(ujElem.ELLAZON, ujAzon, tipus);
                            ujElem.ELLAZON = ujAzon;
                            Adatbazis.DB.DbGalnoDor.AddToTBELLATAS(ujElem);
                        }
                    }
                }
                else
                    Adatbazis.DB.DbGalnoDor.AddToTBELLATAS(ujElem);
            }
            else if (tipus == Allando.TorzsTipus.Biztosito)
            {
                Biztosito ujElem = new Biztosito();
                ujElem.CopyDifferentType(elem);
                Biztosito azonos = Adatbazis.DB.DbGalnoDor.Biztosito.FirstOrDefault(e => e.Azon == ujElem.Azon);

                if (azonos != null)
                {
                    if (SorKulonbsegekSzama(ujElem, azonos, tipus) != 0)
                    {
                        Boolean ValsorTalalt = false;
                        foreach (Biztosito e in Adatbazis.DB.DbGalnoDor.Biztosito)
                        {
                            int talalat = SorKulonbsegekSzama(ujElem, e, tipus);
                            // Azonos elemet találtunk, nem kell semmit csinálnunk
                            if (talalat == 0)
                            {
                                ValsorTalalt = true;
                                break;
                            }
                            //Rajta kívűl csak egy elem nem azonos, színtén nem kell Új elemet hozzáadnunk
                            if (talalat == 1 && ujElem.Azon != e.Azon)
                            {
                                TorzsKodSzotarUjElem(ujElem.Azon, e.Azon, tipus);
                                ValsorTalalt = true;
                                break;
                            }
                        }
                        if (!ValsorTalalt)
                        {
                            // Insurer renumberings recorded here are what TorzsAzonosito later
                            // returns for EGYEBJUT rows that refer to this insurer.
                            ujAzon = (Adatbazis.DB.DbGalnoDor.Biztosito.Max(e => (int?)e.Azon) ?? 0) + 1;
                            Uzenet("A(z) " + ujElem.Azon.ToString() + " kódú biztosító bejegyzés új kódja:" + ujAzon.ToString());
                            TorzsKodSzotarUjElem(ujElem.Azon, ujAzon, tipus);
                            ujElem.Azon = ujAzon;
                            Adatbazis.DB.DbGalnoDor.AddToBiztosito(ujElem);
                        }
                    }
                }
                else
                    Adatbazis.DB.DbGalnoDor.AddToBiztosito(ujElem);
            }
            else if (tipus == Allando.TorzsTipus.EgyebJuttatas)
            {
                EGYEBJUT ujElem = new EGYEBJUT();
                ujElem.CopyDifferentType(elem);
                ujElem.ADLAPSOR = ujKileposor(ujElem.ADLAPSOR);
                EGYEBJUT azonos = Adatbazis.DB.DbGalnoDor.EGYEBJUT.FirstOrDefault(e => e.EGYEBAZ == ujElem.EGYEBAZ);

                if (azonos != null)
                {
                    if (SorKulonbsegekSzama(ujElem, azonos, tipus) != 0)
                    {
                        Boolean ValsorTalalt = false;
                        foreach (EGYEBJUT e in Adatbazis.DB.DbGalnoDor.EGYEBJUT)
                        {
                            int talalat = SorKulonbsegekSzama(ujElem, e, tipus);
                            // Azonos elemet találtunk, nem kell semmit csinálnunk
                            if (talalat == 0)
                            {
                                ValsorTalalt = true;
                                break;
                            }
                            //Rajta kívűl csak egy elem nem azonos, színtén nem kell Új elemet hozzáadnunk
                            if (talalat == 1 && ujElem.EGYEBAZ != e.EGYEBAZ)
                            {
                                TorzsKodSzotarUjElem(ujElem.EGYEBAZ, e.EGYEBAZ, tipus);
                                ValsorTalalt = true;
                                break;
                            }
                        }
                        if (!ValsorTalalt)
                        {
                            ujAzon = (Adatbazis.DB.DbGalnoDor.EGYEBJUT.Max(e => (int?)e.EGYEBAZ) ?? 0) + 1;
                            Uzenet("A(z) " + ujElem.EGYEBAZ.ToString() +" kódú egyéb juttatás bejegyzés új kódja:" + ujAzon.ToString());
                            TorzsKodSzotarUjElem(ujElem.EGYEBAZ, ujAzon, tipus);
                            ujElem.EGYEBAZ = ujAzon;
                            // A renumbered EGYEBJUT row also has its insurer reference passed
                            // through TorzsAzonosito, so it points at the insurer's current code
                            // if that insurer was renumbered earlier. A missing insurer stays
                            // null.
                            if (ujElem.Biztosito.HasValue)
                                ujElem.Biztosito = TorzsAzonosito(Allando.TorzsTipus.Biztosito, ujElem.Biztosito.Value);
                            Adatbazis.DB.DbGalnoDor.AddToEGYEBJUT(ujElem);
                        }
                    }
                }
                else
                {
                    // A row whose code was free gets the same insurer remapping. Rows matched to
                    // an existing row add nothing, so their reference is not touched.
                    if (ujElem.Biztosito.HasValue)
                        ujElem.Biztosito = TorzsAzonosito(Allando.TorzsTipus.Biztosito, ujElem.Biztosito.Value);
                    Adatbazis.DB.DbGalnoDor.AddToEGYEBJUT(ujElem);
                }
            }
            // SaveDB runs after every entry, whatever branch was taken. The next call's lookups
            // and its maximum code, which are queried from the database, then include this row.
            Adatbazis.DB.SaveDB(false, false);
            return ujAzon;
        }

        /// <summary>
        /// Translates an old master code of the given type into its current code using
        /// TorzsKodSzotar. With no entry, the code is returned unchanged; an entry with a null
        /// UjAzon yields 0; otherwise the entry's UjAzon is returned. Example: with a stored
        /// insurer mapping of 3 to 8, passing 3 returns 8 and passing 4 returns 4.
        /// </summary>
        private int TorzsAzonosito(Allando.TorzsTipus tipus, int Azonosito)
        {
            var s = Adatbazis.DB.DbGalnoDor.TorzsKodSzotar.Where(l => l.TorzsTipus==(int)tipus && l.RegiAzon == Azonosito);
            // If several entries share the type and old code, only the first is used.
            if (s.Count() > 0)
            {
                int? t = s.First().UjAzon;
                if (t == null)
                {
                    return 0;
                }
                else
                {
                    return t.Value;
                }
            }
            else
            {
                return Azonosito;
            }
        }

        /// <summary>
        /// Adds the old-to-new code pair for the given master type to the context. The pair is
        /// written by the SaveDB at the end of HozzaadTorzsBejegyzes, before the next row is
        /// compared.
        /// </summary>
        private void TorzsKodSzotarUjElem(int eredetiAzon, int ujAzon, Allando.TorzsTipus tipus)
        {
            TorzsKodSzotar UjRegiAzon = new TorzsKodSzotar();
            UjRegiAzon.TorzsTipus = (int)tipus;
            UjRegiAzon.RegiAzon = eredetiAzon;
            UjRegiAzon.UjAzon = ujAzon;
            Adatbazis.DB.DbGalnoDor.AddToTorzsKodSzotar(UjRegiAzon);
        }

        /// <summary>
        /// Megszámolja hány tulajdonság különbözik a két sor között, a módosítási adatok nem számítanak bele
        /// </summary>
        /// <param name="bazis">A vizsgált sor (ami pl az előző évi adatbázisból érkezik)</param>
        /// <param name="lehetoseg">Az adatbázisban talált rekord ami a bazisban megadott adatok alapján potenciális egyezőség</param>
        /// <param name="tipus">Az összehasonlított sor tpusa</param>
        /// <returns>Különbségek száma, eltérő típusok esetén int.MaxValue</returns>
        private static int SorKulonbsegekSzama(EntityObject bazis, EntityObject lehetoseg, Allando.TorzsTipus tipus)
        {
            // Counts one for each compared property whose values differ, using Equals on the boxed
            // values. Null on both sides counts as equal, and null on one side only counts as a
            // difference.
            int nemEgyezik = 0;
            string KulcsTulajdonsagok;
            string ElteresTulajdonsagok;
            string KihagyottTulajdonsagok;
            SorOsszehasonlito.TorzsInformacio(tipus, out KulcsTulajdonsagok, out ElteresTulajdonsagok, out KihagyottTulajdonsagok);


            Type bazisTipus = bazis.GetType();
            Type lehetosegTipus = lehetoseg.GetType();
            if (bazisTipus != lehetosegTipus)
                return int.MaxValue;

            // DeclaredOnly limits the check to properties declared on the entity class itself.
            // Properties inherited from EntityObject, such as EntityKey and EntityState, are
            // therefore never compared.
            foreach (PropertyInfo p in bazisTipus.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.GetProperty | BindingFlags.SetProperty))
            {
                // Entity reference kapcsolt tabla-t nem vizsgáljuk hanem helyette csak a fk id-t vizsgáljuk
                if ((p.PropertyType.IsGenericType) && (p.PropertyType.GetGenericTypeDefinition() == typeof(EntityReference<>)))
                    continue;
                // Kapcsolt gyűjteményeket nem vizsgáljuk
                if ((p.PropertyType.IsGenericType) && (p.PropertyType.GetGenericTypeDefinition() == typeof(EntityCollection<>))) continue;
                // A Parenthez és Navigation propertykhez kötődő leszármaztatott class-t sem vizsgáljuk csak a távoli kuls kulcsot
                if (p.PropertyType.IsSubclassOf(typeof(EntityObject))) continue;
                // Entity verziókövetése
                if (p.Name == "MODDATE" || p.Name == "MODNEV") continue;
                // nem olvasható propertyt nem vizsgáljuk
                if (!p.CanRead) continue;
                // The two runtime types are equal at this point, so the same-named property is
                // looked up on the candidate's type.
                PropertyInfo p2 = lehetosegTipus.GetProperty(p.Name);
                if (p2 == null)
                    nemEgyezik++;
                object o1 = p.GetValue(bazis, null);
                object o2 = p2.GetValue(lehetoseg, null);
                // Example: a base value of 10 against 12 adds one, and null against null adds
                // nothing.
                if ((o1 == null && o2 != null) || (o1 != null && !o1.Equals(o2)))
                    nemEgyezik++;
            }
            return nemEgyezik;
        }

        /// <summary>
        /// Ezt a függvényt arra használjuk hogy amennyiben netán onnanszedett kílépőjel módosítani kell akkor azt errefelé tegyük
        /// </summary>
        /// <param name="regisor"></param>
        /// <returns></returns>
        public static string ujKileposor(string regisor)
        {
            // Starts from the input, so any value not listed, null included, comes back unchanged.
            // Each listed value is replaced by its fixed counterpart; "34" returns "43", "22"
            // returns an empty string and "99" returns "99".
            string ujsor = regisor;
            // The checks are separate ifs, but they all test regisor rather than ujsor, so at most
            // one replacement applies to a value.
            if (regisor == "21")
                ujsor = "610";
            if (regisor == "22")
                ujsor = "";
            if (regisor == "34")
                ujsor = "43";
            if (regisor == "41")
                ujsor = "48";
            if (regisor == "42")
                ujsor = "49";
            if (regisor == "44")
                ujsor = "50";
            return ujsor;
        }
    }
}
