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
            boton.Click += (s, e) => { estadoVisto = boton.Toggle; clics++; };
            // Toggle flips before Click is raised.
            Ui.Clic(boton);
            Assert.True(boton.Toggle);
            Assert.True(estadoVisto);                 // handlers already see the new state
            Ui.Clic(boton);
            Assert.False(boton.Toggle);
            boton.Redibujar(true);                   // sets the state without a Click
            Assert.True(boton.Toggle);
            // Redibujar raised no Click, so only the two clicks count.
            Assert.Equal(2, clics);
        }

        [Fact]
        public void ButtonGALLAVO_limita_el_radio_del_borde()
        {
            var boton = new ButtonGALLAVO { Width = 80, Height = 20 };
            // On a button 20 high the radius is capped at 9, while values under the cap are kept.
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
            // The first option is selected as soon as Opciones is set, before the bar is on any
            // form.
            Assert.Same(primera, barra.OpcionSeleccionada);
            using (Ui.Mostrar(barra))
            {
                primera.Visible = false;
                segunda.Visible = false;
                // With every option hidden, SeleccionarPrimera keeps the first option rather than
                // clearing the selection.
                barra.SeleccionarPrimera();
                Assert.Same(primera, barra.OpcionSeleccionada);
            }
        }
    }
}
