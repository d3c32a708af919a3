// Stand-in for the Graphicgrid control (graphicgrid.dll), which can't be had: only the members Form1 uses.
// A grid of Cells.Width x Cells.Height equal cells; draws the image given to each cell and, while
// ShowGrid is on, lines in GridColor between the cells; a click raises gridClick with the cell.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Graphicgrid
{
    public delegate void gridClickEventHandler(object sender, Point GridPoint);

    public class graphicgrid : UserControl
    {
        private Size _Cells = new Size(1, 1);
        private Color _GridColor = Color.Black;
        private bool _ShowGrid;
        private Image[,] kepek = new Image[1, 1];

        public event gridClickEventHandler gridClick;

        public Size Cells
        {
            get
            {
                return _Cells;
            }

            set
            {
                _Cells = value;
                kepek = new Image[value.Width, value.Height];
                Invalidate();
            }
        }

        public Color GridColor
        {
            get
            {
                return _GridColor;
            }

            set
            {
                _GridColor = value;
                Invalidate();
            }
        }

        public bool ShowGrid
        {
            get
            {
                return _ShowGrid;
            }

            set
            {
                _ShowGrid = value;
                Invalidate();
            }
        }

        public void setCell(Point cell, Image image)
        {
            kepek[cell.X, cell.Y] = image;
            Invalidate();
        }

        public void clearCells()
        {
            Array.Clear(kepek, 0, kepek.Length);
            Invalidate();
        }

        private Rectangle cella(int oszlop, int sor)
        {
            int x = oszlop * Width / _Cells.Width;
            int y = sor * Height / _Cells.Height;
            return new Rectangle(x, y, (oszlop + 1) * Width / _Cells.Width - x, (sor + 1) * Height / _Cells.Height - y);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int oszlop = 0; oszlop < _Cells.Width; oszlop++)
            {
                for (int sor = 0; sor < _Cells.Height; sor++)
                {
                    if (kepek[oszlop, sor] != null)
                    {
                        e.Graphics.DrawImage(kepek[oszlop, sor], cella(oszlop, sor));
                    }
                }
            }

            if (_ShowGrid)
            {
                using (var toll = new Pen(_GridColor))
                {
                    for (int oszlop = 1; oszlop < _Cells.Width; oszlop++)
                    {
                        int x = cella(oszlop, 0).X;
                        e.Graphics.DrawLine(toll, x, 0, x, Height);
                    }

                    for (int sor = 1; sor < _Cells.Height; sor++)
                    {
                        int y = cella(0, sor).Y;
                        e.Graphics.DrawLine(toll, 0, y, Width, y);
                    }
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (gridClick != null)
            {
                gridClick(this, new Point(e.X * _Cells.Width / Width, e.Y * _Cells.Height / Height));
            }
        }
    }
}
