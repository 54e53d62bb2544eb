// Stand-in for the GMap.NET map control (GMap.NET.Core and GMap.NET.WindowsForms), which no package registry
// serves: only the members the desktop's FRMmapa uses. The control draws its overlays' markers and routes,
// placed by the Web Mercator projection around Position at Zoom, on a blank surface; no map tiles are fetched.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GMap.NET.MapProviders;

namespace GMap.NET
{
    public struct PointLatLng
    {
        public PointLatLng(double lat, double lng) { Lat = lat; Lng = lng; }
        public double Lat { get; set; }
        public double Lng { get; set; }
        public override string ToString() { return "{Lat=" + Lat + ",Lng=" + Lng + "}"; }
    }

    public enum MouseWheelZoomType { MousePositionAndCenter, MousePositionWithoutCenter, ViewCenter }
}

namespace GMap.NET.MapProviders
{
    /// <summary>Names the tile source; this stand-in fetches no tiles from any of them.</summary>
    public class GMapProvider
    {
        internal GMapProvider(string name) { Name = name; }
        public string Name { get; }
        public override string ToString() { return Name; }
    }

    public static class GMapProviders
    {
        public static readonly GMapProvider EmptyProvider = new GMapProvider("None");
        public static readonly GMapProvider GoogleMap = new GMapProvider("GoogleMap");
    }
}

namespace GMap.NET.WindowsForms
{
    public enum HelperLineOptions { DontShow, ShowAlways, ShowOnModifierKey }
    public enum ScaleModes { Integer, Fractional }
    public enum MarkerTooltipMode { OnMouseOver, Never, Always }

    public class GMapOverlay
    {
        public GMapOverlay(string id)
        {
            Id = id;
            Markers.CollectionChanged += (s, e) => Control?.Invalidate();
            Routes.CollectionChanged += (s, e) => Control?.Invalidate();
        }
        public string Id { get; }
        public GMapControl Control { get; internal set; }
        public ObservableCollection<GMapMarker> Markers { get; } = new ObservableCollection<GMapMarker>();
        public ObservableCollection<GMapRoute> Routes { get; } = new ObservableCollection<GMapRoute>();
    }

    public abstract class GMapMarker
    {
        protected GMapMarker(PointLatLng position) { Position = position; }
        public PointLatLng Position { get; set; }
        public string ToolTipText { get; set; }
        public MarkerTooltipMode ToolTipMode { get; set; } = MarkerTooltipMode.OnMouseOver;

        /// <summary>Draws the marker with its tip at <paramref name="local"/>.</summary>
        public abstract void OnRender(Graphics g, Point local);
    }

    public class GMapRoute
    {
        public GMapRoute(IEnumerable<PointLatLng> points, string name)
        {
            Points = new List<PointLatLng>(points);
            Name = name;
        }
        public List<PointLatLng> Points { get; }
        public string Name { get; }
        public Pen Stroke { get; set; } = new Pen(Color.FromArgb(144, Color.MidnightBlue), 5);
    }

    public class GMapControl : UserControl
    {
        private double zoom;
        private PointLatLng position;
        private Point? arrastre;
        private GMapMarker bajoMouse;

        public GMapControl()
        {
            DoubleBuffered = true;
            BackColor = Color.WhiteSmoke;
            Overlays.CollectionChanged += (s, e) =>
            {
                foreach (GMapOverlay o in Overlays) o.Control = this;
                Invalidate();
            };
        }

