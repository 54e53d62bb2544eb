/*
 * Lets the user pick a client through a search dialog, then shows that client's contact, tax, type
 * and seller data and the interior and exterior photos kept in the seller's photo folder. Load
 * reads the settings file first, and the search click builds the photo folder from it. Before each
 * fill, BlanquearValores resets every label, because the address labels and both photo-date labels
 * are appended to rather than replaced. The map button works only on the client kept by the last
 * successful search.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriraZo.Negocio;
using System.IO;
using System.Globalization;
using System.Collections.Generic;

namespace PriraZo.Desktop
{
	public class FRMconsultaClientes : Form
	{
		/// <summary>
		/// InitializeComponent never assigns this, so it stays null and Dispose skips it.
		/// </summary>
		private IContainer components = null;
		private PathDatosAplicacion pathDatosLeido;
		private string pathFotos;
		/// <summary>
		/// Holds the text returned by the search dialog; the part before its first '-' is the
		/// client's idi.
		/// </summary>
		private string clienteSeleccionado;
		/// <summary>
		/// Stays null until the first accepted search, which is what the map button checks.
		/// </summary>
		private Cliente clienteBuscado;
		private Button BTNbuscarCliente;
		private Label label1;
		private Label LBLcliente;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private PictureBox PBXfotoInterna;
		private TabPage tabPage2;
		private PictureBox PBXfotoExterna;
		private Label LBLfechaFotoInterna;
		private Label LBLfechaFotoExterna;
		private Button BTNverUbicacion;
		private Label LBLetiquetaDomicilio;
		private Label LBLetiquetaLocalidad;
		private Label LBLetiquetaProvincia;
		private Label LBLetiquetaidentificacionImpositiva;
		private Label LBLetiquetaCategoriaIVA;
		private Label LBLetiquetaTelefono;
		private Label LBLetiquetaVendedor;
		private Label LBLetiquetaTipo;
		private Label LBLetiquetaEmail;
		private Label LBLemail;
		private Label LBLidentificacionImpositiva;
		private Label LBLprovincia;
		private Label LBLlocalidad;
		private Label LBLdomicilio;
		private Label LBLcategoriaIVA;
		private Label LBLvendedor;
		private Label LBLtipo;
		private Label LBLtelefono;

		public FRMconsultaClientes()
		{
			this.InitializeComponent();
		}

		private void BTNbuscarCliente_Click(object sender, EventArgs e)
		{
			using (FRMbusqueda fRMbusqueda = new FRMbusqueda("Cliente"))
			{
				fRMbusqueda.Text = "Búsqueda de clientes";
				// Cancelling the dialog leaves the previous client's data on screen.
				DialogResult dialogResult = fRMbusqueda.ShowDialog();
				if (dialogResult == DialogResult.OK)
				{
					this.BlanquearValores();
					this.clienteSeleccionado = fRMbusqueda.cliente;
					this.LBLcliente.Text = fRMbusqueda.cliente;
					// The idi is the text before the first '-', trimmed, so "123 - Name" gives
					// "123". A selection with no '-' throws here.
					string idi = this.clienteSeleccionado.Substring(0, this.clienteSeleccionado.IndexOf('-')).Trim();
					this.clienteBuscado = Cliente.Buscar(Cliente.BuscarIdi(idi, string.Empty));
					this.LBLtelefono.Text = this.clienteBuscado.Telefono + "/" + this.clienteBuscado.TelefonoWhatsapp;
					this.LBLcategoriaIVA.Text = this.clienteBuscado.ResponsabilidadIva.ToString();
					this.LBLidentificacionImpositiva.Text = this.clienteBuscado.IdentificacionImpositiva.ToString() + ": " + this.clienteBuscado.NumeroIdentificacionImpositiva;
					this.LBLdomicilio.Text += this.clienteBuscado.Domicilio;
					this.LBLlocalidad.Text += this.clienteBuscado.Localidad;
					this.LBLprovincia.Text += this.clienteBuscado.Provincia;
					this.LBLemail.Text = this.clienteBuscado.Email;
					this.LBLtipo.Text = TipoCliente.ObtenerDescripcion(this.clienteBuscado.TipoCliente);
					// The same Vendedor value also names the photo folder built just below.
					this.LBLvendedor.Text = Vendedor.Buscar(this.clienteBuscado.Vendedor).Nombre;
					// PathDatosCompartido is concatenated as is, so it has to end with a
					// backslash. Without the settings file the seller's folder is taken from the working folder.
					this.pathFotos = this.pathDatosLeido?.PathDatosCompartido + this.clienteBuscado.Vendedor + "\\Fotos\\";
					if (Directory.Exists(this.pathFotos))
					{
						string[] files = Directory.GetFiles(this.pathFotos);
						for (int i = 0; i < files.Length; i++)
						{
							string archivo = files[i];
							// Photo file names are expected as idi_kind_yyyyMMdd plus an
							// extension. This takes the file's name, and the
							// next step drops the extension and splits on underscores. A name with
							// no dot, or a matching name with fewer than three parts or a date not
							// in yyyyMMdd form, throws.
							string nombreArchivo = Path.GetFileName(archivo);
							string[] partes = nombreArchivo.Substring(0, nombreArchivo.LastIndexOf('.')).Split(new char[]
							{
								'_'
							});
							// The comparison is exact and case-sensitive, so "123_I_x" matches idi
							// "123" but "0123_I_x" does not.
							if (partes[0] == idi)
							{
								DateTime dateTime = DateTime.ParseExact(partes[2], "yyyyMMdd", CultureInfo.InvariantCulture);
								// Kind "I" goes to the interior tab and any other kind goes to the
								// exterior tab. When two files of one kind match, the later one in
								// the listing replaces the picture, while both dates are appended
								// to the label.
								if (partes[1] == "I")
								{
									this.PBXfotoInterna.ImageLocation = archivo;
									this.LBLfechaFotoInterna.Text += dateTime.ToString("dd/MM/yyyy");
								}
								else
								{
									this.PBXfotoExterna.ImageLocation = archivo;
									this.LBLfechaFotoExterna.Text += dateTime.ToString("dd/MM/yyyy");
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// pathDatosLeido stays null when the settings file is missing, and a later search then
		/// looks for photos in the seller's folder under the working folder.
		/// </summary>
		private void FRMconsultaClientes_Load(object sender, EventArgs e)
		{
			if (File.Exists(PathDatosAplicacion.PathArchivoDesktop))
			{
				this.pathDatosLeido = PathDatosAplicacion.Leer(PathDatosAplicacion.PathArchivoDesktop);
			}
		}

		/// <summary>
		/// Before any search this does nothing; afterwards it opens a modal map for a one-client
		/// list.
		/// </summary>
		private void BTNverUbicacion_Click(object sender, EventArgs e)
		{
			if (this.clienteBuscado != null)
			{
				FRMmapa fRMmapa = new FRMmapa(new List<Cliente>
				{
					this.clienteBuscado
				}, null, "Ubicación del cliente " + this.clienteBuscado.Nombre);
				fRMmapa.ShowDialog();
			}
		}

		/// <summary>
		/// Puts the form back to its unselected state so the appending in the search click starts
		/// from the bare prefixes.
		/// </summary>
		private void BlanquearValores()
		{
			this.LBLcliente.Text = "No se seleccionó ningún cliente";
			this.LBLprovincia.Text = string.Empty;
			this.LBLdomicilio.Text = string.Empty;
			this.LBLlocalidad.Text = string.Empty;
			this.LBLidentificacionImpositiva.Text = string.Empty;
			this.LBLcategoriaIVA.Text = string.Empty;
			this.LBLtelefono.Text = string.Empty;
			this.LBLemail.Text = string.Empty;
			this.LBLtipo.Text = string.Empty;
			this.LBLvendedor.Text = string.Empty;
			this.LBLfechaFotoInterna.Text = "Imagen tomada el ";
			this.LBLfechaFotoExterna.Text = "Imagen tomada el ";
			this.PBXfotoExterna.ImageLocation = string.Empty;
			this.PBXfotoInterna.ImageLocation = string.Empty;
			// An empty location does not clear a picture loaded from an earlier one under Mono.
			this.PBXfotoExterna.Image = null;
			this.PBXfotoInterna.Image = null;
		}

		/// <summary>
		/// Disposes the designer container when there is one, then the form and its controls
		/// through the base class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls, stretches both photos to their boxes and wires the Load and button
		/// handlers, so Load has run before either button can be clicked.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FRMconsultaClientes));
			this.BTNbuscarCliente = new Button();
			this.label1 = new Label();
			this.LBLcliente = new Label();
			this.tabControl1 = new TabControl();
			this.tabPage1 = new TabPage();
			this.LBLfechaFotoInterna = new Label();
			this.PBXfotoInterna = new PictureBox();
			this.tabPage2 = new TabPage();
			this.LBLfechaFotoExterna = new Label();
			this.PBXfotoExterna = new PictureBox();
			this.BTNverUbicacion = new Button();
			this.LBLetiquetaDomicilio = new Label();
			this.LBLetiquetaLocalidad = new Label();
			this.LBLetiquetaProvincia = new Label();
			this.LBLetiquetaidentificacionImpositiva = new Label();
			this.LBLetiquetaCategoriaIVA = new Label();
			this.LBLetiquetaTelefono = new Label();
			this.LBLetiquetaVendedor = new Label();
			this.LBLetiquetaTipo = new Label();
			this.LBLetiquetaEmail = new Label();
			this.LBLemail = new Label();
			this.LBLidentificacionImpositiva = new Label();
			this.LBLprovincia = new Label();
			this.LBLlocalidad = new Label();
			this.LBLdomicilio = new Label();
			this.LBLcategoriaIVA = new Label();
			this.LBLvendedor = new Label();
			this.LBLtipo = new Label();
			this.LBLtelefono = new Label();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((ISupportInitialize)this.PBXfotoInterna).BeginInit();
			this.tabPage2.SuspendLayout();
			((ISupportInitialize)this.PBXfotoExterna).BeginInit();
			base.SuspendLayout();
			this.BTNbuscarCliente.Location = new Point(140, 19);
			this.BTNbuscarCliente.Name = "BTNbuscarCliente";
			this.BTNbuscarCliente.Size = new Size(43, 23);
			this.BTNbuscarCliente.TabIndex = 1;
			this.BTNbuscarCliente.Text = "...";
			this.BTNbuscarCliente.UseVisualStyleBackColor = true;
			this.BTNbuscarCliente.Click += new EventHandler(this.BTNbuscarCliente_Click);
			this.label1.AutoSize = true;
			this.label1.Location = new Point(25, 24);
			this.label1.Name = "label1";
			this.label1.Size = new Size(109, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Seleccione un cliente";
			this.LBLcliente.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.LBLcliente.Location = new Point(189, 22);
			this.LBLcliente.Name = "LBLcliente";
			this.LBLcliente.Size = new Size(502, 33);
			this.LBLcliente.TabIndex = 3;
			this.LBLcliente.Text = "No se seleccionó ningún cliente";
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new Point(24, 142);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new Size(740, 437);
			this.tabControl1.TabIndex = 4;
			this.tabPage1.Controls.Add(this.LBLfechaFotoInterna);
			this.tabPage1.Controls.Add(this.PBXfotoInterna);
			this.tabPage1.Location = new Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new Padding(3);
			this.tabPage1.Size = new Size(732, 411);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Foto Interna";
			this.tabPage1.UseVisualStyleBackColor = true;
			this.LBLfechaFotoInterna.AutoSize = true;
			this.LBLfechaFotoInterna.Location = new Point(7, 385);
			this.LBLfechaFotoInterna.Name = "LBLfechaFotoInterna";
			this.LBLfechaFotoInterna.Size = new Size(94, 13);
			this.LBLfechaFotoInterna.TabIndex = 3;
			this.LBLfechaFotoInterna.Text = "Imagen tomada el ";
			this.PBXfotoInterna.Location = new Point(6, 6);
			this.PBXfotoInterna.Name = "PBXfotoInterna";
			this.PBXfotoInterna.Size = new Size(720, 371);
			this.PBXfotoInterna.SizeMode = PictureBoxSizeMode.StretchImage;
			this.PBXfotoInterna.TabIndex = 0;
			this.PBXfotoInterna.TabStop = false;
			this.tabPage2.Controls.Add(this.LBLfechaFotoExterna);
			this.tabPage2.Controls.Add(this.PBXfotoExterna);
			this.tabPage2.Location = new Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new Padding(3);
			this.tabPage2.Size = new Size(732, 411);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Foto externa";
			this.tabPage2.UseVisualStyleBackColor = true;
			this.LBLfechaFotoExterna.AutoSize = true;
			this.LBLfechaFotoExterna.Location = new Point(6, 389);
			this.LBLfechaFotoExterna.Name = "LBLfechaFotoExterna";
			this.LBLfechaFotoExterna.Size = new Size(94, 13);
			this.LBLfechaFotoExterna.TabIndex = 3;
			this.LBLfechaFotoExterna.Text = "Imagen tomada el ";
			this.PBXfotoExterna.Location = new Point(6, 6);
			this.PBXfotoExterna.Name = "PBXfotoExterna";
			this.PBXfotoExterna.Size = new Size(720, 375);
			this.PBXfotoExterna.SizeMode = PictureBoxSizeMode.StretchImage;
			this.PBXfotoExterna.TabIndex = 0;
			this.PBXfotoExterna.TabStop = false;
			this.BTNverUbicacion.Location = new Point(696, 102);
			this.BTNverUbicacion.Name = "BTNverUbicacion";
			this.BTNverUbicacion.Size = new Size(64, 23);
			this.BTNverUbicacion.TabIndex = 5;
			this.BTNverUbicacion.Text = "Ver mapa";
			this.BTNverUbicacion.UseVisualStyleBackColor = true;
			this.BTNverUbicacion.Click += new EventHandler(this.BTNverUbicacion_Click);
			this.LBLetiquetaDomicilio.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.LBLetiquetaDomicilio.Location = new Point(475, 62);
			this.LBLetiquetaDomicilio.Name = "LBLetiquetaDomicilio";
			this.LBLetiquetaDomicilio.Size = new Size(67, 13);
			this.LBLetiquetaDomicilio.TabIndex = 6;
			this.LBLetiquetaDomicilio.Text = "Domicilio: ";
			this.LBLetiquetaLocalidad.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.LBLetiquetaLocalidad.Location = new Point(475, 84);
			this.LBLetiquetaLocalidad.Name = "LBLetiquetaLocalidad";
			this.LBLetiquetaLocalidad.Size = new Size(67, 13);
			this.LBLetiquetaLocalidad.TabIndex = 7;
			this.LBLetiquetaLocalidad.Text = "Localidad: ";
			this.LBLetiquetaProvincia.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.LBLetiquetaProvincia.Location = new Point(475, 107);
			this.LBLetiquetaProvincia.Name = "LBLetiquetaProvincia";
			this.LBLetiquetaProvincia.Size = new Size(67, 13);
			this.LBLetiquetaProvincia.TabIndex = 8;
			this.LBLetiquetaProvincia.Text = "Provincia: ";
			this.LBLetiquetaidentificacionImpositiva.AutoSize = true;
			this.LBLetiquetaidentificacionImpositiva.Location = new Point(251, 107);
			this.LBLetiquetaidentificacionImpositiva.Name = "LBLetiquetaidentificacionImpositiva";
			this.LBLetiquetaidentificacionImpositiva.Size = new Size(0, 13);
			this.LBLetiquetaidentificacionImpositiva.TabIndex = 9;
			this.LBLetiquetaCategoriaIVA.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.LBLetiquetaCategoriaIVA.Location = new Point(251, 84);
			this.LBLetiquetaCategoriaIVA.Name = "LBLetiquetaCategoriaIVA";
			this.LBLetiquetaCategoriaIVA.Size = new Size(93, 13);
			this.LBLetiquetaCategoriaIVA.TabIndex = 10;
			this.LBLetiquetaCategoriaIVA.Text = "Categoría IVA: ";
			this.LBLetiquetaTelefono.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.LBLetiquetaTelefono.Location = new Point(251, 62);
			this.LBLetiquetaTelefono.Name = "LBLetiquetaTelefono";
			this.LBLetiquetaTelefono.Size = new Size(64, 13);
			this.LBLetiquetaTelefono.TabIndex = 11;
			this.LBLetiquetaTelefono.Text = "Teléfono: ";
			this.LBLetiquetaVendedor.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.LBLetiquetaVendedor.Location = new Point(25, 107);
			this.LBLetiquetaVendedor.Name = "LBLetiquetaVendedor";
			this.LBLetiquetaVendedor.Size = new Size(65, 13);
			this.LBLetiquetaVendedor.TabIndex = 12;
			this.LBLetiquetaVendedor.Text = "Vendedor: ";
			this.LBLetiquetaTipo.AutoSize = true;
			this.LBLetiquetaTipo.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.LBLetiquetaTipo.Location = new Point(25, 84);
			this.LBLetiquetaTipo.Name = "LBLetiquetaTipo";
			this.LBLetiquetaTipo.Size = new Size(40, 13);
			this.LBLetiquetaTipo.TabIndex = 13;
			this.LBLetiquetaTipo.Text = "Tipo: ";
			this.LBLetiquetaEmail.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.LBLetiquetaEmail.Location = new Point(25, 62);
			this.LBLetiquetaEmail.Name = "LBLetiquetaEmail";
			this.LBLetiquetaEmail.Size = new Size(42, 13);
			this.LBLetiquetaEmail.TabIndex = 14;
			this.LBLetiquetaEmail.Text = "Email: ";
			this.LBLemail.AutoSize = true;
			this.LBLemail.Location = new Point(67, 62);
			this.LBLemail.Name = "LBLemail";
			this.LBLemail.Size = new Size(0, 13);
			this.LBLemail.TabIndex = 15;
			this.LBLidentificacionImpositiva.AutoSize = true;
			this.LBLidentificacionImpositiva.Location = new Point(256, 107);
			this.LBLidentificacionImpositiva.Name = "LBLidentificacionImpositiva";
			this.LBLidentificacionImpositiva.Size = new Size(0, 13);
			this.LBLidentificacionImpositiva.TabIndex = 17;
			this.LBLprovincia.AutoSize = true;
			this.LBLprovincia.Location = new Point(541, 107);
			this.LBLprovincia.Name = "LBLprovincia";
			this.LBLprovincia.Size = new Size(0, 13);
			this.LBLprovincia.TabIndex = 18;
			this.LBLlocalidad.AutoSize = true;
			this.LBLlocalidad.Location = new Point(542, 84);
			this.LBLlocalidad.Name = "LBLlocalidad";
			this.LBLlocalidad.Size = new Size(0, 13);
			this.LBLlocalidad.TabIndex = 19;
			this.LBLdomicilio.AutoSize = true;
			this.LBLdomicilio.Location = new Point(537, 62);
			this.LBLdomicilio.Name = "LBLdomicilio";
			this.LBLdomicilio.Size = new Size(0, 13);
			this.LBLdomicilio.TabIndex = 20;
			this.LBLcategoriaIVA.AutoSize = true;
			this.LBLcategoriaIVA.Location = new Point(343, 84);
			this.LBLcategoriaIVA.Name = "LBLcategoriaIVA";
			this.LBLcategoriaIVA.Size = new Size(0, 13);
			this.LBLcategoriaIVA.TabIndex = 21;
			this.LBLvendedor.AutoSize = true;
			this.LBLvendedor.Location = new Point(92, 107);
			this.LBLvendedor.Name = "LBLvendedor";
			this.LBLvendedor.Size = new Size(0, 13);
			this.LBLvendedor.TabIndex = 22;
			this.LBLtipo.AutoSize = true;
			this.LBLtipo.Location = new Point(62, 84);
			this.LBLtipo.Name = "LBLtipo";
			this.LBLtipo.Size = new Size(0, 13);
			this.LBLtipo.TabIndex = 23;
			this.LBLtelefono.AutoSize = true;
			this.LBLtelefono.Location = new Point(315, 62);
			this.LBLtelefono.Name = "LBLtelefono";
			this.LBLtelefono.Size = new Size(0, 13);
			this.LBLtelefono.TabIndex = 24;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(794, 585);
			base.Controls.Add(this.LBLtelefono);
			base.Controls.Add(this.LBLtipo);
			base.Controls.Add(this.LBLvendedor);
			base.Controls.Add(this.LBLcategoriaIVA);
			base.Controls.Add(this.LBLdomicilio);
			base.Controls.Add(this.LBLlocalidad);
			base.Controls.Add(this.LBLprovincia);
			base.Controls.Add(this.LBLidentificacionImpositiva);
			base.Controls.Add(this.LBLemail);
			base.Controls.Add(this.LBLetiquetaEmail);
			base.Controls.Add(this.LBLetiquetaTipo);
			base.Controls.Add(this.LBLetiquetaVendedor);
			base.Controls.Add(this.LBLetiquetaTelefono);
			base.Controls.Add(this.LBLetiquetaCategoriaIVA);
			base.Controls.Add(this.LBLetiquetaidentificacionImpositiva);
			base.Controls.Add(this.LBLetiquetaProvincia);
			base.Controls.Add(this.LBLetiquetaLocalidad);
			base.Controls.Add(this.LBLetiquetaDomicilio);
			base.Controls.Add(this.BTNverUbicacion);
			base.Controls.Add(this.tabControl1);
			base.Controls.Add(this.LBLcliente);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.BTNbuscarCliente);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.Name = "FRMconsultaClientes";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Consulta de Clientes";
			base.Load += new EventHandler(this.FRMconsultaClientes_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((ISupportInitialize)this.PBXfotoInterna).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			((ISupportInitialize)this.PBXfotoExterna).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
