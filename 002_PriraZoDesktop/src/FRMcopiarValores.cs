/*
 * Offers every field except the destination as a source, labelled with its section, question and
 * text. It lists the chosen field's values by their position in Valores, and on Aceptar appends
 * each checked ValorCampo to the caller's list.
 */
using System.Collections.Generic;
using System.Linq;
using PriraZo.Negocio;

namespace PriraZo.Desktop
{
    /// <summary>
    /// Copies values of another field of the survey into the list FRMencuesta gives.
    /// </summary>
    public class FRMcopiarValores : FRMcopiarElementos
    {
        private int campoDestino;
        private List<ValorCampo> copiados;

        public FRMcopiarValores(Encuesta encuesta, List<Seccion> secciones, List<Pregunta> preguntas, List<CampoPregunta> campos, List<ValorCampo> valores, int campo, List<ValorCampo> valoresCopiar)
        {
            Text = "Copiar valores";
            LBLorigen.Text = "Campo:";
            MensajeSinElementos = "El campo elegido no tiene valores para copiar";
            Iniciar(encuesta, secciones, preguntas, campos, valores);
            campoDestino = campo;
            copiados = valoresCopiar;
        }

        protected override IEnumerable<KeyValuePair<int, string>> Origenes()
        {
            // If the field's question is not found, TextoPregunta gives an empty string and the
            // label starts with " > ".
            return Campos.Where(c => c.Numero != campoDestino).Select(c => new KeyValuePair<int, string>(c.Numero, TextoPregunta(c.Pregunta) + " > " + c.Texto));
        }

        protected override IEnumerable<KeyValuePair<int, string>> Elementos(int origen)
        {
            // Keys are positions in Valores, which Copiar uses to index back; values of field 7 at
            // positions 0 and 4 give keys 0 and 4.
            return Enumerable.Range(0, Valores.Count).Where(i => Valores[i].CampoPregunta == origen).Select(i => new KeyValuePair<int, string>(i, Valores[i].Valor));
        }

        protected override void Copiar(List<int> elegidos)
        {
            foreach (int i in elegidos)
                copiados.Add(Valores[i]);
        }
    }
}
