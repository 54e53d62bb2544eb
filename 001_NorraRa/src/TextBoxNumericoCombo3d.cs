/*
 * A numeric text box used inside a ComboNumerico3d, reached through ComboNumerico3dPadre. Gaining
 * focus opens the combo's keypad panel when automatic mode is on and not overridden, then
 * refreshes the combo text. Losing focus saves the cursor position into the combo. If focus moved
 * to a keypad key or the panel button, the method returns and leaves everything as it is.
 * Otherwise it hides the panel and restores the combo's tab stop, then hides this box.
 */
using System;
using System.Windows.Forms;

namespace NorraRa
{
    public class TextBoxNumericoCombo3d : TextBoxNumerico , System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// Read without a null check in ActivarTeclado, but checked for null in OnLostFocus.
        /// </summary>
        internal ComboNumerico3d ComboNumerico3dPadre;

        #region Eventos
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            ActivarTeclado();
        }

        /// <summary>
        /// Turns off the combo's TabStop while this box is editing. The override flag is reset
        /// after use, so it suppresses the automatic panel for only one activation.
        /// </summary>
        public void ActivarTeclado()
        {
            ComboNumerico3dPadre.TabStop = false;
           
            // si el panel override esta encendido
            // y soy el primero en encender el panel, osea
            // estoy entrando en foco
            if (ComboNumerico3dPadre.PanelAutomatico && !ComboNumerico3dPadre.AnularPanelAutomatico)
            {
                ComboNumerico3dPadre.MostrarPanel();
            }
            
            ComboNumerico3dPadre.RefrescarTexto(true);
            ComboNumerico3dPadre.AnularPanelAutomatico = false;
        }

        protected override void OnLostFocus(EventArgs e)
        {
            if (ComboNumerico3dPadre != null)
            {
                try
                {
                    ComboNumerico3dPadre.PosicionCursor = this.SelectionStart;
                    try
                    {
                        // A return here leaves the whole method, so the panel stays open and the
                        // box stays shown. Focus has only moved within the keypad.
                        foreach (Control C in ComboNumerico3dPadre.TecladoNumericoInterno.Controls)
                            if (C.Focused == true)
                                return;

                        if (ComboNumerico3dPadre.BTNpanel.Focused == true)
                            return;

                        ComboNumerico3dPadre.OcultarPanel();
                    }
                    catch { }

                    ComboNumerico3dPadre.TabStop = true;
                    ComboNumerico3dPadre.AnularPanelAutomatico = false;
                    // While the panel is still visible, LostFocusBase is called in place of the
                    // base handler.
                    if (ComboNumerico3dPadre.PanelVisible == false)
                    { 
                        base.OnLostFocus(e);
                    }
                    else
                    {
                        LostFocusBase(e);
                    }
                }
                catch { }
                // Runs even when an exception above was swallowed, so the panel is hidden and this
                // box is hidden before repainting.
                ComboNumerico3dPadre.OcultarPanel();
                Hide();
                this.Refresh();
                
            }
        }

        #endregion

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
