/*
 * Checks the main window before and after a pyramid exists. At start it has its plain title, all
 * nine tools in Tools are disabled, and the game control sits in panelMainDrawing. A new pyramid
 * fills the chamber list with one entry per chamber and enables every tool. Cancelling New changes
 * nothing, whether or not a pyramid exists. Resizing the form resizes the panel by fixed margins
 * with the game control filling its client area, and Exit disposes the form.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ValleyEditor.Tests
{
    public class WindowTests
    {
        static readonly string[] Tools = { "btnToolBox_SelectStone", "btnToolBox_SelectGate", "btnToolBox_SelectDoor",
            "btnToolBox_SelectStair", "btnToolBox_SelectTorch", "btnToolBox_SelectSword", "btnToolBox_SelectAxe",
            "btnToolBox_SelectTreasure", "btnToolBox_SelectMonster" };

        /// <summary>
        /// Returns false at the first tool whose Enabled differs from the wanted state, so true
        /// means all nine match.
        /// </summary>
        static bool ToolsEnabled(Editor ed, bool enabled)
        {
            foreach (string tool in Tools)
                if (ed.Get<ToolStripItem>(tool).Enabled != enabled)
                    return false;
            return true;
        }

        [Fact]
        public void StartOpensTheWindowWithTheToolBoxDisabled()
        {
            using (Editor ed = new Editor())
            {
                Assert.Equal("محرر مراحل لعبة وادي الملوك", ed.Form.Text);
                Assert.True(ToolsEnabled(ed, false));
                Assert.Same(ed.Get<Panel>("panelMainDrawing"), ed.Game.Parent);
            }
        }

        [Fact]
        public void NewPyramidFillsTheChamberListAndTurnsTheToolsOn()
        {
            using (Editor ed = new Editor())
            {
                ed.NewPyramid(3);

                Assert.EndsWith("[ وضع التصميم ]", ed.Form.Text);
                Assert.Equal(3, ed.Game.Chambers.Length);
                Assert.Equal(3, ed.Get<ToolStripComboBox>("cboToolBar_RoomNumber").Items.Count);
                Assert.Same(ed.Chamber(0), ed.Game.ActiveChamber);
                Assert.True(ToolsEnabled(ed, true));
            }
        }

        [Fact]
        public void NewPyramidCancelledChangesNothing()
        {
            using (Editor ed = new Editor())
            {
                ed.NewPyramid(3, cancel: true);
                Assert.Equal("محرر مراحل لعبة وادي الملوك", ed.Form.Text);
                // A cancelled New on a fresh editor leaves the chamber array empty rather than
                // null.
                Assert.Empty(ed.Game.Chambers);
                Assert.True(ToolsEnabled(ed, false));

                ed.NewPyramid(2);
                ed.Chamber(0).SetBlocks(1, 1, 1, 1, true);
                // Cancelling over an existing pyramid keeps its two chambers and the stone laid at
                // (1,1).
                ed.NewPyramid(5, cancel: true);
                Assert.Equal(2, ed.Game.Chambers.Length);
                Assert.True(ed.Chamber(0).Blocks[1, 1]);
            }
        }

        [Fact]
        public void ResizingTheWindowResizesTheDrawingPanel()
        {
            using (Editor ed = new Editor())
            {
                ed.Form.Size = new Size(1000, 760);
                Panel panel = ed.Get<Panel>("panelMainDrawing");
                // The panel is 135 pixels narrower and 150 shorter than the form: 1000 by 760
                // gives 865 by 610.
                Assert.Equal(new Size(1000 - 135, 760 - 150), panel.Size);
                Assert.Equal(panel.ClientSize, ed.Game.Size);
            }
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            using (Editor ed = new Editor())
            {
                ed.Click("exitToolStripMenuItem_Click");
                Assert.True(ed.Form.IsDisposed);
            }
        }
    }
}
