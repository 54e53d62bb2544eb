/*
 * Shows one panel at a time from an ordered list, sized to fill the control and placed at its
 * origin, and moves between panels either at once or with a timer-driven slide. Callers fill the
 * list through Paneles or AgregarPanel, then move with SeleccionarSiguiente, SeleccionarAnterior
 * or SeleccionarPanel. The field _IndicePanelActual is the shared selection that
 * DibujarPanelActual, the tick handlers and the removal methods all read and adjust. When sliding
 * is on, each move records the outgoing index, parks the incoming panel one full width or height
 * off an edge, and starts a fresh Timer whose tick handler shifts both panels until the incoming
 * one reaches the origin. Next and previous step over panels whose Tag is not null where they can,
 * and SeleccionCambiada fires once the new panel is in place.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

namespace NorraRa
{
    public class BarraPaneles : Control, ISupportInitialize 
    {
        /// <summary>
        /// Event data for SeleccionCambiada, carrying the selected panel and its index. Its
        /// BeginInit and EndInit do nothing.
        /// </summary>
        public class ParametrosPanel : EventArgs, ISupportInitialize
        {
            Panel _Panel;

            int _IndicePanel;

            public Panel Panel
            {
                get { return _Panel; }
                set { _Panel = value; }
            }

            public int IndicePanel
            {
                get { return _IndicePanel; }
                set { _IndicePanel = value; }
            }

            #region ISupportInitialize Members

            public void BeginInit()
            {
            }

            public void EndInit()
            {
            }

            #endregion
        }

        public delegate void CambioDeSeleccion(object sender, ParametrosPanel e);

        /// <summary>
        /// Index into _Paneles of the panel being shown. It can go negative, and a negative value
        /// makes DibujarPanelActual draw nothing.
        /// </summary>
        int _IndicePanelActual;

        bool _UtilizarDesplazamiento;

        /// <summary>
        /// Index of the panel that was current when a move began. The tick handlers slide it out
        /// together with the incoming panel, and EliminarPanel shifts it like the current index.
        /// </summary>
        int IndicePanelMoverJunto;

        /// <summary>
        /// Milliseconds between ticks, copied into each new Timer. A Windows Forms Timer rejects
        /// values that are not positive.
        /// </summary>
        int _IntervaloDesplazamiento = 10;

        /// <summary>
        /// Pixels each panel moves per tick.
        /// </summary>
        int _LongitudDesplazamiento = 25;

        TipoDesplazamiento _Desplazamiento = TipoDesplazamiento.Horizontal;

        /// <summary>
        /// Order sets what next and previous mean. A null Tag marks a panel that the skip loops may
        /// stop on.
        /// </summary>
        List<Panel> _Paneles = new List<Panel>();

        Timer TimerDesplazamiento = new Timer();

        /// <summary>
        /// True when the incoming panel enters from the bottom or right and moves up or left, false
        /// for the opposite side.
        /// </summary>
        bool DesplazamientoHaciaAdelante = true;

        /// <summary>
        /// At this point the list is empty, so the draw call shows nothing.
        /// </summary>
        public BarraPaneles()
        {
            if (_UtilizarDesplazamiento)
            {
                TimerDesplazamiento.Enabled = false;
            }
            DibujarPanelActual();
        }

        /// <summary>
        /// Uses Control's Dispose(bool) and drops any exception it throws, so a failure never
        /// leaves the finalizer.
        /// </summary>
        ~BarraPaneles()
        {
            try
            {
                Dispose(true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Because this hides Control.Dispose with new, it only runs when called through a
        /// BarraPaneles reference. A call through IDisposable or Control goes straight to the base
        /// method and skips the timer shutdown.
        /// </summary>
        new public void Dispose()
        {
            if (_UtilizarDesplazamiento)
            {
                try
                {
                    TimerDesplazamiento.Enabled = false;
                    TimerDesplazamiento.Dispose();
                }
                catch
                {
                }
                TimerDesplazamiento = null;
            }
            base.Dispose();
        }

        public int IntervaloDesplazamiento
        {
            get { return _IntervaloDesplazamiento; }
            set { _IntervaloDesplazamiento = value; }
        }

        public int LongitudDesplazamiento
        {
            get { return _LongitudDesplazamiento; }
            set { _LongitudDesplazamiento = value; }
        }

        public TipoDesplazamiento Desplazamiento
        {
            get { return _Desplazamiento; }
            set 
            {
                _Desplazamiento = value;
                DibujarPanelActual();
            }
        }

        public int IndicePanelActual
        {
            get { return _IndicePanelActual; }
            set 
            {
                _IndicePanelActual = value;
                DibujarPanelActual();
            }
        }

        public bool UtilizarDesplazamiento
        {
            get { return _UtilizarDesplazamiento; }
            set { _UtilizarDesplazamiento = value; }
        }

        /// <summary>
        /// Position of the current panel among the panels with a null Tag. It counts the untagged
        /// panels before it, so Tags [null, x, null, null] with current index 3 give 2 (indices 0
        /// and 2).
        /// </summary>
        public int IndicePanelActualRecalculado
        {
            get
            {
                int indice = 0;
                for (int i = 0; i < _IndicePanelActual ; i++)
                {
                    if (_Paneles[i].Tag == null)
                    {
                        indice++;
                    }
                }
                return indice;
            }
        }

        /// <summary>
        /// Returns a new array each call, so changing the array does not reorder the control. If
        /// one panel appears twice, IndexOf sends both writes to its first slot and the later slot
        /// stays null.
        /// </summary>
        public Panel[] Paneles
        {
            get 
            {
                Panel[] tmppanel = new Panel[_Paneles.Count];                
                foreach (Panel panel in _Paneles)
                {
                    tmppanel[_Paneles.IndexOf(panel)] = panel;
                }
                return tmppanel;
            }
            set 
            {
                // The list is copied, so later changes to the caller's array do not affect the
                // control. The panels it replaces are taken off the control; each new panel is
                // hidden and parented here before index 0 is drawn.
                foreach (Panel panel in _Paneles)
                    Controls.Remove(panel);
                // A null value throws here, after the old panels have already been removed from
                // Controls.
                _Paneles = new List<Panel>(value);
                foreach (Panel panel in _Paneles)
                {
                    panel.Visible = false;
                    panel.Parent = this;
                }
                // Goes through the property setter so that panel 0 is drawn at once.
                IndicePanelActual = 0;
            }
        }

        /// <summary>
        /// The setter already draws panel 0, so the second call redraws the same panel at the
        /// current size.
        /// </summary>
        public void ActualizarPaneles()
        {
            IndicePanelActual = 0;
            DibujarPanelActual();
        }

        /// <summary>
        /// Sizes the panel to fill the whole control. It is called before each show, so a resize
        /// between moves is picked up.
        /// </summary>
        private void FormatearPanel(int indice)
        {
            _Paneles[indice].Height = Height;
            _Paneles[indice].Width = Width;
        }

        /// <summary>
        /// Stopping the timer here cancels any slide in progress without raising SeleccionCambiada.
        /// A resize during a slide therefore snaps straight to the target panel. The method then
        /// hides every panel and shows only the current one at the origin.
        /// </summary>
        private void DibujarPanelActual()
        {
            if (_UtilizarDesplazamiento)
            {
                try
                {
                    TimerDesplazamiento.Enabled = false;
                }
                catch
                {
                }
            }
            if (_Paneles.Count > 0)
            {
                // A negative index draws nothing. An index at or past Count would throw here.
                if (_IndicePanelActual > -1)
                {
                    foreach (Panel panel in _Paneles)
                    {
                        panel.Visible = false;
                    }
                    _Paneles[_IndicePanelActual].Top = 0;
                    _Paneles[_IndicePanelActual].Left = 0;
                    FormatearPanel(_IndicePanelActual);
                    _Paneles[_IndicePanelActual].Show();
                }
            }            
        }

        /// <summary>
        /// Needs at least two panels. Otherwise it does nothing.
        /// </summary>
        public void SeleccionarSiguiente()
        {
            if (_Paneles.Count > 1)
            {
                // Saved before the index changes, so the tick handler knows which panel slides
                // out.
                IndicePanelMoverJunto = _IndicePanelActual;
                if (_IndicePanelActual == _Paneles.Count - 1)
                {
                    _IndicePanelActual = 0;
                }
                else
                {
                    _IndicePanelActual++;
                }
                // Only one panel is normally visible at a time, so this flag is usually true, and
                // it lets the skip loop run.
                bool algunoInvisible = false;
                for (int i = 0; i < _Paneles.Count; i++)
                {
                    if (!_Paneles[i].Visible)
                        algunoInvisible = true;
                }
                var tmpIndice = _IndicePanelActual;
                // Walks forward over tagged panels but never wraps past the last index. For
                // example, with Tags [null, x, null, null] and current 0, the step goes to 1,
                // which is tagged, and the loop stops on 2.
                while (algunoInvisible && _IndicePanelActual < _Paneles.Count - 1 && _Paneles[_IndicePanelActual].Tag != null)
                {
                    _IndicePanelActual++;
                }
                // If the walk ends on a tagged panel, the plain one-step index is restored even
                // though that panel may be tagged too. With Tags [null, null, x, x] and current 1,
                // the walk reaches 3 and falls back to 2.
                if (_Paneles[_IndicePanelActual].Tag != null)
                {
                    _IndicePanelActual = tmpIndice;
                }
                FormatearPanel(IndicePanelActual);
                // The incoming panel is parked exactly one panel size below or to the right. The
                // tick handler then moves it back to 0 while the outgoing panel, which starts at
                // 0, moves off the opposite edge.
                if (_UtilizarDesplazamiento)
                {
                    if (Desplazamiento == TipoDesplazamiento.Vertical)
                    {
                        _Paneles[IndicePanelActual].Top = _Paneles[IndicePanelActual].Height;
                        _Paneles[IndicePanelActual].Left = 0;
                    }
                    else if (Desplazamiento == TipoDesplazamiento.Horizontal)
                    {
                        _Paneles[IndicePanelActual].Top = 0;
                        _Paneles[IndicePanelActual].Left = _Paneles[IndicePanelActual].Width;
                    }
                }
                // The outgoing panel is not hidden here, so both panels stay visible during the
                // slide.
                _Paneles[IndicePanelActual].Show();
                DesplazamientoHaciaAdelante = true;
                if (_UtilizarDesplazamiento)
                {
                    // A new Timer is created on every move, after the earlier one is stopped and
                    // disposed here. DibujarPanelActual and the tick handlers only disable whichever timer
                    // the field holds at that moment.
                    TimerDesplazamiento.Enabled = false;
                    TimerDesplazamiento.Dispose();
                    TimerDesplazamiento = new Timer();
                    if (Desplazamiento == TipoDesplazamiento.Horizontal)
                    {
                        TimerDesplazamiento.Tick += new EventHandler(TimerDesplazamientoHorizontal_Tick);
                    }
                    else if (Desplazamiento == TipoDesplazamiento.Vertical)
                    {
                        TimerDesplazamiento.Tick += new EventHandler(TimerDesplazamientoVertical_Tick);
                    }
                    TimerDesplazamiento.Interval = IntervaloDesplazamiento;
                    TimerDesplazamiento.Enabled = true; 
                }
                else
                {
                    // Without sliding, the switch happens at once and SeleccionarPanel raises the
                    // event.
                    SeleccionarPanel(_IndicePanelActual);
                }
            }
        }

        /// <summary>
        /// Mirror of SeleccionarSiguiente. It wraps from 0 to the last panel, and its skip walk
        /// moves backwards but never past index 0.
        /// </summary>
        public void SeleccionarAnterior()
        {
            if (_Paneles.Count > 1)
            {
                IndicePanelMoverJunto = _IndicePanelActual;
                if (_IndicePanelActual == 0)
                {
                    _IndicePanelActual = _Paneles.Count - 1;
                }
                else
                {
                    _IndicePanelActual--;
                }
                bool algunoInvisible = false;
                for (int i = 0; i < _Paneles.Count; i++)
                {
                    if (!_Paneles[i].Visible)
                        algunoInvisible = true;
                }
                var tmpIndice = _IndicePanelActual;
                while (algunoInvisible && _IndicePanelActual > 0 && _Paneles[_IndicePanelActual].Tag != null)
                {
                    _IndicePanelActual--;
                }
                if (_Paneles[_IndicePanelActual].Tag != null)
                {
                    _IndicePanelActual = tmpIndice;
                }
                FormatearPanel(IndicePanelActual);
                if (_UtilizarDesplazamiento)
                {
                    if (Desplazamiento == TipoDesplazamiento.Vertical)
                    {
                        // Parked one panel size above or to the left, with negative offsets, so
                        // the tick handler moves it forward to 0.
                        _Paneles[IndicePanelActual].Top = - _Paneles[IndicePanelActual].Height;
                        _Paneles[IndicePanelActual].Left = 0;
                    }
                    else if (Desplazamiento == TipoDesplazamiento.Horizontal)
                    {
                        _Paneles[IndicePanelActual].Top = 0;
                        _Paneles[IndicePanelActual].Left = -_Paneles[IndicePanelActual].Width;
                    }
                }
                _Paneles[IndicePanelActual].Show();
                DesplazamientoHaciaAdelante = false;
                if (_UtilizarDesplazamiento)
                {
                    TimerDesplazamiento.Enabled = false;
                    TimerDesplazamiento.Dispose();
                    TimerDesplazamiento = new Timer();
                    if (Desplazamiento == TipoDesplazamiento.Horizontal)
                    {
                        TimerDesplazamiento.Tick += new EventHandler(TimerDesplazamientoHorizontal_Tick);
                    }
                    else if (Desplazamiento == TipoDesplazamiento.Vertical)
                    {
                        TimerDesplazamiento.Tick += new EventHandler(TimerDesplazamientoVertical_Tick);
                    }
                    TimerDesplazamiento.Interval = IntervaloDesplazamiento;
                    TimerDesplazamiento.Enabled = true;
                }
                else
                {
                    SeleccionarPanel(_IndicePanelActual);
                }
            }
        }

        /// <summary>
        /// Hides everything, sets the index through the property (which draws that panel), places
        /// it again and brings it to the front. Only then does it raise the event, so handlers see
        /// the final layout.
        /// </summary>
        public void SeleccionarPanel(int indice)
        {
            foreach (Panel panel in _Paneles)
            {
                panel.Visible = false;
            }
            IndicePanelActual = indice;
            FormatearPanel(indice);
            _Paneles[indice].Top = 0;
            _Paneles[indice].Left = 0;
            _Paneles[indice].Visible = true;
            _Paneles[indice].Show();
            _Paneles[indice].BringToFront();
            _Paneles[indice].Refresh();
            ParametrosPanel eventArgs = new ParametrosPanel();
            eventArgs.IndicePanel = IndicePanelActual;
            eventArgs.Panel = _Paneles[IndicePanelActual];
            try
            {
                // With no subscriber the delegate is null and the call throws
                // NullReferenceException, which the empty catch absorbs. Any exception from a
                // handler is also absorbed.
                SeleccionCambiada(this, eventArgs);
            }
            catch
            { }
        }

        /// <summary>
        /// A panel not in the list gives -1. All panels are then hidden and the index set to -1
        /// before FormatearPanel throws on the negative index.
        /// </summary>
        public void SeleccionarPanel(Panel panel)
        {
            SeleccionarPanel(_Paneles.IndexOf(panel));
        }

        /// <summary>
        /// Clearing Tag makes the panel a stop for the skip loops. Unlike the Paneles setter, this
        /// neither parents nor hides the panel.
        /// </summary>
        public void AgregarPanel(Panel panel)
        {
            panel.Tag = null;
            _Paneles.Add(panel);
        }

        public void EliminarPanel(int indicePanel)
        {
            try
            {
                // An index out of range throws here, before anything changes, and the catch leaves
                // the list untouched.
                Panel eliminado = _Paneles[indicePanel];
                _Paneles.RemoveAt(indicePanel);
                Controls.Remove(eliminado);
                // Indices after the removed panel shift down by one. Removing the current panel
                // itself also moves the selection back one, or keeps it at 0 when index 0 is
                // removed.
                if (IndicePanelMoverJunto > indicePanel || (IndicePanelMoverJunto == indicePanel && indicePanel > 0))
                    IndicePanelMoverJunto--;
                // Goes through the property, so the new current panel is redrawn. For example,
                // with three panels and current 2, removing 2 leaves current 1, while removing 0
                // leaves the same panel selected at its new index 1.
                if (IndicePanelActual > indicePanel || (IndicePanelActual == indicePanel && indicePanel > 0))
                    IndicePanelActual--;
                else if (IndicePanelActual == indicePanel)
                    IndicePanelActual = 0;
            }
            catch
            { }
        }

        /// <summary>
        /// Removes only the first panel whose Name matches. No match does nothing.
        /// </summary>
        public void EliminarPanel(string nombrePanel)
        {
            try
            {
                var panel = _Paneles.Where( p => p.Name == nombrePanel).FirstOrDefault();
                if (panel != null)
                {
                    this.EliminarPanel(_Paneles.IndexOf(panel));
                }
            }
            catch
            { }
        }

        public void EliminarPaneles()
        {
            // Goes through the setter, which takes the panels off the control and resets the
            // current index to 0 with nothing left to draw.
            this.Paneles = new Panel[0];
        }

        /// <summary>
        /// Copies the whole list through the Paneles getter on each call. With an empty list or a
        /// negative index, the array access throws.
        /// </summary>
        public Panel PanelActual()
        {
            return this.Paneles[IndicePanelActual];
        }

        /// <summary>
        /// Runs once per timer interval during a vertical slide. Moving forward, both panels rise
        /// by LongitudDesplazamiento until the incoming Top is no longer above 0. With height 100
        /// and step 25, Top goes 100, 75, 50, 25, 0, and the next tick finishes. With height 110 it
        /// overshoots to -15, and DibujarPanelActual then snaps it to 0. The final tick stops the
        /// timer, redraws only the current panel and raises SeleccionCambiada.
        /// </summary>
        void TimerDesplazamientoVertical_Tick(object sender, EventArgs e)
        {
            if (DesplazamientoHaciaAdelante)
            {
                if (_Paneles[IndicePanelActual].Top > 0)
                {
                    _Paneles[IndicePanelActual].Top -= LongitudDesplazamiento;
                    _Paneles[IndicePanelMoverJunto].Top -= LongitudDesplazamiento;
                    _Paneles[IndicePanelActual].Show();
                    _Paneles[IndicePanelMoverJunto].Show();
                }
                else
                {
                    DibujarPanelActual();
                    if (_UtilizarDesplazamiento)
                    {
                        TimerDesplazamiento.Enabled = false;
                    }
                    ParametrosPanel eventArgs = new ParametrosPanel();
                    eventArgs.IndicePanel = IndicePanelActual;
                    eventArgs.Panel = _Paneles[IndicePanelActual];
                    try
                    {
                        SeleccionCambiada(this, eventArgs);
                    }
                    catch
                    { }
                }
            }
            else
            {
                // Backward direction: both panels move down until the incoming Top, which started
                // negative, is no longer below 0.
                if (_Paneles[IndicePanelActual].Top < 0)
                {
                    _Paneles[IndicePanelActual].Top += LongitudDesplazamiento;
                    _Paneles[IndicePanelMoverJunto].Top += LongitudDesplazamiento;
                    _Paneles[IndicePanelActual].Show();
                    _Paneles[IndicePanelMoverJunto].Show();
                }
                else
                {
                    DibujarPanelActual();
                    if (_UtilizarDesplazamiento)
                    {
                        TimerDesplazamiento.Enabled = false;
                    }
                    ParametrosPanel eventArgs = new ParametrosPanel();
                    eventArgs.IndicePanel = IndicePanelActual;
                    eventArgs.Panel = _Paneles[IndicePanelActual];
                    try
                    {
                        SeleccionCambiada(this, eventArgs);
                    }
                    catch
                    { }
                }
            }
        }

        /// <summary>
        /// Same stepping and finishing sequence as the vertical handler, applied to Left instead of
        /// Top.
        /// </summary>
        void TimerDesplazamientoHorizontal_Tick(object sender, EventArgs e)
        {
            if (DesplazamientoHaciaAdelante)
            {
                if (_Paneles[IndicePanelActual].Left > 0)
                {
                    _Paneles[IndicePanelActual].Left -= LongitudDesplazamiento;
                    _Paneles[IndicePanelMoverJunto].Left -= LongitudDesplazamiento;
                    _Paneles[IndicePanelActual].Show();
                    _Paneles[IndicePanelMoverJunto].Show();
                }
                else
                {
                    DibujarPanelActual();
                    if (_UtilizarDesplazamiento)
                    {
                        TimerDesplazamiento.Enabled = false;
                    }
                    ParametrosPanel eventArgs = new ParametrosPanel();
                    eventArgs.IndicePanel = IndicePanelActual;
                    eventArgs.Panel = _Paneles[IndicePanelActual];
                    try
                    {
                        SeleccionCambiada(this, eventArgs);
                    }
                    catch
                    { }
                }
            }
            else
            {
                if (_Paneles[IndicePanelActual].Left < 0)
                {
                    _Paneles[IndicePanelActual].Left += LongitudDesplazamiento;
                    _Paneles[IndicePanelMoverJunto].Left += LongitudDesplazamiento;
                    _Paneles[IndicePanelActual].Show();
                    _Paneles[IndicePanelMoverJunto].Show();
                }
                else
                {
                    DibujarPanelActual();
                    if (_UtilizarDesplazamiento)
                    {
                        TimerDesplazamiento.Enabled = false;
                    }
                    ParametrosPanel eventArgs = new ParametrosPanel();
                    eventArgs.IndicePanel = IndicePanelActual;
                    eventArgs.Panel = _Paneles[IndicePanelActual];
                    try
                    {
                        SeleccionCambiada(this, eventArgs);
                    }
                    catch
                    { }
                }
            }
        }

        /// <summary>
        /// Down and right both advance, while up and left both go back, whatever the Desplazamiento
        /// setting.
        /// </summary>
        void HandleScrollAbajo(object sender, EventArgs e)
        {
            SeleccionarSiguiente();
        }

        void HandleScrollArriba(object sender, EventArgs e)
        {
            SeleccionarAnterior();
        }

        void HandleScrollDerecha(object sender, EventArgs e)
        {
            SeleccionarSiguiente();
        }

        void HandleScrollIzquierda(object sender, EventArgs e)
        {
            SeleccionarAnterior();
        }

        /// <summary>
        /// Refits the current panel to the new size. When sliding is on, this also stops any slide
        /// in progress.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            DibujarPanelActual();
            base.OnResize(e);
        }

        /// <summary>
        /// Raised by SeleccionarPanel and at the end of each slide. Setting IndicePanelActual
        /// directly or removing panels does not raise it.
        /// </summary>
        public event CambioDeSeleccion SeleccionCambiada;

        #region ISupportInitialize Members

        /// <summary>
        /// These methods do nothing, so designer initialization applies property changes
        /// immediately, including the redraws from the property setters.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        #endregion

        /// <summary>
        /// Chooses the axis of the slide and so which tick handler each new Timer gets.
        /// </summary>
        public enum TipoDesplazamiento : byte
        {
            Vertical = 0,
            Horizontal = 1
        }
    }
}
