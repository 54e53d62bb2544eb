/*
 * Downloads a seller's new PNG images from an FTP server, a web service or both into a Fotos
 * folder under the shared data path. It makes a thumbnail of each image and tries to store each
 * one as a database row. On load the combo lists the sellers below the current user in the
 * hierarchy, after a first entry for all sellers. The Sincronizar button runs
 * SincronizarImagenesVendedor for the chosen seller or for each one. Each downloaded file then
 * passes through CrearThumbnail and GuardarEnBase, which reads the pathFotosVendedor field set
 * earlier in SincronizarImagenesVendedor. Web-service downloads also add lines to a text summary
 * that the detail button shows by making the form taller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using PriraZo.Negocio;

namespace PriraZo.Desktop
{
    public partial class FRMsincronizacionImagenes : Form
    {
        #region Datos

        DataTable Devoluciones = new DataTable();
        /// <summary>
        /// Seller codes in the same order as combo items 1 and up; Load removes any code that has
        /// no combo item, so index i here matches item i+1.
        /// </summary>
        List<string> vendedoresUsuario = new List<string>();
        IDataReader Datos;
        PriraZoDataContext PriraZo = new PriraZoDataContext();
        /// <summary>
        /// Set for each seller before its files are processed. pathFotosVendedor is the part
        /// relative to the shared root, and GuardarEnBase stores it in the row's paths.
        /// pathFotosCompleto is the absolute folder.
        /// </summary>
        String pathFotosVendedor = String.Empty;
        String pathFotosCompleto = String.Empty;
        /// <summary>
        /// Grows across every click for as long as the form is open. Only web-service downloads add
        /// to it.
        /// </summary>
        string resumenSincronizacion = String.Empty;

        #endregion
        #region Metodos

        public FRMsincronizacionImagenes()
        {
            InitializeComponent();
            ConexionPriraZo();
        }

        /// <summary>
        /// Builds a SQL connection string from the desktop configuration, replaces the default
        /// context and opens it. A failure is only logged, so the form still opens, and later
        /// inserts use whatever context the field then holds.
        /// </summary>
        void ConexionPriraZo()
        {
            try
            {
                ConfiguracionDesktop config = ConfiguracionDesktop.Leer();
                string ConnectionString = String.Format("Data Source = {0} ; Initial Catalog = {1} ; User ID = {2}; Password = {3}; Connection Timeout = 60", config.Servidor, config.BaseDatos, config.Usuario, config.Contraseña);
                PriraZo = new PriraZoDataContext(ConnectionString);
                PriraZo.Connection.Open();
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        #endregion
        #region Eventos

        private void FRMsincronizacionImagenes_Load(object sender, EventArgs e)
        {
            // Starts collapsed, so TXTresumen is hidden until BTNverDetalle_Click makes the form
            // taller.
            this.Height = 234;
            List<string> vendedoresRemover = new List<string>();
            CMBvendedor.Items.Add("<Todos los vendedores>");
            vendedoresUsuario = ( Jerarquia.HijosJerarquia(Conexion.Actual, Usuario.Actual).ToList());

            // Sellers that cannot be found, or whose "code  (name)" text is already in the combo,
            // are collected for removal. For example, codes A, X (not found) and B give combo
            // [all, A, B] and list [A, B].
            for (int i = 0; i < vendedoresUsuario.Count; i++)
            {
                Vendedor vendedor = Vendedor.Buscar(vendedoresUsuario[i]);
                if (vendedor != null)
                {
                    if (!CMBvendedor.Items.Contains(vendedor.Codigo + "  (" + vendedor.Nombre + ")"))
                    {
                        CMBvendedor.Items.Add(vendedor.Codigo + "  (" + vendedor.Nombre + ")");
                    }
                    else
                    {
                        vendedoresRemover.Add(vendedoresUsuario[i]);
                    }
                }
                else
                {
                    vendedoresRemover.Add(vendedoresUsuario[i]);
                }
            }
            // Removal happens after the loop so the index i above stays valid while the list is
            // scanned.
            foreach (var ven in vendedoresRemover)
            {
                vendedoresUsuario.Remove(ven);
            }

            // Selects the all-sellers entry by default.
            CMBvendedor.SelectedIndex = 0;
        }

        private void BTNsincronizar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            
            // Index 0 is the all-sellers entry; any other index maps to vendedoresUsuario[index -
            // 1].
            if (CMBvendedor.SelectedIndex > 0)
            {
                try
                {
                    Vendedor vendedor = Vendedor.Buscar(vendedoresUsuario[CMBvendedor.SelectedIndex-1]);
                    SincronizarImagenesVendedor(vendedor);
                    MessageBox.Show("Se completó con éxito la sincronización de imágenes", "INFORMACION", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                    MessageBox.Show("Ocurrió un error al sincronizar las imágenes", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                } 
            }
            else
            {
                try
                {
                    // The first seller that throws ends the loop: sellers after it are not
                    // processed, and only the error message is shown.
                    foreach (var v in vendedoresUsuario)
                    {
                        Vendedor vendedor = Vendedor.Buscar(v);
                        SincronizarImagenesVendedor(vendedor);
                    }
                    MessageBox.Show("Se completó con éxito la sincronización de imágenes de los vendedores", "INFORMACION", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                    MessageBox.Show("Ocurrió un error al sincronizar las imágenes de los vendedores", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                } 
            }
            Cursor.Current = Cursors.Default;
        }

        private void SincronizarImagenesVendedor(Vendedor vendedor)
        {
            try
            {
                PathDatosAplicacion path = PathDatosAplicacion.Leer(PathDatosAplicacion.PathArchivoDesktop);
                // The folder is created if it is missing, because File.Exists and the later writes
                // depend on it.
                pathFotosVendedor = vendedor.Codigo + "\\Fotos\\";
                pathFotosCompleto = path.PathDatosCompartido + pathFotosVendedor;
                if (!Directory.Exists(pathFotosCompleto))
                {
                    Directory.CreateDirectory(pathFotosCompleto);
                }

                //POR FTP
                if (vendedor.ServidorFTP.Trim().Length > 0)
                {
                    Ftp ftp = new Ftp();
                    ftp.Progreso += new Ftp.OnProgreso(ftp_Progreso);
                    // Lists the PNG files on the server. A name is kept only if it ends in ".png",
                    // resolves inside the local folder (EstaDentroDeCarpeta) and is not already on
                    // disk. This is why a new run downloads only new files.
                    String[] archivos = ftp.ListarArchivos(vendedor.ServidorFTP + "/" + vendedor.PathFTP + "*.png", vendedor.UsuarioFTP, vendedor.ClaveFTP, true);
                    List<String> archivosBajar = new List<string>();
                    foreach (var archivo in archivos)
                    {
                        if (archivo.Trim().EndsWith(".png") && EstaDentroDeCarpeta(pathFotosCompleto, archivo))
                        {
                            if (!File.Exists(pathFotosCompleto + archivo))
                            {
                                archivosBajar.Add(archivo);
                            }
                        }
                    }
                    archivos = archivosBajar.ToArray();
                    if (archivos.Length > 0)
                    {
                        LBLprogreso.Show();
                        PGBprogreso.Show();
                        LBLprogreso.Text = "Descargando imágenes desde el FTP";
                        LBLprogreso.Refresh();
                        PGBprogreso.Value = 0;
                        // The bar counts files, not bytes: Maximum is the number to download and
                        // Value goes up by one per file. Refresh repaints at once, because this
                        // loop runs on the UI thread.
                        PGBprogreso.Maximum = archivos.Length;
                        PGBprogreso.Refresh();
                        foreach (var archivo in archivos)
                        {
                            Log.Escribir("Bajando archivo de imagen desde el FTP: " + archivo);
                            ftp.BajarArchivo(pathFotosCompleto + archivo, vendedor.ServidorFTP + "/" + vendedor.PathFTP + "/" + archivo, vendedor.UsuarioFTP, vendedor.ClaveFTP, true);
                            // CrearThumbnail also calls GuardarEnBase, so each file is saved, then
                            // given a thumbnail, then written to the database in that order.
                            CrearThumbnail(pathFotosCompleto, archivo);
                            Log.Ok();
                            PGBprogreso.Value++;
                        }
                        LBLprogreso.Text = "";
                        PGBprogreso.Value = 0;
                        LBLprogreso.Hide();
                        PGBprogreso.Hide();
                        LBLprogreso.Refresh();
                        PGBprogreso.Refresh();
                    }
                }

                //POR WEB SERVICE
                if (vendedor.UrlWebService.Trim().Length > 0)
                {
                    ServicioPriraZo servicio = new ServicioPriraZo(vendedor.UrlWebService);
                    // Uses the same filter as the FTP branch. A file already fetched by FTP exists
                    // on disk, so it is not downloaded a second time here.
                    String[] archivos = servicio.ListarArchivos(vendedor.PathWebService, "*.png");
                    List<String> archivosBajar = new List<string>();
                    foreach (var archivo in archivos)
                    {
                        if (archivo.Trim().EndsWith(".png") && EstaDentroDeCarpeta(pathFotosCompleto, archivo))
                        {
                            if (!File.Exists(pathFotosCompleto + archivo))
                            {
                                archivosBajar.Add(archivo);
                            }
                        }
                    }
                    archivos = archivosBajar.ToArray();
                    if (archivos.Length > 0)
                    {
                        LBLprogreso.Show();
                        PGBprogreso.Show();
                        LBLprogreso.Text = "Descargando imágenes desde el servicio web";
                        LBLprogreso.Refresh();
                        PGBprogreso.Value = 0;
                        PGBprogreso.Maximum = archivos.Length;
                        PGBprogreso.Refresh();
                        // One header per seller, and only when that seller has new web-service
                        // files.
                        resumenSincronizacion += "\r\nVendedor: " + vendedor.Codigo + "-" + vendedor.Nombre + "\r\n";
                        foreach (var archivo in archivos)
                        {
                            Log.Escribir("Bajando archivo de imagen desde el servicio web: " + archivo);
                            // Return images are named by underscore-separated parts: part 0 is
                            // "DEV" plus the return number, part 2 is the client id after one
                            // leading character, and part 3 is the product code after one leading
                            // character. For example, part 2 "x345" gives client 345.
                            String[] archivosSplit = archivo.Split('_');
                            if (archivo.StartsWith("DEV"))
                            {
                                Cliente cliente = Cliente.Buscar(Convert.ToInt32(archivosSplit[2].Remove(0, 1)));
                                resumenSincronizacion += "Devolucion " + archivosSplit[0].Remove(0, 3) + "  Cliente: " +
                                                         cliente.Codigo + "-" + cliente.Nombre + "  Producto: " + archivosSplit[3].Remove(0, 1) + "-" + Producto.Buscar(archivosSplit[3].Remove(0, 1)).Descripcion + "\r\n";
                            }
                            else
                            {
                                // Other names are read as client photos: part 0 is the client
                                // code, and part 1 "I" means an interior photo, while any other
                                // value means exterior.
                                String nCliente = Cliente.Buscar(Cliente.BuscarIdi(archivosSplit[0], "")).Nombre;
                                resumenSincronizacion += "Nueva foto " + (archivosSplit[1] == "I" ? "interna" : "externa") + " cliente " + archivosSplit[0] + "-" + nCliente + "\r\n";
                            }
                            // The bytes go straight to the StreamWriter's underlying stream
                            // through the BinaryWriter. The StreamWriter itself writes no text.
                            byte[] contenido = servicio.BajarArchivo(archivo, vendedor.PathWebService);
                            StreamWriter fs = new StreamWriter(pathFotosCompleto + archivo);
                            Stream stream = fs.BaseStream;
                            BinaryWriter bdrImagen = new BinaryWriter(stream);
                            bdrImagen.Write(contenido);
                            fs.Dispose();
                            stream.Dispose();
                            bdrImagen.Close();
                            CrearThumbnail(pathFotosCompleto, archivo);
                            Log.Ok();
                            PGBprogreso.Value++;
                        }
                        LBLprogreso.Text = "";
                        PGBprogreso.Value = 0;
                        LBLprogreso.Hide();
                        PGBprogreso.Hide();
                        LBLprogreso.Refresh();
                        PGBprogreso.Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void GuardarEnBase(string pathFotos, string imagen)
        {
            try
            {
                // The file on disk is the source of both the stored bytes and the row's fields, so
                // CrearThumbnail must have written it first.
                byte[] image = System.IO.File.ReadAllBytes(pathFotos + imagen);
                ImagenesComprobantes ic = new ImagenesComprobantes();

                // Parses a return image name such as "DEV12_xV_x345_xP_Y_M_D_h_m_s.png". The first
                // three characters of part 0 are the type and the rest is the return id. Parts 1
                // to 3 drop one leading character. Parts 4 to 9 give the year, month, day, hour,
                // minute and second. A name with fewer than ten parts, or non-numeric parts,
                // throws and goes to the catch.
                String[] nombreArchivo = imagen.Split('_');
                ic.TipoComprobante = nombreArchivo[0].Substring(0, 3);

                ic.IdiComprobante = Convert.ToInt32(nombreArchivo[0].Replace(nombreArchivo[0].Substring(0, 3), "").Trim());
                ic.IdiVendedor = nombreArchivo[1].Substring(1, nombreArchivo[1].Length - 1);
                ic.IdiCliente = Convert.ToInt32(nombreArchivo[2].Substring(1, nombreArchivo[2].Length - 1));
                ic.IdiProducto = nombreArchivo[3].Substring(1, nombreArchivo[3].Length - 1);

                DateTime d = new DateTime(Convert.ToInt32(nombreArchivo[4]), Convert.ToInt32(nombreArchivo[5]),
                    Convert.ToInt32(nombreArchivo[6]),
                    Convert.ToInt32(nombreArchivo[7]), Convert.ToInt32(nombreArchivo[8]),
                    Convert.ToInt32(nombreArchivo[9].Replace(".png", "")));
                ic.Fecha = d;
                
                ic.PathImagen = pathFotosVendedor + imagen;
                // Both paths are relative to the shared data root, like pathFotosVendedor.
                ic.PathThumbnail = pathFotosVendedor + "\\Thumbnail\\" + imagen;
                ic.Imagen = image;
                PriraZo.ImagenesComprobantes.InsertOnSubmit(ic);
                // Submits at once, one image per SubmitChanges call, so a failed image affects
                // only its own row.
                PriraZo.SubmitChanges();

                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch (Exception ex)
            {
                // A return's image whose row was not stored is logged and removed, so that the next
                // synchronization downloads it again, and its insert is taken back out of the context,
                // so that the images after it are still stored. Client photos, named by the client and
                // not as a return, are kept as files only.
                if (imagen.StartsWith("DEV"))
                {
                    Log.Error(ex);
                    foreach (ImagenesComprobantes pendiente in PriraZo.GetChangeSet().Inserts.OfType<ImagenesComprobantes>())
                        PriraZo.ImagenesComprobantes.DeleteOnSubmit(pendiente);
                    File.Delete(pathFotos + imagen);
                }
            }
        }

        /// <summary>
        /// Requires the full image to be on disk already. It writes a 38x38 PNG thumbnail to a
        /// Thumbnail subfolder, creating that folder if needed, and then hands the image to
        /// GuardarEnBase.
        /// </summary>
        private void CrearThumbnail(string pathFotos, string imagen)
        {
            // GDI+ (libgdiplus under Mono) opens a path itself, where these backslash paths are not
            // mapped: the image is read and the thumbnail written through streams.
            Image fullSizeImage = Image.FromStream(new MemoryStream(File.ReadAllBytes(pathFotos + imagen)));
            Image thumb =
                fullSizeImage.GetThumbnailImage(38, 38, ThumbnailCallback, IntPtr.Zero);
            if (!Directory.Exists(pathFotos + "\\Thumbnail\\"))
            {
                Directory.CreateDirectory(pathFotos + "\\Thumbnail\\");
            }
            using (FileStream archivoThumb = File.Create(pathFotos + "\\Thumbnail\\" + imagen))
                thumb.Save(archivoThumb, System.Drawing.Imaging.ImageFormat.Png);
            GuardarEnBase(pathFotos, imagen);
        }

        private void BTNverDetalle_Click(object sender, EventArgs e)
        {
            // The button's own text holds the expanded or collapsed state. The summary is copied
            // into the text box only when the form expands, so it shows the text as it was at that
            // moment.
            if (BTNverDetalle.Text == "Ver detalle")
            {
                TXTresumen.Text = resumenSincronizacion;
                this.Height = 494;
                BTNverDetalle.Text = "Ocultar detalle";
            }
            else
            {
                this.Height = 234;
                BTNverDetalle.Text = "Ver detalle";
            }
        }

        /// <summary>
        /// Passed as the abort callback that GetThumbnailImage takes as an argument.
        /// </summary>
        public bool ThumbnailCallback()
        {
            return true;
        }

        /// <summary>
        /// Returns true only if carpeta + archivo resolves to a path inside carpeta. For example,
        /// "..\x.png" under "D:\d\V1\Fotos\" resolves to "D:\d\V1\x.png" and is rejected.
        /// </summary>
        private bool EstaDentroDeCarpeta(string carpeta, string archivo)
        {
            try
            {
                string carpetaCompleta = Path.GetFullPath(String.IsNullOrEmpty(carpeta) ? "." : carpeta);
                // The trailing separator stops a sibling folder such as "Fotos2" from passing the
                // prefix test for "Fotos".
                if (!carpetaCompleta.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    carpetaCompleta += Path.DirectorySeparatorChar;
                }
                string destino = Path.GetFullPath(carpeta + archivo);
                return destino.StartsWith(carpetaCompleta, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                // A name that cannot be resolved, for example because it has invalid characters,
                // counts as outside the folder, so the file is skipped.
                return false;
            }
        }

        /// <summary>
        /// Byte counts reported by Ftp are ignored here; progress is shown per file in
        /// SincronizarImagenesVendedor.
        /// </summary>
        private void ftp_Progreso(int bytes)
        {
            
        }

        #endregion
    }
}
