/*
 * Saves a user on the users screen with two of the main window's menu items checked in its tree.
 * It checks that a second user with the same code is refused. Reopening the saved user must show
 * the same items checked. The Usuarios and MenuesUsuarios rows are read at the end.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraZo.Desktop;
using PriraZo.Tests.Common;
using PriraZo.Tests.Negocio;
using Xunit;

namespace PriraZo.Tests.Desktop
{
    public class FRMusuariosTests
    {
        /// <summary>
        /// Nodos flattens the tree depth first, each node before its children, so menu items nested
        /// under groups can be found by Name.
        /// </summary>
        static IEnumerable<TreeNode> Nodos(TreeNodeCollection nodos) => nodos.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodos(n.Nodes)));

        static System.Action<Form> Usuario(string codigo, params string[] menues) => f =>
        {
            Modales.Control<TextBox>(f, "TXTcodigo").Text = codigo;
            Modales.Control<TextBox>(f, "TXTnombre").Text = "Ana";
            Modales.Control<TextBox>(f, "TXTclave").Text = "secreta";
            // Only nodes whose Name is listed get checked. With no names, as in the duplicate
            // attempt, nothing is checked.
            foreach (TreeNode nodo in Nodos(Modales.Control<TreeView>(f, "TVWmenues").Nodes).Where(n => menues.Contains(n.Name))) nodo.Checked = true;
            Modales.Clic(f, "BTNguardar");
        };

        /// <summary>
        /// A user is saved with two of the main window's menu items enabled and shows them checked
        /// when opened again; another user with the same code is not saved.
        /// </summary>
        [Fact]
        public void UnUsuarioSeGuardaConDosMenuesHabilitados()
        {
            BaseNegocio.Servidor("t_frmusuarios");
            using (var principal = new FRMprincipal())
            using (var frm = new FRMusuarios(principal.TSmenues))
            {
                frm.Show();
                Modales.Responder(() => Modales.Clic(frm, "BTNnuevo"), Usuario("ana", "TSMIunidades", "TSMIusuarios"));
                // The refusal message for the repeated code is answered with OK. Exactly one
                // message is expected.
                var repetido = Modales.Responder(() => Modales.Clic(frm, "BTNnuevo"), Usuario("ana"), f => f.DialogResult = DialogResult.OK);
                Assert.StartsWith("Ya existe un usuario con código ana", repetido.Single());

                string[] marcados = null;
                Modales.Control<ListBox>(frm, "LSTdescripciones").SelectedIndex = 0;
                Modales.Responder(() => Modales.Clic(frm, "BTNmodificar"), f =>
                {
                    marcados = Nodos(Modales.Control<TreeView>(f, "TVWmenues").Nodes).Where(n => n.Checked).Select(n => n.Name).ToArray();
                    Modales.Clic(f, "BTNcancelar");
                });
                // The order follows the tree walk, not the order the names were passed in. The
                // stored rows, ordered by Idi, come back in the same order.
                Assert.Equal(new[] { "TSMIusuarios", "TSMIunidades" }, marcados);
            }
            // The password is stored as typed.
            Assert.Equal("ana\tAna\tsecreta", TestDb.Sql("t_frmusuarios", "SELECT Codigo, Nombre, Clave FROM Usuarios"));
            Assert.Equal("TSMIusuarios\nTSMIunidades", TestDb.Sql("t_frmusuarios", "SELECT Menu FROM MenuesUsuarios WHERE Usuario = 'ana' ORDER BY Idi"));
        }
    }
}
