/*
 * Drives each tool box tool on freshly made pyramids and checks the chamber and pyramid objects
 * that result. Clicks and drags take column then row, while Chamber.Blocks is indexed row then
 * column. The right button deletes, and a double-click changes a state. Several deletions hit from
 * a nearby cell: a torch is deleted one row below it, a door from a cell within its height, a
 * stair from its middle step. The last tests cover the grid check box, mapping pixels to cells on
 * a 32 by 22 cell chamber, and clipping at the chamber edge.
 */
using System.Drawing;
using System.Windows.Forms;
using GameEd;
using Xunit;

namespace ValleyEditor.Tests
{
    public class ToolTests
    {
        /// <summary>
        /// Each call gives a new editor with a new pyramid of the given number of chambers, one by
        /// default.
        /// </summary>
        static Editor Pyramid(int chambers = 1)
        {
            Editor ed = new Editor();
            ed.NewPyramid(chambers);
            return ed;
        }

        [Fact]
        public void ChoosingAChamberShowsAndEditsIt()
        {
            using (Editor ed = Pyramid(2))
            {
                ToolStripComboBox list = ed.Get<ToolStripComboBox>("cboToolBar_RoomNumber");
                ed.Click("btnToolBox_SelectStone_Click");
                ed.Drag(2, 2, 2, 2);

                // Setting SelectedIndex alone makes chamber 1 active; the next drag draws there
                // and leaves chamber 0 untouched.
                list.SelectedIndex = 1;
                Assert.Same(ed.Chamber(1), ed.Game.ActiveChamber);
                Assert.False(ed.Chamber(1).Blocks[2, 2]);
                ed.Drag(4, 4, 4, 4);
                Assert.True(ed.Chamber(1).Blocks[4, 4]);

                list.SelectedIndex = 0;
                Assert.Same(ed.Chamber(0), ed.Game.ActiveChamber);
                Assert.True(ed.Chamber(0).Blocks[2, 2]);
                Assert.False(ed.Chamber(0).Blocks[4, 4]);
            }
        }

        [Fact]
        public void StoneToolLaysBlocksByDragAndRightButtonClearsThem()
        {
            using (Editor ed = Pyramid())
            {
                ed.Click("btnToolBox_SelectStone_Click");
                // Columns 2 to 3 on row 3 become Blocks[3, 2] and Blocks[3, 3].
                ed.Drag(2, 3, 3, 3);
                Assert.True(ed.Chamber(0).Blocks[3, 2]);
                Assert.True(ed.Chamber(0).Blocks[3, 3]);

                // A right-button drag over one cell clears only that cell.
                ed.Drag(3, 3, 3, 3, MouseButtons.Right);
                Assert.True(ed.Chamber(0).Blocks[3, 2]);
                Assert.False(ed.Chamber(0).Blocks[3, 3]);
            }
        }

        [Fact]
        public void GateToolPlacesEachGateAndSwitchByItsDropDownItem()
        {
            using (Editor ed = Pyramid())
            {
                ed.Click("btnToolBox_SelectGate_Click");
                // The first click comes before any drop-down item is chosen and sets the entrance;
                // each item chosen after it sends the next click to the exit, the entrance switch
                // or the exit switch.
                ed.ClickCell(1, 2);
                ed.Click("tsSelectExitGate_Click");
                ed.ClickCell(3, 4);
                ed.Click("tsSelectEntryGateSW_Click");
                ed.ClickCell(5, 6);
                ed.Click("tsSelectExitGateSW_Click");
                ed.ClickCell(7, 8);

                PyramidGate entry = ed.Game.PyramidEnterance, exit = ed.Game.PyramidExit;
                Assert.Equal(new[] { 1, 2, 5, 6 }, new[] { entry.CellX, entry.CellY, entry.SwitchCellX, entry.SwitchCellY });
                Assert.Equal(new[] { 3, 4, 7, 8 }, new[] { exit.CellX, exit.CellY, exit.SwitchCellX, exit.SwitchCellY });
            }
        }