        public ObservableCollection<GMapOverlay> Overlays { get; } = new ObservableCollection<GMapOverlay>();
        public GMapProvider MapProvider { get; set; } = GMapProviders.EmptyProvider;
        public MouseButtons DragButton { get; set; } = MouseButtons.Right;
        public bool CanDragMap { get; set; } = true;
        /// <summary>
        /// Stored but never read, so nothing is rotated here, unlike GMap.NET, whose Bearing turns
        /// the map by that many degrees.
        /// </summary>
        public float Bearing { get; set; }
        /// <summary>
        /// EmptyTileColor, GrayScaleMode, NegativeMode, HelperLineOption, LevelsKeepInMemmory,
        /// PolygonsEnabled, RetryLoadTile, ScaleMode, SelectedAreaFillColor and ShowTileGridLines
        /// are only stored here: no code in this stub reads them, whereas GMap.NET uses them for
        /// tiles, helper lines, polygons and area selection.
        /// </summary>
        public Color EmptyTileColor { get; set; } = Color.Navy;
        public bool GrayScaleMode { get; set; }
        public bool NegativeMode { get; set; }
        public HelperLineOptions HelperLineOption { get; set; }
        public int LevelsKeepInMemmory { get; set; } = 5;
        public bool MarkersEnabled { get; set; } = true;
        public bool RoutesEnabled { get; set; } = true;
        public bool PolygonsEnabled { get; set; } = true;
        public int MaxZoom { get; set; } = 17;
        public int MinZoom { get; set; } = 2;
        public bool MouseWheelZoomEnabled { get; set; } = true;
        public MouseWheelZoomType MouseWheelZoomType { get; set; }
        public int RetryLoadTile { get; set; }
        public ScaleModes ScaleMode { get; set; }
        public Color SelectedAreaFillColor { get; set; }
        public bool ShowTileGridLines { get; set; }

        /// <summary>Kept between MinZoom and MaxZoom.</summary>
        public double Zoom
        {
            get { return zoom; }
            set { zoom = Math.Max(MinZoom, Math.Min(MaxZoom, value)); Invalidate(); }
        }

        public PointLatLng Position
        {
            get { return position; }
            set { position = value; Invalidate(); }
        }

        /// <summary>World pixel of a point at the current zoom (256-pixel tiles, Web Mercator).</summary>
        private PointF Pixel(PointLatLng p)
        {
            double escala = 256 * Math.Pow(2, zoom);
            double lat = Math.Max(-85.05112878, Math.Min(85.05112878, p.Lat)) * Math.PI / 180;
            double x = (p.Lng + 180) / 360 * escala;
            double y = (1 - Math.Log(Math.Tan(lat) + 1 / Math.Cos(lat)) / Math.PI) / 2 * escala;
            return new PointF((float)x, (float)y);
        }

        public Point FromLatLngToLocal(PointLatLng point)
        {
            PointF p = Pixel(point), centro = Pixel(position);
            return new Point((int)Math.Round(p.X - centro.X + Width / 2.0), (int)Math.Round(p.Y - centro.Y + Height / 2.0));
        }

