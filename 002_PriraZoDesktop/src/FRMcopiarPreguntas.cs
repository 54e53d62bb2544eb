/*
 * Offers every section except the destination as a source and lists that section's questions by
 * their position in Preguntas. On Aceptar, it appends each checked question to the caller's lists,
 * along with its fields and each field's values. The objects found in Preguntas, Campos and
 * Valores are added as they are, not renumbered here.
 */
using System.Collections.Generic;
using System.Linq;
using PriraZo.Negocio;

namespace PriraZo.Desktop
{
    /// <summary>
    /// Copies questions of another section of the survey, with their fields and values, into the
    /// lists FRMencuesta gives.
    /// </summary>
    public class FRMcopiarPreguntas : FRMcopiarElementos
    {
        private int seccionDestino;
        private List<Pregunta> preguntasCopiadas;
        private List<CampoPregunta> camposCopiados;
        private List<ValorCampo> valoresCopiados;

        public FRMcopiarPreguntas(Encuesta encuesta, List<Seccion> secciones, List<Pregunta> preguntas, List<CampoPregunta> campos, List<ValorCampo> valores, int seccion, List<Pregunta> preguntasCopiar, List<CampoPregunta> camposCopiar, List<ValorCampo> valoresCopiar)
        {
            Text = "Copiar preguntas";
            LBLorigen.Text = "Sección:";
            MensajeSinElementos = "La sección elegida no tiene preguntas para copiar";
            Iniciar(encuesta, secciones, preguntas, campos, valores);
            seccionDestino = seccion;
            preguntasCopiadas = preguntasCopiar;
            camposCopiados = camposCopiar;
            valoresCopiados = valoresCopiar;
        }

        protected override IEnumerable<KeyValuePair<int, string>> Origenes()
        {
            // Leaving out seccionDestino stops a section being offered as its own source; with a
            // single section the combo stays empty, and Aceptar then shows MensajeSinElementos.
            return Secciones.Where(s => s.Numero != seccionDestino).Select(s => new KeyValuePair<int, string>(s.Numero, s.Texto));
        }

        protected override IEnumerable<KeyValuePair<int, string>> Elementos(int origen)
        {
            // Keys are positions in Preguntas rather than Numero, so Copiar indexes back directly;
            // questions of the chosen section at positions 2 and 5 give keys 2 and 5.
            return Enumerable.Range(0, Preguntas.Count).Where(i => Preguntas[i].Seccion == origen).Select(i => new KeyValuePair<int, string>(i, Preguntas[i].Texto));
        }

        protected override void Copiar(List<int> elegidos)
        {
            foreach (int i in elegidos)
            {
                preguntasCopiadas.Add(Preguntas[i]);
                // Fields are matched on the question's Numero, and values on each field's Numero,
                // so a question brings all its fields and each field all its values.
                foreach (CampoPregunta campo in Campos.Where(c => c.Pregunta == Preguntas[i].Numero))
                {
                    camposCopiados.Add(campo);
                    valoresCopiados.AddRange(Valores.Where(v => v.CampoPregunta == campo.Numero));
                }
            }
        }
    }
}
