/*
 * Checks that a pyramid survives saving and reopening, and how the editor handles level files,
 * exports and bad input. DrawnPyramid builds a two-chamber pyramid with one of every placeable
 * thing through the tool handlers. LevelText turns a pyramid into its saved level text, so two
 * pyramids can be compared as strings rather than object by object. The round-trip test compares
 * that text before and after a save and open, then inspects each restored object. PlayTests reuses
 * both helpers.
 */
using System.IO;
using System.Windows.Forms;
using GameEd;
using Xunit;

namespace ValleyEditor.Tests
{
    public class LevelFileTests
    {
        /** A pyramid of two chambers with stones and one of each item, drawn through the tools. */
        internal static Editor DrawnPyramid()
        {
            Editor ed = new Editor();
            ed.NewPyramid(2);
            ed.Click("btnToolBox_SelectStone_Click");
            // Drag takes column then row, while Blocks is indexed row then column, so this lays
            // Blocks[1, 1] and Blocks[1, 2], the cell the round trip checks.
            ed.Drag(1, 1, 2, 1);
            ed.Click("btnToolBox_SelectTorch_Click");
            ed.ClickCell(3, 3);
            // Switches the torch tool from collectable torches to wall torches; the double-click
            // below then turns the new wall torch on.
            ed.Click("tsWallTorch_Click");
            ed.ClickCell(4, 3);
            ed.DoubleClickCell(4, 3);
            ed.Click("btnToolBox_SelectSword_Click");
            ed.ClickCell(5, 3);
            ed.Click("btnToolBox_SelectAxe_Click");
            ed.ClickCell(6, 3);
            ed.Click("btnToolBox_SelectTreasure_Click");
            ed.ClickCell(7, 3);
            // Turns the treasure from its placed Red to Green, as the round trip and the export
            // both expect.
            ed.DoubleClickCell(7, 3);
            ed.Click("btnToolBox_SelectDoor_Click");
            // A door dragged from row 2 to row 5 gets Height 3, the row difference; the
            // double-click sets LeftToRight.
            ed.Drag(9, 2, 9, 5);
            ed.DoubleClickCell(9, 3);
            ed.Click("btnToolBox_SelectStair_Click");
            // Dragging from (12,8) to (10,10) makes a TopLeft stair with base (12,8), rise 2 and
            // RisingLeft true, matching the exported line.
            ed.Drag(12, 8, 10, 10);
            ed.Click("btnToolBox_SelectGate_Click");
            // With no drop-down item chosen, the gate tool places the pyramid entrance.
            ed.ClickCell(0, 20);
            // The monster is placed while chamber 1 is active, so that chamber becomes its spawn
            // chamber.
            ed.Get<ToolStripComboBox>("cboToolBar_RoomNumber").SelectedIndex = 1;
            ed.Click("btnToolBox_SelectMonster_Click");
            ed.ClickCell(15, 15);
            ed.DoubleClickCell(15, 15);
            // Leaves chamber 0 active for callers that go on drawing.
            ed.Get<ToolStripComboBox>("cboToolBar_RoomNumber").SelectedIndex = 0;
            return ed;
        }

        /** The pyramid as its level file holds it. */
        internal static string LevelText(GameEdControl game)
        {
            // GetTempFileName creates an empty file, which PyramidSave then fills; it is deleted
            // once read.
            string file = Path.GetTempFileName();
            game.PyramidSave(file, PyramidSaveType.LevelFile);
            string text = File.ReadAllText(file);
            File.Delete(file);
            return text;
        }

