/*
 * Read-only dialog showing the sellers a promotion applies to, one "code - name" row per code
 * passed in.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriraZo.Negocio;

namespace PriraZo.Desktop
{
    public partial class FRMvendedoresAgrupacion : Form
    {
        private List<string> listaVendedores;

        public FRMvendedoresAgrupacion(List<String> vendedoresPromocion)
        {
            // The caller's list reference is kept and read only when the form loads.
            listaVendedores = vendedoresPromocion;
            InitializeComponent();
        }

        private void FRMvendedoresAgrupacion_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < listaVendedores.Count; i++)
            {
                // Each code is looked up separately with Vendedor.Buscar. Its Nombre is appended
                // after " - ", e.g. "07 - Ana".
                Vendedor vendedor = Vendedor.Buscar(listaVendedores[i]);
                String vendedorDescripciones = vendedor.Nombre;
                LSVvendedores.Items.Add(listaVendedores[i] + " - " + vendedorDescripciones);
            }
        }

    }
}
