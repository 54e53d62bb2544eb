/*
 * Holds one stored survey answer as an event whose type is fixed at Encuesta: the question number
 * and up to five field-and-value pairs, each mapped to its own column of Respuestas by the field
 * attributes. RespuestaTemporal derives from it and turns a lot's answer into one through the
 * internal constructor.
 */
using System;
using System.Data;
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

        /// <summary>
        /// Builds an answer for an existing Idi; RespuestaTemporal.Convertir uses it so the
        /// converted answer keeps the Idi the lot gave it.
        /// </summary>
        internal Respuesta(int idi) : base(idi) { }
        public Respuesta(Visita visita) : base(visita, NombreTabla) { }
        public Respuesta() : base(NombreTabla) { }

        /// <summary>
        /// The type does not depend on the stored data, and RespuestaTemporal does not override it,
        /// so answers of a lot report Encuesta too.
        /// </summary>
        public override TiposEvento Tipo
        {
            get { return TiposEvento.Encuesta; }
        }

        private int _Pregunta = 0;

        /// <summary>
        /// Number of the question answered (Preguntas); up to five of its fields (CamposPreguntas)
        /// with the value given to each.
        /// </summary>
        [FieldAttributes(dbType = DbType.Int32)]
        public int Pregunta { get { return _Pregunta; } set { _Pregunta = value; } }

        /// <summary>
        /// Each numbered pair sets a field of the question beside the text entered for it, up to
        /// 255 characters; pairs two to five repeat this layout, so a sixth field would need
        /// another pair of properties and columns.
        /// </summary>
        private int _CampoPregunta1 = 0;
        private string _Valor1 = "";

        [FieldAttributes(dbType = DbType.Int32)]
        public int CampoPregunta1 { get { return _CampoPregunta1; } set { _CampoPregunta1 = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 255)]
        public string Valor1 { get { return _Valor1; } set { _Valor1 = value; } }

        private int _CampoPregunta2 = 0;
        private string _Valor2 = "";

        [FieldAttributes(dbType = DbType.Int32)]
        public int CampoPregunta2 { get { return _CampoPregunta2; } set { _CampoPregunta2 = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 255)]
        public string Valor2 { get { return _Valor2; } set { _Valor2 = value; } }

        private int _CampoPregunta3 = 0;
        private string _Valor3 = "";

        [FieldAttributes(dbType = DbType.Int32)]
        public int CampoPregunta3 { get { return _CampoPregunta3; } set { _CampoPregunta3 = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 255)]
        public string Valor3 { get { return _Valor3; } set { _Valor3 = value; } }

        private int _CampoPregunta4 = 0;
        private string _Valor4 = "";

        [FieldAttributes(dbType = DbType.Int32)]
        public int CampoPregunta4 { get { return _CampoPregunta4; } set { _CampoPregunta4 = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 255)]
        public string Valor4 { get { return _Valor4; } set { _Valor4 = value; } }

        private int _CampoPregunta5 = 0;
        private string _Valor5 = "";

        [FieldAttributes(dbType = DbType.Int32)]
        public int CampoPregunta5 { get { return _CampoPregunta5; } set { _CampoPregunta5 = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 255)]
        public string Valor5 { get { return _Valor5; } set { _Valor5 = value; } }
    }
}
