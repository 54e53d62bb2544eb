/*
 * Builds and stores the closing record of client visits in the Cierres table. Each row is keyed by
 * id, client and visit, and carries the events found for that visit. ClientesVisitasCierre gathers
 * the client and visit pairs still to be closed, using -1 when there is no visit. EventosVisita
 * turns one such visit id into a list of TipoEvento. Those events are saved through
 * TiposEvento_INTERNA as a string of numbers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GallavoDal;

namespace PriraZo.Negocio
{
	[TableAttributes(TableName = NombreTabla)]
	public class Cierre : Persistido
	{
		public const string NombreTabla = "Cierres";

		private int _Idi = 0;
		private int _Cliente = 0;
		private int _Visita = 0;
		private DateTime _Fecha;
		private List<TipoEvento> _TiposEvento = new List<TipoEvento>();
		private string _ObservacionNoVisita = "";
		private string _TipoVisita = string.Empty;
		/// <summary>
		/// A new record starts with Lote at -1.
		/// </summary>
		private int _Lote = -1;
		private string _Vendedor = "";

		/// <summary>
		/// Negative id built from the last digit of the year, the three-digit day of year and the
		/// five-digit second of day. Example: day 45 of a '24 year at 3600 s gives -404503600,
		/// which stays within the int range.
		/// </summary>
		public static int NuevoIdi(DateTime creacion)
		{
			// Convert.ToInt32 rounds the seconds to the nearest integer, so the last part stays
			// within five digits even at 86399.6 s, which gives 86400.
			return -(Convert.ToInt32(creacion.ToString("yy").Substring(1) + creacion.DayOfYear.ToString("000") + Convert.ToInt32(creacion.TimeOfDay.TotalSeconds).ToString("00000")));
		}

		[FieldAttributes(Key = true, dbType = DbType.Int32)]
		public int Idi { get { return _Idi; } set { _Idi = value; } }
		[FieldAttributes(Key = true, dbType = DbType.Int32)]
		public int Cliente { get { return _Cliente; } set { _Cliente = value; } }
		[FieldAttributes(Key = true, dbType = DbType.Int32)]
		public int Visita { get { return _Visita; } set { _Visita = value; } }
		[FieldAttributes(dbType = DbType.DateTime)]
		public DateTime Fecha { get { return _Fecha; } set { _Fecha = value; } }
		/// <summary>
		/// Kept out of persistence. The stored column is TiposEvento_INTERNA, which reads and
		/// writes this same list.
		/// </summary>
		public List<TipoEvento> TiposEvento { get { return _TiposEvento; } set { _TiposEvento = value; } }

		[FieldAttributes(ColumnName = "TiposEvento", dbType = DbType.String, Size = 4000)]
		public string TiposEvento_INTERNA
		{
			// Writes each event as its enum number, joined with ';', so [Pedido, Recibo] becomes
			// "1;2".
			get
			{
				List<string> eventos = new List<string>();
				foreach (TipoEvento evento in _TiposEvento)
					eventos.Add(((int)evento).ToString());
				return string.Join(";", eventos.ToArray());
			}
			// Clears the current list in place and refills it. Empty pieces are dropped, and only
			// the text before any '=' is parsed, so "1=a;;4" yields Pedido and Encuesta.
			set
			{
				_TiposEvento.Clear();
				foreach (string evento in value.Split(new char[]{';'}, StringSplitOptions.RemoveEmptyEntries))
					_TiposEvento.Add((TipoEvento)Convert.ToInt32(evento.Split(new char[] { '=' })[0].ToString()));
			}
		}
		[FieldAttributes(dbType = DbType.String, Size = 10)]
		public string ObservacionNoVisita
		{
			get
			{
				return _ObservacionNoVisita;
			}
			set
			{
				_ObservacionNoVisita = value;
			}
		}
		[FieldAttributes(dbType = DbType.String, Size = 10)]
		public string TipoVisita { get { return _TipoVisita; } set { _TipoVisita = value; } }
		[FieldAttributes(dbType = DbType.Int32)]
		public int Lote { get { return _Lote; } set { _Lote = value; } }

		/// <summary>
		/// Each entry is {client, visit}. First, every client still in the PorVisitar route state
		/// is added with visit -1. Next come visits not yet in Cierres that have a blank
		/// ObservacionNoVisita and no orders, and whose client has no orders on any visit.
		/// </summary>
		public static List<int[]> ClientesVisitasCierre()
		{
			List<int[]> resultado = new List<int[]>();
			IDataReader lector = PriraZo.Negocio.Cliente.Tabla(PriraZo.Negocio.Cliente.EstadosRuta.PorVisitar, "Idi");                
			while (lector.Read())
				resultado.Add(new int[] { lector.GetInt32(0), -1 });
			lector.Close();
			lector = Conexion.Actual.EjecutarResultSet("SELECT DISTINCT Idi, Cliente, LEN(LTRIM(RTRIM(ObservacionNoVisita))) FROM Visitas WHERE Idi NOT IN (SELECT Visita FROM Cierres) ORDER BY Cliente");
			// Holds client ids as strings and only records clients added in this second loop, so
			// each of those clients yields at most one visit.
			List<string> clienteAgregado = new List<string>();
			while (lector.Read())
			{
				if (!clienteAgregado.Contains(lector.GetInt32(1).ToString()) && lector.GetInt32(2) == 0)
				{
					IDbDataParameter Visita = Conexion.Actual.DataBase.ParameterFromField(typeof(Pedido), "Visita", lector.GetInt32(0));
					int cantidadPedidos = Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COUNT(Idi) FROM Pedidos WHERE Visita = @Visita", new IDbDataParameter[] { Visita }));
					if (cantidadPedidos == 0)
					{
						IDbDataParameter Cliente = Conexion.Actual.DataBase.ParameterFromField(typeof(PriraZo.Negocio.Visita), "Cliente", lector.GetInt32(1));
						// The WHERE on V.Cliente leaves only orders tied to that client's visits.
						// So a client with an order on any other visit is skipped as well.
						int cantidadVisitas = Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COUNT(V.Idi) FROM Pedidos P LEFT JOIN Visitas V ON P.Visita = V.Idi WHERE V.Cliente = @Cliente", new IDbDataParameter[] { Cliente }));
						if (cantidadVisitas == 0)
						{
							resultado.Add(new int[] { lector.GetInt32(1), lector.GetInt32(0) });
							clienteAgregado.Add(lector.GetInt32(1).ToString());
						}
					}
				}
			}
			lector.Close();
			return resultado;
		}
		/// <summary>
		/// A visit id of -1, as ClientesVisitasCierre produces, yields only SinEventos, and a
		/// blank-reason visit is checked in the order Pedido, Recibo, Devolucion, Encuesta.
		/// </summary>
		public static List<TipoEvento> EventosVisita(int idiVisita)
		{
			List<TipoEvento> resultado = new List<TipoEvento>();
			if (idiVisita == -1)
				resultado.Add(TipoEvento.SinEventos);
			else
			{
				PriraZo.Negocio.Visita visita = PriraZo.Negocio.Visita.Buscar(idiVisita);
				// A non-blank no-visit reason gives NoVisita alone and skips the counts. A visit
				// with a blank reason and no rows in any of the four tables returns an empty list.
				if (visita.ObservacionNoVisita.Trim().Length > 0)
					resultado.Add(TipoEvento.NoVisita);
				else
				{
					IDbDataParameter Visita = Conexion.Actual.DataBase.ParameterFromField(typeof(Pedido), "Visita", idiVisita);
					int cantidadPedidos = Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COUNT(Idi) FROM Pedidos WHERE Visita = @Visita", new IDbDataParameter[] { Visita }));
					if (cantidadPedidos > 0)
						resultado.Add(TipoEvento.Pedido);
					Visita = Conexion.Actual.DataBase.ParameterFromField(typeof(Recibo), "Visita", idiVisita);
					int cantidadRecibos = Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COUNT(Idi) FROM Recibos WHERE Visita = @Visita", new IDbDataParameter[] { Visita }));
					if (cantidadRecibos > 0)
						resultado.Add(TipoEvento.Recibo);
					Visita = Conexion.Actual.DataBase.ParameterFromField(typeof(Devolucion), "Visita", idiVisita);
					int cantidadDevoluciones = Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COUNT(Idi) FROM Devoluciones WHERE Visita = @Visita", new IDbDataParameter[] { Visita }));
					if (cantidadDevoluciones > 0)
						resultado.Add(TipoEvento.Devolucion);
					Visita = Conexion.Actual.DataBase.ParameterFromField(typeof(Respuesta), "Visita", idiVisita);
					int cantidadRespuestas = Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COUNT(Idi) FROM Respuestas WHERE Visita = @Visita", new IDbDataParameter[] { Visita }));
					if (cantidadRespuestas > 0)
						resultado.Add(TipoEvento.Encuesta);
				}
			}
			return resultado;
		}
		/// <summary>
		/// True as soon as Cierres holds any row at all.
		/// </summary>
		public static bool CierreExistente()
		{
			bool resultado = Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COUNT(Idi) FROM Cierres")) > 0;
			return resultado;
		}
		public static Cierre Buscar(int idi, int cliente, int visita)
		{
			// All three key parts must be set before Leer, which returns null when no row matches
			// the full key.
			Cierre resultado = new Cierre();
			resultado.Idi = idi;
			resultado.Cliente = cliente;
			resultado.Visita = visita;
			if (resultado.Leer())
				return resultado;
			else
				return null;
		}

		[FieldAttributes(dbType = DbType.String, Size = 50)]
		public string Vendedor
		{
			get
			{
				return _Vendedor;
			}
			set
			{
				_Vendedor = value;
			}
		}

		public static IDataReader Tabla(params string[] columnas)
		{
			return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " " +
				"FROM " + NombreTabla + " ORDER BY Idi");
		}
		/// <summary>
		/// These numbers are what TiposEvento_INTERNA stores, so changing one changes the meaning
		/// of strings already saved.
		/// </summary>
		public enum TipoEvento
		{
			Pedido = 1,
			Recibo = 2,
			Devolucion = 3,
			Encuesta = 4,
			NoVisita = 5,
			SinEventos = 6
		}
	}
}
