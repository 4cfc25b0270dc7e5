/*
 * Shows the hint as a transparent child label over the text box. Its visibility follows the text
 * length and focus, and is reset on text changes, on entering and on leaving; its font follows the
 * box's font.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace normeno
{
    /// <summary>
    /// A text box that shows a grey hint while it is empty and not focused.
    /// </summary>
    public class WaterMarkTextBox : TextBox
    {
        private readonly Label _waterMark = new Label();

        public WaterMarkTextBox()
        {
            _waterMark.BackColor = Color.Transparent;
            _waterMark.Location = new Point(1, 1);
            _waterMark.AutoSize = true;
            // A click on the hint lands on the label, not the box, so focus is passed on to the
            // box.
            _waterMark.Click += delegate { Focus(); };
            // A new label is visible by default, so an empty box shows the hint before any event
            // updates it.
            Controls.Add(_waterMark);
        }

        public string WaterMarkText
        {
            get { return _waterMark.Text; }
            set { _waterMark.Text = value; }
        }

        public Color WaterMarkColor
        {
            get { return _waterMark.ForeColor; }
            set { _waterMark.ForeColor = value; }
        }

        private void UpdateWaterMark()
        {
            // Checks focus too, so clearing the text while the box has focus keeps the hint
            // hidden.
            _waterMark.Visible = TextLength == 0 && !Focused;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            UpdateWaterMark();
            base.OnTextChanged(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            _waterMark.Visible = false;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            _waterMark.Visible = TextLength == 0;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            // Copies the font so the hint matches the box's typed text.
            _waterMark.Font = Font;
            base.OnFontChanged(e);
        }
    }
}
