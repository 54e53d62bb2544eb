/*
 * Lists product groupings and lets the user create, copy, edit, delete and enable or disable them,
 * reloading the list after each change. Every reload goes through ActualizarLista, which takes its
 * items from ElementosLista, and each handler finds the selected grouping by cutting the code out
 * of the item text with ObtenerCodigo. Handlers pass the grouping being edited to
 * FRMagrupacionProducto through the static AgrupacionProducto.Actual and read it back once the
 * dialog closes. When a new grouping or copy is abandoned, its component lines and its
 * bonificación, beneficio and escala tables are deleted by code.
 */
using PriraZo.Negocio;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static PriraZo.Negocio.AgrupacionProducto;

namespace PriraZo.Desktop
{
	public partial class FRMagrupacionesProductos : Form
	{
		/// <summary>
		/// Static flag read only after the new-grouping dialog closes; when true, the rows stored
		/// under Actual's code are removed. Every handler here that checks it, or that sees a
		/// cancelled dialog, sets it back to false.
		/// </summary>
		public static bool cancelarCarga;

		public FRMagrupacionesProductos()
		{
			InitializeComponent();
		}

		private void FRMagrupaciones_Load(object sender, EventArgs e)
		{
			// Picks the first configured connection before the list is loaded.
			Conexion.Actual = Conexion.Conexiones[0];
			this.ActualizarLista(false, false, string.Empty);
		}

		/// <summary>
		/// Items have the form "CODE  (Description)", so the code is the trimmed text before the
		/// first '('; for example "A01  (Bebidas)" gives "A01".
		/// </summary>
		public virtual string ObtenerCodigo()
		{
			return LSTdescripciones.Text.Split('(')[0].Trim();
		}

		public virtual string ObtenerDescripcion(string codigo)
		{
			return AgrupacionProducto.ObtenerDescripcion(codigo);
		}

		public virtual bool VerificarEliminacion(PriraZo.Negocio.AgrupacionProducto agrupacion)
		{
			// The non-short-circuit & runs both checks. Deletion is allowed only for a grouping
			// that has no movements and is disabled.
			return !AgrupacionProducto.TieneMovimientos(agrupacion.Codigo) & !agrupacion.Habilitada;
		}

		private void ActualizarLista(bool soloHabilitadas, bool mostrarNoVigentes, string filtro)
		{
			// Keeps the old selection so it can be restored after the items are rebuilt.
			int indice = LSTdescripciones.SelectedIndex;
			LSTdescripciones.Items.Clear();
			LSTdescripciones.Items.AddRange(ElementosLista(soloHabilitadas, mostrarNoVigentes, filtro));
			try
			{
				// An index of -1 is accepted and leaves nothing selected. An index past the end
				// throws; for example, with 5 items before and 3 after, index 4 fails and the
				// first item is selected.
				LSTdescripciones.SelectedIndex = indice;
			}
			catch
			{
				if (LSTdescripciones.Items.Count > 0)
				{
					LSTdescripciones.SelectedIndex = 0;
				}
			}
		}

		/// <summary>
		/// Columns are read by position: 0 is the code, 1 the description and 2 the enabled flag.
		/// With mostrarDeshabilitadas false only enabled rows are kept; with it true only disabled
		/// rows are kept. The search text is compared with the description alone and ignores case,
		/// so "beb" matches "Bebidas". An empty filter keeps every row that passes the flag check.
		/// </summary>
		public virtual string[] ElementosLista(bool mostrarDeshabilitadas, bool mostrarNoVigentes,
											   string filtroBusqueda)
		{
			System.Data.IDataReader datos;
			List<string> items = new List<string>();

			#region Tabla VIGENTES - NO VIGENTES
			if (mostrarNoVigentes)
			{
				datos = AgrupacionProducto.TablaNoVigentes(new string[] { "Codigo", "Descripcion", "Habilitada" });
			}
			else 
			{
				datos = AgrupacionProducto.TablaVigentes(new string[] { "Codigo", "Descripcion", "Habilitada" });
			} 
			#endregion

			while (datos.Read())
			{
				if (!mostrarDeshabilitadas)
				{
					if (datos.GetBoolean(2))
					{
						if (filtroBusqueda.Length > 0)
						{
							if (datos.GetString(1).ToUpper().Contains(filtroBusqueda.ToUpper()))
							{
								items.Add(datos.GetString(0) + "  (" + datos.GetString(1) + ")");
							}
						}
						else
						{
							items.Add(datos.GetString(0) + "  (" + datos.GetString(1) + ")");
						}
					}
				}
				else
				{
					if (!datos.GetBoolean(2))
					{
						if (filtroBusqueda.Length > 0)
						{
							if (datos.GetString(1).ToUpper().Contains(filtroBusqueda.ToUpper()))
							{
								items.Add(datos.GetString(0) + "  (" + datos.GetString(1) + ")");
							}
						}
						else
						{
							items.Add(datos.GetString(0) + "  (" + datos.GetString(1) + ")");
						}
					}
				}
			}
			// The reader is closed before the items are returned.
			datos.Close();
			return items.ToArray();
		}

