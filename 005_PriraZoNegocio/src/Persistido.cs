using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A record of the table named by the class's TableAttributes, with the columns its
    /// FieldAttributes mark; Key columns identify the row. Reads and writes go through
    /// Conexion.Actual (and its open transaction).
    /// </summary>
    public abstract class Persistido
    {
        /// <summary>The table of this object's class.</summary>
        private string TablaMapeada
        {
            get { return DataBase.TableFromType(GetType()); }
        }

        private FieldAttributes[] Campos
        {
            get { return DataBase.FieldsFromType(GetType()); }
        }

        private FieldAttributes[] Claves
        {
            get
            {
                FieldAttributes[] claves = Campos.Where(c => c.Key).ToArray();
                if (claves.Length == 0) throw new InvalidOperationException("La clase " + GetType().Name + " no tiene campos clave");
                return claves;
            }
        }

        private IDbDataParameter Parametro(DataBase db, FieldAttributes campo)
        {
            return db.ParameterFromField(GetType(), campo.Property.Name, campo.Property.GetValue(this, null));
        }

        private string CondicionClave(DataBase db, List<IDbDataParameter> parametros)
        {
            List<string> condiciones = new List<string>();
            foreach (FieldAttributes clave in Claves)
            {
                IDbDataParameter parametro = Parametro(db, clave);
                parametros.Add(parametro);
                condiciones.Add("[" + clave.ColumnName + "] = " + parametro.ParameterName);
            }
            return string.Join(" AND ", condiciones.ToArray());
        }

        /// <summary>Fills the object from the row with its key values; false (object unchanged) when there is none.</summary>
        public bool Leer()
        {
            DataBase db = Conexion.Actual.DataBase;
            List<IDbDataParameter> parametros = new List<IDbDataParameter>();
            string where = CondicionClave(db, parametros);
            DataTable tabla = db.DataTable("SELECT * FROM [" + TablaMapeada + "] WHERE " + where, parametros.ToArray());
            if (tabla.Rows.Count == 0) return false;
            DataBase.DataRowToObject(tabla.Rows[0], this);
            return true;
        }

        /// <summary>Updates the row with this object's key, or inserts it when there is none; true when a row was written.</summary>
        public bool Guardar()
        {
            DataBase db = Conexion.Actual.DataBase;
            List<IDbDataParameter> parametrosClave = new List<IDbDataParameter>();
            string where = CondicionClave(db, parametrosClave);
            bool existe = Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM [" + TablaMapeada + "] WHERE " + where, parametrosClave.ToArray())) > 0;

            List<IDbDataParameter> parametros = new List<IDbDataParameter>();
            if (existe)
            {
                List<string> asignaciones = new List<string>();
                foreach (FieldAttributes campo in Campos.Where(c => !c.Key))
                {
                    IDbDataParameter parametro = Parametro(db, campo);
                    parametros.Add(parametro);
                    asignaciones.Add("[" + campo.ColumnName + "] = " + parametro.ParameterName);
                }
                if (asignaciones.Count == 0) return true;
                parametros.AddRange(parametrosClave.Select(p => db.Parameter(p.ParameterName, p.DbType, p.Value)));
                return db.NonQuery("UPDATE [" + TablaMapeada + "] SET " + string.Join(", ", asignaciones.ToArray()) + " WHERE " + where, parametros.ToArray()) > 0;
            }
            List<string> columnas = new List<string>(), valores = new List<string>();
            foreach (FieldAttributes campo in Campos)
            {
                IDbDataParameter parametro = Parametro(db, campo);
                parametros.Add(parametro);
                columnas.Add("[" + campo.ColumnName + "]");
                valores.Add(parametro.ParameterName);
            }
            return db.NonQuery("INSERT INTO [" + TablaMapeada + "] (" + string.Join(", ", columnas.ToArray()) + ") VALUES (" + string.Join(", ", valores.ToArray()) + ")", parametros.ToArray()) > 0;
        }

        /// <summary>Deletes the row with this object's key; true when there was one.</summary>
        public bool Eliminar()
        {
            DataBase db = Conexion.Actual.DataBase;
            List<IDbDataParameter> parametros = new List<IDbDataParameter>();
            string where = CondicionClave(db, parametros);
            return db.NonQuery("DELETE FROM [" + TablaMapeada + "] WHERE " + where, parametros.ToArray()) > 0;
        }
    }
}