        [Fact]
        public void DoorToolDragsADoorUpOrDownFlipsItAndDeletesIt()
        {
            using (Editor ed = Pyramid())
            {
                ed.Click("btnToolBox_SelectDoor_Click");
                // Dragging down from row 3 to 7 and up from row 7 to 3 both give a door whose top
                // is row 3 and whose Height is 4, the row difference.
                ed.Drag(5, 3, 5, 7);
                ed.Drag(8, 7, 8, 3);

                Gate down = ed.Chamber(0).Gates[0], up = ed.Chamber(0).Gates[1];
                Assert.Equal(new[] { 5, 3, 4 }, new[] { down.CellX, down.CellY, down.Height });
                Assert.Equal(new[] { 8, 3, 4 }, new[] { up.CellX, up.CellY, up.Height });
                Assert.Null(down.Tag);

                // Double-clicking (5,4), inside the door below its top, sets LeftToRight and keeps
                // its Height.
                ed.DoubleClickCell(5, 4);
                Gate flipped = ed.Chamber(0).Gates.Find(g => g.CellX == 5);
                Assert.True(flipped.LeftToRight);
                Assert.Equal(4, flipped.Height);

                // A right click at row 5 of the door at column 5 deletes it alone; the door at
                // column 8 stays.
                ed.ClickCell(5, 5, MouseButtons.Right);
                Assert.Single(ed.Chamber(0).Gates);
                Assert.Equal(8, ed.Chamber(0).Gates[0].CellX);
            }
        }

        [Theory]
        [InlineData(10, 10, 12, 12, "TopRight", 10, 10, false)]
        [InlineData(12, 10, 10, 12, "TopLeft", 12, 10, true)]
        [InlineData(12, 12, 10, 10, "BottomLeft", 10, 10, false)]
        [InlineData(10, 12, 12, 10, "BottomRight", 12, 10, true)]
        public void StairToolDragsAStairEachWayAndRightClickOnAStepDeletesIt(int x1, int y1, int x2, int y2,
            string direction, int baseX, int baseY, bool risingLeft)
        {
            using (Editor ed = Pyramid())
            {
                ed.Click("btnToolBox_SelectStair_Click");
                ed.Drag(x1, y1, x2, y2);

                Stairs stair = Assert.Single(ed.Chamber(0).Stairs);
                Assert.Equal(direction, stair.Tag);
                Assert.Equal(new[] { baseX, baseY, 2 }, new[] { stair.BaseCellX, stair.BaseCellY, stair.Rise });
                Assert.Equal(risingLeft, stair.RisingLeft);

                // A right click at (20,20), off the stair, keeps it; (11,11) is the middle step in
                // all four cases and deletes it.
                ed.ClickCell(20, 20, MouseButtons.Right);
                Assert.Single(ed.Chamber(0).Stairs);
                ed.ClickCell(11, 11, MouseButtons.Right);
                Assert.Empty(ed.Chamber(0).Stairs);
            }
        }

        [Fact]
        public void TorchToolPlacesTorchesSwitchesWallTorchesAndDeletes()
        {
            using (Editor ed = Pyramid())
            {
                ed.Click("btnToolBox_SelectTorch_Click");
                ed.ClickCell(3, 3);
                ed.Click("tsWallTorch_Click");
                ed.ClickCell(6, 3);

                Collectable torch = Assert.Single(ed.Chamber(0).Collectables);
                Assert.IsType<Torch>(torch);
                WallTorch wall = Assert.Single(ed.Chamber(0).WallTorches);
                // A new wall torch starts off; each double-click toggles SwitchedOn.
                Assert.False(wall.SwitchedOn);

                ed.DoubleClickCell(6, 3);
                Assert.True(Assert.Single(ed.Chamber(0).WallTorches).SwitchedOn);
                ed.DoubleClickCell(6, 3);
                Assert.False(Assert.Single(ed.Chamber(0).WallTorches).SwitchedOn);

                // The torch at (3,3) is deleted by a right click one row lower, at (3,4).
                ed.ClickCell(3, 4, MouseButtons.Right);
                ed.ClickCell(6, 3, MouseButtons.Right);
                Assert.Empty(ed.Chamber(0).Collectables);
                Assert.Empty(ed.Chamber(0).WallTorches);
            }
        }