        public PointLatLng FromLocalToLatLng(int x, int y)
        {
            double escala = 256 * Math.Pow(2, zoom);
            PointF centro = Pixel(position);
            double px = centro.X + x - Width / 2.0, py = centro.Y + y - Height / 2.0;
            double lng = px / escala * 360 - 180;
            double lat = Math.Atan(Math.Sinh(Math.PI * (1 - 2 * py / escala))) * 180 / Math.PI;
            return new PointLatLng(lat, lng);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (Font fuente = new Font(FontFamily.GenericSansSerif, 8f))
            {
                // GMap.NET does not draw the centre's coordinates and zoom; this line of text is
                // drawn only by this stub.
                g.DrawString(string.Format("{0:0.00000}, {1:0.00000}  zoom {2}", position.Lat, position.Lng, zoom), fuente, Brushes.Gray, 4, Height - 18);
                if (RoutesEnabled)
                    foreach (GMapRoute ruta in Overlays.SelectMany(o => o.Routes))
                        if (ruta.Points.Count > 1)
                            g.DrawLines(ruta.Stroke, ruta.Points.Select(p => (PointF)FromLatLngToLocal(p)).ToArray());
                if (MarkersEnabled)
                {
                    foreach (GMapMarker marcador in Overlays.SelectMany(o => o.Markers))
                        marcador.OnRender(g, FromLatLngToLocal(marcador.Position));
                    foreach (GMapMarker marcador in Overlays.SelectMany(o => o.Markers))
                        if (!string.IsNullOrEmpty(marcador.ToolTipText) && (marcador.ToolTipMode == MarkerTooltipMode.Always || (marcador == bajoMouse && marcador.ToolTipMode == MarkerTooltipMode.OnMouseOver)))
                        {
                            Point p = FromLatLngToLocal(marcador.Position);
                            SizeF tam = g.MeasureString(marcador.ToolTipText, fuente);
                            RectangleF caja = new RectangleF(p.X + 10, p.Y - tam.Height - 10, tam.Width + 6, tam.Height + 4);
                            g.FillRectangle(Brushes.LightYellow, caja);
                            g.DrawRectangle(Pens.DimGray, caja.X, caja.Y, caja.Width, caja.Height);
                            g.DrawString(marcador.ToolTipText, fuente, Brushes.Black, caja.X + 3, caja.Y + 2);
                        }
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (CanDragMap && e.Button == DragButton) arrastre = e.Location;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            arrastre = null;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (arrastre.HasValue)
            {
                Position = FromLocalToLatLng(Width / 2 - (e.X - arrastre.Value.X), Height / 2 - (e.Y - arrastre.Value.Y));
                arrastre = e.Location;
            }
            GMapMarker marcador = Overlays.SelectMany(o => o.Markers).LastOrDefault(m =>
            {
                Point p = FromLatLngToLocal(m.Position);
                return Math.Abs(p.X - e.X) <= 8 && e.Y <= p.Y + 2 && e.Y >= p.Y - 22;
            });
            if (marcador != bajoMouse) { bajoMouse = marcador; Invalidate(); }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!MouseWheelZoomEnabled) return;
            // MousePositionWithoutCenter is handled here like MousePositionAndCenter and moves the
            // centre to the point under the cursor, whereas GMap.NET keeps that point under the
            // cursor without centring it.
            if (MouseWheelZoomType != MouseWheelZoomType.ViewCenter) position = FromLocalToLatLng(e.X, e.Y);
            Zoom += Math.Sign(e.Delta);
        }
    }
}

namespace GMap.NET.WindowsForms.Markers
{
    public enum GMarkerGoogleType { none, blue_small, blue_dot, green_small, green_dot, red_small, red_dot, yellow_small, yellow_dot }

    /// <summary>A pin whose colour and size follow its type (name = colour_size).</summary>
    public class GMarkerGoogle : GMapMarker
    {
        public GMarkerGoogle(PointLatLng p, GMarkerGoogleType type) : base(p) { Type = type; }
        public GMarkerGoogleType Type { get; }

        public override void OnRender(Graphics g, Point local)
        {
            string nombre = Type.ToString();
            Color color = nombre.StartsWith("blue") ? Color.RoyalBlue : nombre.StartsWith("green") ? Color.ForestGreen
                : nombre.StartsWith("yellow") ? Color.Gold : Color.Red;
            int radio = nombre.EndsWith("small") ? 5 : 7;
            Rectangle cabeza = new Rectangle(local.X - radio, local.Y - 3 * radio, 2 * radio, 2 * radio);
            using (Brush relleno = new SolidBrush(color))
            {
                g.FillPolygon(relleno, new[] { local, new Point(local.X - radio + 1, local.Y - 2 * radio), new Point(local.X + radio - 1, local.Y - 2 * radio) });
                g.FillEllipse(relleno, cabeza);
            }
            g.DrawEllipse(Pens.Black, cabeza);
            if (nombre.EndsWith("dot")) g.FillEllipse(Brushes.White, local.X - 2, local.Y - 2 * radio - 2, 4, 4);
        }
    }
}
