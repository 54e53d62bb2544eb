using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PriraZo.Tests.Common
{
    /// <summary>
    /// Runs a screen's action that opens modal windows (dialogs, message boxes) and answers them:
    /// a timer of the UI thread hands each new modal window, in order, to the next answer; one
    /// with no answer left is closed with Cancel. Message boxes' texts are returned.
    /// </summary>
    public static class Modales
    {
        public static readonly Action<Form> Si = f => f.DialogResult = DialogResult.Yes;

        public static List<string> Responder(Action accion, params Action<Form>[] respuestas)
        {
            var mensajes = new List<string>();
            var vistos = new Dictionary<Form, DateTime>();
            int siguiente = 0;
            Exception error = null;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    List<Form> abiertos = Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList();
                    // One left open by its answer is closed after a while, so that a test never hangs.
                    foreach (Form viejo in abiertos.Where(f => vistos.ContainsKey(f) && DateTime.Now - vistos[f] > TimeSpan.FromSeconds(15)))
                    {
                        error = error ?? new TimeoutException(viejo.Name + " quedó abierta");
                        viejo.DialogResult = DialogResult.Cancel;
                    }
                    Form modal = abiertos.LastOrDefault(f => !vistos.ContainsKey(f));
                    if (modal == null) return;
                    vistos[modal] = DateTime.Now;
                    string texto = modal.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(modal) as string;
                    if (texto != null) mensajes.Add(texto);
                    Action<Form> respuesta = siguiente < respuestas.Length && error == null ? respuestas[siguiente++] : f => f.DialogResult = DialogResult.Cancel;
                    // Answered after this tick, so that the timer goes on ticking for a window the answer opens.
                    modal.BeginInvoke((Action)(() =>
                    {
                        try { respuesta(modal); }
                        catch (Exception ex)
                        {
                            error = error ?? ex;
                            modal.DialogResult = DialogResult.Cancel;
                        }
                    }));
                };
                timer.Start();
                accion();
            }
            // Closed modal windows are not disposed by ShowDialog; left to the finalizer, Mono's Form
            // detaches from its owner then, after the owner is gone, and fails.
            foreach (Form visto in vistos.Keys) visto.Dispose();
            if (error != null) throw new InvalidOperationException("Respuesta a una ventana modal", error);
            return mensajes;
        }

        /// <summary>The control named <paramref name="nombre"/> anywhere in <paramref name="padre"/>.</summary>
        public static T Control<T>(Control padre, string nombre) where T : Control
        {
            return (T)padre.Controls.Find(nombre, true).Single();
        }

        public static void Clic(Control padre, string boton)
        {
            Control<Button>(padre, boton).PerformClick();
        }
    }
}
