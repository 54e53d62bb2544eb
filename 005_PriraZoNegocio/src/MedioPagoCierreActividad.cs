/*
 * Maps one row of MediosPagoCierresActividad: an Importe paid through a MedioPago, tied by number
 * to a CierreActividad, a NumeroRecibo and its LineaReciboPago, together with Vendedor and
 * NroMedioPago. It has no queries of its own. MedioPagoCierreActividadTemporal.Convertir creates
 * instances through the public constructor, which passes the table name to Modificable, and then
 * sets Idi among the copied fields.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;

using GallavoDal;

namespace PriraZo.Negocio {
    [TableAttributes(
      TableName = NombreTabla
    )]
    public class MedioPagoCierreActividad : Modificable {
        #region Constantes estáticas

        public const string NombreTabla = "MediosPagoCierresActividad";

        #endregion

        #region Constructores

        /// <summary>
        /// Takes the key for the base class; Convertir in the temporary class uses the
        /// parameterless constructor and assigns Idi afterwards.
        /// </summary>
        internal MedioPagoCierreActividad(int idi)
            : base(idi) {
        }

        public MedioPagoCierreActividad()
            : base(NombreTabla) {
        }

        #endregion

        #region Atributos de Objetos de Negocio

        /// <summary>
        /// Holds only the integer number of the closing, not an object; nothing here checks that
        /// such a closing exists.
        /// </summary>
        private int _CierreActividad = 0;

        [FieldAttributes(
            dbType = DbType.Int32
        )]
        public int CierreActividad {
            get { return _CierreActividad; }
            set {
                _CierreActividad = value;
            }
        }

        private double _Importe = 0;

        [FieldAttributes(
            dbType = DbType.Double
        )]
        public double Importe {
            get { return _Importe; }
            set {
                _Importe = value;
            }
        }

        private string _MedioPago = "";

        [FieldAttributes(
            dbType = DbType.String,
            Size = 20
        )]
        public string MedioPago {
            get { return _MedioPago; }
            set {
                _MedioPago = value;
            }
        }

        /// <summary>
        /// Together with NumeroRecibo this identifies the receipt line the payment came from, both
        /// as plain integers defaulting to 0.
        /// </summary>
        private int _LineaReciboPago = 0;

        [FieldAttributes(
            dbType = DbType.Int32
        )]
        public int LineaReciboPago {
            get { return _LineaReciboPago; }
            set {
                _LineaReciboPago = value;
            }
        }

        private string _Vendedor = "";

        [FieldAttributes(
            dbType = DbType.String,
            Size = 50
        )]
        public string Vendedor {
            get { return _Vendedor; }
            set {
                _Vendedor = value;
            }
        }

        private int _NumeroRecibo = 0;

        [FieldAttributes(
            dbType = DbType.Int32
        )]
        public int NumeroRecibo {
            get { return _NumeroRecibo; }
            set {
                _NumeroRecibo = value;
            }
        }

        /// <summary>
        /// Column limited to 15 characters, shorter than the 20 allowed for MedioPago.
        /// </summary>
        private string _NroMedioPago = "";

        [FieldAttributes(
            dbType = DbType.String,
            Size = 15
        )]
        public string NroMedioPago {
            get { return _NroMedioPago; }
            set {
                _NroMedioPago = value;
            }
        }
        #endregion
    }
}
