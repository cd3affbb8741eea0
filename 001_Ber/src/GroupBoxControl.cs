/*
 * A Panel that paints its own group-box look: a frame, an optional unscaled image and a header tab
 * carrying text, in one of two styles chosen by _modernStyle. In modern style, with an enclosing
 * Form, it fills a rounded outline with a diagonal gradient, clips the control to that outline
 * through Region, and draws a curved tab from GroupBoxHeader. Otherwise it fills the client area
 * with one solid color and draws rounded rectangles for the frame and the header. Setters store a
 * value and call Invalidate so that OnPaintBackground repaints, and several of them ignore their
 * input while IsInfoBox is set. On an OsForm the control listens for the form's gradient changes
 * and takes its colors from there, and OnResize rescales the header font from sizes held by
 * Program.foForm.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Ber
{
    public class GroupBoxControl : Panel
    {
        /// <summary>
        /// Pen width in pixels for both the frame outline and the header tab outline.
        /// </summary>
        private int _borderWidth = 1;
        /// <summary>
        /// Upper bound for the corner depth given to GetRoundPath; each use clamps it to Width - 2
        /// and Height - 2 before passing it.
        /// </summary>
        private int _roundCornerRadius = 10;
        private Image _image = null;
        private Point _imageLocation = new Point(4, 4);
        private Color _borderColor = System.Drawing.Color.Gray;
        private Color _gradientStartColor = System.Drawing.Color.White;
        private Color _gradientEndColor = System.Drawing.SystemColors.Control;
        private Boolean _ParentBackgroundColor = true;
        private string _headerText = "GroupBoxHeader";
        private Boolean _headerBoxFill = false;
        /// <summary>
        /// Starts from the application setting; the constructor reads that setting again after it
        /// runs.
        /// </summary>
        private Boolean _modernStyle = Ber.Properties.Settings.Default.ModernStyle;
        private Boolean _isInfoBox = false;
        private Size _headerMargin = new Size(0, 0);

        // represent header positioning of group box control.
        public enum HeaderPositioning
        {
            Left, Right, Center
        }
        private HeaderPositioning _headerPosition = HeaderPositioning.Left;

        /// <summary>
        /// Base header font size in points. OnResize multiplies this value, not the current font
        /// size, so repeated resizes do not compound the scaling; the HeaderFont setter replaces
        /// it.
        /// </summary>
        private float eredetiMeret = 9.75f;
        Font _headerFont = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
        /// <summary>
        /// Color of the header text's front layer; the shadow layer behind it is always black.
        /// </summary>
        private Color _headerColor = Color.LightCoral;


        /// <summary>
        /// Only released in Dispose; nothing in this class adds to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public GroupBoxControl()
            : base()
        {

            // With double buffering, painting only in WM_PAINT and user paint, every pixel comes
            // from OnPaintBackground, and ResizeRedraw makes a resize repaint the whole control
            // instead of only the exposed strip.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, false);

            InitializeComponent();

            // An exception anywhere in this block is swallowed, and the field initializer values
            // stay in place.
            try
            {
                if (Parent != null)
                {

                    if (this.FindForm() is OsForm)
                    {
                        _gradientEndColor = ((OsForm)this.FindForm()).GradientStartColor;
                        _gradientStartColor = ((OsForm)this.FindForm()).GradientEndColor;
                    }
                    else
                    {
                        _gradientEndColor = SystemColors.ControlLight;
                        _gradientStartColor = Color.White;
                    }
                }
                _modernStyle = Ber.Properties.Settings.Default.ModernStyle;
            }
            catch { }

        }




        #region "Properties"
        /// <summary>
        /// Hidden from the property grid. Only the getter is overridden: assignments still reach
        /// the base setter, but reads always return black, and painting never uses this value.
        /// </summary>
        [Browsable(false)]

        public override Color BackColor
        {
            get
            {
                return Color.Black;
            }
        }
        [DefaultValue(1)]

        public int BorderWidth
        {
            get
            {
                return _borderWidth;
            }
            set
            {
                _borderWidth = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Drawn at ImageLocation at its own pixel size, after the frame and before the header, and
        /// it is not clipped to the frame.
        /// </summary>
        public Image Image
        {
            set
            {
                _image = value;
                Invalidate();
            }
            get
            {
                return _image;
            }
        }


        [DefaultValue("4,4")]
        public Point ImageLocation
        {
            get
            {
                return _imageLocation;
            }
            set
            {
                _imageLocation = value;
                Invalidate();
            }
        }


        [DefaultValue("Color.Gray")]
        public Color BorderColor
        {
            get
            {
                return _borderColor;
            }
            set
            {
                _borderColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// While IsInfoBox is false the value is stored as given. While it is true the value is
        /// ignored: both gradient colors are reloaded from the enclosing OsForm with start and end
        /// swapped, or reset to White and SystemColors.Control on another form. With no parent,
        /// neither color changes.
        /// </summary>
        [DefaultValue("Color.White")]
        public Color GradientStartColor
        {
            get { return _gradientStartColor; }
            set
            {
                if (!_isInfoBox)
                {
                    _gradientStartColor = value;
                }
                else if (Parent != null)
                {

                    if (this.FindForm() is OsForm)
                    {
                        _gradientEndColor = ((OsForm)this.FindForm()).GradientStartColor;
                        _gradientStartColor = ((OsForm)this.FindForm()).GradientEndColor;
                    }
                    else
                    {
                        _gradientEndColor = SystemColors.Control;
                        _gradientStartColor = Color.White;
                    }
                }
                Invalidate();
            }
        }

        /// <summary>
        /// Follows the same rules as GradientStartColor: the value is stored only while IsInfoBox
        /// is false, and otherwise both colors are reloaded from the form.
        /// </summary>
        [DefaultValue("SystemColors.Control")]
        public Color GradientEndColor
        {
            get { return _gradientEndColor; }
            set
            {
                if (!_isInfoBox)
                {
                    _gradientEndColor = value;
                }
                else if (Parent != null)
                {

                    if (this.FindForm() is OsForm)
                    {
                        _gradientEndColor = ((OsForm)this.FindForm()).GradientStartColor;
                        _gradientStartColor = ((OsForm)this.FindForm()).GradientEndColor;
                    }
                    else
                    {
                        _gradientEndColor = SystemColors.Control;
                        _gradientStartColor = Color.White;
                    }
                }
                Invalidate();
            }
        }

        /// <summary>
        /// In modern style, true fills the body and header from the enclosing OsForm's own gradient
        /// colors, and false uses this control's gradient fields. Classic painting does not read
        /// this flag.
        /// </summary>
        [DefaultValue(true)]
        public Boolean ParentBackgroundColor
        {
            get { return _ParentBackgroundColor; }
            set
            {
                _ParentBackgroundColor = value;
                Invalidate();
            }
        }

        [DefaultValue("GroupBoxHeader")]
        public string HeaderText
        {
            get
            {
                return _headerText;
            }
            set
            {
                _headerText = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Only affects modern painting. When true, the header tab stretches across the width,
        /// leaving one header height plus twice the margin on each side, instead of fitting the
        /// text.
        /// </summary>
        [DefaultValue("False")]
        public bool HeaderBoxFill
        {
            get
            {
                return _headerBoxFill;
            }
            set
            {
                // Checks the application-wide setting, not this control's _modernStyle, so when
                // that setting is off the assigned value is dropped silently.
                if (Ber.Properties.Settings.Default.ModernStyle)
                {
                    _headerBoxFill = value;
                }
                Invalidate();
            }
        }


        [DefaultValue("False")]
        public bool ModernStyle
        {
            get
            {
                return _modernStyle;
            }
            // Switching on clips the control to the rounded outline at once. Switching off leaves
            // Region as it is until OnResize or OnParentChanged replaces it with the plain client
            // rectangle. The gradient colors are also reloaded from the form in both cases.
            set
            {
                _modernStyle = value;
                if (value)
                {
                    Region = new Region(GetRoundPath(new Rectangle(0, 0, Width, Height), Math.Min(Math.Min(_roundCornerRadius, Width - 2), Height - 2)));
                }
                if (Parent != null)
                {

                    if (this.FindForm() is OsForm)
                    {
                        _gradientEndColor = ((OsForm)this.FindForm()).GradientStartColor;
                        _gradientStartColor = ((OsForm)this.FindForm()).GradientEndColor;
                    }
                    else
                    {
                        _gradientEndColor = SystemColors.Control;
                        _gradientStartColor = Color.White;
                    }
                }
                Invalidate();
            }
        }


        [DefaultValue("False")]
        public bool IsInfoBox
        {
            get
            {
                return _isInfoBox;
            }
            // Turning it on overwrites the header color, the gradient colors, the header position
            // and the control's own Font (not HeaderFont). Turning it off restores none of them,
            // it only re-enables the HeaderPosition, HeaderColor and gradient setters.
            set
            {
                if (value)
                {
                    _headerColor = Color.PaleTurquoise;
                    _gradientStartColor = Color.Gray;
                    _gradientEndColor = Color.White;
                    _headerPosition = HeaderPositioning.Left;
                    Font = new Font("Verdana", 8.25F, FontStyle.Italic);
                }
                _isInfoBox = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Width is horizontal padding around the header text and Height is vertical padding.
        /// Classic painting also adds their average to the header font size.
        /// </summary>
        [DefaultValue("0;0")]
        public Size HeaderMargin
        {
            get
            {
                return _headerMargin;
            }
            set
            {
                _headerMargin = value;
                Invalidate();

            }
        }



        [DefaultValue("HeaderPosition.Left")]
        public HeaderPositioning HeaderPosition
        {
            get
            {
                return _headerPosition;
            }
            // Ignored while IsInfoBox is true, so an info box keeps the Left position that
            // IsInfoBox set.
            set
            {
                if (!_isInfoBox)
                {
                    _headerPosition = value;
                    Invalidate();
                }
            }
        }

        [DefaultValue("Verdana; 9.75F")]
        public Font HeaderFont
        {
            get
            {
                return _headerFont;
            }
            set
            {
                // A null value is ignored. Otherwise the new font's size becomes the base that
                // OnResize scales from.
                if (value != null)
                {
                    _headerFont = value; eredetiMeret = _headerFont.Size;
                }
                Invalidate();
            }
        }
        [DefaultValue("Color.LightCoral")]
        public Color HeaderColor
        {
            get
            {
                return _headerColor;
            }
            // Ignored while IsInfoBox is true, so the info box keeps its PaleTurquoise header.
            set
            {
                if (!_isInfoBox)
                {
                    _headerColor = value;
                    Invalidate();
                }
            }
        }
        /// <summary>
        /// Walks up the Parent chain to the nearest Form and returns null when the control is not
        /// on any form. Modern painting needs a non-null result.
        /// </summary>
        Form ParentOsForm
        {
            get
            {
                Control tmpControl = this.Parent;
                while (!(tmpControl is Form) && tmpControl != null)
                {
                    tmpControl = tmpControl.Parent;
                }
                return (Form)tmpControl;
            }
        }
        #endregion



        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Size = new System.Drawing.Size(250, 150);
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// depth is the width and height of each corner arc's box, so the visible corner radius is
        /// depth / 2. The arcs go clockwise from the top-left, GraphicsPath joins them with
        /// straight edges, and the final line closes the left side. For depth 0 or less the path
        /// comes back empty.
        /// </summary>
        private GraphicsPath GetRoundPath(Rectangle r, int depth)
        {
            GraphicsPath gp = new GraphicsPath();
            if (depth > 0)
            {
                gp.AddArc(r.X, r.Y, depth, depth, 180, 90);
                gp.AddArc(r.X + r.Width - depth, r.Y, depth, depth, 270, 90);
                gp.AddArc(r.X + r.Width - depth, r.Y + r.Height - depth, depth, depth, 0, 90);
                gp.AddArc(r.X, r.Y + r.Height - depth, depth, depth, 90, 90);
                gp.AddLine(r.X, r.Y + r.Height - depth, r.X, r.Y + depth / 2);
            }
            return gp;
        }

        /// <summary>
        /// Builds the outline of the modern header tab around rect, which holds the text and whose
        /// height h sets the size of the slopes. The ends are cubic Beziers whose inner control
        /// points sit halfway across and a tenth of the way down, which gives them a gentle S
        /// shape. GraphicsPath joins consecutive segments with straight lines, and CloseFigure
        /// closes the last gap along the top.
        /// </summary>
        private GraphicsPath GroupBoxHeader(Rectangle rect)
        {
            GraphicsPath gp = new GraphicsPath();

            // Left: slopes rise from h left of the text to the top, and fall back from the right
            // end. A short tail then curves from p2 down to p1, half a height below the tab. For
            // rect (20,0,100,16), p3 = (4,16), p4 = (20,0), p5 = (120,16), p6 = (136,0) and p1 =
            // (4,24).
            if (HeaderPosition == HeaderPositioning.Left)
            {
                Point LT = rect.Location;
                Size siz = rect.Size;
                Point p1 = new Point(LT.X - siz.Height, LT.Y + siz.Height + siz.Height / 2);

                Point p2 = new Point(p1.X + (siz.Height / 2), LT.Y + siz.Height);

                // Control point used twice, so the tail curve bends once toward a point near p1's
                // x, just below p2.
                Point p2f = new Point((int)(p2.X - (double)(p2.X - p1.X) / 1.2), (int)(p2.Y - (double)(p2.Y - p1.Y) / 10));

                Point p3 = new Point(LT.X - siz.Height, LT.Y + siz.Height);
                Point p4 = new Point(p3.X + siz.Height, p3.Y - siz.Height);
                Point p3b = new Point((int)(p3.X + (double)(p4.X - p3.X) / 2), (int)(p3.Y + (double)(p4.Y - p3.Y) / 10));
                Point p4b = new Point((int)(p4.X - (double)(p4.X - p3.X) / 2), (int)(p4.Y - (double)(p4.Y - p3.Y) / 10));

                Point p5 = new Point(LT.X + siz.Width, LT.Y + siz.Height);
                Point p6 = new Point(p5.X + (siz.Height), p5.Y - siz.Height);
                Point p5b = new Point((int)(p5.X + (double)(p6.X - p5.X) / 2), (int)(p5.Y + (double)(p6.Y - p5.Y) / 10));
                Point p6b = new Point((int)(p6.X - (double)(p6.X - p5.X) / 2), (int)(p6.Y - (double)(p6.Y - p5.Y) / 10));


                gp.AddBezier(p1, p2f, p2f, p2);
                gp.AddBezier(p5, p5b, p6b, p6);
                gp.AddBezier(p4, p4b, p3b, p3);
                gp.AddLine(p3, p1);
                gp.CloseFigure();
            }

            else if (HeaderPosition == HeaderPositioning.Right)
            {
                // Right: mirror of Left. The tail hangs below the right end from p3, half a height
                // inside the right slope's foot, down to p5. The figure closes from p6 back to p1
                // along the top edge.
                Point LT = rect.Location;
                Size siz = rect.Size;


                Point p1 = new Point(LT.X - siz.Height, LT.Y);
                Point p2 = new Point(LT.X, p1.Y + siz.Height);
                Point p1b = new Point((int)(p1.X + (double)(p2.X - p1.X) / 2), (int)(p1.Y + (double)(p2.Y - p1.Y) / 10));
                Point p2b = new Point((int)(p2.X - (double)(p2.X - p1.X) / 2), (int)(p2.Y - (double)(p2.Y - p1.Y) / 10));

                Point p3 = new Point(LT.X + siz.Width + (siz.Height) - siz.Height / 2, LT.Y + siz.Height);
                Point p5 = new Point(LT.X + siz.Width + siz.Height, LT.Y + (siz.Height) + siz.Height / 2);
                Point p3f = new Point((int)(p5.X - (double)(p5.X - p3.X) / 5), (int)(p5.Y - (double)(p5.Y - p3.Y)));

                Point p4 = new Point(LT.X + siz.Width + siz.Height, LT.Y + siz.Height);
                Point p6 = new Point(LT.X + siz.Width, p4.Y - siz.Height);
                Point p4b = new Point((int)(p4.X + (double)(p6.X - p4.X) / 2), (int)(p4.Y + (double)(p6.Y - p4.Y) / 10));
                Point p6b = new Point((int)(p6.X - (double)(p6.X - p4.X) / 2), (int)(p6.Y - (double)(p6.Y - p4.Y) / 10));

                gp.AddBezier(p1, p1b, p2b, p2);
                gp.AddBezier(p3, p3f, p3f, p5);
                gp.AddBezier(p4, p4b, p6b, p6);
                gp.CloseFigure();
            }
            else if (HeaderPosition == HeaderPositioning.Center)
            {
                // Center: only the two end slopes, one from h left of the text and one at its
                // right end, so the tab is wider at the top edge than along the bottom under the
                // text.
                Point LT = rect.Location;
                Size siz = rect.Size;


                Point p1 = new Point(LT.X - siz.Height, LT.Y);
                Point p2 = new Point(LT.X, p1.Y + siz.Height);
                Point p1b = new Point((int)(p1.X + (double)(p2.X - p1.X) / 2), (int)(p1.Y + (double)(p2.Y - p1.Y) / 10));
                Point p2b = new Point((int)(p2.X - (double)(p2.X - p1.X) / 2), (int)(p2.Y - (double)(p2.Y - p1.Y) / 10));


                Point p3 = new Point(LT.X + siz.Width, LT.Y + siz.Height);
                Point p4 = new Point(p3.X + siz.Height, p3.Y - siz.Height);
                Point p3b = new Point((int)(p3.X + (double)(p4.X - p3.X) / 2), (int)(p3.Y + (double)(p4.Y - p3.Y) / 10));
                Point p4b = new Point((int)(p4.X - (double)(p4.X - p3.X) / 2), (int)(p4.Y - (double)(p4.Y - p3.Y) / 10));


                gp.AddBezier(p1, p1b, p2b, p2);
                gp.AddBezier(p3, p3b, p4b, p4);
                gp.CloseFigure();
            }
            return gp;
        }

        /// <summary>
        /// Rescales the header font and rebuilds the clip Region on every resize.
        /// </summary>
        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            if (Program.foForm != null)
            {
                float a, b, c;
                // The average width/height ratio scales the base size. With ratios 1.2 and 1.0, c
                // = 1.1, and with dpiArany 1 and base 9.75 the header becomes 10.725 pt.
                a = (float)Program.foForm.mostaniMeret.Width / (float)Program.foForm.eredetiMeret.Width;
                b = (float)Program.foForm.mostaniMeret.Height / (float)Program.foForm.eredetiMeret.Height;
                c = (a + b) / 2;
                _headerFont = new Font(_headerFont.FontFamily, (float)(Program.foForm.dpiArany * c * eredetiMeret), _headerFont.Style);
            }
            // Modern style clips to the rounded outline, where corner depth is min(10, Width-2,
            // Height-2). A 6x30 control gets depth 4.
            if (_modernStyle)
            {
                Region = new Region(GetRoundPath(new Rectangle(0, 0, Width, Height), Math.Min(Math.Min(_roundCornerRadius, Width - 2), Height - 2)));
            }
            else
            {
                Region = new Region(this.ClientRectangle);
            }
        }
        /// <summary>
        /// Hooks the form's gradient event each time the parent changes while the form is an
        /// OsForm, then rebuilds Region as OnResize does.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (this.FindForm() is OsForm)
            {
                ((OsForm)this.FindForm()).GradientColorChangedEvent += new OsForm.GradientColorChangedEventHandler(GradientColorChangedEvent);
            }
            if (_modernStyle)
            {
                Region = new Region(GetRoundPath(new Rectangle(0, 0, Width, Height), Math.Min(Math.Min(_roundCornerRadius, Width - 2), Height - 2)));
            }
            else
            {
                Region = new Region(this.ClientRectangle);
            }
        }
        /// <summary>
        /// Runs when the OsForm reports new gradient colors. Modern style takes them swapped, so
        /// the body fades the other way from the form, classic style copies them as they are, and
        /// the border always copies the form's border color.
        /// </summary>
        private void GradientColorChangedEvent()
        {
            if (_modernStyle)
            {
                _gradientEndColor = ((OsForm)this.FindForm()).GradientStartColor;
                _gradientStartColor = ((OsForm)this.FindForm()).GradientEndColor;
            }
            else
            {
                _gradientStartColor = ((OsForm)this.FindForm()).GradientStartColor;
                _gradientEndColor = ((OsForm)this.FindForm()).GradientEndColor;
            }
            _borderColor = ((OsForm)this.FindForm()).BorderColor;
            Invalidate();
        }
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // The modern branch runs only when an enclosing Form exists. Without one, even a
            // modern control is painted the classic way.
            if (_modernStyle && ParentOsForm != null)
            {
                int roundRadius = Math.Min(Math.Min(_roundCornerRadius, Width - 2), Height - 2);
                if (Width > 1 && Height > 1)
                {
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
                    // The gradient box covers the whole form, shifted by minus this control's
                    // Location, so the colors inside the body follow the position on the form
                    // rather than the panel's own corner. The height grows by 200 when the form
                    // has no MDI parent.
                    Rectangle shadow = new Rectangle(-Location.X, -Location.Y, ParentOsForm.Width, ParentOsForm.Height + (ParentOsForm.MdiParent == null ? 200 : 0));
                    GraphicsPath gp = GetRoundPath(r, roundRadius);
                    if (_ParentBackgroundColor)
                    {
                        LinearGradientBrush lgb = new LinearGradientBrush(shadow, ParentOsForm is OsForm ? ((OsForm)ParentOsForm).GradientStartColor : _gradientStartColor,
                                    ParentOsForm is OsForm ? ((OsForm)ParentOsForm).GradientEndColor : _gradientEndColor,
                                    LinearGradientMode.BackwardDiagonal);
                        e.Graphics.FillPath(lgb, gp);
                    }
                    else
                    {
                        LinearGradientBrush lgb = new LinearGradientBrush(shadow, _gradientStartColor,
                                    _gradientEndColor,
                                    LinearGradientMode.BackwardDiagonal);
                        e.Graphics.FillPath(lgb, gp);
                    }
                    // The frame is drawn at alpha 180 so it blends with the gradient under it.
                    e.Graphics.DrawPath(new Pen(Color.FromArgb(180, _borderColor), _borderWidth), gp);
                    if (_image != null)
                    {
                        // paints the image 
                        e.Graphics.DrawImageUnscaled(_image, _imageLocation);
                    }

                    if (_headerText != "")
                    {
                        Size headerSize = Size.Round(e.Graphics.MeasureString(_headerText, _headerFont));
                        // The header box starts one text height plus twice the horizontal margin
                        // in from the left edge, leaving room for the left slope. Its width is
                        // either the remaining width with the same gap on the right (box fill) or
                        // the text width plus one margin.
                        Rectangle shadowRectangle = new Rectangle(headerSize.Height + _headerMargin.Width + _headerMargin.Width, 0, _headerBoxFill ? Width - (headerSize.Height + _headerMargin.Width + _headerMargin.Width) * 2 : headerSize.Width + _headerMargin.Width, headerSize.Height + _headerMargin.Height + _headerMargin.Height);
                        Size offset = new Size(0, 0);


                        // With Width 250, text measured 100x16 and zero margins: Center gives
                        // offset 75, Right gives 250 - 100 - 16 = 134, and Left gives 16.
                        if (HeaderPosition == HeaderPositioning.Center)
                        {
                            offset = new Size((Size.Width - shadowRectangle.Width) / 2, 0);
                        }
                        else if (HeaderPosition == HeaderPositioning.Right)
                        {
                            offset = new Size(Size.Width - shadowRectangle.Width - (headerSize.Height + _headerMargin.Width + _headerMargin.Width), 0);
                        }
                        else
                        {
                            offset = new Size((headerSize.Height + _headerMargin.Width + _headerMargin.Width), 0);
                        }

                        Rectangle rectGT = new Rectangle(new Point(offset.Width, 0), shadowRectangle.Size);

                        GraphicsPath gpGT = GroupBoxHeader(rectGT);

                        if (_ParentBackgroundColor)
                        {
                            // The header gradient runs in the reverse color order from the body,
                            // so the tab contrasts with the area around it. The brush box starts
                            // one header height left of the tab and widens by 2000 when the form
                            // has no MDI parent.
                            LinearGradientBrush lgbgt = new LinearGradientBrush(
                                new Rectangle(new Point(rectGT.X - rectGT.Height, rectGT.Y),
                                                new Size((ParentOsForm.MdiParent == null ? 2000 : 0) + rectGT.Width + 2 * rectGT.Height, rectGT.Height + rectGT.Height / 2)),
                                  ParentOsForm is OsForm ? ((OsForm)ParentOsForm).GradientEndColor : _gradientEndColor,
                                   ParentOsForm is OsForm ? ((OsForm)ParentOsForm).GradientStartColor : _gradientStartColor
                                    , LinearGradientMode.BackwardDiagonal);

                            e.Graphics.FillPath(lgbgt, gpGT);
                        }
                        else
                        {
                            LinearGradientBrush lgbgt = new LinearGradientBrush(
                                new Rectangle(new Point(rectGT.X - rectGT.Height, rectGT.Y),
                                                new Size((ParentOsForm.MdiParent == null ? 2000 : 0) + rectGT.Width + 2 * rectGT.Height, rectGT.Height + rectGT.Height / 2)),
                                  _gradientEndColor, _gradientStartColor
                                    , LinearGradientMode.BackwardDiagonal);

                            e.Graphics.FillPath(lgbgt, gpGT);
                        }
                        e.Graphics.DrawPath(new Pen(Color.FromArgb(180, _borderColor), _borderWidth), gpGT);


                        // The text is drawn twice: a black copy shifted 1 px right, then the
                        // header color shifted 1 px down, which makes a drop shadow.
                        e.Graphics.DrawString(_headerText, _headerFont, new SolidBrush(Color.Black), offset.Width + 1, offset.Height + _headerMargin.Height, StringFormat.GenericDefault);
                        e.Graphics.DrawString(_headerText, _headerFont, new SolidBrush(_headerColor), offset.Width, offset.Height + _headerMargin.Height + 1, StringFormat.GenericDefault);

                        // MinimumSize is reset on every paint: with box fill it is the text plus
                        // two header heights and five horizontal margins, otherwise it is the
                        // bounds of the tab outline.
                        MinimumSize = _headerBoxFill ? new Size(headerSize.Width + (headerSize.Height + headerSize.Height + _headerMargin.Width + _headerMargin.Width + _headerMargin.Width + _headerMargin.Width + _headerMargin.Width), headerSize.Height + _headerMargin.Height) : Rectangle.Round(gpGT.GetBounds()).Size;
                    }

                }
            }

            else
            {

                if (Width > 1 && Height > 1)
                {
                    int roundRadius = Math.Min(Math.Min(_roundCornerRadius, Width - 2), Height - 2);
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    // The classic header is measured with the header font family but at the
                    // control's Font size plus the average of both margins, or plus 1 when both
                    // are zero. Font 8.25 with margins (2,4) gives 11.25, and with margins (0,0)
                    // it gives 9.25.
                    Size HeaderTrue = Size.Round(e.Graphics.MeasureString(_headerText, new Font(_headerFont.FontFamily, (float)(Font.Size + (((_headerMargin.Width + _headerMargin.Height) / 2f) == 0 ? 1 : (_headerMargin.Width + _headerMargin.Height) / 2f)), _headerFont.Style)));

                    // Overdraws one pixel past each client edge with a solid fill, so no gradient
                    // is used in classic style.
                    e.Graphics.FillRectangle(new SolidBrush(this._gradientStartColor), new Rectangle(new Point(this.ClientRectangle.X - 1, this.ClientRectangle.Y - 1), new Size(this.ClientRectangle.Width + 1, this.ClientRectangle.Height + 1)));

                    // The frame is pushed down by Margin.Vertical + Margin.Top + the header margin
                    // height + 1, so the header box, which starts at y = 1, overlaps its top edge.
                    Rectangle r = new Rectangle(this.ClientRectangle.X + this.Margin.Left, this.ClientRectangle.Y + this.Margin.Vertical + this.Margin.Top + _headerMargin.Height + 1, this.ClientRectangle.Width - this.Margin.Horizontal, this.ClientRectangle.Height - this.Margin.Vertical - this.Margin.Vertical - _headerMargin.Height - 1);
                    GraphicsPath gp1 = GetRoundPath(r, roundRadius);

                    e.Graphics.DrawPath(new Pen(Color.FromArgb(180, _borderColor), _borderWidth), gp1);


                    if (_image != null)
                    {
                        // paints the image 
                        e.Graphics.DrawImageUnscaled(_image, _imageLocation);
                    }

                    // Skipped only for an exactly empty string. A null header text would still
                    // reach the measuring call above.
                    if (_headerText != "")
                    {
                        // declares a rectangle for the region where the string will be showed
                        Rectangle shadowRectangle = new Rectangle(new Point(_roundCornerRadius / 2 + Margin.Top + _headerMargin.Width, 1), HeaderTrue);

                        Size offset = new Size(0, 0);


                        if (HeaderPosition == HeaderPositioning.Center)
                        {
                            offset = new Size((Size.Width - shadowRectangle.Width) / 2, 1);
                        }
                        else if (HeaderPosition == HeaderPositioning.Right)
                        {
                            offset = new Size(Size.Width - shadowRectangle.Width - (_roundCornerRadius / 2 + Margin.Top + _headerMargin.Width), 1);
                        }
                        else
                        {
                            offset = new Size(_roundCornerRadius / 2 + Margin.Top + _headerMargin.Width, 1);
                        }
                        // declares a rectangle for the header

                        Rectangle rectHeader = new Rectangle(new Point(offset.Width, offset.Height), shadowRectangle.Size);
                        // Half the frame's corner depth gives the header box tighter corners than
                        // the frame.
                        GraphicsPath gpHeader = GetRoundPath(rectHeader, roundRadius / 2);
                        e.Graphics.FillPath(new SolidBrush(this._gradientStartColor), gpHeader);
                        e.Graphics.DrawPath(new Pen(Color.FromArgb(180, _borderColor)), gpHeader);
                        // paints the header on top.
                        e.Graphics.DrawString(_headerText, new Font(_headerFont.FontFamily, this.Font.Size + (((_headerMargin.Width + _headerMargin.Height) / 2f) == 0 ? 1 : (_headerMargin.Width + _headerMargin.Height) / 2f), _headerFont.Style), new SolidBrush(Color.Black), offset.Width + _headerMargin.Width + Margin.Left + 1, offset.Height + _headerMargin.Height + Margin.Top / 2 - 1, StringFormat.GenericDefault);
                        e.Graphics.DrawString(_headerText, new Font(_headerFont.FontFamily, this.Font.Size + (((_headerMargin.Width + _headerMargin.Height) / 2f) == 0 ? 1 : (_headerMargin.Width + _headerMargin.Height) / 2f), _headerFont.Style), new SolidBrush(_headerColor), offset.Width + _headerMargin.Width + Margin.Left, offset.Height + _headerMargin.Height + Margin.Top / 2, StringFormat.GenericDefault);

                        // Keeps the control at least as large as the header box plus the corner
                        // radius, Margin and header margin in each direction, and this is
                        // recomputed on every paint.
                        this.MinimumSize = new Size(rectHeader.Size.Width + _roundCornerRadius + this.Margin.Horizontal + _headerMargin.Width, rectHeader.Height + _roundCornerRadius + this.Margin.Vertical + _headerMargin.Height);
                    }
                }
            }
        }
    }
}
