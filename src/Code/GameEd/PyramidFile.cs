using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace GameEd
{
    /**
     * The kinds of file a pyramid is saved to.
     */
    public enum PyramidSaveType
    {
        /** The editor's level file (.kvl), opened again by PyramidLoad. */
        LevelFile,
        /** The game's level file (.lvl): the same pyramid without the editor's tags. */
        ResourceFile
    }

    public partial class GameEdControl
    {
        /** First line of a level file. */
        const string LevelHeader = "KVL 1";

        /** First line of the game's level file. */
        const string ResourceHeader = "LVL 1";

        /**
         * Saves the pyramid as text, an item a line; a level file keeps each item's tag after a '|'.
         * @param file : the file to write.
         * @param type : level file (.kvl) or the game's resource file (.lvl).
         */
        public void PyramidSave(string file, PyramidSaveType type)
        {
            bool tags = type == PyramidSaveType.LevelFile;
            using (StreamWriter w = new StreamWriter(file))
            {
                w.WriteLine(tags ? LevelHeader : ResourceHeader);
                WriteItem(w, tags, null, "Pyramid", Color.ToArgb(), Chambers.Length);
                WriteItem(w, tags, null, "Enterance", PyramidEnterance.CellX, PyramidEnterance.CellY,
                    PyramidEnterance.SwitchCellX, PyramidEnterance.SwitchCellY);
                WriteItem(w, tags, null, "Exit", PyramidExit.CellX, PyramidExit.CellY,
                    PyramidExit.SwitchCellX, PyramidExit.SwitchCellY);

                foreach (Chamber c in Chambers)
                {
                    w.WriteLine("Chamber");
                    for (int row = 0; row < Rows; row++)
                    {
                        char[] cells = new char[Cols];
                        for (int col = 0; col < Cols; col++)
                            cells[col] = c.Blocks[row, col] ? '#' : '.';
                        w.WriteLine("Blocks " + new string(cells));
                    }
                    foreach (Collectable item in c.Collectables)
                    {
                        Treasure t = item as Treasure;
                        if (t != null)
                            WriteItem(w, tags, item.Tag, "Treasure", item.CellX, item.CellY, t.TreasureColor);
                        else
                            WriteItem(w, tags, item.Tag, item.GetType().Name, item.CellX, item.CellY);
                    }
                    foreach (WallTorch t in c.WallTorches)
                        WriteItem(w, tags, t.Tag, "WallTorch", t.CellX, t.CellY, t.SwitchedOn);
                    foreach (Gate d in c.Gates)
                        WriteItem(w, tags, d.Tag, "Gate", d.CellX, d.CellY, d.Height, d.LeftToRight);
                    foreach (Stairs s in c.Stairs)
                        WriteItem(w, tags, s.Tag, "Stairs", s.BaseCellX, s.BaseCellY, s.Rise, s.RisingLeft);
                }

                foreach (Monster m in Monsters)
                    WriteItem(w, tags, null, "Monster", m.MonsterType,
                        Array.IndexOf(Chambers, m.SpawnChamber), m.SpawnCellX, m.SpawnCellY);
            }
        }

        /**
         * Writes one line: the item's fields, then its tag after a '|' in a level file.
         */
        static void WriteItem(StreamWriter w, bool tags, object tag, params object[] fields)
        {
            string line = string.Join(" ", fields);
            if (tags && tag != null)
                line += "|" + tag;
            w.WriteLine(line);
        }

        /**
         * Opens a level file in place of the pyramid the control holds, and shows its first chamber.
         * A file that is not a level file throws, and the pyramid is left as it was.
         * @param file : the level file (.kvl) to read.
         */
        public void PyramidLoad(string file)
        {
            string[] lines = File.ReadAllLines(file);
            if (lines.Length == 0 || lines[0] != LevelHeader)
                throw new InvalidDataException("الملف ليس ملف مرحلة");

            Color color = Color.Empty;
            PyramidGate enterance = null, exit = null;
            List<Chamber> chambers = new List<Chamber>();
            List<Monster> monsters = new List<Monster>();
            int row = 0;

            for (int n = 1; n < lines.Length; n++)
            {
                int bar = lines[n].IndexOf('|');
                object tag = bar < 0 ? null : lines[n].Substring(bar + 1);
                string[] f = (bar < 0 ? lines[n] : lines[n].Substring(0, bar)).Split(' ');
                Chamber c = chambers.Count > 0 ? chambers[chambers.Count - 1] : null;

                switch (f[0])
                {
                    case "Pyramid":
                        color = Color.FromArgb(int.Parse(f[1]));
                        break;
                    case "Enterance":
                        enterance = ReadGate(f);
                        break;
                    case "Exit":
                        exit = ReadGate(f);
                        break;
                    case "Chamber":
                        chambers.Add(new Chamber(this));
                        row = 0;
                        break;
                    case "Blocks":
                        for (int col = 0; col < Cols; col++)
                            c.Blocks[row, col] = f[1][col] == '#';
                        row++;
                        break;
                    case "Torch":
                        c.Collectables.Add(new Torch { CellX = int.Parse(f[1]), CellY = int.Parse(f[2]), Tag = tag });
                        break;
                    case "Sword":
                        c.Collectables.Add(new Sword { CellX = int.Parse(f[1]), CellY = int.Parse(f[2]), Tag = tag });
                        break;
                    case "Axe":
                        c.Collectables.Add(new Axe { CellX = int.Parse(f[1]), CellY = int.Parse(f[2]), Tag = tag });
                        break;
                    case "Treasure":
                        c.Collectables.Add(new Treasure((Treasure.Color)Enum.Parse(typeof(Treasure.Color), f[3]))
                            { CellX = int.Parse(f[1]), CellY = int.Parse(f[2]), Tag = tag });
                        break;
                    case "WallTorch":
                        c.WallTorches.Add(new WallTorch { CellX = int.Parse(f[1]), CellY = int.Parse(f[2]),
                            SwitchedOn = bool.Parse(f[3]), Tag = tag });
                        break;
                    case "Gate":
                        c.Gates.Add(new Gate { CellX = int.Parse(f[1]), CellY = int.Parse(f[2]),
                            Height = int.Parse(f[3]), LeftToRight = bool.Parse(f[4]), Tag = tag });
                        break;
                    case "Stairs":
                        c.Stairs.Add(new Stairs { BaseCellX = int.Parse(f[1]), BaseCellY = int.Parse(f[2]),
                            Rise = int.Parse(f[3]), RisingLeft = bool.Parse(f[4]), Tag = tag });
                        break;
                    case "Monster":
                        monsters.Add(new Monster((Monster.Type)Enum.Parse(typeof(Monster.Type), f[1])) {
                            SpawnChamber = chambers[int.Parse(f[2])], SpawnCellX = int.Parse(f[3]), SpawnCellY = int.Parse(f[4]) });
                        break;
                    default:
                        throw new InvalidDataException("سطر غير معروف " + (n + 1) + ": " + lines[n]);
                }
            }

            SetPyramid(color, chambers.ToArray(), monsters, enterance, exit);
        }

        /**
         * Reads an entry or exit gate line: its cell and its switch's cell.
         */
        static PyramidGate ReadGate(string[] f)
        {
            return new PyramidGate { CellX = int.Parse(f[1]), CellY = int.Parse(f[2]),
                SwitchCellX = int.Parse(f[3]), SwitchCellY = int.Parse(f[4]) };
        }
    }
}