        [Fact]
        public void SavedLevelOpensAgainItemForItem()
        {
            string file = Path.Combine(Path.GetTempPath(), "round-trip.kvl");
            using (Editor ed = DrawnPyramid())
            {
                // Text saved before the menu save, used as the reference after reopening.
                string saved = LevelText(ed.Game);
                ed.Answering("saveToolStripMenuItem_Click", Editor.FileName(file));
                // Replaces the drawing with one empty chamber, so the open must restore
                // everything, including the second chamber counted below.
                ed.NewPyramid(1);
                ed.Answering("openToolStripMenuItem_Click", Editor.FileName(file));

                Assert.Equal(saved, LevelText(ed.Game));
                Assert.Equal(2, ed.Get<ToolStripComboBox>("cboToolBar_RoomNumber").Items.Count);
                Chamber first = ed.Chamber(0);
                Assert.Same(first, ed.Game.ActiveChamber);
                Assert.True(first.Blocks[1, 2]);
                // Collectables keep placement order (torch, sword, axe, treasure); only the torch
                // carries a Tag.
                Assert.Equal(new[] { "Torch", null, null, null }, first.Collectables.ConvertAll(c => (string)c.Tag).ToArray());
                Assert.Equal(Treasure.Color.Green, ((Treasure)first.Collectables[3]).TreasureColor);
                Assert.True(Assert.Single(first.WallTorches).SwitchedOn);
                Gate door = Assert.Single(first.Gates);
                Assert.True(door.LeftToRight);
                Assert.Equal(3, door.Height);
                Assert.Equal("TopLeft", Assert.Single(first.Stairs).Tag);
                Assert.Equal(20, ed.Game.PyramidEnterance.CellY);
                Monster monster = Assert.Single(ed.Game.Monsters);
                // The spawn chamber is restored as the same object held at index 1 of the pyramid.
                Assert.Same(ed.Chamber(1), monster.SpawnChamber);
                Assert.Equal(Monster.Type.Griffin, monster.MonsterType);
            }
            using (Editor ed = new Editor())
            {
                // A fresh editor opens the same file; two double-clicks on the treasure saved as
                // Green must leave it Blue.
                ed.Answering("openToolStripMenuItem_Click", Editor.FileName(file));
                ed.Click("btnToolBox_SelectTreasure_Click");
                ed.DoubleClickCell(7, 3);
                ed.DoubleClickCell(7, 3);
                Assert.Equal(Treasure.Color.Blue, ((Treasure)ed.Chamber(0).Collectables[3]).TreasureColor);
            }
            File.Delete(file);
        }

        [Theory]
        [InlineData("not a level")]
        [InlineData("KVL 1\nPyramid -1 1\nChamber\nDragon 1 2")]
        public void OpeningAFileThatIsNotALevelShowsTheErrorAndKeepsThePyramid(string content)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, content);
            using (Editor ed = DrawnPyramid())
            {
                string before = LevelText(ed.Game);
                // The message box text comes back, and a failed open must leave the drawn
                // pyramid's level text unchanged.
                string message = ed.Answering("openToolStripMenuItem_Click", Editor.FileName(file), Editor.Close);
                Assert.StartsWith("خطأ في قراءة الملف", message);
                Assert.Equal(before, LevelText(ed.Game));
            }
            File.Delete(file);
        }

        [Fact]
        public void SaveAndExportAreRefusedWithoutAPyramid()
        {
            using (Editor ed = new Editor())
            {
                // Save and Export both refuse with the same message when no pyramid exists.
                Assert.StartsWith("لا يمكن حفظ المرحلة الحالية", ed.Answering("saveToolStripMenuItem_Click", Editor.Close));
                Assert.StartsWith("لا يمكن حفظ المرحلة الحالية", ed.Answering("btnMenuFile_Export_Click", Editor.Close));
            }
        }

        [Fact]
        public void ExportWritesTheGamesLevelWithTheItemsAndNoTags()
        {
            string file = Path.Combine(Path.GetTempPath(), "export.lvl");
            using (Editor ed = DrawnPyramid())
            {
                ed.Answering("btnMenuFile_Export_Click", Editor.FileName(file));
                string[] lines = File.ReadAllLines(file);

                // An export starts with its own LVL header, not the level file's KVL one.
                Assert.Equal("LVL 1", lines[0]);
                Assert.Contains("Treasure 7 3 Green", lines);
                Assert.Contains("WallTorch 4 3 True", lines);
                Assert.Contains("Gate 9 2 3 True", lines);
                Assert.Contains("Stairs 12 8 2 True", lines);
                Assert.Contains("Monster Griffin 1 15 15", lines);
                // Row 1 of chamber 0, with the stones at columns 1 and 2.
                Assert.Contains("Blocks .##.............................", lines);
                Assert.DoesNotContain(lines, line => line.Contains("|"));
            }
            File.Delete(file);
        }
    }
}
