/*
 * Pairs an index with a chamber number as a small value type with no further behavior.
 */
using System;
using System.Windows.Forms;
using GameEd;
using Point = System.Drawing.Point;
using Color = System.Drawing.Color;

namespace ValleyEditor {
    public struct TreasureNode {
        public int Index;
        public int ChamberNum;
        /// <summary>
        /// Argument n becomes ChamberNum; a default instance leaves both fields zero.
        /// </summary>
        public TreasureNode(int index, int n) {
            Index = index;
            ChamberNum = n;
        }
    }
}
