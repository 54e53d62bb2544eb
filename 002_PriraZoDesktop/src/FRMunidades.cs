/*
 * Windows Forms screen that lists units by description and lets the user add, edit or delete one.
 * ElementosLista fills the list box and the unidades list together, so a list index maps to the
 * Unidad at the same position, and the edit and delete handlers rely on that. New and edited units
 * go through the FRMunidad dialog and are saved only when it returns OK. After each save or delete
 * the list is reloaded, keeping the previous selection where possible. A data context is built
 * from ConfiguracionDesktop settings on construction, and its connection is closed when the form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.Linq;
using System.Threading;

using PriraZo.Negocio;
namespace PriraZo.Desktop
{
    public class FRMunidades : Form
    {
        /// <summary>
        /// Unit last created or picked for edit or delete, set by the button handlers before the
        /// dialog or confirmation is shown.
        /// </summary>
        public Unidad UnidadActual;
        private Button BTNeliminar;
        private Button BTNmodificar;
        private Button BTNnuevo;
        private ListBox LSTdescripciones;
        /// <summary>
        /// ConexionPriraZo replaces this instance with one built from configuration; if that throws
        /// before the assignment, this default instance remains.
        /// </summary>
        PriraZoDataContext PriraZo = new PriraZoDataContext();
        List<Unidad> unidades = new List<Unidad>();
        private IContainer components = null;

        public FRMunidades()
        {
            InitializeComponent();
            // Errors here are logged and swallowed, so the form still opens when the connection
            // cannot be made.
            ConexionPriraZo();
        }

        private void ConexionPriraZo()
        {
            try
            {
                ConfiguracionDesktop cfg = ConfiguracionDesktop.Leer();
                // SQL Server connection string from the four configuration values, with a
                // 60-second connection timeout.
                string SQLConn = String.Format("Data Source = {0} ; Initial Catalog = {1} ; User ID = {2}; Password = {3}; Connection Timeout = 60"
                    , cfg.Servidor, cfg.BaseDatos, cfg.Usuario, cfg.Contraseña);
                PriraZo = new PriraZoDataContext(SQLConn);
                PriraZo.Connection.Open();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private void FRMunidades_Load(object sender, EventArgs e)
        {
            // Makes the first entry of Conexion.Conexiones current before the list is read.
            Conexion.Actual = Conexion.Conexiones[0];
            ActualizarLista();
        }

        private void ActualizarLista()
        {
            // Saved before clearing so the same row is reselected after reload; e.g. if row 3 was
            // selected and a delete leaves 3 items, index 3 is out of range, the setter throws and
            // the catch falls back to row 0.
            int seleccion = LSTdescripciones.SelectedIndex;

            LSTdescripciones.Items.Clear();
            // Cleared with the items so ElementosLista rebuilds both lists in the same order.
            unidades.Clear();

            LSTdescripciones.Items.AddRange(ElementosLista());
            try
            {
                LSTdescripciones.SelectedIndex = seleccion;

            }
            catch
            {
                if (LSTdescripciones.Items.Count > 0)
                {
                    LSTdescripciones.SelectedIndex = 0;
                }

            }

        }

        public virtual string[] ElementosLista()
        {
            List<string> elementos = new List<string>();

            // Column order matters: GetInt32(0) reads Idi and GetString(1) reads Descripcion.
            var dr = Unidad.Tabla(new string[] { "Idi", "Descripcion" });
            while (dr.Read())
            {
                var unidad = new Unidad();
                unidad.Idi = dr.GetInt32(0);
                unidad.Descripcion = dr.GetString(1);

                unidades.Add(unidad);
                elementos.Add(unidad.Descripcion);
            }
            dr.Close();

            return elementos.ToArray();
        }

        private void FRMunidades_FormClosing(object sender, FormClosingEventArgs e)
        {
            PriraZo.Connection.Close();
        }

        private void BTNnuevo_Click(object sender, EventArgs e)
        {
            UnidadActual = new Unidad();
            // The identifier is assigned before the dialog opens, so the editor receives a unit
            // that already has its Idi.
            UnidadActual.Idi = Unidad.NuevoIdi();
            FRMunidad frm = new FRMunidad(UnidadActual);
            frm.Text = "Nueva unidad";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Saving happens only on OK; cancelling the dialog stores nothing.
                UnidadActual.Guardar();
                ActualizarLista();
            }
        }

        private void BTNmodificar_Click(object sender, EventArgs e)
        {
            if (LSTdescripciones.SelectedIndex > -1)
            {
                // Valid because unidades holds units at the same positions as the list items.
                UnidadActual = unidades[LSTdescripciones.SelectedIndex];
                FRMunidad frm = new FRMunidad(UnidadActual);
                frm.Text = "Modificar unidad";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    UnidadActual.Guardar();
                    ActualizarLista();
                }
            }
        }

        private void BTNeliminar_Click(object sender, EventArgs e)
        {
            if (LSTdescripciones.SelectedIndex > -1)
            {
                UnidadActual = unidades[LSTdescripciones.SelectedIndex];
                if (MessageBox.Show(
                    "¿Está seguro de que desea eliminar la unidad seleccionada?"
                    , "Eliminar unidad"
                    , MessageBoxButtons.YesNo
                    , MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    UnidadActual.Eliminar();
                    ActualizarLista();
                    PriraZo.SubmitChanges();
                }
            }
        }

        private void LSTdescripciones_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row behaves exactly like pressing Modificar.
            this.BTNmodificar_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FRMunidades));
            this.BTNeliminar = new Button();
            this.BTNmodificar = new Button();
            this.BTNnuevo = new Button();
            this.LSTdescripciones = new ListBox();
            this.SuspendLayout();
            // 
            // BTNeliminar
            // 
            this.BTNeliminar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BTNeliminar.Location = new Point(293, 95);
            this.BTNeliminar.Name = "BTNeliminar";
            this.BTNeliminar.Size = new Size(148, 33);
            this.BTNeliminar.TabIndex = 11;
            this.BTNeliminar.Text = "Eliminar";
            this.BTNeliminar.UseVisualStyleBackColor = true;
            this.BTNeliminar.Click += new EventHandler(this.BTNeliminar_Click);
            // 
            // BTNmodificar
            // 
            this.BTNmodificar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BTNmodificar.Location = new Point(293, 56);
            this.BTNmodificar.Name = "BTNmodificar";
            this.BTNmodificar.Size = new Size(148, 33);
            this.BTNmodificar.TabIndex = 10;
            this.BTNmodificar.Text = "Modificar";
            this.BTNmodificar.UseVisualStyleBackColor = true;
            this.BTNmodificar.Click += new EventHandler(this.BTNmodificar_Click);
            // 
            // BTNnuevo
            // 
            this.BTNnuevo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BTNnuevo.Location = new Point(293, 17);
            this.BTNnuevo.Name = "BTNnuevo";
            this.BTNnuevo.Size = new Size(148, 33);
            this.BTNnuevo.TabIndex = 9;
            this.BTNnuevo.Text = "Nuevo";
            this.BTNnuevo.UseVisualStyleBackColor = true;
            this.BTNnuevo.Click += new EventHandler(this.BTNnuevo_Click);
            // 
            // LSTdescripciones
            // 
            this.LSTdescripciones.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.LSTdescripciones.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LSTdescripciones.FormattingEnabled = true;
            this.LSTdescripciones.ItemHeight = 15;
            this.LSTdescripciones.Location = new Point(14, 17);
            this.LSTdescripciones.Name = "LSTdescripciones";
            this.LSTdescripciones.Size = new Size(271, 379);
            this.LSTdescripciones.TabIndex = 8;
            this.LSTdescripciones.DoubleClick += new EventHandler(this.LSTdescripciones_DoubleClick);
            // 
            // FRMunidades
            // 
            this.ClientSize = new Size(455, 413);
            this.Controls.Add(this.BTNeliminar);
            this.Controls.Add(this.BTNmodificar);
            this.Controls.Add(this.BTNnuevo);
            this.Controls.Add(this.LSTdescripciones);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FRMunidades";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Unidades";
            this.Load += new EventHandler(this.FRMunidades_Load);
            this.FormClosing += new FormClosingEventHandler(this.FRMunidades_FormClosing);
            this.ResumeLayout(false);
        }

    }
}
