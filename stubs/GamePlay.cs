/*
 * STAND-IN for the game's engine and sound, which are not in this repository.
 * PyramidPlay only puts the editing control in its playing state, shown by the
 * player's mark at the pyramid's entry gate (PyramidReset and PyramidLoad end it);
 * AudioMute only keeps the flag: there is no sound device.
 */
using System.Drawing;

namespace GameEd
{
    public partial class GameEdControl
    {
        /** Whether the game's sound is muted. */
        public bool AudioMute;

        /**
         * Starts playing the pyramid.
         */
        public void PyramidPlay()
        {
            playing = true;
            Invalidate();
        }

        /**
         * Draws the player's mark at the pyramid's entry gate while the pyramid is played.
         */
        partial void PaintPlayer(Graphics g)
        {
            if (playing)
                g.FillEllipse(Brushes.White, PyramidEnterance.CellX * CellSize + 3,
                    PyramidEnterance.CellY * CellSize + 3, CellSize - 6, CellSize - 6);
        }
    }
}
