/*
 * Shows clients on a GMap.NET map in one of two modes, chosen by whether the visit table passed to
 * the constructor is null. With no table, each client with nonzero latitude and longitude gets a
 * small red marker, and the map centres on the last such client. With a table, each row becomes a
 * marker coloured by visit type and numbered in row order, and the in-person rows are joined into
 * a route. The constructor only stores its arguments and the Load handler builds everything.
 * Markers and the route sit on separate overlays, so the checkbox can show or hide the route
 * without touching the markers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;

using PriraZo.Negocio;

namespace PriraZo.Desktop
{
    public partial class FRMmapa : Form
    {
        /// <summary>
        /// Holds every client or visit marker; it is added to the map once, at the end of loading.
        /// </summary>
        private GMapOverlay mapOverlay;
        /// <summary>
        /// Holds only the visit route; it is attached to the map only while the checkbox is
        /// checked.
        /// </summary>
        private GMapOverlay rutasOverlay;

        private List<Cliente> listaClientes;
        /// <summary>
        /// Null selects the plain client-list mode; otherwise each row is read in order for its
        /// "Cliente", "TipoVisita" and "Fin" columns.
        /// </summary>
        private DataTable datosVisitas;
        private String tituloFormulario;

        public FRMmapa(List<Cliente> clientes, DataTable datosAdicionales, String titulo)
        {
            InitializeComponent();

            listaClientes = clientes;
            datosVisitas = datosAdicionales;
            tituloFormulario = titulo;
        }

        private void FRMmapa_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = tituloFormulario;

                GMCmapa.DragButton = MouseButtons.Left;
                GMCmapa.CanDragMap = true;
                GMCmapa.MapProvider = GMapProviders.GoogleMap;

                GMCmapa.MinZoom = 0;
                GMCmapa.AutoScroll = true;

                mapOverlay = new GMapOverlay("Marcador");

                rutasOverlay = new GMapOverlay("Recorrido");

                // In plain mode the colour legend and the route checkbox do not apply, so both are
                // hidden.
                if (datosVisitas == null)
                {
                    LBLreferenciasColores.Visible = false;
                    CHKverRecorrido.Visible = false;

                    // A single client gets a close zoom of 17 and several get 14; the Zoom++ after
                    // the overlays are added raises these to 18 and 15.
                    if (listaClientes.Count == 1) { GMCmapa.Zoom = 17; }
                    else { GMCmapa.Zoom = 14; }

                    GMarkerGoogle marker;
                    Cliente clienteRetorno = new Cliente();

                    foreach (Cliente cli in listaClientes)
                    {
                        // A zero latitude or longitude counts as having no location, so that
                        // client gets no marker and cannot become the centre point.
                        if (cli.Latitud != 0 && cli.Longitud != 0)
                        {
                            marker = new GMarkerGoogle(new PointLatLng(cli.Latitud, cli.Longitud), GMarkerGoogleType.red_small);
                            mapOverlay.Markers.Add(marker);
                            marker.ToolTipMode = MarkerTooltipMode.OnMouseOver;
                            marker.ToolTipText = String.Format(cli.Nombre);
                            // Overwritten for each located client, so the map centres on the last
                            // one in list order; if none has coordinates, it stays the new Cliente
                            // created above.
                            clienteRetorno = cli;
                        }
                    }

                    GMCmapa.Position = new PointLatLng(clienteRetorno.Latitud, clienteRetorno.Longitud);
                }
                else
                {
                    // Collects only in-person visit positions, in row order, as the points of the
                    // route.
                    List<PointLatLng> listaPuntos = new List<PointLatLng>();

                    // The map centres on the first row's client, so an empty table makes Rows[0]
                    // throw; the catch below logs it and no markers are shown.
                    Cliente cliente = Cliente.Buscar(Convert.ToInt32(datosVisitas.Rows[0]["Cliente"]));

                    GMCmapa.Position = new PointLatLng(cliente.Latitud, cliente.Longitud);
                    GMCmapa.Zoom = 13;

                    for (int i = 0; i < datosVisitas.Rows.Count; i++)
                    {
                        GMarkerGoogle marcador;

                        Cliente clie = Cliente.Buscar(Convert.ToInt32(datosVisitas.Rows[i]["Cliente"]));

                        // Matching is exact and case-sensitive; any other value falls to the blue
                        // marker, which the legend labels SMS/Whatsapp.
                        switch (datosVisitas.Rows[i]["TipoVisita"].ToString())
                        {
                            case "Presencial":
                                marcador = new GMarkerGoogle(new PointLatLng(clie.Latitud, clie.Longitud), GMarkerGoogleType.red_dot);
                                // Only in-person visits add a route point; phone, mail and other
                                // visits are marked but not joined.
                                listaPuntos.Add(new PointLatLng(clie.Latitud, clie.Longitud));
                                break;

                            case "Telefonica":
                                marcador = new GMarkerGoogle(new PointLatLng(clie.Latitud, clie.Longitud), GMarkerGoogleType.yellow_small);
                                break;

                            case "Mail":
                                marcador = new GMarkerGoogle(new PointLatLng(clie.Latitud, clie.Longitud), GMarkerGoogleType.green_small);
                                break;

                            default:
                                marcador = new GMarkerGoogle(new PointLatLng(clie.Latitud, clie.Longitud), GMarkerGoogleType.blue_small);
                                break;
                        }

                        mapOverlay.Markers.Add(marcador);
                        marcador.ToolTipMode = MarkerTooltipMode.OnMouseOver;
                        // The number is i + 1, so the third row for client "Centro" ending at
                        // 10:30 shows "(3) Centro" and, on the next line, "Hora: 10:30", matching
                        // the row and route order.
                        marcador.ToolTipText = String.Format("({0}) " + clie.Nombre + "\r\nHora: " + datosVisitas.Rows[i]["Fin"]?.ToString(), i + 1);
                    }

                    // Built even when there are no in-person points; it goes to rutasOverlay,
                    // which is not shown until the checkbox is checked.
                    GMapRoute route = new GMapRoute(listaPuntos, "Recorrido vendedor");
                    // Opaque cyan, 3 pixels wide.
                    route.Stroke = new Pen(Color.FromArgb(255, 0, 255, 255), 3);
                    rutasOverlay.Routes.Add(route);

                }

                GMCmapa.Overlays.Add(mapOverlay);
                // Adds one zoom level on top of the value set for the chosen mode.
                GMCmapa.Zoom++;

                // Appended to the designer's "Referencias" text in both modes, though the label is
                // visible only in visit mode.
                LBLreferenciasColores.Text += " (tipos de visita)";
                LBLreferenciasColores.Text += "\r\nRojo - Presencial";
                LBLreferenciasColores.Text += "\r\nAmarillo - Telefonica";
                LBLreferenciasColores.Text += "\r\nVerde - Mail";
                LBLreferenciasColores.Text += "\r\nAzul - SMS/Whatsapp";


            }
            catch (Exception ex)
            {

                Log.Error(ex);
            }
        }

        /// <summary>
        /// Checking attaches the route overlay and unchecking detaches it; both branches also lower
        /// the zoom by one level.
        /// </summary>
        private void CHKverRecorrido_CheckedChanged(object sender, EventArgs e)
        {
            if (CHKverRecorrido.Checked)
            {
                GMCmapa.Overlays.Add(rutasOverlay);
                GMCmapa.Zoom--;
            }
            else
            {
                GMCmapa.Overlays.Remove(rutasOverlay);
                GMCmapa.Zoom--;
            }
        }
    }
}
