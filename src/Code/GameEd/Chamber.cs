using System;
using System.Collections.Generic;

namespace GameEd
{
    /**
     * One chamber of the pyramid: its blocks and the items placed in it.
     */
    public class Chamber
    {
        /** The chamber's cells, [row, column]: true where a block stands. */
        public bool[,] Blocks = new bool[GameEdControl.Rows, GameEdControl.Cols];

        /** The torches, swords, axes and treasures lying in the chamber. */
        public List<Collectable> Collectables = new List<Collectable>();

        /** The torches fixed on the chamber's walls. */
        public List<WallTorch> WallTorches = new List<WallTorch>();

        /** The doors of the chamber. */
        public List<Gate> Gates = new List<Gate>();

        /** The stairs of the chamber. */
        public List<Stairs> Stairs = new List<Stairs>();

        /** The control that shows the chamber. */
        GameEdControl owner;

        /**
         * Constructor of an empty chamber.
         * @param owner : the control that shows the chamber.
         */
        public Chamber(GameEdControl owner)
        {
            this.owner = owner;
        }

        /**
         * Sets or clears the blocks of a rectangle of cells; cells outside the chamber are left out.
         * @param row1, col1 : one corner cell.
         * @param row2, col2 : the other corner cell.
         * @param solid : true to lay blocks, false to clear them.
         */
        public void SetBlocks(int row1, int col1, int row2, int col2, bool solid)
        {
            for (int row = Math.Max(0, Math.Min(row1, row2)); row <= Math.Min(GameEdControl.Rows - 1, Math.Max(row1, row2)); row++)
                for (int col = Math.Max(0, Math.Min(col1, col2)); col <= Math.Min(GameEdControl.Cols - 1, Math.Max(col1, col2)); col++)
                    Blocks[row, col] = solid;
        }

        /**
         * Makes this chamber the one shown and edited.
         */
        public void ActivateForEditing()
        {
            owner.ActiveChamber = this;
            owner.Invalidate();
        }
    }
}