		private void BTNnuevo_Click(object sender, EventArgs e)
		{
			FRMagrupacionProducto formulario = new FRMagrupacionProducto(false, false);
			formulario.Text = "Nueva Agrupación de productos";
			if (formulario.ShowDialog() == DialogResult.OK)
			{
				// The new code counts as free when its description lookup matches the lookup for
				// an empty code. Any other result is treated as an existing grouping: it is read
				// into Actual so the message can show its stored name, and nothing is saved.
				if (this.ObtenerDescripcion(AgrupacionProducto.Actual.Codigo) == this.ObtenerDescripcion(""))
				{
					AgrupacionProducto.Actual.Guardar();
					ActualizarLista(CHKmostrarDeshabilitadas.Checked, CHKmostrarNoVigentes.Checked, TXTbusqueda.Text.Trim());
				}
				else
				{
					AgrupacionProducto.Actual.Leer();
					MessageBox.Show("Ya existe una agrupación de productos con código " + AgrupacionProducto.Actual.Codigo + "\r" +
									"\rLa misma se llama '" + AgrupacionProducto.Actual.Descripcion + "'\r\n" +
									"\r\nNo se ha guardado la nueva agrupación.", "Nueva agrupación de productos", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}

			// Se cancela la carga de agrupaciones
			if (cancelarCarga)
			{
				try
				{
					// Component lines are deleted first, then the three tables stored under the
					// same code.
					List<LineaAgrupacionProducto> componentes = ComponentesAgrupacion(AgrupacionProducto.Actual.Codigo);
					foreach (LineaAgrupacionProducto componente in componentes)
					{
						componente.Eliminar();
					}

					BonificacionAgrupacionProducto.EliminarTabla(AgrupacionProducto.Actual.Codigo);
					BeneficioAgrupacionProducto.EliminarTabla(AgrupacionProducto.Actual.Codigo);
					EscalaAgrupacionProducto.EliminarTabla(AgrupacionProducto.Actual.Codigo);
					// The flag is reset whether or not every removal succeeds. Any exception is
					// reported to the user.
					cancelarCarga = false;
				}
				catch (Exception ex)
				{
					cancelarCarga = false;
					MessageBox.Show("No se pudo cancelar la carga de la agrupación.\r\n" + ex.Message, "Nueva agrupación de productos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}

			}
			else
			{
				ActualizarLista(CHKmostrarDeshabilitadas.Checked, CHKmostrarNoVigentes.Checked, TXTbusqueda.Text.Trim());
			}
			// Cleared on every path, so no later handler sees this grouping in Actual.
			AgrupacionProducto.Actual = null;
		}

		private void BTNmodificar_Click(object sender, EventArgs e)
		{
			// The selected grouping is loaded and placed in Actual before the dialog opens.
			AgrupacionProducto agrupacion = new AgrupacionProducto();
			if (LSTdescripciones.SelectedIndex > -1)
			{
				agrupacion.Codigo = ObtenerCodigo();
				agrupacion.Leer();
				AgrupacionProducto.Actual = agrupacion;
				FRMagrupacionProducto formulario = new FRMagrupacionProducto(true, false);
				formulario.Text = "Modificar agrupación de productos";
				if (formulario.ShowDialog() == DialogResult.OK)
				{
					AgrupacionProducto.Actual.Guardar();
					AgrupacionProducto.Actual = null;
					ActualizarLista(CHKmostrarDeshabilitadas.Checked, CHKmostrarNoVigentes.Checked, TXTbusqueda.Text.Trim());
				}
				else
				{
					cancelarCarga = false;
				}
			}
		}

		private void BTNnuevaCopia_Click(object sender, EventArgs e)
		{
			string codigoLeido;
			AgrupacionProducto agrupacion = new AgrupacionProducto();
			if (LSTdescripciones.SelectedIndex > -1)
			{
				agrupacion.Codigo = ObtenerCodigo();
				agrupacion.Leer();
				// Holds the source code so a cancel can tell whether the copy was given a new
				// code.
				codigoLeido = agrupacion.Codigo; //verificación de cancelación
				AgrupacionProducto.Actual = agrupacion;
				FRMagrupacionProducto formulario = new FRMagrupacionProducto(false, true);
				formulario.Text = "Nueva agrupación de productos";
				if (formulario.ShowDialog() == DialogResult.OK)
				{
					agrupacion.Guardar();
					ActualizarLista(CHKmostrarDeshabilitadas.Checked, CHKmostrarNoVigentes.Checked, TXTbusqueda.Text.Trim());
				}
				else
				{
					cancelarCarga = false;
					// Se cancela la carga de agrupaciones
					try
					{
						// Rows are deleted only when the code changed. For example, copying "A01"
						// to "A02" and cancelling removes the rows stored under "A02". If the code
						// is still "A01", nothing is deleted and the source grouping keeps its
						// data. Exceptions here are swallowed.
						if(codigoLeido != agrupacion.Codigo)
						{
							List<LineaAgrupacionProducto> componentes = ComponentesAgrupacion(agrupacion.Codigo);
							foreach (LineaAgrupacionProducto componente in componentes)
							{
								componente.Eliminar();
							}

							BonificacionAgrupacionProducto.EliminarTabla(agrupacion.Codigo);
							BeneficioAgrupacionProducto.EliminarTabla(AgrupacionProducto.Actual.Codigo);
							EscalaAgrupacionProducto.EliminarTabla(AgrupacionProducto.Actual.Codigo);
						}						
					}
					catch
					{

					}
				}
			}
			else
			{
				MessageBox.Show("Para poder realizar este proceso es necesario seleccionar una agrupación de productos", "Nueva agrupación de productos", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void BTNeliminar_Click(object sender, EventArgs e)
		{
			AgrupacionProducto agrupacion = new AgrupacionProducto();
			if (LSTdescripciones.SelectedIndex > -1)
			{
				// The record is deleted first, then its component lines and its bonificación,
				// beneficio and escala tables, all by the same code.
				agrupacion = AgrupacionProducto.Buscar(ObtenerCodigo());
				if (VerificarEliminacion(agrupacion))
				{
					if (MessageBox.Show("¿Está seguro de que desea eliminar la agrupación de productos seleccionada?", "Eliminar agrupación de productos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						agrupacion.Eliminar();
						List<LineaAgrupacionProducto> componentes = ComponentesAgrupacion(agrupacion.Codigo);
						foreach (LineaAgrupacionProducto componente in componentes)
						{
							componente.Eliminar();
						}

						BonificacionAgrupacionProducto.EliminarTabla(agrupacion.Codigo);
						BeneficioAgrupacionProducto.EliminarTabla(agrupacion.Codigo);
						EscalaAgrupacionProducto.EliminarTabla(agrupacion.Codigo);

						ActualizarLista(CHKmostrarDeshabilitadas.Checked, CHKmostrarNoVigentes.Checked, TXTbusqueda.Text.Trim());
					}
				}
				else
				{
					MessageBox.Show("La agrupación de productos no puede ser eliminada debido a que tiene movimientos o bien no está deshabilitada.", "Eliminar agrupación de productos", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		private void LSTdescripciones_DoubleClick(object sender, EventArgs e)
		{
			// A double-click runs the same path as the Modificar button.
			BTNmodificar_Click(sender, e);
		}

		private void BTNconsultar_Click(object sender, EventArgs e)
		{
			FRMconsultaAgrupaciones consultas = new FRMconsultaAgrupaciones();
			consultas.ShowDialog();
		}

		private void BTNcambiarEstado_Click(object sender, EventArgs e)
		{
			string mensaje = string.Empty;
			if (LSTdescripciones.SelectedIndex > -1)
			{
				PriraZo.Negocio.AgrupacionProducto agrupacion = new PriraZo.Negocio.AgrupacionProducto();
				agrupacion.Codigo = ObtenerCodigo();
				agrupacion.Leer();

				// The question shown depends on the current state, and a Yes answer flips the flag
				// and saves it.
				if (agrupacion.Habilitada)
				{
					mensaje = "La agrupación está habilitada ¿desea deshabilitarla?";
				}
				else
				{
					mensaje = "La agrupación está deshabilitada ¿desea habilitarla?";
				}

				if (MessageBox.Show(mensaje, "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					agrupacion.Habilitada = !agrupacion.Habilitada;
					agrupacion.Guardar();
				}
				// The list is reloaded even when the answer is No.
				ActualizarLista(CHKmostrarDeshabilitadas.Checked, CHKmostrarNoVigentes.Checked, TXTbusqueda.Text.Trim());
			}
		}

		/// <summary>
		/// Each filter control reloads the list using the current state of all three controls, with
		/// the search text trimmed.
		/// </summary>
		private void CHKmostrarDeshabilitadas_CheckedChanged(object sender, EventArgs e)
		{
			ActualizarLista(CHKmostrarDeshabilitadas.Checked, CHKmostrarNoVigentes.Checked, TXTbusqueda.Text.Trim());
		}

		private void CHKmostrarNoVigentes_CheckedChanged(object sender, EventArgs e)
		{
			ActualizarLista(CHKmostrarDeshabilitadas.Checked, CHKmostrarNoVigentes.Checked, TXTbusqueda.Text.Trim());
		}

		private void TXTbusqueda_TextChanged(object sender, EventArgs e)
		{
			ActualizarLista(CHKmostrarDeshabilitadas.Checked, CHKmostrarNoVigentes.Checked, TXTbusqueda.Text.Trim());
		}
	}
}
