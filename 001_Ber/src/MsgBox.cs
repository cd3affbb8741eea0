using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ber
{
    public enum MsgButtons
    {
        OK,
        YesNo,
        Custom2Buttons,
        Custom3Buttons
    }

    public enum MsgBoxIcon
    {
        Error,
        Exclamation,
        Information,
        Question,
        Shield,
        Warning
    }

    public enum MsgBoxDialogResult
    {
        OK = (int)DialogResult.OK,
        Yes = (int)DialogResult.Yes,
        No = (int)DialogResult.No,
        CustomButton1,
        CustomButton2,
        CustomButton3
    }

    public enum MsgBoxAnimateStyle
    {
        FadeIn,
        ZoomIn
    }

    /// <summary>
    /// A program üzenetablaka: modális ablak szöveggel, ikonnal és OK / Igen-Nem / 2-3 egyedi gombbal.
    /// Bezárás (X, Esc) esetén az utolsó gomb eredményét adja vissza.
    /// </summary>
    public static class MsgBox
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public static MsgBoxDialogResult Show(string text)
        {
            return Show(text, "", MsgButtons.OK, MsgBoxIcon.Information);
        }

        public static MsgBoxDialogResult Show(string text, string caption)
        {
            return Show(text, caption, MsgButtons.OK, MsgBoxIcon.Information);
        }

        public static MsgBoxDialogResult Show(string text, string caption, MsgButtons buttons, MsgBoxIcon icon,
            MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle animate = MsgBoxAnimateStyle.FadeIn,
            string customButton1Name = "", string customButton2Name = "", string customButton3Name = "")
        {
            using (UzenetForm form = new UzenetForm(text, caption, buttons, icon, defaultButton, animate, customButton1Name, customButton2Name, customButton3Name))
            {
                form.ShowDialog(Form.ActiveForm);
                return form.Eredmeny;
            }
        }

        public static MsgBoxDialogResult Show(string text, string caption, MsgButtons buttons, MsgBoxIcon icon,
            string buttonString, string custom2Button,
            MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle animate = MsgBoxAnimateStyle.FadeIn,
            string custom3Button = "")
        {
            return Show(text, caption, buttons, icon, defaultButton, animate, buttonString, custom2Button, custom3Button);
        }

        public static MsgBoxDialogResult Hiba(string text, string caption)
        {
            return Show(text, caption, MsgButtons.OK, MsgBoxIcon.Error);
        }

        /// <summary> A kivétel üzenetét (és a belső kivételét) a szöveg után írja, és naplózza. </summary>
        public static MsgBoxDialogResult Hiba(string text, Exception ex)
        {
            log.Error(text, ex);
            string reszletek = ex == null ? "" : "\n(" + ex.Message + (ex.InnerException != null ? " " + ex.InnerException.Message : "") + ")";
            return Show(text + reszletek, "Hiba!", MsgButtons.OK, MsgBoxIcon.Error);
        }

        public static MsgBoxDialogResult Figyelmeztetes(string text, string caption = "Figyelem!")
        {
            return Show(text, caption, MsgButtons.OK, MsgBoxIcon.Warning);
        }

        public static MsgBoxDialogResult Informacio(string text, string caption = "Információ")
        {
            return Show(text, caption, MsgButtons.OK, MsgBoxIcon.Information);
        }

        public static MsgBoxDialogResult Kerdes(string text, string caption = "Kérdés", MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
        {
            return Show(text, caption, MsgButtons.YesNo, MsgBoxIcon.Question, defaultButton);
        }

        private class UzenetForm : Form
        {
            public MsgBoxDialogResult Eredmeny { get; private set; }

            private readonly MsgBoxAnimateStyle animacio;
            private Timer animacioTimer;
            private Size vegsoMeret;

            public UzenetForm(string text, string caption, MsgButtons buttons, MsgBoxIcon icon, MessageBoxDefaultButton defaultButton,
                MsgBoxAnimateStyle animate, string gomb1, string gomb2, string gomb3)
            {
                animacio = animate;
                Text = caption ?? "";
                FormBorderStyle = FormBorderStyle.FixedDialog;
                StartPosition = FormStartPosition.CenterScreen;
                MaximizeBox = false;
                MinimizeBox = false;
                ShowInTaskbar = false;
                TopMost = true;
                KeyPreview = true;
                Font = new Font("Verdana", 9F);

                PictureBox ikonBox = new PictureBox();
                ikonBox.Image = Ikon(icon).ToBitmap();
                ikonBox.SizeMode = PictureBoxSizeMode.AutoSize;
                ikonBox.Location = new Point(15, 15);
                Controls.Add(ikonBox);

                Label szovegLabel = new Label();
                szovegLabel.AutoSize = false;
                szovegLabel.Text = text ?? "";
                // Hosszú szöveg 520 pont szélességben tördelődik.
                Size meret = TextRenderer.MeasureText(szovegLabel.Text, Font, new Size(520, 0), TextFormatFlags.WordBreak);
                szovegLabel.Size = new Size(Math.Min(meret.Width, 520) + 4, meret.Height + 4);
                szovegLabel.Location = new Point(65, 18);
                Controls.Add(szovegLabel);

                string[] feliratok;
                MsgBoxDialogResult[] eredmenyek;
                switch (buttons)
                {
                    case MsgButtons.YesNo:
                        feliratok = new string[] { "Igen", "Nem" };
                        eredmenyek = new MsgBoxDialogResult[] { MsgBoxDialogResult.Yes, MsgBoxDialogResult.No };
                        break;
                    case MsgButtons.Custom2Buttons:
                        feliratok = new string[] { gomb1, gomb2 };
                        eredmenyek = new MsgBoxDialogResult[] { MsgBoxDialogResult.CustomButton1, MsgBoxDialogResult.CustomButton2 };
                        break;
                    case MsgButtons.Custom3Buttons:
                        feliratok = new string[] { gomb1, gomb2, gomb3 };
                        eredmenyek = new MsgBoxDialogResult[] { MsgBoxDialogResult.CustomButton1, MsgBoxDialogResult.CustomButton2, MsgBoxDialogResult.CustomButton3 };
                        break;
                    default:
                        feliratok = new string[] { "OK" };
                        eredmenyek = new MsgBoxDialogResult[] { MsgBoxDialogResult.OK };
                        break;
                }
                // Az ablak bezárása az utolsó gombnak felel meg (Nem, ill. az utolsó egyedi gomb).
                Eredmeny = eredmenyek[eredmenyek.Length - 1];

                Size szovegMeret = szovegLabel.Size;
                int tartalomMagassag = Math.Max(szovegMeret.Height, ikonBox.Height);
                int gombSzelesseg = 110;
                foreach (string felirat in feliratok)
                {
                    gombSzelesseg = Math.Max(gombSzelesseg, TextRenderer.MeasureText(felirat ?? "", Font).Width + 20);
                }
                int gombokSzelessege = feliratok.Length * (gombSzelesseg + 10) - 10;
                int szelesseg = Math.Max(Math.Max(65 + szovegMeret.Width + 20, gombokSzelessege + 30), 300);
                int gombY = 15 + tartalomMagassag + 20;

                Button[] gombok = new Button[feliratok.Length];
                for (int i = 0; i < feliratok.Length; i++)
                {
                    Button gomb = new Button();
                    gomb.Text = feliratok[i];
                    gomb.Size = new Size(gombSzelesseg, 27);
                    gomb.Location = new Point(szelesseg - 15 - gombokSzelessege + i * (gombSzelesseg + 10), gombY);
                    MsgBoxDialogResult eredmeny = eredmenyek[i];
                    gomb.Click += (s, e) => { Eredmeny = eredmeny; Close(); };
                    gombok[i] = gomb;
                    Controls.Add(gomb);
                }
                int alapertelmezett = defaultButton == MessageBoxDefaultButton.Button3 ? 2 : defaultButton == MessageBoxDefaultButton.Button2 ? 1 : 0;
                if (alapertelmezett >= gombok.Length) alapertelmezett = 0;
                AcceptButton = gombok[alapertelmezett];
                ActiveControl = gombok[alapertelmezett];
                ClientSize = new Size(szelesseg, gombY + 27 + 15);
                vegsoMeret = Size;

                KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            }

            private static Icon Ikon(MsgBoxIcon icon)
            {
                switch (icon)
                {
                    case MsgBoxIcon.Error: return SystemIcons.Error;
                    case MsgBoxIcon.Exclamation: return SystemIcons.Exclamation;
                    case MsgBoxIcon.Question: return SystemIcons.Question;
                    case MsgBoxIcon.Shield: return SystemIcons.Shield;
                    case MsgBoxIcon.Warning: return SystemIcons.Warning;
                    default: return SystemIcons.Information;
                }
            }

            protected override void OnLoad(EventArgs e)
            {
                base.OnLoad(e);
                if (!Properties.Settings.Default.EnableAnimations) return;
                // FadeIn: átlátszóságból, ZoomIn: kis méretből nő a végleges méretre.
                if (animacio == MsgBoxAnimateStyle.FadeIn) Opacity = 0.2;
                else Size = new Size(vegsoMeret.Width / 3, vegsoMeret.Height / 3);
                animacioTimer = new Timer();
                animacioTimer.Interval = 20;
                animacioTimer.Tick += AnimacioLepes;
                animacioTimer.Start();
            }

            private void AnimacioLepes(object sender, EventArgs e)
            {
                bool kesz;
                if (animacio == MsgBoxAnimateStyle.FadeIn)
                {
                    Opacity = Math.Min(1.0, Opacity + 0.1);
                    kesz = Opacity >= 1.0;
                }
                else
                {
                    Size = new Size(Math.Min(vegsoMeret.Width, Width + vegsoMeret.Width / 8), Math.Min(vegsoMeret.Height, Height + vegsoMeret.Height / 8));
                    CenterToScreen();
                    kesz = Size == vegsoMeret;
                }
                if (kesz)
                {
                    animacioTimer.Stop();
                    animacioTimer.Dispose();
                    animacioTimer = null;
                }
            }

            protected override void OnFormClosed(FormClosedEventArgs e)
            {
                if (animacioTimer != null)
                {
                    animacioTimer.Stop();
                    animacioTimer.Dispose();
                }
                base.OnFormClosed(e);
            }
        }
    }
}
