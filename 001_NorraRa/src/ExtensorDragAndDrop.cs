using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorraRa
{
    /// <summary>
    /// Lets the user drag one control (ControlExtender) to move or resize another (ControlMover) by
    /// hooking the first control's mouse events. MouseDown picks the mode and raises Mover,
    /// MouseMove applies the drag, and MouseUp ends it and raises Movido.
    /// </summary>
    public class ExtensorDragAndDrop
    {

        private Control ControlExtender;
        private Control ControlMover;
        /// <summary>
        /// Moviendo and Dimensionando are set by MouseDown so that only one of them is true, and
        /// both are cleared by MouseUp.
        /// </summary>
        private bool Moviendo;
        private bool Dimensionando;
        /// <summary>
        /// This is where the cursor grabbed the control, in ControlExtender's client coordinates,
        /// and it is kept fixed for the whole drag.
        /// </summary>
        private int PosicionMouseX;
        private int PosicionMouseY;

        public ExtensorDragAndDrop()
        {
        }

        /// <summary>
        /// The single control serves both as the drag handle and as the control that is moved or
        /// resized.
        /// </summary>
        public ExtensorDragAndDrop(Control control)
        {
            ControlExtender = control;
            ControlMover = control;
            ControlExtender.MouseDown += new MouseEventHandler(control_MouseDown);
            ControlExtender.MouseUp += new MouseEventHandler(control_MouseUp);
            ControlExtender.MouseMove += new MouseEventHandler(control_MouseMove);
            control.TopLevelControl.Paint += new PaintEventHandler(TopLevelControl_Paint);
            // Subscribing a private handler keeps each event non-null, so raising Mover and Movido
            // directly does not throw when no outside code has subscribed.
            Movido += new OnMovido(ExtensorDnD_Movido);
            Mover += new OnMover(MenuFlotante_Mover);
        }

        public ExtensorDragAndDrop(Control controlExtender, Control controlMover)
        {
            // The Paint subscription goes on the top-level control of the extender, or on the
            // mover's top-level control when the extender is null.
            if ((object)controlExtender != null || (object)controlMover != null)
            {
                if ((object)controlExtender == null)
                {
                    controlMover.TopLevelControl.Paint += new PaintEventHandler(TopLevelControl_Paint);
                }
                else
                {
                    controlExtender.TopLevelControl.Paint += new PaintEventHandler(TopLevelControl_Paint);
                }
            }

            ControlExtender = controlExtender;
            ControlMover = controlMover;
            ControlExtender.MouseDown += new MouseEventHandler(control_MouseDown);
            ControlExtender.MouseUp += new MouseEventHandler(control_MouseUp);
            ControlExtender.MouseMove += new MouseEventHandler(control_MouseMove);
            Movido += new OnMovido(ExtensorDnD_Movido);
            Mover += new OnMover(MenuFlotante_Mover);
        }

        void TopLevelControl_Paint(object sender, PaintEventArgs e)
        {
        }

        public delegate void OnMovido(object sender, EventArgs e);

        public event OnMovido Movido;

        public delegate void OnMover(object sender, EventArgs e);

        public event OnMover Mover;

        private void ExtensorDnD_Movido(object sender, EventArgs e)
        {
        }

        private void MenuFlotante_Mover(object sender, EventArgs e)
        {
        }

        private void control_MouseDown(object sender, MouseEventArgs e)
        {
            if ((object)ControlExtender != null || (object)ControlMover != null)
            {
                if ((object)ControlExtender == null)
                {
                    // A Graphics is created over the top-level client area so the paint handler
                    // can be called directly, and then the top-level layout is suspended until
                    // MouseUp resumes it.
                    Graphics Gr = ControlMover.TopLevelControl.CreateGraphics();
                    PaintEventArgs PaintEx = new PaintEventArgs(Gr, ControlMover.TopLevelControl.ClientRectangle);
                    TopLevelControl_Paint(ControlMover, PaintEx);
                    ControlMover.TopLevelControl.SuspendLayout();
                }
                else
                {
                    Graphics Gr = ControlExtender.TopLevelControl.CreateGraphics();
                    PaintEventArgs PaintEx = new PaintEventArgs(Gr, ControlExtender.TopLevelControl.ClientRectangle);
                    TopLevelControl_Paint(ControlExtender, PaintEx);
                    ControlExtender.TopLevelControl.SuspendLayout();
                }
            }

            PosicionMouseX = e.X;
            PosicionMouseY = e.Y;

            // A press in a strip up to 4 pixels wide along the right or bottom edge starts a
            // resize. When the extender is also the mover, Left + e.X > Right - 4 reduces to e.X >
            // Width - 4, so a control 100 pixels wide resizes for e.X from 97 to 100 and moves
            // otherwise.
            if (ControlMover.Left + e.X > ControlMover.Right - 4 && ControlMover.Left + e.X < ControlMover.Right + 1 || ControlMover.Top + e.Y > ControlMover.Bottom - 4 && ControlMover.Top + e.Y < ControlMover.Bottom + 1)
            {
                Moviendo = false;
                Dimensionando = true;
            }
            else
            {
                Moviendo = true;
                Dimensionando = false;
            }

            ControlMover.SuspendLayout();
            ControlExtender.SuspendLayout();

            Mover(ControlMover, new EventArgs());
        }

        private void control_MouseMove(object sender, MouseEventArgs e)
        {
            if (Moviendo)
            {
                ControlMover.SuspendLayout();
                // This is the mover's top-left corner in screen coordinates, found through its
                // parent because Location is relative to the parent.
                Point PocisionPantallaContenedor = ControlMover.Parent != null ? ControlMover.Parent.PointToScreen(ControlMover.Location) : ControlMover.TopLevelControl.PointToScreen(ControlMover.Location);
                // The offset is the cursor minus the grab point minus the current corner. For
                // example, a corner at screen x 300, a grab at 10 and the cursor at 325 move the
                // control 15 pixels right, which keeps the grab point under the cursor.
                int AnchoRecta = Control.MousePosition.X - PosicionMouseX - PocisionPantallaContenedor.X;
                int AltoRecta = Control.MousePosition.Y - PosicionMouseY - PocisionPantallaContenedor.Y;
                ControlMover.Location = new Point(ControlMover.Location.X + AnchoRecta, ControlMover.Location.Y + AltoRecta);
                ControlMover.ResumeLayout(true);
            }

            if (Dimensionando)
            {
                ControlExtender.SuspendLayout();
                Point PocisionPantallaContenedor = ControlMover.TopLevelControl.PointToScreen(ControlMover.Location);
                // The cursor is converted to the parent's client coordinates so that it can be
                // compared with Left and Top, which are relative to the parent.
                Point PosicionCursor = ControlMover.Parent != null ? ControlMover.Parent.PointToClient(Control.MousePosition) : Control.MousePosition;
                int AnchoNuevo = PosicionCursor.X;
                int AltoNuevo = PosicionCursor.Y;
                int AnchoFinal = ControlMover.Width;
                int AltoFinal = ControlMover.Height;

                // The width follows the cursor only while the cursor is right of the left edge.
                // Left 50 and cursor x 170 give a width of 120, while a cursor at or left of 50
                // keeps the old width.
                if (AnchoNuevo > ControlMover.Left)
                {
                    AnchoFinal = AnchoNuevo - ControlMover.Left;
                }

                if (AltoNuevo > ControlMover.Top)
                {
                    AltoFinal = AltoNuevo - ControlMover.Top;
                }

                // Any exception from the Size setter is discarded, so the previous size stays.
                try
                {
                    ControlMover.Size = new Size(AnchoFinal, AltoFinal);
                }
                catch
                {
                }

                ControlExtender.ResumeLayout(true);
            }
        }

        private void control_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing both flags makes any later MouseMove do nothing until the next MouseDown.
            Moviendo = false;
            Dimensionando = false;
            ControlMover.ResumeLayout(true);
            ControlExtender.ResumeLayout(true);
            ControlMover.Refresh();

            // Movido is raised with the mover as sender after the layouts suspended in MouseDown
            // are resumed.
            Movido(ControlMover, new EventArgs());

            ControlExtender.TopLevelControl.ResumeLayout(true);
            ControlMover.TopLevelControl.ResumeLayout(true);
        }
    }
}
