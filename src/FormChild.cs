/*
 * Closes the window when Escape is pressed and marks the key handled, so forms deriving from it
 * inherit this.
 */
using System.Windows.Forms;

namespace WhiteSpeech
{
    public class FormChild : Form
    {
        protected override void OnKeyDown(KeyEventArgs e)
        {
            Keys keyData = e.KeyData;
            if(keyData == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }
            // The base call still raises KeyDown, and subscribers see Handled already set to true
            // for Escape.
            base.OnKeyDown(e);
        }
    }
}
