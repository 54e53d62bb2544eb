/*
 * Mostrar creates the form and lets it run its pending messages, and Hijo finds a control by name
 * among its descendants. Raise and its wrappers call a protected handler on Control by reflection.
 * Invariante swaps the thread's culture and hands back a disposable that puts the previous culture
 * back.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace PriraZo.Tests.NorraRa
{
    // Test helpers: a form shown under Xvfb, input raised through a control's protected On*
    // methods (as the message loop would), and the invariant culture for tests that read numbers.
    static class Ui
    {
        public static Form Mostrar(params Control[] controles)
        {
            var form = new Form { Name = "FRMprueba", ClientSize = new Size(400, 300) };
            form.Controls.AddRange(controles);
            form.Show();
            // Pending messages are processed so the controls have handles and have done their
            // layout before the test acts.
            Application.DoEvents();
            return form;
        }

        public static T Hijo<T>(Control padre, string nombre) where T : Control
        {
            // Searches every level of children and takes the first match; an unknown name throws
            // because the result array is empty.
            return (T)padre.Controls.Find(nombre, true)[0];
        }

        public static void Clic(Control c) { Raise(c, "OnClick", EventArgs.Empty); }

        public static void TeclaSoltada(Control c, Keys tecla) { Raise(c, "OnKeyUp", new KeyEventArgs(tecla)); }

        public static void Raise(Control c, string metodo, EventArgs e)
        {
            // The method is looked up on Control by name, so only Control's own protected handlers
            // can be raised. Invoking it still runs a subclass's override.
            typeof(Control).GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });
        }

        public static IDisposable Invariante()
        {
            var antes = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            // The culture in place before the swap is captured first, so Dispose restores that one
            // and not the invariant culture.
            return new Restaurar(() => Thread.CurrentThread.CurrentCulture = antes);
        }

        sealed class Restaurar : IDisposable
        {
            readonly Action accion;
            public Restaurar(Action accion) { this.accion = accion; }
            public void Dispose() { accion(); }
        }
    }
}
