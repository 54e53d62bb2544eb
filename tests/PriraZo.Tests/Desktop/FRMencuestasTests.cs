/*
 * A survey is built through the survey form and its chain of small dialogs. The test checks the
 * saved sections, questions, fields and values, assigns the survey to a seller, reopens it, and
 * deletes it. Preparar and Aceptar come from FRMagrupacionesProductosTests through using static.
 * Every query reads the database named Base. The dialog handlers passed to Modales.Responder must
 * follow the order in which the clicks open dialogs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PriraZo.Desktop;
using PriraZo.Negocio;
using PriraZo.Tests.Common;
using PriraZo.Tests.Negocio;
using Xunit;
using static PriraZo.Tests.Desktop.FRMagrupacionesProductosTests;

namespace PriraZo.Tests.Desktop
{
    public class FRMencuestasTests
    {
        /// <summary>
        /// This is the database every query in this test reads.
        /// </summary>
        const string Base = "t_agrupaciones";

        /// <summary>
        /// Escribir answers a one-field dialog: it sets the named text box and clicks BTNguardar.
        /// </summary>
        static Action<Form> Escribir(string control, string texto) => f =>
        {
            Modales.Control<TextBox>(f, control).Text = texto;
            Modales.Clic(f, "BTNguardar");
        };

        /// <summary>
        /// Elegir selects an item of the named list box by index.
        /// </summary>
        static void Elegir(Form f, string lista, int indice) => Modales.Control<ListBox>(f, lista).SelectedIndex = indice;

        [Fact]
        public void UnaEncuestaSeGuardaCopiaYVaAUnVendedor()
        {
            Preparar();
            DialogResult sinCodigo = DialogResult.OK;
            using (var frm = new FRMencuestas())
            {
                frm.Show();
                // After the first handler, which fills the survey form, each handler answers one
                // dialog in turn. The order is: section text, first question, fields Estado and
                // Frentes, values Bien and Mal, second question, the two copy dialogs, and the
                // last dialog.
                var mensajes = Modales.Responder(() => Modales.Clic(frm, "BTNnuevo"),
                    f =>
                    {
                        // Saving before any code is typed must leave DialogResult at None, which
                        // is asserted later.
                        Modales.Clic(f, "BTNguardar");
                        sinCodigo = f.DialogResult;
                        Modales.Control<TextBox>(f, "TXTcodigo").Text = "E1";
                        Modales.Control<TextBox>(f, "TXTnombre").Text = "Góndola";
                        Modales.Clic(f, "BTNnuevaSeccion");
                        Modales.Clic(f, "BTNnuevaPregunta");
                        Modales.Clic(f, "BTNnuevoCampo");
                        Modales.Clic(f, "BTNnuevoCampo");
                        // Index 0 is Estado, so both values go to it. Frentes gets none and
                        // appears as NULL through the LEFT JOIN.
                        Elegir(f, "LSTcampos", 0);
                        Modales.Clic(f, "BTNnuevoValor");
                        Modales.Clic(f, "BTNnuevoValor");
                        Modales.Clic(f, "BTNnuevaPregunta");
                        // The first question copies from the second, which has no fields.
                        Elegir(f, "LSTpreguntas", 0);
                        Modales.Clic(f, "BTNcopiarCampos");
                        // With the second question selected, the copy brings over Estado (with
                        // Bien and Mal) and Frentes. That is why both questions list the same
                        // three rows below.
                        Elegir(f, "LSTpreguntas", 1);
                        Modales.Clic(f, "BTNcopiarCampos");
                        Modales.Clic(f, "BTNguardar");
                    },
                    Escribir("TXTtexto", "Exhibición"), Escribir("TXTtexto", "¿Cómo está?"),
                    Escribir("TXTtexto", "Estado"), Escribir("TXTtexto", "Frentes"),
                    Escribir("TXTvalor", "Bien"), Escribir("TXTvalor", "Mal"),
                    Escribir("TXTtexto", "¿Y la competencia?"),
                    f => { Modales.Clic(f, "BTNguardar"); Modales.Clic(f, "BTNcancelar"); },
                    Aceptar,
                    f => Modales.Clic(f, "BTNguardar"));
                Assert.Equal(DialogResult.None, sinCodigo);
                // This is the only message, from the first copy attempt.
                Assert.Equal(new[] { "La pregunta elegida no tiene campos para copiar" }, mensajes);
            }
            Assert.Equal("E1\tGóndola", TestDb.Sql(Base, "SELECT Codigo, Nombre FROM Encuestas"));
            // Rows are ordered by question, field and value number. Each question has Estado twice
            // (once per value) and Frentes once with NULL.
            Assert.Equal("¿Cómo está?\tEstado\tBien\n¿Cómo está?\tEstado\tMal\n¿Cómo está?\tFrentes\tNULL\n" +
                         "¿Y la competencia?\tEstado\tBien\n¿Y la competencia?\tEstado\tMal\n¿Y la competencia?\tFrentes\tNULL",
                TestDb.Sql(Base, "SELECT p.Texto, c.Texto, v.Valor FROM Secciones s JOIN Preguntas p ON p.Seccion = s.Numero JOIN CamposPreguntas c ON c.Pregunta = p.Numero " +
                                 "LEFT JOIN ValoresCampos v ON v.CampoPregunta = c.Numero WHERE s.Encuesta = 'E1' ORDER BY p.Numero, c.Numero, v.Numero"));

            using (var frm = new FRMencuestasVendedores())
            {
                frm.Show();
                // The first listed seller is checked. The query below shows it is V1.
                Modales.Control<ListView>(frm, "LSVvendedores").Items[0].Checked = true;
                Modales.Responder(() => Modales.Clic(frm, "BTNguardar"), Aceptar);
            }
            // As the route of seller V1 takes its surveys.
            Assert.Equal("E1", TestDb.Sql(Base, "SELECT Codigo FROM Encuestas WHERE Codigo IN (SELECT Encuesta FROM EncuestasVendedores WHERE Vendedor = 'V1')"));

            using (var frm = new FRMencuestas())
            {
                frm.Show();
                Elegir(frm, "LSTdescripciones", 0);
                int preguntas = 0;
                Modales.Responder(() => Modales.Clic(frm, "BTNmodificar"), f =>
                {
                    // The count is read inside the handler, because the edit form exists only
                    // there.
                    preguntas = Modales.Control<ListBox>(f, "LSTpreguntas").Items.Count;
                    Modales.Clic(f, "BTNcancelar");
                });
                Assert.Equal(2, preguntas);
                // Deleting the survey takes its content and sellers with it.
                Modales.Responder(() => Modales.Clic(frm, "BTNeliminar"), Modales.Si);
            }
            // After the delete, questions, values and seller links all count zero.
            Assert.Equal("0\t0\t0", TestDb.Sql(Base, "SELECT (SELECT COUNT(*) FROM Preguntas), (SELECT COUNT(*) FROM ValoresCampos), (SELECT COUNT(*) FROM EncuestasVendedores)"));
        }
    }
}
