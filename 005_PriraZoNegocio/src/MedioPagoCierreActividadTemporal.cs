/*
 * Mirrors MedioPagoCierreActividad field for field on the MediosPagoCierresActividadTemp table,
 * and copies a row into the permanent type. Instances come only from the internal Idi constructor,
 * which Buscar uses before calling Leer; no public constructor is declared, so C# supplies no
 * parameterless one. Tabla reads chosen columns of all rows in Idi order. Convertir copies every
 * field, including Idi, Lote and Observaciones, into a new MedioPagoCierreActividad.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;

using GallavoDal;

namespace PriraZo.Negocio {
    [TableAttributes(
      TableName = NombreTabla
    )]
    public class MedioPagoCierreActividadTemporal : Modificable {
        #region Constantes estáticas

        public const string NombreTabla = "MediosPagoCierresActividadTemp";

        #endregion

        #region Constructores

        /// <summary>
        /// The only constructor; it fixes the key that Leer will read, and code outside the
        /// assembly cannot call it.
        /// </summary>
        internal MedioPagoCierreActividadTemporal(int idi)
            : base(idi) {
        }

        #endregion

        #region Atributos de Objetos de Negocio

        /// <summary>
        /// Same name, type and default as the permanent class, so that Convertir can copy each
        /// value one to one.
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
        #region Metodos Estáticos
        public static IDataReader Tabla(
            params string[] columnas
        ) {
            // The column names are joined with commas into the SQL text as given, and rows are
            // sorted by Idi.
            return Conexion.Actual.EjecutarResultSet(
              "SELECT " + string.Join(", ", columnas) + " FROM MediosPagoCierresActividadTemp ORDER BY Idi"
            );
        }

        /// <summary>
        /// Returns null when Leer reports false, so callers must check the result.
        /// </summary>
        public static MedioPagoCierreActividadTemporal Buscar(int idi) {
            MedioPagoCierreActividadTemporal ret = new MedioPagoCierreActividadTemporal(idi);

            if (ret.Leer()) {
                return ret;
            } else {
                return null;
            }
        }
        #endregion

        #region Metodos de Negocio
        public MedioPagoCierreActividad Convertir() {
            // Keeps the same Idi, so the permanent row shares its key with the temporary one; a
            // field added to either type must be added to both and copied here as well.
            return new MedioPagoCierreActividad() {
                Lote = this.Lote,
                Observaciones = this.Observaciones,
                Idi = this.Idi,
                Vendedor = this.Vendedor,
                CierreActividad = this.CierreActividad,
                Importe = this.Importe,
                MedioPago = this.MedioPago,
                LineaReciboPago = this.LineaReciboPago,
                NumeroRecibo = this.NumeroRecibo,
                NroMedioPago = this.NroMedioPago
            };

        }
        #endregion
    }
}
