/*
 * Marks Up and Down arrow key presses as handled before the base handler runs, and provides empty
 * initialization hooks required by ISupportInitialize.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace NorraRa
{
    public class ComboBoxHorizontal : ComboBox, ISupportInitialize
    {
        protected override void  OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

		public void BeginInit()
		{
		}
		
		public void EndInit()
		{
		}			

    }
}
