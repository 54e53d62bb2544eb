/*
 * Edits a MedioPago object in a modal dialog. On load it fills the property list and type combo
 * from enum names, reads ConfiguracionDesktop for currency choices and stored number-padding
 * entries, and then copies the object's values into the controls. Checking properties enables the
 * padding group and the bank-list checkbox, and rebuilds the PPC date choices through
 * CargarFechasPPC. Saving validates code, description and type, writes the controls back into
 * MedioPagoActual, may update one padding entry in the configuration, and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PriraZo.Negocio;

namespace PriraZo.Desktop
{
	public class FRMmedioPago : Form
	{
		/// <summary>
		/// The object being edited: Load reads every field from it and BTNguardar_Click writes into
		/// it, so it must be non-null before the form loads.
		/// </summary>
		private MedioPago MedioPagoActual;
		private Label label2;
		private Label label1;
		private Button BTNguardar;
		private Button BTNcancelar;
		public TextBox TXTdescripcion;
		public TextBox TXTcodigo;
		private ErrorProvider ERPdatos;
		private CheckBox CHKesRetencion;
		private Label label3;
		private CheckBox CHKaceptaNegativos;
		private GroupBox groupBox2;
		private GroupBox groupBox1;
		private GroupBox GPBcompletarNumeroMedioPago;
		private TextBox TXTcaracterRelleno;
		private Label label5;
		private NumericUpDown NUDlongitudNumero;
		private Label label4;
		private GroupBox GRBfechaPPC;
		private CheckBox CHKusarEnPPC;
		private ComboBox CMBfechaPPC;
		private CheckBox CHKutilizaListaDeBancos;
		private ListView LSVpropiedades;
		private ColumnHeader CHpropiedades;
		private CheckBox CHKcontrolaLimiteDeCredito;
		private Label label6;
		private ComboBox CMBtipo;
		private ComboBox CMBmoneda;
		private Label label7;
		private IContainer components = null;

		/// <summary>
		/// InitializeComponent builds the controls and wires the handlers; the element is only read
		/// later, when Load fires.
		/// </summary>
		public FRMmedioPago(MedioPago elemento)
		{
			this.InitializeComponent();
			this.MedioPagoActual = elemento;
		}

		/// <summary>
		/// Inserts a space before every character after the first whose string equals its
		/// upper-case form, so "FechaDePago" becomes "Fecha De Pago". Digits also count as upper
		/// case ("Abc1" gives "Abc 1"). An empty string returns empty.
		/// </summary>
		public static string SepararEnumeracion(string enumeracion)
		{
			StringBuilder stringBuilder = new StringBuilder();
			int num = 0;
			foreach (char c in enumeracion)
			{
				if (num > 0 && c.ToString() == c.ToString().ToUpper())
				{
					stringBuilder.Append(" ");
				}
				stringBuilder.Append(c.ToString());
				num++;
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Removes every space, turning the combo text "Fecha De Pago" back into the enum name
		/// "FechaDePago" that Enum.Parse needs on save.
		/// </summary>
		public static string JuntarEnumeracion(string enumeracion)
		{
			StringBuilder stringBuilder = new StringBuilder();
			foreach (char value in enumeracion)
			{
				if (value != ' ')
				{
					stringBuilder.Append(value.ToString());
				}
			}
			return stringBuilder.ToString();
		}

		private void BTNcancelar_Click(object sender, EventArgs e)
		{
			// Only sets DialogResult; no field of MedioPagoActual is written.
			base.DialogResult = DialogResult.Cancel;
		}

		private void BTNguardar_Click(object sender, EventArgs e)
		{
			// The checks run in order (code, description, type). The first failure marks its
			// control, focuses it and returns before anything is written; TXT_TextChanged clears
			// the mark.
			if (this.TXTcodigo.Text.Trim().Length == 0)
			{
				this.ERPdatos.SetError(this.TXTcodigo, "Debe ingresar un código para el medio de pago");
				this.TXTcodigo.Focus();
				return;
			}
			if (this.TXTdescripcion.Text.Trim().Length == 0)
			{
				this.ERPdatos.SetError(this.TXTdescripcion, "Debe ingresar una descripción para el medio de pago");
				this.TXTdescripcion.Focus();
				return;
			}
			// The string overload of IsDefined requires an exact, case-sensitive member name,
			// which rejects typed text that is not a Tipos name.
			if (!Enum.IsDefined(typeof(MedioPago.Tipos), this.CMBtipo.Text))
			{
				this.ERPdatos.SetError(this.CMBtipo, "Debe seleccionar un tipo para el medio de pago");
				this.CMBtipo.Focus();
				return;
			}
			this.MedioPagoActual.Codigo = this.TXTcodigo.Text.Trim();
			this.MedioPagoActual.Descripcion = this.TXTdescripcion.Text.Trim();
			this.MedioPagoActual.AceptaNegativos = this.CHKaceptaNegativos.Checked;
			this.MedioPagoActual.UtilizaListaDeBancos = this.CHKutilizaListaDeBancos.Checked;
			this.MedioPagoActual.CalculaPPC = this.CHKusarEnPPC.Checked;
			this.MedioPagoActual.Tipo = (MedioPago.Tipos)Enum.Parse(typeof(MedioPago.Tipos), this.CMBtipo.Text);
			// Moneda is written only when both currency descriptions are configured; otherwise it
			// keeps its value. Matching is by prefix because items read "Description (symbol)".
			// The first currency is tested first and wins if both descriptions share that prefix.
			ConfiguracionDesktop configuracionDesktop = ConfiguracionDesktop.Leer();
			if (configuracionDesktop.DescripcionMoneda.Length > 0 && configuracionDesktop.DescripcionSegundaMoneda.Length > 0)
			{
				if (this.CMBmoneda.Text.StartsWith(configuracionDesktop.DescripcionMoneda))
				{
					this.MedioPagoActual.Moneda = configuracionDesktop.DescripcionMoneda;
				}
				else if (this.CMBmoneda.Text.StartsWith(configuracionDesktop.DescripcionSegundaMoneda))
				{
					this.MedioPagoActual.Moneda = configuracionDesktop.DescripcionSegundaMoneda;
				}
				else
				{
					this.MedioPagoActual.Moneda = string.Empty;
				}
			}
			// EsRetencion is derived from Tipo: the four retention types check the hidden box, and
			// any other type clears it.
			if (this.MedioPagoActual.Tipo == MedioPago.Tipos.Retencion || this.MedioPagoActual.Tipo == MedioPago.Tipos.RetencionIva || this.MedioPagoActual.Tipo == MedioPago.Tipos.RetencionIibb || this.MedioPagoActual.Tipo == MedioPago.Tipos.RetencionGanancias)
			{
				this.CHKesRetencion.Checked = true;
			}
			else
			{
				this.CHKesRetencion.Checked = false;
			}
			this.MedioPagoActual.EsRetencion = this.CHKesRetencion.Checked;
			// With PPC unchecked the list is empty and SelectedIndex is -1, so FechaPPC keeps its
			// earlier value.
			if (this.CMBfechaPPC.SelectedIndex > -1)
			{
				this.MedioPagoActual.FechaPPC = (MedioPago.FechasPPC)Enum.Parse(typeof(MedioPago.FechasPPC), FRMmedioPago.JuntarEnumeracion(this.CMBfechaPPC.Items[this.CMBfechaPPC.SelectedIndex].ToString()));
			}
			this.MedioPagoActual.ControlaLimiteDeCredito = this.CHKcontrolaLimiteDeCredito.Checked;
			// Propiedades is rebuilt from the checked items, whose Text is the enum name; any text
			// that fails to parse is silently skipped.
			this.MedioPagoActual.Propiedades.Clear();
			for (int i = 0; i < this.LSVpropiedades.CheckedItems.Count; i++)
			{
				try
				{
					this.MedioPagoActual.Propiedades.Add((MedioPago.NombresPropiedades)Enum.Parse(typeof(MedioPago.NombresPropiedades), this.LSVpropiedades.CheckedItems[i].Text));
				}
				catch
				{
				}
			}
			// Entries are "code|length|fill". The query takes the index of the first entry whose
			// first field equals Codigo and overwrites it, otherwise it appends. For example, code
			// CH, length 8 and fill 0 store "CH|8|0". A length of 0 leaves the configuration
			// unsaved.
			if (this.GPBcompletarNumeroMedioPago.Enabled && this.NUDlongitudNumero.Value > 0m)
			{
				IEnumerable<int> enumerable = from int m in (from string m in configuracionDesktop.CompletarNumeroMedioPago
				where m.Split(new char[]
				{
					'|'
				})[0] == this.MedioPagoActual.Codigo
				select m).Select((string m) => configuracionDesktop.CompletarNumeroMedioPago.IndexOf(m))
				select m;
				if (enumerable.Any<int>())
				{
					int index = Convert.ToInt32(enumerable.First<int>());
					configuracionDesktop.CompletarNumeroMedioPago[index] = this.MedioPagoActual.Codigo + "|" + this.NUDlongitudNumero.Value.ToString() + "|" + this.TXTcaracterRelleno.Text;
				}
				else
				{
					configuracionDesktop.CompletarNumeroMedioPago.Add(this.MedioPagoActual.Codigo + "|" + this.NUDlongitudNumero.Value.ToString() + "|" + this.TXTcaracterRelleno.Text);
				}
				ConfiguracionDesktop.Guardar(configuracionDesktop);
			}
			base.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Items are added with the enum name as key, so the later IndexOfKey lookups resolve. The
		/// index 0 default for CMBtipo is replaced by the object's Tipo below.
		/// </summary>
		private void FRMelementoEnumerado_Load(object sender, EventArgs e)
		{
			foreach (string text in Enum.GetNames(typeof(MedioPago.NombresPropiedades)))
			{
				this.LSVpropiedades.Items.Add(text.ToString(), text.ToString(), 0);
			}
			foreach (string s in Enum.GetNames(typeof(MedioPago.Tipos)))
			{
				this.CMBtipo.Items.Add(s.ToString());
			}
			this.CMBtipo.SelectedIndex = 0;
			ConfiguracionDesktop configuracionDesktop = ConfiguracionDesktop.Leer();
			// The blank first item lets no currency be chosen. The combo is disabled when either
			// description is empty.
			if (configuracionDesktop.DescripcionMoneda.Length > 0 && configuracionDesktop.DescripcionSegundaMoneda.Length > 0)
			{
				this.CMBmoneda.Items.Add(string.Empty);
				this.CMBmoneda.Items.Add(configuracionDesktop.DescripcionMoneda + " (" + configuracionDesktop.SimboloMoneda + ")");
				this.CMBmoneda.Items.Add(configuracionDesktop.DescripcionSegundaMoneda + " (" + configuracionDesktop.SimboloSegundaMoneda + ")");
				if (this.MedioPagoActual.Moneda == configuracionDesktop.DescripcionMoneda)
				{
					this.CMBmoneda.Text = this.MedioPagoActual.Moneda + " (" + configuracionDesktop.SimboloMoneda + ")";
				}
				else if (this.MedioPagoActual.Moneda == configuracionDesktop.DescripcionSegundaMoneda)
				{
					this.CMBmoneda.Text = this.MedioPagoActual.Moneda + " (" + configuracionDesktop.SimboloSegundaMoneda + ")";
				}
			}
			else
			{
				this.CMBmoneda.Enabled = false;
			}
			this.TXTcodigo.Text = this.MedioPagoActual.Codigo;
			this.TXTdescripcion.Text = this.MedioPagoActual.Descripcion;
			// Setting CHKusarEnPPC to true raises CheckedChanged, which enables the date group;
			// false leaves it disabled. Checking list items below fires ItemChecked as well, so
			// the date list is rebuilt several times, and the final call at the end settles it.
			this.CHKesRetencion.Checked = this.MedioPagoActual.EsRetencion;
			this.CHKaceptaNegativos.Checked = this.MedioPagoActual.AceptaNegativos;
			this.CHKusarEnPPC.Checked = this.MedioPagoActual.CalculaPPC;
			this.CMBtipo.Text = this.MedioPagoActual.Tipo.ToString();
			this.CHKcontrolaLimiteDeCredito.Checked = this.MedioPagoActual.ControlaLimiteDeCredito;
			// Each stored property checks its item. A number property enables padding and loads
			// length and fill from the entry matching Codigo. A missing key, or an entry with
			// fewer than three fields, throws and is swallowed by the catch.
			foreach (MedioPago.NombresPropiedades nombresPropiedades in this.MedioPagoActual.Propiedades)
			{
				try
				{
					this.LSVpropiedades.Items[this.LSVpropiedades.Items.IndexOfKey(nombresPropiedades.ToString())].Checked = true;
					if (nombresPropiedades == MedioPago.NombresPropiedades.NroDeCheque || nombresPropiedades == MedioPago.NombresPropiedades.NroMedioDePago || nombresPropiedades == MedioPago.NombresPropiedades.NroRetencion)
					{
						this.GPBcompletarNumeroMedioPago.Enabled = true;
						IEnumerable<string> enumerable = from string m in configuracionDesktop.CompletarNumeroMedioPago
						where m.Split(new char[]
						{
							'|'
						})[0] == this.MedioPagoActual.Codigo
						select m;
						if (enumerable.Any<string>())
						{
							this.NUDlongitudNumero.Value = Convert.ToDecimal(enumerable.First<string>().Split(new char[]
							{
								'|'
							})[1]);
							this.TXTcaracterRelleno.Text = enumerable.First<string>().Split(new char[]
							{
								'|'
							})[2];
						}
					}
				}
				catch
				{
				}
				if (nombresPropiedades == MedioPago.NombresPropiedades.Banco)
				{
					this.CHKutilizaListaDeBancos.Enabled = true;
				}
			}
			// Restored after the loop, by which point Banco has already set the checkbox's enabled
			// state.
			this.CHKutilizaListaDeBancos.Checked = this.MedioPagoActual.UtilizaListaDeBancos;
			this.CargarFechasPPC();
		}

		/// <summary>
		/// Shared by both text boxes; it clears every error mark, including one on CMBtipo.
		/// </summary>
		private void TXT_TextChanged(object sender, EventArgs e)
		{
			this.ERPdatos.Clear();
		}

		/// <summary>
		/// Keeps the date group's enabled state in step with the checkbox and refreshes its
		/// choices.
		/// </summary>
		private void CHKusarEnPPC_CheckedChanged(object sender, EventArgs e)
		{
			this.GRBfechaPPC.Enabled = this.CHKusarEnPPC.Checked;
			this.CargarFechasPPC();
		}

		/// <summary>
		/// When PPC is checked, Movimiento is always offered, plus each date whose property is
		/// checked, all in spaced form. The first item is selected, then the stored FechaPPC if it
		/// is listed. For example, with stored FechaVencimiento unchecked the selection falls back
		/// to Movimiento. The lookups need the property list already filled by Load.
		/// </summary>
		private void CargarFechasPPC()
		{
			this.CMBfechaPPC.Items.Clear();
			if (this.CHKusarEnPPC.Checked)
			{
				this.CMBfechaPPC.Items.Add(FRMmedioPago.SepararEnumeracion(MedioPago.FechasPPC.Movimiento.ToString()));
				if (this.LSVpropiedades.Items[this.LSVpropiedades.Items.IndexOfKey(MedioPago.NombresPropiedades.FechaDePago.ToString())].Checked)
				{
					this.CMBfechaPPC.Items.Add(FRMmedioPago.SepararEnumeracion(MedioPago.FechasPPC.FechaDePago.ToString()));
				}
				if (this.LSVpropiedades.Items[this.LSVpropiedades.Items.IndexOfKey(MedioPago.NombresPropiedades.FechaVencimiento.ToString())].Checked)
				{
					this.CMBfechaPPC.Items.Add(FRMmedioPago.SepararEnumeracion(MedioPago.FechasPPC.FechaVencimiento.ToString()));
				}
				if (this.LSVpropiedades.Items[this.LSVpropiedades.Items.IndexOfKey(MedioPago.NombresPropiedades.FechaDeDeposito.ToString())].Checked)
				{
					this.CMBfechaPPC.Items.Add(FRMmedioPago.SepararEnumeracion(MedioPago.FechasPPC.FechaDeDeposito.ToString()));
				}
				this.CMBfechaPPC.SelectedIndex = 0;
				if (this.CMBfechaPPC.Items.Contains(FRMmedioPago.SepararEnumeracion(this.MedioPagoActual.FechaPPC.ToString())))
				{
					this.CMBfechaPPC.SelectedIndex = this.CMBfechaPPC.Items.IndexOf(FRMmedioPago.SepararEnumeracion(this.MedioPagoActual.FechaPPC.ToString()));
				}
			}
		}

		/// <summary>
		/// The three number properties switch the padding group with the clicked item's state. The
		/// bank checkbox follows the Banco item, with the try covering a missing key. Dates are
		/// rebuilt because date properties may have changed.
		/// </summary>
		private void LSVpropiedades_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			if (e.Item.Name == "NroRetencion" || e.Item.Name == "NroMedioDePago" || e.Item.Name == "NroDeCheque")
			{
				this.GPBcompletarNumeroMedioPago.Enabled = e.Item.Checked;
			}
			try
			{
				this.CHKutilizaListaDeBancos.Enabled = this.LSVpropiedades.Items[this.LSVpropiedades.Items.IndexOfKey(MedioPago.NombresPropiedades.Banco.ToString())].Checked;
			}
			catch
			{
			}
			this.CargarFechasPPC();
		}

		/// <summary>
		/// components owns ERPdatos, so disposing it releases the error provider.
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
		/// Besides layout, this wires every handler this class relies on. The padding group, date
		/// group and bank checkbox start disabled, CHKesRetencion is hidden, and TXTcaracterRelleno
		/// is limited to one character.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FRMmedioPago));
			this.TXTdescripcion = new TextBox();
			this.TXTcodigo = new TextBox();
			this.label2 = new Label();
			this.label1 = new Label();
			this.BTNguardar = new Button();
			this.BTNcancelar = new Button();
			this.ERPdatos = new ErrorProvider(this.components);
			this.CHKesRetencion = new CheckBox();
			this.CHKaceptaNegativos = new CheckBox();
			this.label3 = new Label();
			this.groupBox1 = new GroupBox();
			this.CMBtipo = new ComboBox();
			this.label6 = new Label();
			this.GRBfechaPPC = new GroupBox();
			this.CMBfechaPPC = new ComboBox();
			this.CHKusarEnPPC = new CheckBox();
			this.CHKcontrolaLimiteDeCredito = new CheckBox();
			this.CHKutilizaListaDeBancos = new CheckBox();
			this.groupBox2 = new GroupBox();
			this.LSVpropiedades = new ListView();
			this.CHpropiedades = new ColumnHeader();
			this.GPBcompletarNumeroMedioPago = new GroupBox();
			this.TXTcaracterRelleno = new TextBox();
			this.label5 = new Label();
			this.NUDlongitudNumero = new NumericUpDown();
			this.label4 = new Label();
			this.CMBmoneda = new ComboBox();
			this.label7 = new Label();
			((ISupportInitialize)this.ERPdatos).BeginInit();
			this.groupBox1.SuspendLayout();
			this.GRBfechaPPC.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.GPBcompletarNumeroMedioPago.SuspendLayout();
			((ISupportInitialize)this.NUDlongitudNumero).BeginInit();
			base.SuspendLayout();
			this.TXTdescripcion.Location = new Point(120, 55);
			this.TXTdescripcion.Name = "TXTdescripcion";
			this.TXTdescripcion.Size = new Size(459, 21);
			this.TXTdescripcion.TabIndex = 1;
			this.TXTdescripcion.TextChanged += this.TXT_TextChanged;
			this.TXTcodigo.Location = new Point(120, 29);
			this.TXTcodigo.Name = "TXTcodigo";
			this.TXTcodigo.Size = new Size(459, 21);
			this.TXTcodigo.TabIndex = 0;
			this.TXTcodigo.TextChanged += this.TXT_TextChanged;
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label2.Location = new Point(16, 58);
			this.label2.Name = "label2";
			this.label2.Size = new Size(78, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "Descripción:";
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label1.Location = new Point(16, 32);
			this.label1.Name = "label1";
			this.label1.Size = new Size(52, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Código:";
			this.BTNguardar.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.BTNguardar.Location = new Point(163, 516);
			this.BTNguardar.Name = "BTNguardar";
			this.BTNguardar.Size = new Size(148, 33);
			this.BTNguardar.TabIndex = 0;
			this.BTNguardar.Text = "Guardar";
			this.BTNguardar.UseVisualStyleBackColor = true;
			this.BTNguardar.Click += this.BTNguardar_Click;
			this.BTNcancelar.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.BTNcancelar.Location = new Point(318, 516);
			this.BTNcancelar.Name = "BTNcancelar";
			this.BTNcancelar.Size = new Size(148, 33);
			this.BTNcancelar.TabIndex = 1;
			this.BTNcancelar.Text = "Cancelar";
			this.BTNcancelar.UseVisualStyleBackColor = true;
			this.BTNcancelar.Click += this.BTNcancelar_Click;
			this.ERPdatos.ContainerControl = this;
			this.CHKesRetencion.AutoSize = true;
			this.CHKesRetencion.Location = new Point(19, 109);
			this.CHKesRetencion.Name = "CHKesRetencion";
			this.CHKesRetencion.Size = new Size(45, 17);
			this.CHKesRetencion.TabIndex = 2;
			this.CHKesRetencion.Text = "Ret";
			this.CHKesRetencion.UseVisualStyleBackColor = true;
			this.CHKesRetencion.Visible = false;
			this.CHKaceptaNegativos.AutoSize = true;
			this.CHKaceptaNegativos.Location = new Point(120, 86);
			this.CHKaceptaNegativos.Name = "CHKaceptaNegativos";
			this.CHKaceptaNegativos.Size = new Size(182, 17);
			this.CHKaceptaNegativos.TabIndex = 3;
			this.CHKaceptaNegativos.Text = "Acepta valores en negativo";
			this.CHKaceptaNegativos.UseVisualStyleBackColor = true;
			this.label3.AutoSize = true;
			this.label3.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label3.Location = new Point(16, 86);
			this.label3.Name = "label3";
			this.label3.Size = new Size(97, 13);
			this.label3.TabIndex = 14;
			this.label3.Text = "Otras opciones:";
			this.groupBox1.Controls.Add(this.CMBmoneda);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.CMBtipo);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.GRBfechaPPC);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.CHKusarEnPPC);
			this.groupBox1.Controls.Add(this.CHKesRetencion);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.CHKcontrolaLimiteDeCredito);
			this.groupBox1.Controls.Add(this.CHKutilizaListaDeBancos);
			this.groupBox1.Controls.Add(this.CHKaceptaNegativos);
			this.groupBox1.Controls.Add(this.TXTcodigo);
			this.groupBox1.Controls.Add(this.TXTdescripcion);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Location = new Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(602, 215);
			this.groupBox1.TabIndex = 15;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Datos Generales";
			this.CMBtipo.FormattingEnabled = true;
			this.CMBtipo.Location = new Point(120, 162);
			this.CMBtipo.Name = "CMBtipo";
			this.CMBtipo.Size = new Size(451, 21);
			this.CMBtipo.TabIndex = 17;
			this.label6.AutoSize = true;
			this.label6.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label6.Location = new Point(16, 165);
			this.label6.Name = "label6";
			this.label6.Size = new Size(40, 13);
			this.label6.TabIndex = 16;
			this.label6.Text = "Tipo :";
			this.GRBfechaPPC.Controls.Add(this.CMBfechaPPC);
			this.GRBfechaPPC.Enabled = false;
			this.GRBfechaPPC.Location = new Point(328, 109);
			this.GRBfechaPPC.Name = "GRBfechaPPC";
			this.GRBfechaPPC.Size = new Size(251, 41);
			this.GRBfechaPPC.TabIndex = 15;
			this.GRBfechaPPC.TabStop = false;
			this.GRBfechaPPC.Text = "Fecha a utilizar en el cálculo del PPC";
			this.CMBfechaPPC.FormattingEnabled = true;
			this.CMBfechaPPC.Location = new Point(6, 16);
			this.CMBfechaPPC.Name = "CMBfechaPPC";
			this.CMBfechaPPC.Size = new Size(237, 21);
			this.CMBfechaPPC.TabIndex = 0;
			this.CHKusarEnPPC.AutoSize = true;
			this.CHKusarEnPPC.Location = new Point(328, 86);
			this.CHKusarEnPPC.Name = "CHKusarEnPPC";
			this.CHKusarEnPPC.Size = new Size(201, 17);
			this.CHKusarEnPPC.TabIndex = 6;
			this.CHKusarEnPPC.Text = "Se utiliza en el cálculo del PPC";
			this.CHKusarEnPPC.UseVisualStyleBackColor = true;
			this.CHKusarEnPPC.CheckedChanged += this.CHKusarEnPPC_CheckedChanged;
			this.CHKcontrolaLimiteDeCredito.Location = new Point(120, 126);
			this.CHKcontrolaLimiteDeCredito.Name = "CHKcontrolaLimiteDeCredito";
			this.CHKcontrolaLimiteDeCredito.Size = new Size(195, 30);
			this.CHKcontrolaLimiteDeCredito.TabIndex = 5;
			this.CHKcontrolaLimiteDeCredito.Text = "Se utiliza en el control de límite de crédito";
			this.CHKcontrolaLimiteDeCredito.UseVisualStyleBackColor = true;
			this.CHKutilizaListaDeBancos.AutoSize = true;
			this.CHKutilizaListaDeBancos.Enabled = false;
			this.CHKutilizaListaDeBancos.Location = new Point(120, 107);
			this.CHKutilizaListaDeBancos.Name = "CHKutilizaListaDeBancos";
			this.CHKutilizaListaDeBancos.Size = new Size(149, 17);
			this.CHKutilizaListaDeBancos.TabIndex = 4;
			this.CHKutilizaListaDeBancos.Text = "Utiliza lista de bancos";
			this.CHKutilizaListaDeBancos.UseVisualStyleBackColor = true;
			this.groupBox2.Controls.Add(this.LSVpropiedades);
			this.groupBox2.Controls.Add(this.GPBcompletarNumeroMedioPago);
			this.groupBox2.Location = new Point(12, 233);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(602, 271);
			this.groupBox2.TabIndex = 16;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Propiedades que posee el medio de pago";
			this.LSVpropiedades.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
			this.LSVpropiedades.CheckBoxes = true;
			this.LSVpropiedades.Columns.AddRange(new ColumnHeader[]
			{
				this.CHpropiedades
			});
			this.LSVpropiedades.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LSVpropiedades.HeaderStyle = ColumnHeaderStyle.None;
			this.LSVpropiedades.Location = new Point(19, 20);
			this.LSVpropiedades.Name = "LSVpropiedades";
			this.LSVpropiedades.Size = new Size(560, 179);
			this.LSVpropiedades.TabIndex = 0;
			this.LSVpropiedades.UseCompatibleStateImageBehavior = false;
			this.LSVpropiedades.View = View.Details;
			this.LSVpropiedades.ItemChecked += this.LSVpropiedades_ItemChecked;
			this.CHpropiedades.Text = "Propiedades";
			this.CHpropiedades.Width = 500;
			this.GPBcompletarNumeroMedioPago.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.GPBcompletarNumeroMedioPago.Controls.Add(this.TXTcaracterRelleno);
			this.GPBcompletarNumeroMedioPago.Controls.Add(this.label5);
			this.GPBcompletarNumeroMedioPago.Controls.Add(this.NUDlongitudNumero);
			this.GPBcompletarNumeroMedioPago.Controls.Add(this.label4);
			this.GPBcompletarNumeroMedioPago.Enabled = false;
			this.GPBcompletarNumeroMedioPago.Location = new Point(19, 205);
			this.GPBcompletarNumeroMedioPago.Name = "GPBcompletarNumeroMedioPago";
			this.GPBcompletarNumeroMedioPago.Size = new Size(560, 61);
			this.GPBcompletarNumeroMedioPago.TabIndex = 3;
			this.GPBcompletarNumeroMedioPago.TabStop = false;
			this.GPBcompletarNumeroMedioPago.Text = "Completar número medio pago";
			this.TXTcaracterRelleno.Location = new Point(452, 28);
			this.TXTcaracterRelleno.MaxLength = 1;
			this.TXTcaracterRelleno.Name = "TXTcaracterRelleno";
			this.TXTcaracterRelleno.Size = new Size(100, 21);
			this.TXTcaracterRelleno.TabIndex = 1;
			this.label5.AutoSize = true;
			this.label5.Location = new Point(306, 28);
			this.label5.Name = "label5";
			this.label5.Size = new Size(123, 13);
			this.label5.TabIndex = 2;
			this.label5.Text = "Caracter de relleno:";
			this.NUDlongitudNumero.Location = new Point(158, 28);
			this.NUDlongitudNumero.Name = "NUDlongitudNumero";
			this.NUDlongitudNumero.Size = new Size(120, 21);
			this.NUDlongitudNumero.TabIndex = 0;
			this.NUDlongitudNumero.TextAlign = HorizontalAlignment.Right;
			this.label4.AutoSize = true;
			this.label4.Location = new Point(6, 28);
			this.label4.Name = "label4";
			this.label4.Size = new Size(129, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "Longitud del número:";
			this.CMBmoneda.FormattingEnabled = true;
			this.CMBmoneda.Location = new Point(120, 189);
			this.CMBmoneda.Name = "CMBmoneda";
			this.CMBmoneda.Size = new Size(451, 21);
			this.CMBmoneda.TabIndex = 18;
			this.label7.AutoSize = true;
			this.label7.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label7.Location = new Point(16, 192);
			this.label7.Name = "label7";
			this.label7.Size = new Size(60, 13);
			this.label7.TabIndex = 18;
			this.label7.Text = "Moneda :";
			base.AutoScaleDimensions = new SizeF(7f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(630, 561);
			base.ControlBox = false;
			base.Controls.Add(this.groupBox2);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.BTNcancelar);
			base.Controls.Add(this.BTNguardar);
			this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "FRMmedioPago";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Medio de Pago";
			base.Load += this.FRMelementoEnumerado_Load;
			((ISupportInitialize)this.ERPdatos).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.GRBfechaPPC.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.GPBcompletarNumeroMedioPago.ResumeLayout(false);
			this.GPBcompletarNumeroMedioPago.PerformLayout();
			((ISupportInitialize)this.NUDlongitudNumero).EndInit();
			base.ResumeLayout(false);
		}
	}
}
