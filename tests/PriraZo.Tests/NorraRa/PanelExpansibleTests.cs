/*
 * Tests that an expansible panel, shown on a 400x300 form beside a button, opens next to the
 * button on the side that has room. A second toggle closes it, raising the expanded and then the
 * collapsed event, and it reopens at its old size. ExtenderReplegar grows it by a given amount and
 * a second call restores it. Each test gets its panel from Panel() and shows it with the button
 * through Ui.Mostrar, whose form is disposed at the end.
 */
using System.Drawing;
using System.Windows.Forms;
using NorraRa;
using Xunit;

namespace PriraZo.Tests.NorraRa
{
    public class PanelExpansibleTests
    {
        static PanelExpansible Panel()
        {
            // The panel is 100x50, and every expected rectangle below keeps that size.
            return new PanelExpansible { Size = new Size(100, 50), VelocidadDesplazamiento = 0 };
        }

        [Theory]
        [InlineData(10, 10, 10, 30)]      // room below and to the right: opens below, left edges aligned
        [InlineData(330, 10, 290, 30)]    // no room to the right: right edges aligned
        [InlineData(10, 270, 10, 220)]    // no room below: opens above the button
        public void Se_despliega_junto_al_boton_donde_hay_lugar(int x, int y, int panelX, int panelY)
        {
            // With a 60x20 button on the 400x300 form, a button at (330,10) ends at x 390, so
            // 330+100 overflows and the panel goes to 390-100=290. A button at (10,270) ends at y
            // 290, so 290+50 overflows and the panel goes to 270-50=220.
            var boton = new Button { Bounds = new Rectangle(x, y, 60, 20) };
            var panel = Panel();
            using (Ui.Mostrar(boton, panel))
            {
                panel.ExpandirContraer(boton);
                Assert.True(panel.Visible);
                Assert.Equal(new Rectangle(panelX, panelY, 100, 50), panel.Bounds);
            }
        }

        [Fact]
        public void Un_segundo_llamado_lo_contrae_y_avisa_cada_paso()
        {
            var boton = new Button { Bounds = new Rectangle(10, 10, 60, 20) };
            var panel = Panel();
            // The handlers append letters, so the string shows both which events fired and their
            // order.
            string avisos = "";
            panel.PanelExpandido += () => avisos += "E";
            panel.PanelContraido += () => avisos += "C";
            using (Ui.Mostrar(boton, panel))
            {
                panel.ExpandirContraer(boton);
                panel.ExpandirContraer(boton);
                Assert.False(panel.Visible);
                Assert.Equal("EC", avisos);
                // The panel reopens after a collapse, and the size check shows the collapse did
                // not shrink it.
                panel.ExpandirContraer(boton);               // opens again at the same size
                Assert.Equal(new Size(100, 50), panel.Size);
            }
        }

        [Fact]
        public void ExtenderReplegar_agranda_y_devuelve_el_tamano()
        {
            var boton = new Button { Bounds = new Rectangle(10, 10, 60, 20) };
            var panel = Panel();
            panel.FormaDeExtender = PanelExpansible.TiposDesplegados.AbajoDerecha;
            using (Ui.Mostrar(boton, panel))
            {
                panel.ExpandirContraer(boton);
                // Adds 20 to the width and 10 to the height: 100x50 becomes 120x60; the same call
                // again restores 100x50.
                panel.ExtenderReplegar(20, 10);
                Assert.Equal(new Size(120, 60), panel.Size);
                Assert.True(panel.extendido);
                panel.ExtenderReplegar(20, 10);
                Assert.Equal(new Size(100, 50), panel.Size);
            }
        }
    }
}
