namespace GameEd
{
    /**
     * An item lying in a chamber that the player can pick up.
     */
    public class Collectable
    {
        public int CellX;
        public int CellY;

        /** Editor's mark of the item. */
        public object Tag;
    }

    /** A torch that the player can carry; it stands two cells tall. */
    public class Torch : Collectable { }

    /** A sword. */
    public class Sword : Collectable { }

    /** An axe. */
    public class Axe : Collectable { }

    /**
     * A treasure of one color.
     */
    public class Treasure : Collectable
    {
        public enum Color { Red, Green, Blue, Yellow, Magenta, Cyan, White };

        public Color TreasureColor;

        public Treasure(Color color)
        {
            TreasureColor = color;
        }
    }

    /**
     * A torch fixed on a chamber's wall, switched on or off.
     */
    public class WallTorch
    {
        public int CellX;
        public int CellY;
        public object Tag;
        public bool SwitchedOn;
    }

    /**
     * A monster and the cell of its chamber where it is spawned; it stands two cells tall.
     */
    public class Monster
    {
        public enum Type { Scarab, Griffin, Skeleton, Ogre, Mummy };

        public Type MonsterType;
        public Chamber SpawnChamber;
        public int SpawnCellX;
        public int SpawnCellY;

        public Monster(Type type)
        {
            MonsterType = type;
        }
    }

    /**
     * A door of a chamber: it stands in column CellX from row CellY down through Height rows.
     */
    public class Gate
    {
        public int CellX;
        public int CellY;
        public int Height;
        public bool LeftToRight;
        public object Tag;
    }

    /**
     * A stair of Rise + 1 steps from its base cell, each one row down
     * and one column aside: to the left when RisingLeft.
     */
    public class Stairs
    {
        public int BaseCellX;
        public int BaseCellY;
        public int Rise;
        public bool RisingLeft;

        /** The stair's direction, as the editor names it. */
        public object Tag;
    }

    /**
     * The entry or exit gate of the pyramid, and the cell of its switch.
     */
    public class PyramidGate
    {
        public int CellX;
        public int CellY;
        public int SwitchCellX;
        public int SwitchCellY;
    }
}