        [Fact]
        public void SwordAndAxeToolsPlaceAndRightClickDeletes()
        {
            using (Editor ed = Pyramid())
            {
                ed.Click("btnToolBox_SelectStone_Click");
                ed.Drag(2, 2, 4, 2);
                ed.Click("btnToolBox_SelectSword_Click");
                ed.ClickCell(2, 2);
                ed.Click("btnToolBox_SelectAxe_Click");
                ed.ClickCell(4, 2);
                // Clicking the axe on the sword's cell adds nothing, so the count stays 2; the
                // stone under those cells is gone.
                ed.ClickCell(2, 2);

                Assert.Equal(2, ed.Chamber(0).Collectables.Count);
                Assert.IsType<Sword>(ed.Chamber(0).Collectables[0]);
                Assert.IsType<Axe>(ed.Chamber(0).Collectables[1]);
                Assert.False(ed.Chamber(0).Blocks[2, 2]);

                // A right click removes only the sword at (2,2); the axe at (4,2) stays.
                ed.ClickCell(2, 2, MouseButtons.Right);
                Assert.IsType<Axe>(Assert.Single(ed.Chamber(0).Collectables));
            }
        }

        [Fact]
        public void TreasureDoubleClickGivesTheNextColourOnceWithAnotherItemPresent()
        {
            using (Editor ed = Pyramid())
            {
                ed.Click("btnToolBox_SelectTreasure_Click");
                ed.ClickCell(4, 4);
                // A new treasure starts Red, and one double-click while a sword is present makes
                // it Green without adding an item.
                Assert.Equal(Treasure.Color.Red, ((Treasure)ed.Chamber(0).Collectables[0]).TreasureColor);
                ed.Click("btnToolBox_SelectSword_Click");
                ed.ClickCell(1, 1);
                ed.Click("btnToolBox_SelectTreasure_Click");

                ed.DoubleClickCell(4, 4);
                Treasure treasure = (Treasure)ed.Chamber(0).Collectables.Find(c => c is Treasure);
                Assert.Equal(Treasure.Color.Green, treasure.TreasureColor);
                Assert.Equal(2, ed.Chamber(0).Collectables.Count);

                ed.ClickCell(4, 4, MouseButtons.Right);
                Assert.IsType<Sword>(Assert.Single(ed.Chamber(0).Collectables));
            }
            using (Editor ed = Pyramid())
            {
                ed.Click("btnToolBox_SelectTreasure_Click");
                ed.ClickCell(4, 4);
                ed.Click("btnToolBox_SelectSword_Click");
                ed.ClickCell(1, 1);
                ed.ClickCell(4, 4, MouseButtons.Right);
                ed.Click("btnToolBox_SelectTreasure_Click");

                // Once the treasure is deleted, a double-click with the treasure tool on the
                // sword's cell creates no treasure and keeps the sword.
                ed.DoubleClickCell(1, 1);
                Assert.IsType<Sword>(Assert.Single(ed.Chamber(0).Collectables));
            }
        }

        [Fact]
        public void MonsterDoubleClickGivesTheNextKindOnceWithAnotherMonsterPresent()
        {
            using (Editor ed = Pyramid(2))
            {
                ed.Get<ToolStripComboBox>("cboToolBar_RoomNumber").SelectedIndex = 1;
                ed.Click("btnToolBox_SelectMonster_Click");
                ed.ClickCell(5, 5);
                ed.ClickCell(9, 5);
                Monster first = ed.Game.Monsters[0];
                // A new monster is a Scarab whose spawn chamber is the active one, here chamber 1.
                Assert.Equal(Monster.Type.Scarab, first.MonsterType);
                Assert.Same(ed.Chamber(1), first.SpawnChamber);

                ed.DoubleClickCell(5, 5);
                Monster changed = ed.Game.Monsters.Find(m => m.SpawnCellX == 5);
                Assert.Equal(Monster.Type.Griffin, changed.MonsterType);
                Assert.Same(ed.Chamber(1), changed.SpawnChamber);
                Assert.Equal(2, ed.Game.Monsters.Count);

                // The monster at (5,5) is deleted by a right click one row lower, leaving the one
                // at column 9.
                ed.ClickCell(5, 6, MouseButtons.Right);
                Assert.Equal(9, Assert.Single(ed.Game.Monsters).SpawnCellX);
            }
            using (Editor ed = Pyramid(2))
            {
                ed.Click("btnToolBox_SelectMonster_Click");
                ed.ClickCell(5, 5);
                ed.Get<ToolStripComboBox>("cboToolBar_RoomNumber").SelectedIndex = 1;
                ed.ClickCell(5, 5);
                // Both monsters stand at (5,5), one in each chamber. With chamber 1 active, the
                // double-click leaves chamber 0's monster a Scarab, and the right click removes
                // only chamber 1's.
                ed.DoubleClickCell(5, 5);
                Assert.Equal(Monster.Type.Scarab, ed.Game.Monsters[0].MonsterType);
                Assert.Equal(2, ed.Game.Monsters.Count);

                ed.ClickCell(5, 5, MouseButtons.Right);
                Assert.Same(ed.Chamber(0), Assert.Single(ed.Game.Monsters).SpawnChamber);
            }
        }

