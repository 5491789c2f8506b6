/*
 * Tests play mode on the pyramid from LevelFileTests. Entering play changes the window title
 * suffix, disables the tool box and sets the game control's playing field. Ending play must
 * restore the design exactly, compared through the saved level text. Other tests check that Play
 * needs a pyramid, that New and Open are refused while playing, and how the audio check box drives
 * AudioMute.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ValleyEditor.Tests
{
    public class PlayTests
    {
        [Fact]
        public void PlayThenEndPlayBringsTheDesignBackAsItWas()
        {
            using (Editor ed = LevelFileTests.DrawnPyramid())
            {
                string design = LevelFileTests.LevelText(ed.Game);

                ed.Click("btnToolBarPlayLevel_Click");
                Assert.EndsWith("[ وضع التشغيل ]", ed.Form.Text);
                Assert.False(ed.Get<ToolStripItem>("btnToolBox_SelectStone").Enabled);
                // Editor.Get<bool> reads the control's playing field by name.
                Assert.True(Editor.Get<bool>(ed.Game, "playing"));

                ed.Click("btnToolBarEndPlayMode_Click");
                Assert.EndsWith("[ وضع التصميم ]", ed.Form.Text);
                Assert.True(ed.Get<ToolStripItem>("btnToolBox_SelectStone").Enabled);
                Assert.False(Editor.Get<bool>(ed.Game, "playing"));
                // The design must come back unchanged, and no temp.kvl may be left in the working
                // folder.
                Assert.Equal(design, LevelFileTests.LevelText(ed.Game));
                Assert.False(File.Exists("temp.kvl"));
            }
        }

        [Fact]
        public void PlayIsRefusedWithoutAPyramid()
        {
            using (Editor ed = new Editor())
            {
                ed.Click("playLevelToolStripMenuItem_Click");
                // With no pyramid, Play leaves the start title as it was and writes no temp.kvl.
                Assert.Equal("محرر مراحل لعبة وادي الملوك", ed.Form.Text);
                Assert.False(Editor.Get<bool>(ed.Game, "playing"));
                Assert.False(File.Exists("temp.kvl"));
            }
        }

        [Fact]
        public void NewAndOpenAreRefusedWithAMessageWhilePlaying()
        {
            using (Editor ed = LevelFileTests.DrawnPyramid())
            {
                ed.Click("playLevelToolStripMenuItem_Click");
                Assert.StartsWith("من فضلك قم بانهاء وضع لعب", ed.Answering("newToolStripMenuItem_Click", Editor.Close));
                Assert.StartsWith("من فضلك قم بانهاء وضع لعب", ed.Answering("openToolStripMenuItem_Click", Editor.Close));
                // Both chambers remain, so the refused New did not replace the pyramid.
                Assert.Equal(2, ed.Game.Chambers.Length);
                // Play is ended before the editor is disposed, as in the other play tests.
                ed.Click("endPlayModeToolStripMenuItem_Click");
            }
        }

        [Fact]
        public void AudioCheckBoxMutesTheGameOrNot()
        {
            using (Editor ed = LevelFileTests.DrawnPyramid())
            {
                CheckBox audio = ed.Get<CheckBox>("chkEnableDisableAudio");
                // AudioMute is the inverse of the box: checked means sound on.
                audio.Checked = true;
                Assert.False(ed.Game.AudioMute);
                audio.Checked = false;
                Assert.True(ed.Game.AudioMute);

                ed.Click("playLevelToolStripMenuItem_Click");
                // Play keeps the mute chosen before it.
                Assert.True(ed.Game.AudioMute);
                ed.Click("endPlayModeToolStripMenuItem_Click");
            }
        }
    }
}
