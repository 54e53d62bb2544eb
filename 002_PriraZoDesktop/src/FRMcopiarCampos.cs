/*
 * Fills the FRMcopiarElementos source list with every question except the destination, and its
 * item list with the fields of the chosen question. On copy it appends the ticked fields and their
 * values to lists owned by the caller. The constructor sets the captions and passes the survey
 * data to the base class through Iniciar.
 */
using System.Collections.Generic;
using System.Linq;
using PriraZo.Negocio;

namespace PriraZo.Desktop
{
    /// <summary>
    /// Copies fields of another question of the survey, with their values, into the lists
    /// FRMencuesta gives.
    /// </summary>
    public class FRMcopiarCampos : FRMcopiarElementos
    {
        private int preguntaDestino;
        private List<CampoPregunta> camposCopiados;
        private List<ValorCampo> valoresCopiados;

        public FRMcopiarCampos(Encuesta encuesta, List<Seccion> secciones, List<Pregunta> preguntas, List<CampoPregunta> campos, List<ValorCampo> valores, int pregunta, List<CampoPregunta> camposCopiar, List<ValorCampo> valoresCopiar)
        {
            Text = "Copiar campos";
            LBLorigen.Text = "Pregunta:";
            MensajeSinElementos = "La pregunta elegida no tiene campos para copiar";
            Iniciar(encuesta, secciones, preguntas, campos, valores);
            preguntaDestino = pregunta;
            camposCopiados = camposCopiar;
            valoresCopiados = valoresCopiar;
        }

        protected override IEnumerable<KeyValuePair<int, string>> Origenes()
        {
            // Leaving out the destination question stops its fields from being copied onto itself.
            return Preguntas.Where(p => p.Numero != preguntaDestino).Select(p => new KeyValuePair<int, string>(p.Numero, TextoPregunta(p.Numero)));
        }

        protected override IEnumerable<KeyValuePair<int, string>> Elementos(int origen)
        {
            // Keys are indexes into Campos, not field numbers, so Copiar can index Campos
            // directly.
            return Enumerable.Range(0, Campos.Count).Where(i => Campos[i].Pregunta == origen).Select(i => new KeyValuePair<int, string>(i, Campos[i].Texto));
        }

        protected override void Copiar(List<int> elegidos)
        {
            foreach (int i in elegidos)
            {
                camposCopiados.Add(Campos[i]);
                // Values are matched by the field's Numero, e.g. a field with Numero 7 brings
                // every value whose CampoPregunta is 7.
                valoresCopiados.AddRange(Valores.Where(v => v.CampoPregunta == Campos[i].Numero));
            }
        }
    }
}
