/*
 * A text box tied to a parent combo: gaining focus opens the combo's panel when automatic mode is
 * on and not suppressed, and losing focus saves the caret position and hides the panel unless
 * focus moved into the keypad or onto the panel button. The combo's suppression flag lasts for one
 * focus event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace NorraRa
{
    internal class TextBoxNumericoCombo : TextBoxNumerico, ISupportInitialize
    {
        /// <summary>
        /// Must be set before the box takes focus, since the focus handlers use it without a null
        /// check.
        /// </summary>
        internal ComboNumerico ComboNumericoPadre;

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // The combo leaves the tab order while the box has focus and rejoins it on leave.
            ComboNumericoPadre.TabStop = false;
            if (ComboNumericoPadre.PanelAutomatico && !ComboNumericoPadre.AnularPanelAutomatico)
                ComboNumericoPadre.MostrarPanel();
            ComboNumericoPadre.AnularPanelAutomatico = false;
        }

        protected override void OnLostFocus(EventArgs e)
        {
            try
            {
                ComboNumericoPadre.PosicionCursor = base.SelectionStart;
                if (!ComboNumericoPadre.AnularPanelAutomatico)
                {
                    try
                    {
                        // Focus moving into the keypad or onto the panel button returns early, so
                        // the panel stays open and TabStop and the flag stay unchanged.
                        foreach (Control c in ComboNumericoPadre.TecladoNumericoInterno.Controls)
                            if (c.Focused) return;
                        if (ComboNumericoPadre.BTNpanel.Focused) return;
                        ComboNumericoPadre.OcultarPanel();
                    }
                    catch { }
                    ComboNumericoPadre.TabStop = true;
                }
                ComboNumericoPadre.AnularPanelAutomatico = false;
                // Only a hidden panel gets the standard lost-focus handling.
                if (!ComboNumericoPadre.PanelVisible)
                    base.OnLostFocus(e);
                else
                    LostFocusBase(e);
            }
            catch { }
        }
        public void BeginInit()
        {
        }
        public void EndInit()
        {
        }
    }
}
