/*
 * Lets the user pick a product and edit its list of alternative products, then saves that list.
 * FRMbusqueda returns its choice through the static productoBuscado, whose text has the form "code
 * - description"; the code is the trimmed part before the first '-'. On save, the codes in the
 * list are joined with semicolons and written to the product's alternativos column.
 */
using PriraZo.Negocio;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PriraZo.Desktop
{
	public partial class FRMalternativos : Form
	{
		private string codigoProductoActual = string.Empty;
		public static string productoBuscado = string.Empty;
		public FRMalternativos()
		{
			InitializeComponent();
		}

		private void BTNbuscar_Click(object sender, EventArgs e)
		{
			LSBalterntativos.Items.Clear();
			LBLproducto.Text = string.Empty;
			codigoProductoActual = string.Empty;
			FRMbusqueda formulario = new FRMbusqueda("Producto");
			formulario.ShowDialog();
			// An empty productoBuscado means no product was picked, so the list and label are left
			// empty.
			if (productoBuscado.Length > 0)
			{
				codigoProductoActual = productoBuscado.Split('-')[0].Trim();
				List<string> productosAlternativos = Producto.BuscarAlternativos(codigoProductoActual);
				if(productosAlternativos.Count > 0)
				{
					for (int i = 0; i < productosAlternativos.Count; i++)
					{
						Producto producto = Producto.Buscar(productosAlternativos[i]);
						LSBalterntativos.Items.Add(producto.Codigo.Trim() + " - " + producto.Descripcion);
					}
				}
				LBLproducto.Text = productoBuscado;
			}
		}

		private void BTNagregar_Click(object sender, EventArgs e)
		{
			// A product must be chosen first, which the non-empty label shows.
			if (LBLproducto.Text.Length > 0)
			{
				FRMbusqueda formulario = new FRMbusqueda("Producto");
				// Cleared before the dialog so that a value that stays empty means nothing was
				// picked.
				productoBuscado = string.Empty;
				formulario.ShowDialog();
				if (productoBuscado.Length > 0)
					LSBalterntativos.Items.Add(productoBuscado);
			}
		}

		private void FRMalternativos_Load(object sender, EventArgs e)
		{

		}

		private void BTNguardar_Click(object sender, EventArgs e)
		{
			string alternativos = string.Empty;
			try
			{
				for (int i = 0; i < LSBalterntativos.Items.Count; i++)
				{
					// Items "P1 - X" and "P2 - Y" give "P1;P2"; no separator follows the last
					// code.
					alternativos += LSBalterntativos.Items[i].ToString().Split('-')[0].Trim();
					alternativos += LSBalterntativos.Items.Count == (i + 1) ? "" : ";";
				}

				// Single quotes are doubled inside both literals of the SQL text.
				Conexion.Actual.DataBase.NonQuery("update productos set alternativos = '" + alternativos.Replace("'", "''") + "' where codigo = '" + codigoProductoActual.Replace("'", "''") + "'");

				MessageBox.Show("Asociación guardada correctamente","Información",MessageBoxButtons.OK,MessageBoxIcon.Information);
				// The form is reset only when the save succeeds.
				LSBalterntativos.Items.Clear();
				LBLproducto.Text = string.Empty;
				codigoProductoActual = string.Empty;
				
			}
			catch(Exception ex)
			{
				Log.Error(ex);
				MessageBox.Show("Se produjo un error al intentar guardar los productos alternativos", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void BTNeliminar_Click(object sender, EventArgs e)
		{
			if (LSBalterntativos.SelectedIndex > -1)
			{
				LSBalterntativos.Items.RemoveAt(LSBalterntativos.SelectedIndex);
			}
		}
	}
}
