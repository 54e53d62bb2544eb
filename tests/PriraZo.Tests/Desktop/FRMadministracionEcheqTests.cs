/*
 * Tests the echeq administration screen end to end. Excel writes a minimal .xlsx to the temp
 * folder. The screen imports it with BTNactualizar. The test then checks the Echeqs table,
 * filtering by seller and by state, and a state change on one cheque.
 * FRMcuentasClientesTests.Preparar builds t_echeqs and t_echeqs_bas. This test adds a seller, two
 * banks and a client CUIT to them, so the seller filter has a client to match. Grilla reads the
 * grid back as "id state" strings for comparison.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PriraZo.Desktop;
using PriraZo.Tests.Common;
using Xunit;

namespace PriraZo.Tests.Desktop
{
    public class FRMadministracionEcheqTests
    {
        /// <summary>An .xlsx whose first sheet holds <paramref name="filas"/> (text cells inline, numbers as values).</summary>
        static string Excel(params object[][] filas)
        {
            // A GUID in the name gives each call its own file, so the bad sheet and the good sheet
            // never overwrite each other.
            string archivo = Path.Combine(Path.GetTempPath(), "echeqs_" + System.Guid.NewGuid().ToString("N") + ".xlsx");
            // rels is the Office document relationship namespace, used in relationship types.
            // paquete is the package relationships namespace, used on the .rels parts.
            const string rels = "http://schemas.openxmlformats.org/officeDocument/2006/relationships", paquete = "http://schemas.openxmlformats.org/package/2006/relationships";
            using (var zip = new Ionic.Zip.ZipFile())
            {
                // The content types declare the workbook and the single worksheet, plus defaults
                // for .rels and .xml parts. Each part added below has a type through these
                // declarations.
                zip.AddEntry("[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                    "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                // The package relationship points to xl/workbook.xml. The workbook's own
                // relationship then points to worksheets/sheet1.xml, named Echeqs, so the reader
                // can reach the sheet.
                zip.AddEntry("_rels/.rels", $"<Relationships xmlns=\"{paquete}\"><Relationship Id=\"r1\" Type=\"{rels}/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                zip.AddEntry("xl/workbook.xml", $"<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"{rels}\"><sheets><sheet name=\"Echeqs\" sheetId=\"1\" r:id=\"r1\"/></sheets></workbook>");
                zip.AddEntry("xl/_rels/workbook.xml.rels", $"<Relationships xmlns=\"{paquete}\"><Relationship Id=\"r1\" Type=\"{rels}/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                // Each row of filas becomes a <row>. A string becomes an inline-string cell; any
                // other value becomes a <v> value cell. For example, 1500.5 is written as a
                // number, while "0001" stays text. Cells carry no references, so they are placed
                // by position.
                zip.AddEntry("xl/worksheets/sheet1.xml", "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>" + string.Concat(filas.Select(f => "<row>" +
                    string.Concat(f.Select(c => c is string ? $"<c t=\"inlineStr\"><is><t>{c}</t></is></c>" : $"<c><v>{c}</v></c>")) + "</row>")) + "</sheetData></worksheet>");
                zip.Save(archivo);
            }
            return archivo;
        }

        /// <summary>
        /// Cells 8 and 7 of each grid row are joined with a space. The assertions show these hold
        /// the cheque id and its state, e.g. "E1 PENDIENTE".
        /// </summary>
        static string[] Grilla(Form f) => Modales.Control<DataGridView>(f, "DGVecheqs").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[8].Value + " " + r.Cells[7].Value).ToArray();

        [Fact]
        public void TresEcheqsSeImportanFiltranYUnoCambiaDeEstado()
        {
            FRMcuentasClientesTests.Preparar("t_echeqs");
            TestDb.Sql("t_echeqs", "INSERT INTO Vendedores (Codigo, Nombre) VALUES ('V01', 'JUAN PEREZ'); INSERT INTO Bancos (Codigo, Descripcion) VALUES ('007', 'GALICIA'), ('011', 'NACION');");
            // The client's document number 30111111111 is the undashed form of E1's issuer and
            // E3's endorser (30-11111111-1). That is what ties those two cheques to seller V01 in
            // the filter below.
            TestDb.Sql("t_echeqs_bas", "UPDATE CTACTES SET NRODOC1 = '30111111111' WHERE CODCTACTE = 'C001';");
            // These are the headers the import is given. The two-column sheet below lacks them,
            // and the import saves nothing from it.
            string[] columnas = { "Id. Cheque", "Nro. de Cheque", "Fecha Ult. Modificacion", "Fecha de Pago", "Monto", "Emisor", "CUIT-CUIL CDI", "Endosado Por", "CUIT Endosante", "Codigo Banco", "Codigo Postal", "Estado", "Caracter" };
            // E2 is dated on the day before its payment (2024-05-11 becomes 2024-05-10), as the
            // comment below says. E1 and E3 keep their modification date as their issue date. E3,
            // the one with an endorser, is stored as TERCEROS.
            string archivo = Excel(columnas,
                new object[] { "E1", "0001", "2024-05-03", "2024-05-10", 1500.5, "ALMACEN DON PEDRO", "30-11111111-1", "", "", "7", "6700", "PENDIENTE DE ACEPTACION", "A LA ORDEN" },
                // Modified on or after its payment date: issued the day before payment.
                new object[] { "E2", "0002", "2024-05-12", "2024-05-11", 20000, "SUPER CENTRO", "30-22222222-2", "", "", "11", "5000", "ACEPTADO", "A LA ORDEN" },
                new object[] { "E3", "0003", "2024-05-01", "2024-05-20", 300, "OTRA EMPRESA", "30-99999999-9", "ALMACEN DON PEDRO", "30-11111111-1", "7", "6700", "PENDIENTE", "NO A LA ORDEN" });
            using (var frm = new FRMadministracionEcheq())
            {
                frm.Show();
                var nombre = Modales.Control<TextBox>(frm, "TXTnombreArchivo");
                // A sheet without the bank's columns saves nothing.
                nombre.Text = Excel(new object[] { "Cheque", "Importe" }, new object[] { "E9", 10 });
                // Each import is confirmed with Modales.Si, and the last message gives the result.
                // The error text here shows the header-less sheet was rejected.
                Assert.Equal("Se produjo un error al actualizar la información de echeqs", Modales.Responder(() => Modales.Clic(frm, "BTNactualizar"), Modales.Si).Last());
                nombre.Text = archivo;
                Assert.Equal("La información de echeqs fue actualizada correctamente", Modales.Responder(() => Modales.Clic(frm, "BTNactualizar"), Modales.Si).Last());
                // This is the stored form. "PENDIENTE DE ACEPTACION" is reduced to PENDIENTE. The
                // amounts come back from the query with four decimals, e.g. 1500.5 as 1500.5000.
                // Rows are ordered by id.
                Assert.Equal("E1\tPENDIENTE\tPROPIO\t2024-05-03\t1500.5000\nE2\tACEPTADO\tPROPIO\t2024-05-10\t20000.0000\nE3\tPENDIENTE\tTERCEROS\t2024-05-01\t300.0000",
                    TestDb.Sql("t_echeqs", "SELECT IdCheque, Estado, Tipo, DATE(FechaEmision), Monto FROM Echeqs ORDER BY IdCheque"));

                // The seller's cheques: issued by one of his clients, or endorsed by one.
                Modales.Control<ComboBox>(frm, "CMBvendedores").SelectedItem = "JUAN PEREZ";
                // Only E1 (issued by the client) and E3 (endorsed by it) match JUAN PEREZ.
                Modales.Clic(frm, "BTNfiltrar");
                Assert.Equal(new[] { "E1 PENDIENTE", "E3 PENDIENTE" }, Grilla(frm));
                // The seller filter is cleared first, so that only the state filter applies and
                // E2, whose issuer is not that client, can show.
                Modales.Clic(frm, "BTNborrarFiltros");
                Modales.Control<ComboBox>(frm, "CMBestados").SelectedItem = "ACEPTADO";
                Modales.Clic(frm, "BTNfiltrar");
                Assert.Equal(new[] { "E2 ACEPTADO" }, Grilla(frm));

                // After the ACEPTADO filter, row 0 is E2, the only row listed, so the state change
                // applies to it.
                Modales.Control<DataGridView>(frm, "DGVecheqs").Rows[0].Selected = true;
                Modales.Control<ComboBox>(frm, "CMBnuevoEstado").SelectedItem = "RECHAZADO";
                Modales.Responder(() => Modales.Clic(frm, "BTNcambiarEstado"), Modales.Si);
            }
            // This is checked after the form is disposed. The database already holds the new
            // state.
            Assert.Equal("RECHAZADO", TestDb.Sql("t_echeqs", "SELECT Estado FROM Echeqs WHERE IdCheque = 'E2'"));
        }
    }
}
