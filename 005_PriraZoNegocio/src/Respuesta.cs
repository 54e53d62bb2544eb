using System;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A client's answer to a survey, taken during a visit and stored in Respuestas. Closing the
    /// day counts a visit's answers as its Encuesta event.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class Respuesta : Evento
    {
        public const string NombreTabla = "Respuestas";

        internal Respuesta(int idi) : base(idi) { }
        public Respuesta(Visita visita) : base(visita, NombreTabla) { }
        public Respuesta() : base(NombreTabla) { }

        public override TiposEvento Tipo
        {
            get { return TiposEvento.Encuesta; }
        }
    }
}
