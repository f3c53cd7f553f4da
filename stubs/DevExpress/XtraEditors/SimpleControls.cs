// Stand-in for the vendor's UI suite: only what FenveTor uses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A check box editor: Checked, and EditValue mapped through Properties.ValueChecked/ValueUnchecked.</summary>
    public class CheckEdit : BaseEdit
    {
        internal readonly CheckBox checkBox;
        private bool updating;

        public CheckEdit()
        {
            // The box is turned by OnClick, after Click is raised (the callers read Checked as it
            // was before the click).
            checkBox = new CheckBox { Dock = DockStyle.Fill, AutoSize = false, AutoCheck = false, Text = Properties.Caption };
            checkBox.CheckStateChanged += (s, e) =>
            {
                if (updating) { return; }
                SetEditValueCore(Properties.GetValueByState(checkBox.CheckState), false);
            };
            checkBox.Click += (s, e) => OnClick(e);
            checkBox.DoubleClick += (s, e) => OnDoubleClick(e);
            checkBox.KeyDown += (s, e) => OnKeyDown(e);
            checkBox.MouseDown += (s, e) => OnMouseDown(e);
            checkBox.MouseUp += (s, e) => OnMouseUp(e);
            Controls.Add(checkBox);
            Size = new Size(75, 19);
            SetEditValueCore(false, false);
        }

        public event EventHandler CheckedChanged;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }

        [Browsable(false)]
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        public bool Checked
        {
            get { return CheckState == CheckState.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        public CheckState CheckState
        {
            get { return Properties.GetCheckState(EditValue); }
            set { EditValue = Properties.GetValueByState(value); }
        }

        /// <summary>The caption beside the box (Properties.Caption).</summary>
        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }

        protected override void UpdateDisplayText()
        {
            updating = true;
            try { checkBox.CheckState = CheckState; }
            finally { updating = false; }
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            UpdateDisplayText();
            base.OnEditValueChanged(e);
            OnCheckedChanged(e);
        }

        protected virtual void OnCheckedChanged(EventArgs e)
        {
            CheckedChanged?.Invoke(this, e);
            Properties.RaiseCheckedChanged(this, e);
        }

        protected internal override void OnPropertiesChanged()
        {
            if (checkBox == null) { return; }
            checkBox.Text = Properties.Caption;
        }

        /// <summary>A click raises Click, then turns the box unless it is read-only.</summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (!Properties.ReadOnly && Enabled) { Checked = !Checked; }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (checkBox.CanFocus) { checkBox.Focus(); }
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); checkBox.Enabled = Enabled; }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); checkBox.Font = Font; }
        protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); checkBox.ForeColor = ForeColor; }
    }

    /// <summary>An image editor: EditValue and Image are the image shown, drawn by Properties.SizeMode.</summary>
    public class PictureEdit : BaseEdit
    {
        public PictureEdit()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Size = new Size(100, 96);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }

        [Browsable(false)]
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

        [Browsable(false)]
        public Image Image
        {
            get { return EditValue as Image; }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                object v = value;
                if (v is byte[])
                {
                    try { v = Image.FromStream(new System.IO.MemoryStream((byte[])v)); }
                    catch (ArgumentException) { v = null; }
                }
                base.EditValue = v == DBNull.Value ? null : v;
            }
        }

        protected override void UpdateDisplayText() { Invalidate(); }
        protected internal override void OnPropertiesChanged() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Image img = Image;
            if (img == null) { return; }
            Rectangle r = ClientRectangle;
            Rectangle dest;
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch:
                    dest = r;
                    break;
                case PictureSizeMode.StretchHorizontal:
                    dest = new Rectangle(r.X, r.Y + (r.Height - img.Height) / 2, r.Width, img.Height);
                    break;
                case PictureSizeMode.StretchVertical:
                    dest = new Rectangle(r.X + (r.Width - img.Width) / 2, r.Y, img.Width, r.Height);
                    break;
                case PictureSizeMode.Zoom:
                case PictureSizeMode.Squeeze:
                    double scale = Math.Min((double)r.Width / img.Width, (double)r.Height / img.Height);
                    if (Properties.SizeMode == PictureSizeMode.Squeeze && scale > 1) { scale = 1; }
                    int w = (int)(img.Width * scale), h = (int)(img.Height * scale);
                    dest = new Rectangle(r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h);
                    break;
                default:
                    dest = new Rectangle(r.X + (r.Width - img.Width) / 2, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height);
                    break;
            }
            e.Graphics.DrawImage(img, dest);
        }
    }

    /// <summary>A progress bar: Position, PerformStep(), range in Properties.</summary>
    public class ProgressBarControl : BaseEdit
    {
        private readonly ProgressBar bar;

        public ProgressBarControl()
        {
            bar = new ProgressBar { Dock = DockStyle.Fill };
            Controls.Add(bar);
            Size = new Size(100, 18);
            OnPropertiesChanged();
            SetEditValueCore(0, false);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }

        [Browsable(false)]
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }

        /// <summary>
        /// Position is internal in this stub, while the DevExpress ProgressBarControl exposes it as
        /// a public property.
        /// </summary>
        internal int Position
        {
            get { return EditValue == null ? 0 : Convert.ToInt32(EditValue); }
            set { EditValue = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, value)); }
        }

        public void PerformStep() { Position = Position + Properties.Step; }

        protected override void UpdateDisplayText()
        {
            if (bar == null) { return; }
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position));
        }

        protected internal override void OnPropertiesChanged()
        {
            if (bar == null) { return; }
            bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
            bar.Maximum = Properties.Maximum;
            bar.Step = Properties.Step;
            UpdateDisplayText();
        }
    }

    /// <summary>A text label.</summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl()
        {
            Appearance = new AppearanceObject();
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; private set; }
        /// <summary>
        /// BorderStyle is only stored in this stub and never painted, while the DevExpress
        /// LabelControl draws the chosen border around the label.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// ToolTip is only stored here and never shown, while the DevExpress LabelControl shows it
        /// as a hint when the mouse hovers over the label.
        /// </summary>
        public string ToolTip { get; set; }

        /// <summary>A font the code sets after the designer's Appearance.Font is the one shown.</summary>
        public override Font Font
        {
            get { return base.Font; }
            set
            {
                base.Font = value;
                if (Appearance != null && Appearance.Options.UseFont) { Appearance.Font = value; }
            }
        }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                AutoSize = value != LabelAutoSizeMode.None && value != LabelAutoSizeMode.Vertical;
                FitHeight();
            }
        }

        /// <summary>Vertical: the width stays, the height follows the text wrapped in it (FrmFicheTraitement's lblNomActe).</summary>
        private void FitHeight()
        {
            if (autoSizeMode != LabelAutoSizeMode.Vertical || Width <= 0) { return; }
            int h = TextRenderer.MeasureText(Text ?? "", Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak).Height;
            if (Height != h) { Height = h; }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitHeight(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitHeight(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); FitHeight(); }

        protected override void OnCreateControl()
        {
            ApplyAppearance();
            base.OnCreateControl();
        }

        internal void ApplyAppearance()
        {
            if (Appearance.Options.UseFont && Appearance.Font != null) { Font = Appearance.Font; }
            if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty) { ForeColor = Appearance.ForeColor; }
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) { BackColor = Appearance.BackColor; }
            if (Appearance.Options.UseTextOptions)
            {
                int h = Appearance.TextOptions.HAlignment == HorzAlignment.Center ? 1 : Appearance.TextOptions.HAlignment == HorzAlignment.Far ? 2 : 0;
                int v = Appearance.TextOptions.VAlignment == VertAlignment.Center ? 1 : Appearance.TextOptions.VAlignment == VertAlignment.Bottom ? 2 : 0;
                TextAlign = (ContentAlignment)(1 << (h + 4 * v));
            }
        }
    }

    /// <summary>A push button.</summary>
    public class SimpleButton : Button
    {
        private static readonly ToolTip sharedToolTip = new ToolTip { ShowAlways = true };
        private string toolTip;
        private ImageLocation imageLocation;

        public SimpleButton()
        {
            Appearance = new AppearanceObject();
            UseVisualStyleBackColor = true;
        }

        public AppearanceObject Appearance { get; private set; }
        /// <summary>
        /// ButtonStyle is only stored here and has no effect on drawing, while DevExpress paints
        /// the button's border in the chosen style.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }
        private SuperToolTip superTip;

        /// <summary>Shown on hover, as ToolTip is (it names the buttons whose picture is a blank placeholder).</summary>
        public SuperToolTip SuperTip
        {
            get { return superTip; }
            // The super tip shows here only as the plain text its ToString gives, in an ordinary
            // tooltip, and only while ToolTip is empty, while DevExpress shows a formatted super
            // tooltip built from its title and content items.
            set { superTip = value; if (string.IsNullOrEmpty(toolTip)) { sharedToolTip.SetToolTip(this, value == null ? null : value.ToString()); } }
        }

        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                switch (value)
                {
                    case ImageLocation.MiddleLeft: ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; break;
                    case ImageLocation.MiddleRight: ImageAlign = ContentAlignment.MiddleRight; TextImageRelation = TextImageRelation.TextBeforeImage; break;
                    case ImageLocation.TopCenter: ImageAlign = ContentAlignment.TopCenter; TextImageRelation = TextImageRelation.ImageAboveText; break;
                    case ImageLocation.BottomCenter: ImageAlign = ContentAlignment.BottomCenter; TextImageRelation = TextImageRelation.TextAboveImage; break;
                    default: ImageAlign = ContentAlignment.MiddleCenter; TextImageRelation = TextImageRelation.Overlay; break;
                }
            }
        }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; sharedToolTip.SetToolTip(this, value); }
        }

        protected override void OnCreateControl()
        {
            if (Appearance.Options.UseFont && Appearance.Font != null) { Font = Appearance.Font; }
            if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty) { ForeColor = Appearance.ForeColor; }
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) { BackColor = Appearance.BackColor; }
            base.OnCreateControl();
        }
    }

    /// <summary>A button that opens its DropDownControl (a DXPopupMenu) from its arrow.</summary>
    public class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }
        public bool ShowArrowButton { get; set; } = true;

        /// <summary>Opens the drop-down menu under the button.</summary>
        private void ShowDropDown()
        {
            DevExpress.Utils.Menu.DXPopupMenu menu = DropDownControl as DevExpress.Utils.Menu.DXPopupMenu;
            if (menu != null && IsHandleCreated) { menu.ShowPopup(this, new Point(0, Height)); }
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            if (mevent.Button == MouseButtons.Left && (ShowArrowButton && mevent.X >= Width - 16) && DropDownControl != null)
            {
                ShowDropDown();
            }
        }

        protected override void OnClick(EventArgs e)
        {
            Point p = PointToClient(Cursor.Position);
            if (DropDownControl != null && ShowArrowButton && p.X >= Width - 16 && ClientRectangle.Contains(p)) { return; }
            // Without its arrow, the whole button opens the drop-down.
            if (DropDownControl != null && !ShowArrowButton) { ShowDropDown(); return; }
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (!ShowArrowButton) { return; }
            int x = Width - 12, y = Height / 2 - 2;
            pevent.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x, y), new Point(x + 7, y), new Point(x + 3, y + 4) });
            pevent.Graphics.DrawLine(SystemPens.ControlDark, Width - 16, 3, Width - 16, Height - 4);
        }
    }

    /// <summary>A plain panel.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            Appearance = new AppearanceObject();
            LookAndFeel = new UserLookAndFeel();
        }

        public AppearanceObject Appearance { get; private set; }
        /// <summary>
        /// The look-and-feel object is created but never read in this stub, so a skin or style set
        /// on it changes nothing, while DevExpress paints the panel by it.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; private set; }
        public new BorderStyles BorderStyle { get; set; }
        public ContentAlignment ContentImageAlignment { get; set; } = ContentAlignment.MiddleCenter;

        /// <summary>
        /// Both initialization calls do nothing in this stub, so nothing is held back between them.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnCreateControl()
        {
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) { BackColor = Appearance.BackColor; }
            if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty) { ForeColor = Appearance.ForeColor; }
            if (Appearance.Options.UseFont && Appearance.Font != null) { Font = Appearance.Font; }
            base.OnCreateControl();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (BorderStyle != BorderStyles.NoBorder)
            {
                Rectangle r = ClientRectangle;
                r.Width -= 1; r.Height -= 1;
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
            }
        }
    }

    /// <summary>A panel with a caption bar showing Text and CaptionImage.</summary>
    public class GroupControl : PanelControl
    {
        private const int CaptionHeight = 22;
        private Image captionImage;
        private bool showCaption = true;

        public GroupControl()
        {
            AppearanceCaption = new AppearanceObject();
            SetStyle(ControlStyles.ResizeRedraw, true);
            Padding = new Padding(2, CaptionHeight, 2, 2);
        }

        public AppearanceObject AppearanceCaption { get; private set; }
        public Image CaptionImage { get { return captionImage; } set { captionImage = value; Invalidate(); } }

        /// <summary>Looks only: the group keeps the size its anchors give it (FrmDossier's anchored GC_Dossiers fills the maximized window).</summary>
        public override bool AutoSize { get; set; }

        public bool ShowCaption
        {
            get { return showCaption; }
            set { showCaption = value; Padding = new Padding(2, value ? CaptionHeight : 2, 2, 2); Invalidate(); }
        }

        /// <summary>The caption.</summary>
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) { return; }
            Rectangle bar = new Rectangle(0, 0, Width, CaptionHeight);
            Color back = AppearanceCaption.Options.UseBackColor && !AppearanceCaption.BackColor.IsEmpty ? AppearanceCaption.BackColor : SystemColors.ControlLight;
            using (Brush b = new SolidBrush(back)) { e.Graphics.FillRectangle(b, bar); }
            int x = 4;
            if (captionImage != null)
            {
                int h = Math.Min(captionImage.Height, CaptionHeight - 2);
                int w = captionImage.Height == 0 ? 0 : captionImage.Width * h / captionImage.Height;
                e.Graphics.DrawImage(captionImage, new Rectangle(x, (CaptionHeight - h) / 2, w, h));
                x += w + 4;
            }
            Font font = AppearanceCaption.Options.UseFont && AppearanceCaption.Font != null ? AppearanceCaption.Font : Font;
            Color fore = AppearanceCaption.Options.UseForeColor && !AppearanceCaption.ForeColor.IsEmpty ? AppearanceCaption.ForeColor : ForeColor;
            TextRenderer.DrawText(e.Graphics, Text, font, new Rectangle(x, 0, Width - x, CaptionHeight), fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    /// <summary>The program's forms derive from it.</summary>
    public class XtraForm : Form
    {
        public XtraForm()
        {
            LookAndFeel = new UserLookAndFeel();
            Appearance = new AppearanceObject();
        }

        /// <summary>
        /// The look-and-feel is never read here, so a skin set on the form leaves it a plain
        /// Windows form; only Appearance's back color is applied, in OnLoad. DevExpress restyles
        /// the form by its look-and-feel.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; private set; }
        public AppearanceObject Appearance { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) { BackColor = Appearance.BackColor; }
            base.OnLoad(e);
        }
    }
}