        [Fact]
        public void GridCheckBoxDrawsTheGridOrNot()
        {
            using (Editor ed = Pyramid())
            {
                Bitmap view = new Bitmap(ed.Game.Width, ed.Game.Height);
                ed.Get<CheckBox>("chkShowGrid").Checked = true;
                ed.Game.DrawToBitmap(view, new Rectangle(Point.Empty, view.Size));
                // The pixel at x = CellSize, y = 5 lies on the boundary between the first two
                // columns: DimGray with the grid shown, Black without.
                Assert.Equal(Color.DimGray.ToArgb(), view.GetPixel(GameEdControl.CellSize, 5).ToArgb());

                ed.Get<CheckBox>("chkShowGrid").Checked = false;
                ed.Game.DrawToBitmap(view, new Rectangle(Point.Empty, view.Size));
                Assert.Equal(Color.Black.ToArgb(), view.GetPixel(GameEdControl.CellSize, 5).ToArgb());
            }
        }

        [Fact]
        public void PixelsMapToChamberCellsAndOutsideToMinusOne()
        {
            using (Editor ed = Pyramid())
            {
                int size = GameEdControl.CellSize;
                Assert.Equal(new Point(0, 0), ed.Game.PixelToGameCell(new Point(0, 0)));
                // The last pixel maps to (31,21), so the chamber is 32 columns by 22 rows.
                Assert.Equal(new Point(31, 21), ed.Game.PixelToGameCell(new Point(32 * size - 1, 22 * size - 1)));
                // A pixel past the right edge or above the top gives (-1,-1), both coordinates at
                // once.
                Assert.Equal(new Point(-1, -1), ed.Game.PixelToGameCell(new Point(32 * size, 5)));
                Assert.Equal(new Point(-1, -1), ed.Game.PixelToGameCell(new Point(5, -1)));
            }
        }

        [Fact]
        public void BlocksAtTheEdgeAreClippedAndClicksOutsideTheChamberDoNoHarm()
        {
            using (Editor ed = Pyramid())
            {
                Chamber chamber = ed.Chamber(0);
                // SetBlocks takes bounds in Blocks' row-then-column order: rows 20–25 and columns
                // 30–35 clip to rows 20–21 and columns 30–31, the four cells counted below.
                chamber.SetBlocks(20, 30, 25, 35, true);
                Assert.True(chamber.Blocks[21, 31]);
                Assert.True(chamber.Blocks[20, 30]);
                Assert.False(chamber.Blocks[19, 30]);

                ed.Click("btnToolBox_SelectStone_Click");
                // Drags at (40,40), outside the chamber, with either button, must leave those four
                // blocks as they are.
                ed.Drag(40, 40, 40, 40);
                ed.Drag(40, 40, 40, 40, MouseButtons.Right);
                Assert.Equal(4, CountBlocks(chamber));
            }
        }

        static int CountBlocks(Chamber chamber)
        {
            int n = 0;
            // foreach over a two-dimensional array visits every element, so this counts each laid
            // block.
            foreach (bool block in chamber.Blocks)
                if (block) n++;
            return n;
        }
    }
}
