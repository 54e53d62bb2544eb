using System.Windows.Forms;
using PriraZo.Negocio;

namespace PriraZo.Desktop
{
    /// <summary>
    /// List of the means of payment; each one is edited with FRMmedioPago.
    /// </summary>
    public class FRMmediosPago : FRMabmEnumerado
    {
        public FRMmediosPago()
            : base(new MedioPago())
        {
            Name = "FRMmediosPago";
            Text = "Medios de Pago";
        }

        protected override Form FormularioElemento(bool modificacion)
        {
            // A new means of payment starts empty, not with the last one's properties.
            if (!modificacion)
                Elemento = new MedioPago();
            FRMmedioPago frm = new FRMmedioPago((MedioPago)Elemento);
            frm.TXTcodigo.ReadOnly = modificacion;
            return frm;
        }
    }
}
