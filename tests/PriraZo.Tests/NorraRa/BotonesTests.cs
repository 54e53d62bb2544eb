/*
 * Tests NorraRa buttons and controls, using Ui helpers to click them and, for BarraOpciones, to
 * show one. Animacion's timer is never left to run. The test calls its tick handler directly and
 * reads the private FrameActual and TIManimacion fields by reflection.
 */
using NorraRa;
using Xunit;

namespace PriraZo.Tests.NorraRa
{
    public class BotonesTests
    {
        [Fact]
        public void ToggleButton_cambia_de_estado_con_cada_clic()
        {
            var boton = new ToggleButton();
            bool estadoVisto = false;
            int clics = 0;
            // Records the state seen inside the handler and counts the Click events.
            boton.Click += (s, e) => { estadoVisto = boton.Toggle; clics++; };
            Ui.Clic(boton);
            Assert.True(boton.Toggle);
            Assert.True(estadoVisto);                 // handlers already see the new state
            Ui.Clic(boton);
            Assert.False(boton.Toggle);
            boton.Redibujar(true);                   // sets the state without a Click
            Assert.True(boton.Toggle);
            // Only the two clicks raised Click; Redibujar did not.
            Assert.Equal(2, clics);
        }

        [Fact]
        public void Animacion_repetida_vuelve_al_ultimo_frame_mostrado_y_la_unica_se_detiene_en_el()
        {
            // Private fields read by reflection: the current frame and the timer, whose Enabled
            // flag shows whether the animation is still running.
            var cuadro = typeof(Animacion).GetField("FrameActual", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            var reloj = typeof(Animacion).GetField("TIManimacion", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            foreach (bool repetir in new[] { true, false })
            {
                var animacion = new Animacion { Frames = 3, UltimoFrameMostrado = 1, Repetir = repetir };
                animacion.Animar();
                var vistos = new System.Collections.Generic.List<int>();
                // At most six ticks, or fewer if the animation turns its own timer off.
                while (vistos.Count < 6 && ((System.Windows.Forms.Timer)reloj.GetValue(animacion)).Enabled)
                {
                    animacion.TIManimacion_Tick(null, System.EventArgs.Empty);
                    vistos.Add((int)cuadro.GetValue(animacion));
                }
                // A one-shot run stops after frame 3 and rests on UltimoFrameMostrado.
                Assert.Equal(repetir ? new[] { 1, 2, 3, 1, 2, 3 } : new[] { 1, 2, 1 }, vistos);
                // Stops the animation before the loop tries the next Repetir value.
                animacion.Detener();
            }
        }

        [Fact]
        public void ButtonGALLAVO_limita_el_radio_del_borde()
        {
            var boton = new ButtonGALLAVO { Width = 80, Height = 20 };
            // A radius too large for an 80 × 20 button is cut down to 9; a radius of 5 fits and is
            // kept.
            boton.RadioBorde = 15;
            Assert.Equal(9, boton.RadioBorde);
            boton.RadioBorde = 5;
            Assert.Equal(5, boton.RadioBorde);
        }

        [Fact]
        public void BarraOpciones_toma_sus_opciones_antes_del_formulario_y_puede_ocultarlas_todas()
        {
            var primera = new BarraOpciones.Opcion("A", "Uno");
            var segunda = new BarraOpciones.Opcion("B", "Dos");
            var barra = new BarraOpciones { Width = 300, Height = 60 };
            barra.Opciones = new[] { primera, segunda };     // as a designer sets it, before the form
            // Setting Opciones before the control is shown already selects the first option.
            Assert.Same(primera, barra.OpcionSeleccionada);
            using (Ui.Mostrar(barra))
            {
                primera.Visible = false;
                segunda.Visible = false;
                // With every option hidden, SeleccionarPrimera still leaves the first one
                // selected.
                barra.SeleccionarPrimera();
                Assert.Same(primera, barra.OpcionSeleccionada);
            }
        }
    }
}
