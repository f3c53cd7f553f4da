// Stand-in for the vendor's UI suite: only what FenveTor uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A one-line text editor: a TextBox inside; its text is the EditValue.</summary>
    public class TextEdit : BaseEdit
    {
        internal readonly TextBox textBox;
        private bool updatingText;
        private bool focusing;

        public TextEdit()
        {
            textBox = new InnerTextBox(this) { Dock = DockStyle.Fill, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            textBox.TextChanged += (s, e) =>
            {
                if (updatingText) { return; }
                OnInnerTextChanged();
                OnTextChanged(EventArgs.Empty);
            };
            textBox.KeyDown += (s, e) => OnInnerKeyDown(e);
            textBox.KeyPress += (s, e) => OnKeyPress(e);
            textBox.KeyUp += (s, e) => OnKeyUp(e);
            textBox.Click += (s, e) => OnClick(e);
            textBox.DoubleClick += (s, e) => OnDoubleClick(e);
            textBox.MouseDown += (s, e) => OnMouseDown(e);
            textBox.MouseUp += (s, e) => OnMouseUp(e);
            textBox.LostFocus += (s, e) => OnLostFocus(e);
            textBox.GotFocus += (s, e) => { focusing = false; };
            Controls.Add(textBox);
            Size = new Size(100, 20);
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }

        [Browsable(false)]
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        /// <summary>The text shown; setting it sets the EditValue as a user's typing does.</summary>
        public override string Text
        {
            get { return textBox == null ? base.Text : textBox.Text; }
            set
            {
                if (textBox == null) { base.Text = value; return; }
                textBox.Text = value ?? "";
            }
        }

        /// <summary>
        /// SelectionStart is internal in this stub, while DevExpress's TextEdit exposes it
        /// publicly.
        /// </summary>
        internal int SelectionStart { get { return textBox.SelectionStart; } set { textBox.SelectionStart = value; } }

        public override void SelectAll() { textBox.SelectAll(); }

        /// <summary>The text box changed by typing (or by Text): a plain text editor keeps the text as its value.</summary>
        protected virtual void OnInnerTextChanged()
        {
            SetEditValueCore(textBox.Text, false);
        }

        protected virtual void OnInnerKeyDown(KeyEventArgs e) { OnKeyDown(e); }

        /// <summary>Keys the editor handles itself rather than the form (Up/Down for lists, Enter/Escape in a grid cell).</summary>
        protected virtual bool IsEditorKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            return InplaceMode && (key == Keys.Enter || key == Keys.Escape);
        }

        /// <summary>The box inside a text editor; it leaves the editor's own keys to the editor.</summary>
        private class InnerTextBox : TextBox
        {
            private readonly TextEdit owner;

            public InnerTextBox(TextEdit owner) { this.owner = owner; }

            protected override bool IsInputKey(Keys keyData)
            {
                return owner.IsEditorKey(keyData) || base.IsInputKey(keyData);
            }
        }

        /// <summary>Shows a text in the box without taking it as typing.</summary>
        protected void SetDisplayText(string text)
        {
            if (textBox.Text == text) { return; }
            updatingText = true;
            try { textBox.Text = text; }
            finally { updatingText = false; }
            OnTextChanged(EventArgs.Empty);
        }

        protected override void UpdateDisplayText()
        {
            SetDisplayText(Properties.GetDisplayText(EditValue));
        }

        protected internal override void OnPropertiesChanged()
        {
            if (textBox == null) { return; }
            textBox.ReadOnly = Properties.ReadOnly || !IsTextEditable;
            // A MaxLength of zero or less falls back to 32767, the WinForms TextBox default, so
            // the text is capped at that length. In DevExpress a MaxLength of zero means no limit.
            textBox.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            textBox.PasswordChar = Properties.PasswordChar;
        }

        /// <summary>Whether the user may type in the box.</summary>
        protected virtual bool IsTextEditable { get { return true; } }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (!textBox.Focused && textBox.CanFocus)
            {
                focusing = true;
                textBox.Focus();
            }
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // The box taking the focus from its editor is not a loss of focus for the user.
            if (focusing) { return; }
            base.OnLostFocus(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            textBox.Enabled = Enabled;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            textBox.Font = Font;
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            textBox.BackColor = BackColor;
        }
    }

    /// <summary>A multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            // Word wrap and the vertical scroll bar are fixed here whatever the Properties say,
            // while the DevExpress MemoEdit takes them from Properties.WordWrap and
            // Properties.ScrollBars.
            textBox.Multiline = true;
            textBox.AcceptsReturn = true;
            textBox.WordWrap = true;
            textBox.ScrollBars = ScrollBars.Vertical;
            Size = new Size(100, 96);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }

        [Browsable(false)]
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    /// <summary>A text editor with buttons at its side; a click on one raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly FlowLayoutPanel rightButtons;
        private readonly FlowLayoutPanel leftButtons;

        public ButtonEdit()
        {
            rightButtons = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
            leftButtons = new FlowLayoutPanel { Dock = DockStyle.Left, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
            Controls.Add(rightButtons);
            Controls.Add(leftButtons);
            textBox.BringToFront();
            OnPropertiesChanged();
        }

        public event ButtonPressedEventHandler ButtonClick;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }

        [Browsable(false)]
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        /// <summary>The button a ButtonEdit shows when its Buttons list is empty.</summary>
        protected virtual ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Ellipsis; } }

        protected virtual bool ShowsDefaultButton { get { return true; } }

        protected override bool IsTextEditable
        {
            get { return Properties.TextEditStyle == TextEditStyles.Standard; }
        }

        /// <summary>Raises ButtonClick for the button, as a click on it does.</summary>
        public void PerformClick(EditorButton button)
        {
            OnClickButton(button);
        }

        protected virtual void OnClickButton(EditorButton button)
        {
            ButtonPressedEventArgs e = new ButtonPressedEventArgs(button);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (rightButtons == null) { return; }
            textBox.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            rightButtons.Controls.Clear();
            leftButtons.Controls.Clear();
            List<EditorButton> buttons = new List<EditorButton>(Properties.Buttons);
            // An empty Buttons list still gets one default button here, an ellipsis or, for a
            // popup editor, a combo arrow, unless ShowsDefaultButton is false. In DevExpress an
            // editor whose Buttons list was cleared shows no button.
            if (buttons.Count == 0 && ShowsDefaultButton) { buttons.Add(new EditorButton(DefaultButtonKind)); }
            foreach (EditorButton b in buttons)
            {
                if (!b.Visible) { continue; }
                EditorButton button = b;
                EditorButtonControl control = new EditorButtonControl(b)
                {
                    Width = b.Width > 0 ? b.Width : (b.Image != null ? Math.Max(20, b.Image.Width + 6) : 18),
                    Height = Math.Max(18, Height),
                    Margin = Padding.Empty,
                    Enabled = b.Enabled,
                    TabStop = false
                };
                control.Click += (s, e) => OnClickButton(button);
                (b.IsLeft ? leftButtons : rightButtons).Controls.Add(control);
            }
        }

        /// <summary>A side button: draws its image, caption or the glyph of its kind.</summary>
        private class EditorButtonControl : Button
        {
            private readonly EditorButton button;

            public EditorButtonControl(EditorButton button)
            {
                this.button = button;
                FlatStyle = FlatStyle.Standard;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                Rectangle r = ClientRectangle;
                if (button.Image != null)
                {
                    e.Graphics.DrawImage(button.Image, r.X + (r.Width - button.Image.Width) / 2, r.Y + (r.Height - button.Image.Height) / 2, button.Image.Width, button.Image.Height);
                    return;
                }
                Brush brush = Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText;
                int cx = r.Width / 2, cy = r.Height / 2;
                switch (button.Kind)
                {
                    case ButtonPredefines.Combo:
                    case ButtonPredefines.DropDown:
                    case ButtonPredefines.Down:
                        e.Graphics.FillPolygon(brush, new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) });
                        break;
                    case ButtonPredefines.Up:
                        e.Graphics.FillPolygon(brush, new[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 2) });
                        break;
                    default:
                        string text = !string.IsNullOrEmpty(button.Caption) ? button.Caption : GlyphText(button.Kind);
                        TextRenderer.DrawText(e.Graphics, text, Font, r, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                        break;
                }
            }
        }

        private static string GlyphText(ButtonPredefines kind)
        {
            switch (kind)
            {
                case ButtonPredefines.Combo:
                case ButtonPredefines.DropDown:
                case ButtonPredefines.Down: return "▾";
                case ButtonPredefines.Up: return "▴";
                case ButtonPredefines.Delete:
                case ButtonPredefines.Close: return "×";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.OK: return "OK";
                case ButtonPredefines.Left: return "◂";
                case ButtonPredefines.Right: return "▸";
                default: return "…";
            }
        }
    }

    /// <summary>An editor with a drop-down part, opened by its combo button, F4 or Alt+Down.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        private Form dropDown;
        private Control popupContent;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }

        [Browsable(false)]
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }

        protected override ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Combo; } }

        /// <summary>True while the drop-down, or a dialog that stands for it (ShowPopupDialog), is open.</summary>
        [Browsable(false)]
        public bool IsPopupOpen { get { return popupDialogOpen || (dropDown != null && dropDown.Visible); } }

        private bool popupDialogOpen;

        /// <summary>Shows a dialog as the editor's drop-down: the editor stays open in its grid meanwhile.</summary>
        protected DialogResult ShowPopupDialog(CommonDialog dialog)
        {
            popupDialogOpen = true;
            try { return dialog.ShowDialog(FindForm()); }
            finally { popupDialogOpen = false; }
        }

        /// <summary>Opens the drop-down list under the editor.</summary>
        public virtual void ShowPopup()
        {
            if (Properties.ReadOnly || !IsHandleCreated || !Visible) { return; }
            ClosePopup();
            Control content = CreatePopupControl();
            if (content == null) { return; }
            popupContent = content;
            content.Dock = DockStyle.Fill;
            dropDown = new PopupForm { ClientSize = content.Size, Location = PointToScreen(new Point(0, Height)) };
            dropDown.Controls.Add(content);
            Form owner = FindForm();
            if (owner != null) { dropDown.Owner = owner; }
            content.LostFocus += delegate { CloseIfFocusLeft(); };
            dropDown.Show();
            if (textBox.CanFocus) { textBox.Focus(); }
        }

        public virtual void ClosePopup()
        {
            if (dropDown == null) { return; }
            Form d = dropDown;
            dropDown = null;
            popupContent = null;
            d.Close();
            d.Dispose();
        }

        /// <summary>The window of the drop-down: it does not take the focus, so typing stays in the editor.</summary>
        private class PopupForm : Form
        {
            public PopupForm()
            {
                FormBorderStyle = FormBorderStyle.None;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.Manual;
                TopMost = true;
            }

            protected override bool ShowWithoutActivation { get { return true; } }
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            CloseIfFocusLeft();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!Visible) { ClosePopup(); }
        }

        /// <summary>Leaving the editor or its drop-down closes the drop-down, unless the focus went into the other.</summary>
        private void CloseIfFocusLeft()
        {
            if (dropDown != null && IsHandleCreated)
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    if (dropDown != null && !dropDown.ContainsFocus && !ContainsFocus) { ClosePopup(); }
                }));
            }
        }

        /// <summary>The control shown in the drop-down.</summary>
        protected virtual Control CreatePopupControl() { return null; }

        protected int PopupWidth { get { return Width; } }

        protected override void OnClickButton(EditorButton button)
        {
            if (button.IsDefaultButton && Properties.Buttons.IndexOf(button) <= 0) { ShowPopup(); }
            base.OnClickButton(button);
        }

        protected override bool IsEditorKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            if (key == Keys.Up || key == Keys.Down || key == Keys.F4) { return true; }
            if (IsPopupOpen && (key == Keys.Enter || key == Keys.Escape)) { return true; }
            return base.IsEditorKey(keyData);
        }

        /// <summary>The control shown in the open drop-down, or null.</summary>
        protected Control PopupContent { get { return IsPopupOpen ? popupContent : null; } }

        /// <summary>A key typed in the box while the drop-down is open: Up/Down move in the list, Enter takes, Escape closes.</summary>
        protected virtual void OnPopupKey(KeyEventArgs e)
        {
            Control c = PopupContent;
            ListView lv = c as ListView;
            ListBox lb = c as ListBox;
            int count = lv != null ? lv.Items.Count : (lb != null ? lb.Items.Count : 0);
            int index = lv != null ? (lv.SelectedIndices.Count > 0 ? lv.SelectedIndices[0] : -1) : (lb != null ? lb.SelectedIndex : -1);
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && count > 0)
            {
                index = Math.Max(0, Math.Min(count - 1, index + (e.KeyCode == Keys.Down ? 1 : -1)));
                if (lv != null) { lv.Items[index].Selected = true; lv.Items[index].Focused = true; lv.EnsureVisible(index); }
                else { lb.SelectedIndex = index; }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                if (index >= 0) { AcceptPopupItem(index); } else { ClosePopup(); }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                ClosePopup();
            }
            else if (e.KeyCode == Keys.Space && c is CheckedListBox && index >= 0)
            {
                CheckedListBox clb = (CheckedListBox)c;
                clb.SetItemChecked(index, !clb.GetItemChecked(index));
                e.Handled = true;
            }
        }

        /// <summary>Takes the item at the index of the drop-down list.</summary>
        protected virtual void AcceptPopupItem(int index) { ClosePopup(); }

        protected override void OnInnerKeyDown(KeyEventArgs e)
        {
            if (IsPopupOpen)
            {
                OnPopupKey(e);
                if (e.Handled) { e.SuppressKeyPress = true; return; }
            }
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))
            {
                ShowPopup();
                e.Handled = true;
                return;
            }
            base.OnInnerKeyDown(e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Without a text part, a click in the box opens or closes the list.
            if (!IsTextEditable && !Properties.ReadOnly && Properties.TextEditStyle != TextEditStyles.HideTextEditor)
            {
                if (IsPopupOpen) { ClosePopup(); } else { ShowPopup(); }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { ClosePopup(); }
            base.Dispose(disposing);
        }
    }
}
