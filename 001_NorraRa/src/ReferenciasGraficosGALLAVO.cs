/*
 * Draws a legend box for a percentage chart. Each entry gets a square colour swatch, stacked from
 * top to bottom, with the entry's label to its right and, optionally, its value. Entries come in
 * through the Porcentajes setter, which rejects a set whose values add up to more than 100.
 * OnPaint reads the entries back through the getter on every repaint. TipoDeGRafico chooses
 * between a solid swatch and a two-sided gradient toward white, and ColorBorde colours both the
 * outer frame and each swatch outline.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace NorraRa
{
   public class ReferenciasGraficosGALLAVO: Control, ISupportInitialize
   {
      private IContainer components = null;

      protected override void Dispose(bool disposing)
      {
         if (disposing && (this.components != null))
         {
            this.components.Dispose();
         }
         base.Dispose(disposing);
      }
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
      }

      /// <summary>
      /// Starts empty, so a paint before any assignment divides by zero when sizing rows; the catch
      /// in OnPaint swallows that and nothing is drawn.
      /// </summary>
      private List<GraficosGALLAVO.Porcentaje> _Porcentajes = new List<GraficosGALLAVO.Porcentaje>();
      private Color _ColorBorde;
      /// <summary>
      /// Read only in OnPaint; any value other than the two gradient kinds gives a solid swatch.
      /// </summary>
      internal GraficosGALLAVO.TipoGrafico TipoDeGRafico;
      private bool _MostrarPorcentaje;

      public ReferenciasGraficosGALLAVO()
      {
         this.InitializeComponent();
      }

      public GraficosGALLAVO.Porcentaje[] Porcentajes
      {
         get
         {
            // Builds a fresh array in list order, so resizing or replacing array slots does not
            // touch the stored list; if one object appears twice, IndexOf returns its first slot
            // both times and the later slot stays null.
            GraficosGALLAVO.Porcentaje[] _Porcentajes2 = new GraficosGALLAVO.Porcentaje[_Porcentajes.Count];
            foreach (GraficosGALLAVO.Porcentaje _Porcentaje in _Porcentajes)
            {
               _Porcentajes2[_Porcentajes.IndexOf(_Porcentaje)] = _Porcentaje;
            }
            return _Porcentajes2;
         }
         set
         {
            // The list is replaced before the total is checked, so a set over 100 keeps the new
            // entries even though it throws; a null value throws from the List constructor.
            _Porcentajes = new List<GraficosGALLAVO.Porcentaje>(value);
            double _Total = 0;
            foreach (GraficosGALLAVO.Porcentaje _Porcentaje in _Porcentajes)
            {
               _Total += _Porcentaje.ValorPorcentaje;
            }
            if (_Total > 100)
            {
               throw new Exception("La sumatoria de los porcentajes excedió el 100%");
            }
         }
      }
      public Color ColorBorde
      {
         get
         {
            return _ColorBorde;
         }
         set
         {
            _ColorBorde = value;
         }
      }
      public bool MostrarPorcentaje
      {
         get
         {
            return _MostrarPorcentaje;
         }
         set
         {
            _MostrarPorcentaje = value;
         }
      }

       protected override void OnPaint(PaintEventArgs e)
      {
         // Any exception while painting is caught and dropped, so that paint pass leaves the
         // control as it was.
         try
         {
            // Row height per entry after a 2-pixel gap per row and the frame. For example, Height
            // 100 with 3 entries gives (100 - 6 - 2) / 3 = 30 with integer division.
            int Lado = Convert.ToInt32((this.Height - 2 * Porcentajes.Length - 2) / Porcentajes.Length);
            Graphics Contexto;
            Pen Lapiz = new Pen(_ColorBorde, 1);
            // Drawing goes to an off-screen bitmap first, and the finished image is copied to the
            // screen in one step at the end.
            Rectangle r = ClientRectangle; Bitmap buffer = new Bitmap(r.Width, ClientRectangle.Height); Contexto = Graphics.FromImage(buffer);
            Contexto.Clear(this.BackColor);
            Contexto.DrawRectangle(Lapiz, new Rectangle(this.ClientRectangle.Left, this.ClientRectangle.Top, this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1));
            int iposy = 3;
            float _TamañoFuente = 1;
            // Grows the bold font one point at a time until the measured height of "A" reaches
            // Lado.
            float stringHeight = Contexto.MeasureString("A", new Font("Verdana", _TamañoFuente, FontStyle.Bold)).Height;
            while (stringHeight < Lado)
            {
               _TamañoFuente++;
               stringHeight = Contexto.MeasureString("A", new Font("Verdana", _TamañoFuente, FontStyle.Bold)).Height;
            }
            // Steps back one point so the text height stays below the row height.
            _TamañoFuente--;
            this.Font = new Font("Verdana", _TamañoFuente, FontStyle.Bold);
            foreach (GraficosGALLAVO.Porcentaje _Porcentaje in Porcentajes)
            {
               if (TipoDeGRafico== GraficosGALLAVO.TipoGrafico.BarrasHorizontalesConGradiente)
               {
                  Rectangle Trect = new Rectangle(3, iposy, Lado , Lado);
                  int j = 0;
                  // Fills the swatch from both edges toward the middle, drawing each colour on row
                  // i and on its mirror Bottom - j. For example, with top 3 and Lado 30, i runs
                  // 3..17 while the mirrored rows run 33..19.
                  for (int i = Trect.Top; i <= Trect.Top + (Trect.Height - Convert.ToInt32(2 * Lapiz.Width)) / 2; i++)
                  {
                     // The colour comes from the entry's colour and white, given i's position
                     // between the top and the vertical middle of the swatch.
                     Color Micolor = Utiles.InterpolarLineas(_Porcentaje.ColorPorcentaje, Color.White, i, Trect.Top, Trect.Top + Trect.Height / 2F);
                     Pen Mipen = new Pen(Micolor, 1);
                     Contexto.DrawLine(Mipen, Trect.X, i, Trect.Right, i);
                     Contexto.DrawLine(Mipen, Trect.X, Trect.Bottom - j, Trect.Right, Trect.Bottom - j);
                     j++;
                     Mipen.Dispose();
                  }
               }
               else if (TipoDeGRafico == GraficosGALLAVO.TipoGrafico.BarrasVerticalesConGradiente)
               {
                  Rectangle Trect = new Rectangle(3, iposy, Lado, Lado);
                  int j = 0;
                  // The same mirrored fill as the horizontal case, but column by column from the
                  // left and right edges.
                  for (int i = Trect.Left; i <= Trect.Left + (Trect.Width - Convert.ToInt32(2 * Lapiz.Width)) / 2; i++)
                  {
                     Color Micolor = Utiles.InterpolarLineas(_Porcentaje.ColorPorcentaje, Color.White, i, Trect.Left, Trect.Left + Trect.Width / 2F);
                     Pen Mipen = new Pen(Micolor, 1);
                     Contexto.DrawLine(Mipen, i, Trect.Top, i, Trect.Bottom);
                     Contexto.DrawLine(Mipen, Trect.Right - j , Trect.Top, Trect.Right - j, Trect.Bottom);
                     j++;
                     Mipen.Dispose();
                  }
               }
               else
               {
                  Contexto.FillRectangle(new SolidBrush(_Porcentaje.ColorPorcentaje), new Rectangle(3, iposy, Lado, Lado));
               }
               // The outline goes on top of the fill so that every style gets the same border.
               Contexto.DrawRectangle(Lapiz, new Rectangle(3, iposy, Lado, Lado));
               if (MostrarPorcentaje)
               {
                  Contexto.DrawString(_Porcentaje.Referencia + " - " + _Porcentaje.ValorPorcentaje.ToString() + " %", Font, new SolidBrush(ForeColor), Convert.ToSingle(6 + Lado), Convert.ToSingle(iposy));                  
               }
               else
               {
                  Contexto.DrawString(_Porcentaje.Referencia, Font, new SolidBrush(ForeColor), Convert.ToSingle(6 + Lado), Convert.ToSingle(iposy));                  
               }
               // Next row starts Lado + 2 lower; with Lado 30 the rows start at y 3, 35 and 67.
               iposy = iposy + Lado + 2;
            }
            e.Graphics.DrawImage(buffer, 0, 0, ClientRectangle,GraphicsUnit.Pixel);
            // Base painting runs after the bitmap is copied, so Paint handlers draw over the
            // legend.
            base.OnPaint(e);
            buffer.Dispose();
            Contexto.Dispose();
         }
         catch (Exception)
         {

         }
      }

      #region ISupportInitialize Members

      /// <summary>
      /// BeginInit and EndInit do nothing, so batched designer initialization has no deferred work
      /// here.
      /// </summary>
      public void BeginInit()
      {
         
      }

      public void EndInit()
      {
         
      }

      #endregion
   }
}
