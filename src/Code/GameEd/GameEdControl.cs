using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GameEd
{
    /**
     * The pyramid editing control: it holds the pyramid of chambers,
     * draws the chamber being edited and maps pixels to its cells.
     */
    public partial class GameEdControl : UserControl
    {
        /** Number of cell columns of a chamber. */
        public const int Cols = 32;

        /** Number of cell rows of a chamber. */
        public const int Rows = 22;

        /** Size of a cell in pixels. */
        public const int CellSize = 20;

        /** The chambers of the pyramid. */
        public Chamber[] Chambers = new Chamber[0];

        /** The monsters of the pyramid, each spawned in one of its chambers. */
        public List<Monster> Monsters = new List<Monster>();

        /** The gate the player enters the pyramid by, and its switch. */
        public PyramidGate PyramidEnterance = new PyramidGate();

        /** The gate the player leaves the pyramid by, and its switch. */
        public PyramidGate PyramidExit = new PyramidGate();

        /** The color of the pyramid's blocks. */
        public Color Color;

        /** The chamber shown and edited. */
        public Chamber ActiveChamber { get; internal set; }

        /** True while the pyramid is played. */
        bool playing;

        bool showGrid;

        /** Whether the cell grid is drawn. */
        public bool ShowGrid
        {
            get { return showGrid; }
            set { showGrid = value; Invalidate(); }
        }

        /**
         * Prepares the control for use: double buffering and its first paint.
         */
        public void Init()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = Color.DimGray;
            Invalidate();
        }

        /**
         * Starts a new pyramid of empty chambers with its gates at their start, and shows its first chamber.
         * @param color : color of the pyramid's blocks.
         * @param chambers : number of chambers.
         */
        public void PyramidReset(Color color, byte chambers)
        {
            Chamber[] empty = new Chamber[chambers];
            for (int n = 0; n < chambers; n++)
                empty[n] = new Chamber(this);

            SetPyramid(color, empty, new List<Monster>(),
                new PyramidGate { CellX = 1, CellY = Rows - 2, SwitchCellX = 3, SwitchCellY = Rows - 2 },
                new PyramidGate { CellX = Cols - 2, CellY = Rows - 2, SwitchCellX = Cols - 4, SwitchCellY = Rows - 2 });
        }

        /**
         * Puts a whole pyramid in the control, ends its play and shows its first chamber.
         */
        void SetPyramid(Color color, Chamber[] chambers, List<Monster> monsters, PyramidGate enterance, PyramidGate exit)
        {
            Color = color;
            Chambers = chambers;
            Monsters = monsters;
            PyramidEnterance = enterance;
            PyramidExit = exit;
            playing = false;
            chambers[0].ActivateForEditing();
        }

        /**
         * Returns the chamber cell under a pixel.
         * @param pixel : point in the control.
         * @return cell (column, row), or (-1, -1) outside the chamber.
         */
        public Point PixelToGameCell(Point pixel)
        {
            if (pixel.X < 0 || pixel.Y < 0 || pixel.X >= Cols * CellSize || pixel.Y >= Rows * CellSize)
                return new Point(-1, -1);
            return new Point(pixel.X / CellSize, pixel.Y / CellSize);
        }

        /** The view is drawn again after every edit made through the mouse. */
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button != MouseButtons.None)
                Invalidate();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            Invalidate();
        }

        /**
         * Draws the shown chamber: its blocks, its items, the pyramid's gates and the grid.
         */
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Chamber c = ActiveChamber;
            if (c == null)
                return;

            Graphics g = e.Graphics;
            g.FillRectangle(Brushes.Black, 0, 0, Cols * CellSize, Rows * CellSize);
            using (Brush block = new SolidBrush(Color))
                for (int row = 0; row < Rows; row++)
                    for (int col = 0; col < Cols; col++)
                        if (c.Blocks[row, col])
                            g.FillRectangle(block, col * CellSize, row * CellSize, CellSize, CellSize);

            foreach (Stairs s in c.Stairs)
                for (int k = 0; k <= s.Rise; k++)
                    DrawCells(g, Brushes.Tan, s.BaseCellX + (s.RisingLeft ? -k : k), s.BaseCellY + k, 1, "");
            foreach (Gate d in c.Gates)
                DrawCells(g, Brushes.SaddleBrown, d.CellX, d.CellY, d.Height, d.LeftToRight ? ">" : "<");
            foreach (WallTorch t in c.WallTorches)
                DrawCells(g, t.SwitchedOn ? Brushes.Gold : Brushes.Gray, t.CellX, t.CellY, 1, "W");
            foreach (Collectable item in c.Collectables)
            {
                Treasure t = item as Treasure;
                if (t != null)
                    using (Brush b = new SolidBrush(Color.FromName(t.TreasureColor.ToString())))
                        DrawCells(g, b, item.CellX, item.CellY, 1, "$");
                else if (item is Torch)
                    DrawCells(g, Brushes.Orange, item.CellX, item.CellY, 2, "T");
                else
                    DrawCells(g, Brushes.Silver, item.CellX, item.CellY, 1, item is Sword ? "S" : "A");
            }
            foreach (Monster m in Monsters)
                if (m.SpawnChamber == c)
                    DrawCells(g, Brushes.Crimson, m.SpawnCellX, m.SpawnCellY, 2, m.MonsterType.ToString().Substring(0, 2));

            DrawCells(g, Brushes.LimeGreen, PyramidEnterance.CellX, PyramidEnterance.CellY, 1, "E");
            DrawCells(g, Brushes.LimeGreen, PyramidEnterance.SwitchCellX, PyramidEnterance.SwitchCellY, 1, "e");
            DrawCells(g, Brushes.DodgerBlue, PyramidExit.CellX, PyramidExit.CellY, 1, "X");
            DrawCells(g, Brushes.DodgerBlue, PyramidExit.SwitchCellX, PyramidExit.SwitchCellY, 1, "x");

            if (showGrid)
            {
                for (int col = 0; col <= Cols; col++)
                    g.DrawLine(Pens.DimGray, col * CellSize, 0, col * CellSize, Rows * CellSize);
                for (int row = 0; row <= Rows; row++)
                    g.DrawLine(Pens.DimGray, 0, row * CellSize, Cols * CellSize, row * CellSize);
            }
            PaintPlayer(g);
        }

        /**
         * Draws an item as a plain shape with a letter.
         * @param x, y : its top cell.
         * @param height : how many cells it stands down from there.
         */
        void DrawCells(Graphics g, Brush brush, int x, int y, int height, string letter)
        {
            Rectangle r = new Rectangle(x * CellSize, y * CellSize, CellSize, height * CellSize);
            g.FillRectangle(brush, r);
            g.DrawRectangle(Pens.Black, r);
            using (StringFormat centre = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                g.DrawString(letter, Font, Brushes.Black, r, centre);
        }

        /** Draws the player while the pyramid is played. */
        partial void PaintPlayer(Graphics g);
    }
}
