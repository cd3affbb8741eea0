/*
 * Declares the fields of SzamfejtesAlkalmazottForm, a form derived from SzamfejtesAlapForm, and
 * releases its component container when the form is disposed. The fields fall into three groups.
 * The first holds a container, a close handler, a calendar form reference and two boolean flags.
 * The second holds references to eight secondary forms, each of a different type. The third,
 * inside a region, holds the labels, text boxes, CalcBox inputs, buttons, tab pages, list controls
 * and report viewer. None of them has a value in this code beyond null or false, so code elsewhere
 * in the class must assign them before use.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static Ber.Adatbazis;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    public partial class SzamfejtesAlkalmazottForm : SzamfejtesAlapForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Delegate of type SzamfejtesBezarEventHandler, set explicitly to null, so any code that
        /// invokes it has to check for null first or it throws a NullReferenceException.
        /// </summary>
        SzamfejtesBezarEventHandler szamfejtesBezar = null;
        /// <summary>
        /// Holds one NaptarForm instance; it stays null until assigned, which lets the same
        /// instance be reused across calls instead of creating a new one each time.
        /// </summary>
        NaptarForm naptarForm;
        //tiltodzik a szamitas
        private bool SzamitasTiltas;
        /// <summary>
        /// Boolean flag that starts false, as C# fields do by default; with SzamitasTiltas above,
        /// these are the only two boolean state fields here.
        /// </summary>
        private bool berEloleg;

        /// <summary>
        /// Each of the eight fields from here on holds one secondary form of its own type. They
        /// have no initialisers, so they are null until set, and code can test for null to tell
        /// whether one has been created yet.
        /// </summary>
        Szamfejtes_NemFizTavol NemFizTavolPotlekForm;
        SzamfejtesAlkalmazottak_FizTavol FizTavolPotlekForm;
        Szamfejtes_EgyebJuttat EgyebjuttatForm;
        SzamfejtesAlkalmazott_NemRendszeres NemRendszeresForm;
        Szamfejtes_TBEllatas TBEllatasForm;
        Szamfejtes_Levonas LevonasForm;
        SzamfejtesAlkalmazott_Berpotlek BerpotlekForm;
        SzamfejtesAlkalmazott_TeljBer TeljesitmenyBerForm;

        #region Megjoeloback control-ok
        /// <summary>
        /// The Label fields at the start of this region are private, while most TextBox, CalcBox,
        /// Button and Label fields further down are protected, so derived classes can reach only
        /// the protected ones.
        /// </summary>
        private System.Windows.Forms.Label fogmodLabel;
        private System.Windows.Forms.Label labelFogmod;
        private System.Windows.Forms.Label fogjelLabel;
        private System.Windows.Forms.Label labelFogjel;
        private System.Windows.Forms.Label adoLabel;
        private System.Windows.Forms.Label idoszakLabel;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label labelado;
        private System.Windows.Forms.Label nevLabel;
        private System.Windows.Forms.Label label;
        /// <summary>
        /// These TextBox fields are protected, so forms derived from this one can read or write the
        /// values they show.
        /// </summary>
        protected System.Windows.Forms.TextBox tavolletNFTextBox;
        protected System.Windows.Forms.TextBox nemRendszTextBox;
        /// <summary>
        /// CalcBox is a control type of its own, used here and in several fields below in place of
        /// a plain TextBox.
        /// </summary>
        protected CalcBox berpotlekTextBox;
        protected System.Windows.Forms.TextBox levonasokOsszegTextBox;
        protected System.Windows.Forms.TextBox tbEllatasokTextBox;
        protected System.Windows.Forms.TextBox egyebJuttOsszegTextBox;
        protected System.Windows.Forms.TextBox tavolletFTextBox;

        /// <summary>
        /// The tab control and its tab pages (report, data and modified) split the form's content
        /// across separate pages.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage reportTabPage;

        /// <summary>
        /// A single ToolTip component field; like the other fields it is null until assigned.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip_auto;
        
        protected System.Windows.Forms.Label labelFH90;

        /// <summary>
        /// GroupBoxControl is a different type from System.Windows.Forms.GroupBox, which groupBox1,
        /// groupBox2 and TesztGroupBox use further down.
        /// </summary>
        private GroupBoxControl groupBox9;
        private GroupBoxControl groupBox10;
        private GroupBoxControl groupBox16;

        protected System.Windows.Forms.Button NemRendszeresJovedelmekButton;
        protected System.Windows.Forms.MaskedTextBox kifnapTextBox;
        protected System.Windows.Forms.Label kifnapLabel;
        protected CalcBox kifizetendoTextBox;
        protected System.Windows.Forms.Button SzamolButton;
        protected System.Windows.Forms.Button MentesButton;
        protected System.Windows.Forms.Label label10;
        protected System.Windows.Forms.TabPage adatokTabPage;
        protected System.Windows.Forms.Label LevonasokOszesenLabel;
        protected System.Windows.Forms.Label tbEllatasokLabel;
        protected System.Windows.Forms.Label label15;
        protected System.Windows.Forms.Label FizTavolNapLabel;
        protected System.Windows.Forms.Label NemFizTavolNapLabel;
        protected System.Windows.Forms.Label betSzabKorrLabel;
        protected System.Windows.Forms.Label nemRendszLabel;
        protected CalcBox betSzabKorrCalcBox;
        protected System.Windows.Forms.Label label51;
        protected System.Windows.Forms.Label label46;
        protected System.Windows.Forms.Label eho14MaganLabel;
        protected System.Windows.Forms.Label csalKedvLabel;
        protected System.Windows.Forms.Label ekhoLabelOssz;
        protected System.Windows.Forms.Label label75;
        protected System.Windows.Forms.Label fogyKedvLabel;
        protected System.Windows.Forms.Label szjaLabel;
        protected System.Windows.Forms.Label termEBjarLabel;
        protected System.Windows.Forms.Label eho14LabelStatikus;
        protected System.Windows.Forms.Label SzemKedvLabel;
        protected System.Windows.Forms.Label penzEBjarLabel;
        protected System.Windows.Forms.Label ekhoLabelOsszStatikus;
        protected System.Windows.Forms.Label munkPiaciJarLabel;
        protected System.Windows.Forms.Label nyugdJarLabel;
        protected System.Windows.Forms.Label label77;
        protected System.Windows.Forms.Label label70;
        protected System.Windows.Forms.Label label73;
        protected System.Windows.Forms.Label label62;
        protected System.Windows.Forms.Label szochoKIVAAdoLabel;
        protected System.Windows.Forms.Label ekhoCegesLabel;
        protected System.Windows.Forms.Label szjaCegLabel;
        protected System.Windows.Forms.Label nyugdijCegLabel;
        protected System.Windows.Forms.Label eho27Label;
        protected System.Windows.Forms.Label nyugdijCegLabelStatikus;
        protected System.Windows.Forms.Label szochoKIVAAdoLabelStatikus;
        protected System.Windows.Forms.Label ekhoCegesLabelStatikus;
        protected System.Windows.Forms.Label label60;
        protected System.Windows.Forms.Label label105;
        protected System.Windows.Forms.Button NaptarButton;
        protected System.Windows.Forms.Button FizetettTavolletButton;
        protected System.Windows.Forms.Button LevonasokButton;
        protected System.Windows.Forms.Button TBEllatasokButton;
        protected System.Windows.Forms.Button EgyebJuttatasokButton;
        protected CalcBox LedolgozottNapokCalcBox;
        protected System.Windows.Forms.Label LedolgozottNapokLabel;
        protected CalcBox LedolgozottOrakCalcBox;
        protected System.Windows.Forms.Label LedolgozottOrakLabel;
        protected System.Windows.Forms.Button NemFizetettTavolletButton;
        protected System.Windows.Forms.Label FizTavoOraLabel;
        protected System.Windows.Forms.TextBox tavolletFOraTextBox;
        protected System.Windows.Forms.Label NaptarLabel;
        protected CalcBox betSzabKorrNapCalcBox;
        protected System.Windows.Forms.Label BetegszabadsagraJaroDijLabel;
        protected CalcBox BetegszabadsagraJaroDijCalcBox;
        protected System.Windows.Forms.Label betSzabKorrNapLabel;
        protected System.Windows.Forms.Button JogviszonyButton;
        protected System.Windows.Forms.Label eho14CegLabel;
        protected System.Windows.Forms.Label label14;
        protected System.Windows.Forms.Label adomentesLabel;
        protected System.Windows.Forms.Label adomentesLabelStatikus;
        protected System.Windows.Forms.Label AdokotelesOsszegLabel;
        protected CalcBox AdokotelesOsszegCalcBox;
        protected CalcBox LedolgozotIdoreCalcBox;
        protected System.Windows.Forms.Label LedolgozotIdoreLabel;
        protected System.Windows.Forms.Label berpotlekokLabel;
        protected CalcBox teljBerOCalcBox;
        protected CalcBox tavIdoCalcBox;
        protected System.Windows.Forms.Label tavIdoLabel;
        protected System.Windows.Forms.Label TeljesitmenyBerLabel;
        protected CalcBox osszesJovedelemCalcBox;
        protected System.Windows.Forms.Label OsszesenLabel;
        protected System.Windows.Forms.Button BerPotlekButton;
        protected System.Windows.Forms.Button TeljesitmenyBerButton;
        protected GroupBoxControl MaganszamelyGroupBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox TesztGroupBox;
        private System.Windows.Forms.RichTextBox TesztMEgjegyzesTextBox;
        private System.Windows.Forms.CheckBox TesztOKcheckBox;
        private System.Windows.Forms.CheckBox TesztUjracheckBox;
        protected System.Windows.Forms.Label KorkBiztLabel;
        protected System.Windows.Forms.Label KorkBiztLabelStatikus;
        /// <summary>
        /// Report viewer of the ReportViewerEx type from the CustomControls namespace.
        /// </summary>
        private CustomControls.ReportViewerEx reportViewer;
        private System.Windows.Forms.TabPage ModositottTabPage;
        /// <summary>
        /// AdatokModositasaControl, also from the CustomControls namespace, sits alongside the
        /// ModositottPicture picture box.
        /// </summary>
        private CustomControls.AdatokModositasaControl adatokModositasaControl;
        private System.Windows.Forms.PictureBox ModositottPicture;
        /// <summary>
        /// ListaUserControl is used for two fields, this one and
        /// berElolegLevonasJogcimListaControl, and each is paired with its own Label.
        /// </summary>
        private ListaUserControl kltsHelyListaControl;
        private System.Windows.Forms.Label KoltseghelyLabel;
        protected System.Windows.Forms.Button MegseButton;
        protected System.Windows.Forms.Label TBJ56AjarLabel;
        protected System.Windows.Forms.Label TBJ56AjarLabelStatikus;
        protected CalcBox elteroBeosztasKulonbozetTextBox;
        protected System.Windows.Forms.Label elteroBeosztasKulonbozetLabel;
        protected System.Windows.Forms.Label CsaladiJarKedvLabel;
        protected System.Windows.Forms.Label csalJarKedvLabel;
        private ListaUserControl berElolegLevonasJogcimListaControl;
        private System.Windows.Forms.Label berElolegLevonasJogcimLabel;
        protected System.Windows.Forms.Label label1;
        protected System.Windows.Forms.Label hazasKedvLabel;
        protected System.Windows.Forms.Label AdomentesOsszegLabel;
        protected CalcBox AdomentesOsszegCalcBox;
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Both conditions are needed. disposing is false when the call comes from a finaliser,
            // and then managed objects must not be touched. components may also still be null, and
            // calling Dispose on it would throw.
            if (disposing && (components != null))
            {
                // Disposing the container disposes every component that was added to it.
                components.Dispose();
            }
            // This call runs whether or not the container step ran, so the base class's Dispose is
            // reached on every path; leaving it out would skip the base class's disposal.
            base.Dispose(disposing);
        }
    }
}
