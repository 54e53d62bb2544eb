/*
 * Expense-type screen on the shared FRMabmEnumerado base, routing listing and code/description
 * lookups to TipoGasto's static methods.
 */
using System.Windows.Forms;
using PriraZo.Negocio;
using System.IO.Ports;
using System.Drawing.Imaging;

namespace PriraZo.Desktop
{
    public partial class FRMtiposGasto : FRMabmEnumerado
    {
        public FRMtiposGasto()
            : base(new TipoGasto())
        {
            InitializeComponent();
        }

        public override string[] ElementosLista()
        {
            return TipoGasto.Lista();
        }

        public override string ObtenerCodigo()
        {
            // Looks up the code from the description currently shown in the inherited list.
            return TipoGasto.ObtenerCodigo(this.LSTdescripciones.Text);
        }

        public override string ObtenerDescripcion(string codigo)
        {
            return TipoGasto.ObtenerDescripcion(codigo);
        }

    }
}
