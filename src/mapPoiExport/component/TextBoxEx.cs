/*
 * Draws light gray placeholder text over an empty text box by hooking window messages after their
 * normal handling.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace mapPoiExport.component
{
    public class TextBoxEx : TextBox
    {

        public string PlaceHolderStr { get; set; }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            // 0xf is WM_PAINT; drawing after base.WndProc keeps the control's own painting from
            // covering the placeholder.
            if ((m.Msg == 0xf) || (m.Msg == 0x133))
            {
                WmPaint(ref m);
            }
        }

        private void WmPaint(ref Message m)
        {
            Graphics graphics = Graphics.FromHwnd(this.Handle);
            // Nothing is drawn when Text is non-empty or PlaceHolderStr is null or empty; the text
            // starts at the top-left corner in the control's font.
            if (!String.IsNullOrEmpty(PlaceHolderStr) && String.IsNullOrEmpty(this.Text))
                graphics.DrawString(PlaceHolderStr, this.Font, new SolidBrush(Color.LightGray), 0, 0);
        }
    }
}
