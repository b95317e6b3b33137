/*
 * Appends coloured text, optionally in another font, by styling an empty selection at the end and
 * then resetting the colour.
 */
using System.Windows.Forms;
using System.Drawing;

namespace SM.Forms
{
    public static class RichTextBoxExtensions
    {
        public static void AppendText(this RichTextBox box, string text, Color color, Font font = null)
        {
            box.SelectionStart = box.TextLength;
            box.SelectionLength = 0;

            box.SelectionColor = color;
            if (font != null) box.SelectionFont = font;
            // Binds to the control's own one-argument AppendText, not to this extension.
            box.AppendText(text);
            box.SelectionColor = box.ForeColor;
        }
    }

}
