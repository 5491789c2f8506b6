/*
 * Runs the level editor's main window, which hosts a GameEdControl inside the drawing panel and
 * turns mouse gestures on it into edits of the current chamber: blocks, gates, stairs, torches,
 * collectables and monsters. Toolbox handlers set `state` and its sub-choices, such as the gate or
 * torch kind. MouseDown records an anchor cell and may create a temporary door or stair tagged
 * "Temp ...". MouseMove reshapes that temporary door or stair while the button is held, and
 * MouseUp finalizes tags, places single-cell items or deletes on right click. MouseDoubleClick
 * cycles an item's kind, and menu handlers move the pyramid between NotActive, Design and Play,
 * using temp.kvl as a snapshot while playing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using GameEd;
using ValleyEditor.Properties;


/**
 *  
 * This class the main user interface of valley editor.
 * It contains GameEdControl which converted to standalone editor form earlier.
 */  
namespace ValleyEditor
{    
    /**
     * Represents the main editor form and its drawing tools. 
     */
    public partial class EditorMainForm : Form
    {
        /// <summary>
        /// Tool currently armed on the toolbox. Numbering starts at 1 for NoDrawing, so Stone is 2
        /// and Torch is 10. NoDrawing is the initial value: in that state mouse-up places nothing
        /// and SelectButton highlights no button.
        /// </summary>
        public enum DrawingType { NoDrawing = 1,Stone, Gate, Door, Stair, Sword, Axe, Treasure, Monster,Torch };
        /// <summary>
        /// Which pyramid-level position a gate-tool click moves: the entrance or exit gate cell, or
        /// the switch cell of either. Only MouseUp reads it.
        /// </summary>
        private enum GateType { EntryGate, ExitGate, EntryGateSwitch, ExitGateSwitch};
        /// <summary>
        /// Chooses whether torch placement adds a carried Torch collectable or a WallTorch.
        /// WallTorch also turns on the double-click switch toggle.
        /// </summary>
        private enum TorchType { NormalTorch, WallTorch };
        /// <summary>
        /// NotActive holds until a pyramid is created or loaded. Design lets mouse gestures edit,
        /// and Play runs the level. Most menu handlers check this value before they act.
        /// </summary>
        private enum EditorMode { NotActive, Design, Play};

        /// <summary>
        /// Starts as ExitGate, but every way of arming the gate tool assigns it explicitly before a
        /// click can use it.
        /// </summary>
        GateType gateTypeToMove = GateType.ExitGate;
        /// <summary>
        /// Keeps its last value when another tool is chosen, which matters for the wall-torch
        /// toggle in the double-click handler.
        /// </summary>
        TorchType torchType = TorchType.NormalTorch;

        
        /// <summary>
        /// Cell under the most recent button press. It is the anchor from which MouseMove measures
        /// door heights and stair rises, and the cell where a temporary door or stair starts.
        /// </summary>
        int firstX;
        int firstY;
        /// <summary>
        /// Index into gameEd.Chambers of the chamber being edited. Only the chamber combo sets it,
        /// and only in Design mode, so it stays 0 until then. Every edit handler indexes Chambers
        /// with it.
        /// </summary>
        int chamberNum;
        /// <summary>
        /// Loop counter shared by the mouse handlers. After a loop breaks on a match, the code
        /// reads Gates[i], WallTorches[i] and similar to reach the element it found, so turning a
        /// loop into a local counter means carrying that index out some other way. The open and
        /// end-play handlers declare their own local i instead.
        /// </summary>
        int i;
        /// <summary>
        /// Current tool. The toolbox handlers set it and every mouse handler branches on it.
        /// </summary>
        DrawingType state = DrawingType.NoDrawing;
        /// <summary>
        /// Colour given to a treasure placed by a single click. It is reset to Red each time the
        /// treasure tool is chosen; double-click cycling uses TreasureColors instead.
        /// </summary>
        Treasure.Color TreasureColor;
        /// <summary>
        /// Kind given to a monster placed by a single click. It is reset to Scarab each time the
        /// monster tool is chosen.
        /// </summary>
        Monster.Type MonsterType;
        /// <summary>
        /// Base window caption. The new, play and end-play handlers append a bracketed mode suffix
        /// to it.
        /// </summary>
        string EditorTitle;        
        EditorMode gameEdMode = EditorMode.NotActive;
        /// <summary>
        /// Pairs of collectable index and chamber number, one for each treasure. Removing a
        /// collectable shifts the indices after it, so the double-click handler rebuilds this list
        /// before matching.
        /// </summary>
        private List<TreasureNode> TreasureList = new List<TreasureNode>();
        /// <summary>
        /// Highest value indexC reaches before it wraps to 0. With 6, indexC runs 0..6 over the
        /// seven TreasureColors entries, so this must stay one less than that array's length.
        /// </summary>
        private int MaxTC = 6; // no of treasure alternitavaly type : 1 : 7
        /// <summary>
        /// Highest value indexM reaches before it wraps. With 4, indexM runs 0..4 over the five
        /// MonsterTypes entries.
        /// </summary>
        private int MaxMT = 4; // no of monster types
        /// <summary>
        /// Shared by all monsters, not kept per monster. It is incremented before use, so from 0
        /// the first cycled monster becomes MonsterTypes[1], Griffin, whatever its current kind.
        /// </summary>
        private int indexM = 0;// to increment monster types for every new monster type
        /// <summary>
        /// Shared by all treasures. From 0 the first cycled treasure becomes TreasureColors[1],
        /// Green, and after White (index 6) the cycle returns to Red.
        /// </summary>
        private int indexC = 0;// to increment treasure types for every new treasure type

        /**
         * Array that represents color lists for every type of treasurs list.
         */
        Treasure.Color[] TreasureColors = new Treasure.Color[] {
                    Treasure.Color.Red,Treasure.Color.Green,
                    Treasure.Color.Blue,Treasure.Color.Yellow,
                    Treasure.Color.Magenta,Treasure.Color.Cyan,
                    Treasure.Color.White};

        /// <summary>
        /// Order in which double-clicking a monster cycles its kind. It is indexed by indexM.
        /// </summary>
        Monster.Type[] MonsterTypes = new Monster.Type[] {
                    Monster.Type.Scarab,Monster.Type.Griffin,
                    Monster.Type.Skeleton,Monster.Type.Ogre,                    
                    Monster.Type.Mummy};

        /// <summary>
        /// True from button press to release. MouseMove edits only while it is set, so moving the
        /// mouse with no button pressed changes nothing.
        /// </summary>
        bool KeyHold = false;
        /// <summary>
        /// Set by the double-click handler. WinForms raises MouseDoubleClick before the second
        /// button release, so the MouseUp that follows sees the flag, skips placing and deleting,
        /// and clears it.
        /// </summary>
        bool is2click = false;
        /// <summary>
        /// Both flags are true only between a release and the next press. MouseDown reads them to
        /// decide whether to create a temporary stair or door, then clears both, so one drag
        /// creates at most one of each. MouseUp sets them again.
        /// </summary>
        bool bCreateStartNewStairBase = true;        
        bool bCreateNewGate = true;
        
        /**
         * Constructor of the main editor form.
         * It creats an instance of game editor control and adds it to the editor,
         * in addition to associtating the mouse event of monster ed control with editor
         * main form delegates.
         */
        public EditorMainForm()
        {
            // Here the components are initialized
            InitializeComponent();
            // Fixes the top panel at 51 pixels, which is the 24-pixel menu strip plus the 27-pixel
            // toolbar placed at y 24. Both rows then fit without the panel sizing itself.
            toolStripContainer1.TopToolStripPanel.AutoSize = false;
            toolStripContainer1.TopToolStripPanel.Height = 51;
            
            // initialize other components
            SetControlsState(false);
            EditorTitle = "محرر مراحل لعبة وادي الملوك";

            // add game editor control to the form
            gameEd = new GameEdControl();
            this.panelMainDrawing.Controls.Add(gameEd);
            // Docked to fill panelMainDrawing, so the map area follows the panel size that
            // KVform_main_SizeChanged sets.
            gameEd.Dock = DockStyle.Fill;
            gameEd.Init();

            // The handlers are attached to the game control, not the form. Each receives pixel
            // coordinates relative to the control and converts them to a cell with
            // PixelToGameCell.
            gameEd.MouseDown += new MouseEventHandler(gameEd_MouseDown);
            gameEd.MouseUp += new MouseEventHandler(gameEd_MouseUp);
            gameEd.MouseMove += new MouseEventHandler(gameEd_MouseMove);
            gameEd.MouseDoubleClick += new MouseEventHandler(gameEd_MouseDoubleClick);

        }
        
        /**
         * When mouse double clicked on the map in the game editor control,
         * the wall torch under the cursor is switched on or off, and the
         * treasure, monster or door under the cursor is changed to its next kind.
         * @param sender : raising control
         * @param e : event delgate
         */
        void gameEd_MouseDoubleClick(object sender, MouseEventArgs e)
        {
           // fire the double click only if the project is in design mode
            if (gameEdMode == EditorMode.Design)
            {
            // this row assures that the second click will be generated:
            is2click = true;


            // The cell under the cursor drives every branch below. Each branch runs only in Design
            // mode, and is2click has already been set, so the MouseUp that follows this
            // double-click does nothing.
            Point p = gameEd.PixelToGameCell(e.Location);
            int Y = p.Y;
            int X = p.X;

            // Depends on torchType, not on the current tool. If the wall torch was the last torch
            // kind picked, double-clicking a wall torch toggles it even while another tool is
            // active.
            if (torchType == TorchType.WallTorch)
            {
                bool isFound = false;                
                    // Linear search for a wall torch at the clicked cell. On a match, i keeps its
                    // position for the replacement below.
                    for (i = 0; i < gameEd.Chambers[chamberNum].WallTorches.Count; i++)
                        if (gameEd.Chambers[chamberNum].WallTorches[i].CellX == X &&
                            gameEd.Chambers[chamberNum].WallTorches[i].CellY == Y)
                        { isFound = true; break; }

                if (isFound)
                {
                    // Read before removal, because after RemoveAt index i no longer refers to this
                    // torch.
                    bool tOn = gameEd.Chambers[chamberNum].WallTorches[i].SwitchedOn;//backup state
                    gameEd.Chambers[chamberNum].WallTorches.RemoveAt(i);
                                       
                    
                    // double click toggels this torch.                    
                    WallTorch t = new WallTorch();                    
                    // The toggled torch is appended rather than edited in place. It gets the same
                    // cell, the "Torch" tag and the inverted SwitchedOn, so it moves to the end of
                    // WallTorches.
                    gameEd.Chambers[chamberNum].WallTorches.Add(t);
                    
                    gameEd.Chambers[chamberNum].WallTorches[gameEd.Chambers[chamberNum]
                        .WallTorches.Count - 1].CellX = X;

                    gameEd.Chambers[chamberNum].WallTorches[gameEd.Chambers[chamberNum]
                        .WallTorches.Count - 1].CellY = Y;

                    gameEd.Chambers[chamberNum].WallTorches[gameEd.Chambers[chamberNum]
                        .WallTorches.Count - 1].Tag = "Torch";

                    // *negate* the current state.
                    gameEd.Chambers[chamberNum].WallTorches[gameEd.Chambers[chamberNum]
                        .WallTorches.Count - 1].SwitchedOn = !tOn;
                }
            
            }


            /// <summary>
            ///  TREASURE
            /// </summary>


            if (state == DrawingType.Treasure)
            {
                // Rebuilt first because earlier removals may have shifted collectable indices,
                // which would leave stored TreasureNode indices pointing at the wrong items.
                RefreshTreasureList();
                for (i = 0; i < gameEd.Chambers[chamberNum].Collectables.Count; i++)
                {
                    if (gameEd.Chambers[chamberNum].Collectables[i].CellX == X &&
                        gameEd.Chambers[chamberNum].Collectables[i].CellY == Y)
                    {

                        // Only collectables listed in TreasureList are treasures. A sword, axe or
                        // carried torch on the same cell finds no node and is left unchanged.
                        for (int li = 0; li < TreasureList.Count; li++)
                        {
                            if (TreasureList[li].Index == i
                            && TreasureList[li].ChamberNum == chamberNum)
                            {
                                // The node, the collectable and the block are all updated before
                                // the replacement is added. This keeps TreasureList and
                                // Collectables consistent with each other.
                                TreasureList.RemoveAt(li);

                                gameEd.Chambers[chamberNum].Collectables.RemoveAt(i);
                                // Advances the shared colour cursor. For example, indexC 6 wraps
                                // to 0 (Red), and indexC 2 becomes 3 (Yellow).
                                if (indexC < MaxTC)
                                    indexC++;
                                else
                                    indexC = 0;

                                Treasure t = new Treasure(TreasureColors[indexC]);
                                gameEd.Chambers[chamberNum].Collectables.Add(t);

                                gameEd.Chambers[chamberNum].Collectables[gameEd.Chambers[chamberNum].
                                    Collectables.Count - 1].CellX = X;

                                gameEd.Chambers[chamberNum].Collectables[gameEd.Chambers[chamberNum].
                                    Collectables.Count - 1].CellY = Y;

                                // Clears any block on the cell so the treasure is not buried under
                                // stone.
                                gameEd.Chambers[chamberNum].SetBlocks(Y, X, Y, X, false);


                                // Records the appended position, Count - 1, as the treasure's
                                // index. Returning here ends the handler, because Collectables has
                                // changed under the outer loop.
                                TreasureNode tn = new TreasureNode(gameEd.Chambers[chamberNum].Collectables.Count - 1,
                                                chamberNum);
                                TreasureList.Add(tn);
                                return;
                            

                            }
                        }
                    }
                }
            }
            /// <summary>
            ///  end of treasure edit
            /// </summary>


            /// <summary>
            /// MONSTERS
            /// </summary>            
            if (state == DrawingType.Monster)
            {
                // Monsters live in one pyramid-wide list, so a match also needs the spawn chamber
                // to be the current one; a monster on the same cell of another chamber is not
                // touched.
                for (i = 0; i < gameEd.Monsters.Count; i++)
                {
                    if (gameEd.Monsters[i].SpawnCellX == X &&
                        gameEd.Monsters[i].SpawnCellY == Y &&
                        gameEd.Monsters[i].SpawnChamber == gameEd.Chambers[chamberNum])
                    {

                        gameEd.Monsters.RemoveAt(i);
                        // Cycles 0..4 across MonsterTypes. For example, indexM 4 wraps to 0
                        // (Scarab), and 1 becomes 2 (Skeleton).
                        if (indexM < MaxMT)
                            indexM++;
                        else
                            indexM = 0;

                        // The replacement is appended with the same spawn chamber and cell. Only
                        // its type differs, and its list position moves to the end.
                        Monster m = new Monster(MonsterTypes[indexM]);
                        gameEd.Monsters.Add(m);

                        gameEd.Monsters[gameEd.Monsters.Count - 1].SpawnChamber =
                            gameEd.Chambers[chamberNum];

                        gameEd.Monsters[gameEd.Monsters.Count - 1].SpawnCellX = X;
                        gameEd.Monsters[gameEd.Monsters.Count - 1].SpawnCellY = Y;
                        break;
                    }
                }
            }
            /// <summary>
            /// end of  monster edit
            /// </summary>

            if (state == DrawingType.Door)
            {
                // Right-button double-clicks on doors are ignored, so the right-click delete
                // handling is not followed by a door being recreated.
                if (e.Button == MouseButtons.Right)
                {
                    return; //just ignore the gate
                }

                // Remove the gate and insert it with litte modification
                bool door_LtoR = false;
                bool door_Found = false;


                // Hit test: the gate's top cell, or a cell in the same column strictly between
                // CellY and CellY + Height. For example, a gate with CellY 4 and Height 3 matches
                // Y 4, 5 and 6.
                for (i = 0; i < gameEd.Chambers[chamberNum].Gates.Count; i++)
                {
                    if ((gameEd.Chambers[chamberNum].Gates[i].CellX == X &&
                        gameEd.Chambers[chamberNum].Gates[i].CellY == Y)
                        ||
                        (gameEd.Chambers[chamberNum].Gates[i].CellX == X &&
                        (Y < gameEd.Chambers[chamberNum].Gates[i].CellY + gameEd.Chambers[chamberNum].Gates[i].Height &&
                        Y > gameEd.Chambers[chamberNum].Gates[i].CellY
                        ))
                        )
                    {
                        door_Found = true;
                        // Double-clicking an existing gate flips its LeftToRight direction. Height
                        // and top cell are copied so the replacement covers the same cells.
                        door_LtoR = !gameEd.Chambers[chamberNum].Gates[i].LeftToRight;

                        int h = gameEd.Chambers[chamberNum].Gates[i].Height;
                        int cx = gameEd.Chambers[chamberNum].Gates[i].CellX;
                        int cy = gameEd.Chambers[chamberNum].Gates[i].CellY;

                        gameEd.Chambers[chamberNum].Gates.RemoveAt(i);

                        Gate g = new Gate();
                        gameEd.Chambers[chamberNum].Gates.Add(g);

                        gameEd.Chambers[chamberNum].Gates[gameEd.
                            Chambers[chamberNum].Gates.Count - 1].LeftToRight = door_LtoR;

                        gameEd.Chambers[chamberNum].Gates[gameEd.
                            Chambers[chamberNum].Gates.Count - 1].Height = h;

                        gameEd.Chambers[chamberNum].Gates[gameEd.
                            Chambers[chamberNum].Gates.Count - 1].CellX = cx;

                        gameEd.Chambers[chamberNum].Gates[gameEd.
                            Chambers[chamberNum].Gates.Count - 1].CellY = cy;

                        // Clears the block at the clicked cell, not across the gate's whole
                        // height.
                        gameEd.Chambers[chamberNum].SetBlocks(Y, X, Y, X, false);
                        break;
                    }
                }

                // if not found, then use default door state
                if (!door_Found)
                {
                    Gate g = new Gate();
                    gameEd.Chambers[chamberNum].Gates.Add(g);

                    gameEd.Chambers[chamberNum].Gates[gameEd.
                        Chambers[chamberNum].Gates.Count - 1].LeftToRight = door_LtoR;

                    gameEd.Chambers[chamberNum].Gates[gameEd.
                        Chambers[chamberNum].Gates.Count - 1].Height = 1;

                    gameEd.Chambers[chamberNum].Gates[gameEd.
                        Chambers[chamberNum].Gates.Count - 1].CellX = X;

                    gameEd.Chambers[chamberNum].Gates[gameEd.
                        Chambers[chamberNum].Gates.Count - 1].CellY = Y;

                    gameEd.Chambers[chamberNum].SetBlocks(Y, X, Y, X, false);
                }
            }
        }
        }

        /**
         * When mouse button is pressed in editor form, current according tool activity is
         * set.
         * @param sender : raising control
         * @param e : event delgate
         */
        void gameEd_MouseDown(object sender, MouseEventArgs e)
        {
            // Records the anchor on every press, in any mode. The door and stair branches below
            // also run without a Design check.
            Point p = gameEd.PixelToGameCell(e.Location);

            firstY = p.Y;
            firstX = p.X;

            KeyHold = true;
            bool doorFound;

            
            if (state == DrawingType.Door)
            {
                // A temporary door starts only on a left press that begins a new gesture.
                if (e.Button == MouseButtons.Left && bCreateNewGate)
                {
                    doorFound = false;
                    // Matches on column alone, at any height. A press in a column that already has
                    // a gate creates nothing, so a drag there has no temporary door to grow.
                    for (i = 0; i < gameEd.Chambers[chamberNum].Gates.Count; i++)
                    {
                        if (gameEd.Chambers[chamberNum].Gates[i].CellX == firstX)
                        { doorFound = true; break; }
                    }

                    if (!doorFound)
                    {
                        Gate g = new Gate();
                        gameEd.Chambers[chamberNum].Gates.Add(g);

                        gameEd.Chambers[chamberNum].Gates[gameEd.
                            Chambers[chamberNum].Gates.Count - 1].LeftToRight = false;

                        gameEd.Chambers[chamberNum].Gates[gameEd.
                            Chambers[chamberNum].Gates.Count - 1].Height = 1;

                        gameEd.Chambers[chamberNum].Gates[gameEd.
                            Chambers[chamberNum].Gates.Count - 1].CellX = firstX;
                        gameEd.Chambers[chamberNum].Gates[gameEd.
                            Chambers[chamberNum].Gates.Count - 1].CellY = firstY;

                        // The "Temp Door" tag marks this gate as still being drawn. MouseMove
                        // requires a tag and adds a direction to it, and MouseUp clears it.
                        gameEd.Chambers[chamberNum].Gates[gameEd.
                            Chambers[chamberNum].Gates.Count - 1].Tag = "Temp Door";
                    }
                }
            }
            
            bool btFound;
            if (state == DrawingType.Stair)
            {
                if (e.Button == MouseButtons.Left )
                {
                    // Replaces any stair whose base is the pressed cell with a new rise-1 stair
                    // there, tagged "Temp Stair + BaseCell", which MouseMove then reshapes.
                    if (bCreateStartNewStairBase)
                    {
                        btFound = false;
                        for (i = 0; i < gameEd.Chambers[chamberNum].Stairs.Count; i++)
                        {
                            if (gameEd.Chambers[chamberNum].Stairs[i].BaseCellX == firstX &&
                                gameEd.Chambers[chamberNum].Stairs[i].BaseCellY == firstY)
                            { btFound = true; break; }
                        }

                        if (btFound)
                        {
                            gameEd.Chambers[chamberNum].Stairs.RemoveAt(i);
                        }



                        Stairs st = new Stairs();
                        gameEd.Chambers[chamberNum].Stairs.Add(st);

                        gameEd.Chambers[chamberNum].Stairs[gameEd.
                            Chambers[chamberNum].Stairs.Count - 1].RisingLeft = false;

                        gameEd.Chambers[chamberNum].Stairs[gameEd.
                            Chambers[chamberNum].Stairs.Count - 1].Rise = 1;

                        gameEd.Chambers[chamberNum].Stairs[gameEd.
                            Chambers[chamberNum].Stairs.Count - 1].BaseCellX = firstX;

                        gameEd.Chambers[chamberNum].Stairs[gameEd.
                            Chambers[chamberNum].Stairs.Count - 1].BaseCellY = firstY;

                        gameEd.Chambers[chamberNum].Stairs[gameEd.
                            Chambers[chamberNum].Stairs.Count - 1].Tag = "Temp Stair + BaseCell";
                    }
                }

            }
            // Cleared for every press, whatever the tool, so MouseMove and later presses treat the
            // gesture as already started until MouseUp re-arms them.
            bCreateStartNewStairBase = false;
            bCreateNewGate = false;
        }

        /**
         * When mouse is moved in editor form, current according tool activity is
         * set.
         * @param sender : raising control
         * @param e : event delgate
         */
        void gameEd_MouseMove(object sender, MouseEventArgs e)
        {           
            // Drag editing happens only in Design mode and only while a button is held, as tracked
            // by KeyHold.
            if (gameEdMode == EditorMode.Design)
            {
                if (KeyHold)
                {
                    Point p = gameEd.PixelToGameCell(e.Location);

                    int Y = p.Y;
                    int X = p.X;

                    bool rising2left;

                    if (state == DrawingType.Stair)
                        rising2left = true;
                    else
                        rising2left = false;

                    int stairRise = 1; // rise must be greater than 0
                
                    // A right-button drag clears blocks under the cursor continuously. MouseUp
                    // then handles deleting shapes at the release cell.
                    if (e.Button == MouseButtons.Right)
                    {
                        gameEd.Chambers[chamberNum].SetBlocks(Y, X, Y, X, false);
                    }

                    if (e.Button == MouseButtons.Left)
                    {
                        if (state == DrawingType.Stone)
                        {
                            // Skips a cell whose coordinates came back as -1.
                            if (X != -1 && Y != -1)
                            {
                                gameEd.Chambers[chamberNum].SetBlocks(Y, X, Y, X, true);
                            }
                        }
                        if (state == DrawingType.Door)
                        {
                            bool doorFound = false;
                            bool door_LtoR = false;

                            // Looks for the gate anchored at the press cell, or one in the anchor
                            // column whose bottom edge, CellY + Height, lies below the cursor row.
                            for (i = 0; i < gameEd.Chambers[chamberNum].Gates.Count; i++)
                            {
                                if (
                                    (gameEd.Chambers[chamberNum].Gates[i].CellX == firstX &&
                                     gameEd.Chambers[chamberNum].Gates[i].CellY == firstY)
                                    ||
                                    (gameEd.Chambers[chamberNum].Gates[i].CellX == firstX &&
                                    (Y < gameEd.Chambers[chamberNum].Gates[i].CellY +
                                     gameEd.Chambers[chamberNum].Gates[i].Height)))
                                {
                                    doorFound = true; break;
                                }
                            }

                            if (doorFound)
                            {

                                // Finished gates have a null Tag because MouseUp clears it.
                                // Dragging therefore never resizes a gate from an earlier gesture.
                                if (gameEd.Chambers[chamberNum].Gates[i].Tag == null
                                    )
                                    return;
                                // get direction
                                bool bitUP = true;
                                // A cursor at or below the anchor row in cell terms, meaning Y >=
                                // firstY, counts as "Up". A smaller Y counts as "Down".
                                if (Y < firstY)
                                    bitUP = false;

                                string curDir = gameEd.Chambers[chamberNum].
                                    Gates[i].Tag.ToString();

                                // if it is a temporary gate, attach the appropriate direction.                                
                                if (curDir == "Temp Door")
                                {
                                    if (bitUP)
                                        curDir += " + Up";
                                    else
                                        curDir += " + Down";
                                }

                                // "Temp Door + " is 12 characters long, so "Temp Door + Up" yields
                                // "Up" and "Temp Door + Down" yields "Down".
                                curDir = curDir.Substring(12);

                                int height = 1;
                                int diff = 1;

                                // For "Up" with firstY 5 and Y 8, the height is 3. For "Down" with
                                // firstY 8 and Y 5, the height is also 3.
                                if (curDir == "Up")
                                    diff = Y - firstY;
                                else
                                    diff = firstY - Y;

                                height = diff;
                                // Moving back past the anchor gives zero or negative height, and
                                // the gate keeps its last shape. The direction does not flip
                                // within the same drag.
                                if (height <= 0)
                                    return;

                                // The gate is replaced rather than edited. The new one keeps the
                                // directional tag, so the next move finds it through the anchor
                                // check.
                                gameEd.Chambers[chamberNum].Gates.RemoveAt(i);

                                Gate g = new Gate();
                                gameEd.Chambers[chamberNum].Gates.Add(g);

                                gameEd.Chambers[chamberNum].Gates[gameEd.
                                    Chambers[chamberNum].Gates.Count - 1].LeftToRight = door_LtoR;

                                gameEd.Chambers[chamberNum].Gates[gameEd.
                                    Chambers[chamberNum].Gates.Count - 1].Height = height;

                                // "Up" keeps the top cell at the anchor: firstY 5 with height 3
                                // covers rows 5, 6 and 7.
                                if (curDir.Trim() == "Up")
                                {
                                    gameEd.Chambers[chamberNum].Gates[gameEd.
                                        Chambers[chamberNum].Gates.Count - 1].CellX = firstX;

                                    gameEd.Chambers[chamberNum].Gates[gameEd.
                                        Chambers[chamberNum].Gates.Count - 1].CellY = firstY;

                                    gameEd.Chambers[chamberNum].Gates[gameEd.
                                        Chambers[chamberNum].Gates.Count - 1].Tag = "Temp Door + Up";
                                }
                                else
                                {
                                    // "Down" moves the top cell to the cursor: Y 5 with height 3
                                    // covers rows 5, 6 and 7, ending just above anchor row 8.
                                    gameEd.Chambers[chamberNum].Gates[gameEd.
                                        Chambers[chamberNum].Gates.Count - 1].CellX = firstX;

                                    gameEd.Chambers[chamberNum].Gates[gameEd.
                                        Chambers[chamberNum].Gates.Count - 1].CellY = Y;

                                    gameEd.Chambers[chamberNum].Gates[gameEd.
                                        Chambers[chamberNum].Gates.Count - 1].Tag = "Temp Door + Down";     
                                }
                            }

                        }
                        if (state == DrawingType.Stair)
                        {
                            // True when the cursor is on or past the anchor row (Y >= firstY). The
                            // base then stays at the anchor; otherwise the base moves to the
                            // cursor row.
                            bool isRisingLeft = false;

                            int theRise = 0;
                            if (firstY > Y)
                                isRisingLeft = false;
                            else
                                isRisingLeft = true;

                            int z = 1;
                            // z is +1 or -1 and sets which way the base shifts horizontally in the
                            // lower branch. Dragging left gives z -1 when isRisingLeft is true and
                            // +1 when it is false; dragging right gives the opposite.
                            if (X < firstX)
                            {
                                rising2left = true;
                                if (isRisingLeft)
                                    z = -1;
                                else
                                    z = 1;
                            }
                            else
                            {
                                rising2left = false;
                                if (isRisingLeft)
                                    z = 1;
                                else
                                    z = -1;
                            }

                            // The rise is the vertical distance only. Dragging from (10,8) to
                            // (13,11) gives rise 3, and staying on row 8 gives rise 0.
                            theRise = Math.Abs(Y - firstY);
                        

                            stairRise = theRise;
                            // Waits until MouseDown has cleared this flag, meaning a temporary
                            // stair exists for this press.
                            if (bCreateStartNewStairBase)
                                return;

                            for (i = 0; i < gameEd.Chambers[chamberNum].Stairs.Count; i++)
                            {
                                // Casts each stair's Tag to string and calls Contains on it, so
                                // every stair in the chamber is expected to carry a string tag.
                                string curTag = (string)gameEd.Chambers[chamberNum].Stairs[i].Tag;

                                // Each temporary stair is removed and appended again with the new
                                // rise. Finished stairs, whose tags no longer contain "Temp
                                // Stair", are left alone.
                                if (curTag.Contains("Temp Stair"))
                                {
                                    //tag contains actually the direction.
                                    gameEd.Chambers[chamberNum].Stairs.RemoveAt(i);

                                    Stairs st = new Stairs();
                                    gameEd.Chambers[chamberNum].Stairs.Add(st);

                                    gameEd.Chambers[chamberNum].Stairs[gameEd.
                                        Chambers[chamberNum].Stairs.Count - 1].Rise = theRise;

                                    // the temp stairs are rendered on 2 directions.
                                    // e.g. topleft as drawn from above downward,
                                    // or topleft as drawn from belowupward.
                                    // so the two are rendered at the same time.

                                    if (isRisingLeft)
                                    {
                                        // from above downwards
                                        gameEd.Chambers[chamberNum].Stairs[gameEd.
                                            Chambers[chamberNum].Stairs.Count - 1].BaseCellX = firstX;

                                        // Anchor case: from (10,8) to (13,11), isRisingLeft is
                                        // true and rising2left is false. The stair gets base
                                        // (10,8), rise 3, RisingLeft false and the tag "Temp Stair
                                        // + TopRight".
                                        gameEd.Chambers[chamberNum].Stairs[gameEd.
                                            Chambers[chamberNum].Stairs.Count - 1].BaseCellY = firstY;

                                        gameEd.Chambers[chamberNum].Stairs[gameEd.
                                            Chambers[chamberNum].Stairs.Count - 1].RisingLeft = rising2left;
                                        if (rising2left)
                                            gameEd.Chambers[chamberNum].Stairs[gameEd.
                                            Chambers[chamberNum].Stairs.Count - 1].Tag = "Temp Stair + TopLeft";
                                        else
                                            gameEd.Chambers[chamberNum].Stairs[gameEd.
                                            Chambers[chamberNum].Stairs.Count - 1].Tag = "Temp Stair + TopRight";
                                    }
                                    else
                                    {
                                        // from below upwards (HERE we need to set the rise to downword and set begin point at the cursor position)
                                        gameEd.Chambers[chamberNum].Stairs[gameEd.
                                            Chambers[chamberNum].Stairs.Count - 1].RisingLeft = !rising2left;
                                        // Base shifts to firstX - z*rise on the cursor row. From
                                        // (10,8) to (7,5): z is 1, so the base is (7,5) with
                                        // RisingLeft false and "BottomLeft". From (10,8) to
                                        // (13,5): z is -1, so the base is (13,5) with RisingLeft
                                        // true and "BottomRight".
                                        gameEd.Chambers[chamberNum].Stairs[gameEd.
                                            Chambers[chamberNum].Stairs.Count - 1].BaseCellX = firstX - z * theRise;

                                        gameEd.Chambers[chamberNum].Stairs[gameEd.
                                            Chambers[chamberNum].Stairs.Count - 1].BaseCellY = Y;

                                        if (rising2left)
                                            gameEd.Chambers[chamberNum].Stairs[gameEd.
                                            Chambers[chamberNum].Stairs.Count - 1].Tag = "Temp Stair + BottomLeft";
                                        else
                                            gameEd.Chambers[chamberNum].Stairs[gameEd.
                                            Chambers[chamberNum].Stairs.Count - 1].Tag = "Temp Stair + BottomRight";     
                                    }
                                
                                
                                
                                }



                            }
                        }

                    }
                    
                }
            }
        }
        
        /**
         * When mouse button is released, the current shape is added to the game.
         * @param sender : raising control
         * @param e : event delgate
         */
        void gameEd_MouseUp(object sender, MouseEventArgs e)
        {       
            // Ends the gesture and re-arms the creation flags even outside Design mode, so the
            // next press can start a new door or stair.
            KeyHold = false;
            bCreateStartNewStairBase = true;
            bCreateNewGate = true;
            Point p = gameEd.PixelToGameCell(e.Location);
            int X = p.X;
            int Y = p.Y;

            // Placing and deleting happen only in Design mode, and not on the release that ends a
            // double-click.
            if (gameEdMode == EditorMode.Design && !is2click)
            {
                if (e.Button == MouseButtons.Right)
                {
                    // When we right click on a shape, it will be reset or deleted.
                    gameEd.Chambers[chamberNum].SetBlocks(Y, X, Y, X, false);

                    #region -- Delete Shapes --
                    // Checks every stair, without stopping at the first hit.
                    // IsPointExistInStairRange decides whether the release cell lies on the
                    // stair's base or its steps.
                    for (i = 0; i < gameEd.Chambers[chamberNum].Stairs.Count; i++)
                    {
                        if (IsPointExistInStairRange(p, gameEd.Chambers[chamberNum].Stairs[i]))
                        {
                            gameEd.Chambers[chamberNum].Stairs.RemoveAt(i);
                        }
                    }

                    for (i = 0; i < gameEd.Chambers[chamberNum].WallTorches.Count; i++)
                    {
                        if (gameEd.Chambers[chamberNum].WallTorches[i].CellX == X &&
                            gameEd.Chambers[chamberNum].WallTorches[i].CellY == Y)
                        {
                            gameEd.Chambers[chamberNum].WallTorches.RemoveAt(i);
                        }
                    }

                    // Uses the same hit test as the door double-click: the top cell, or a cell
                    // strictly inside the gate's span in that column. Only the first matching gate
                    // is removed.
                    for (i = 0; i < gameEd.Chambers[chamberNum].Gates.Count; i++)
                    {
                        if ((gameEd.Chambers[chamberNum].Gates[i].CellX == X &&
                            gameEd.Chambers[chamberNum].Gates[i].CellY == Y)
                            ||
                            (gameEd.Chambers[chamberNum].Gates[i].CellX == X &&
                            (Y < gameEd.Chambers[chamberNum].Gates[i].CellY + gameEd.Chambers[chamberNum].Gates[i].Height &&
                            Y > gameEd.Chambers[chamberNum].Gates[i].CellY
                            ))
                            )
                        {
                            gameEd.Chambers[chamberNum].Gates.RemoveAt(i);
                            break;
                        }
                    }

                    // Removes the collectable on the cell. A carried torch tagged "Torch" is also
                    // removed when the click lands one row below it; for example, a torch at CellY
                    // 6 is removed by a click on Y 7.
                    for (i = 0; i < gameEd.Chambers[chamberNum].Collectables.Count; i++)
                    {
                        if ((gameEd.Chambers[chamberNum].Collectables[i].CellX == X &&
                            gameEd.Chambers[chamberNum].Collectables[i].CellY == Y))
                        {
                            gameEd.Chambers[chamberNum].Collectables.RemoveAt(i);
                            break;
                        }
                        else
                        {
                            if (gameEd.Chambers[chamberNum].Collectables[i].Tag != null)
                                if (gameEd.Chambers[chamberNum].Collectables[i].Tag.ToString() == "Torch" &&
                                    (gameEd.Chambers[chamberNum].Collectables[i].CellX == X &&
                                     gameEd.Chambers[chamberNum].Collectables[i].CellY + 1 == Y))
                                {
                                    gameEd.Chambers[chamberNum].Collectables.RemoveAt(i);
                                    break;
                                }
                        }
                    }

                    // Removes a monster of the current chamber whose spawn cell, or the cell one
                    // row below it, was clicked.
                    for (i = 0; i < gameEd.Monsters.Count; i++)
                    {
                        if (gameEd.Monsters[i].SpawnChamber == gameEd.Chambers[chamberNum] &&
                            ((gameEd.Monsters[i].SpawnCellX == X &&
                             gameEd.Monsters[i].SpawnCellY == Y)
                            || (gameEd.Monsters[i].SpawnCellX == X && Y == gameEd.Monsters[i].SpawnCellY + 1)))
                        {
                            gameEd.Monsters.RemoveAt(i);
                            break;
                        }
                    }
                    #endregion
                }
                else if (e.Button == MouseButtons.Left)
                {
                    // Left release finalizes temporary stairs, removing the "Temp Stair + " prefix
                    // from their tags.
                    if (state == DrawingType.Stair)
                    {
                        // should remove all temp mods
                        for (i = 0; i < gameEd.Chambers[chamberNum].Stairs.Count; i++)
                        {
                            string curTag = (string)gameEd.Chambers[chamberNum].Stairs[i].Tag;
                            if (curTag.Contains("Temp Stair"))
                            {
                                // to remove temp word
                                string remTag = curTag.Substring(12);

                                // to remove extra spaces
                                gameEd.Chambers[chamberNum].Stairs[i].Tag = remTag.Trim();
                            }
                        }
                    }


                    #region remove temp doors
                    // Clearing the tag to null marks a door as finished. From then on MouseMove
                    // refuses to resize it.
                    if (state == DrawingType.Door)
                    {
                        for (i = 0; i < gameEd.Chambers[chamberNum].Gates.Count; i++)
                        {
                            string curTag = (string)gameEd.Chambers[chamberNum]
                                .Gates[i].Tag;

                            if (curTag != null)
                            {
                                if (curTag.Contains("Temp Door"))
                                {
                                    gameEd.Chambers[chamberNum]
                                        .Gates[i].Tag = null;
                                }
                            }
                        }

                    }
                    #endregion


                    // Single-cell placement for the remaining tools. Stone, door and stair have no
                    // case here, because their work happens on press and drag.
                    switch (state)
                    {
                        // Moves pyramid-level positions, not chamber items. Only cell coordinates
                        // are written, and chamberNum is not used.
                        case DrawingType.Gate:
                            if (gateTypeToMove == GateType.ExitGate)
                            {
                                gameEd.PyramidExit.CellX = X;
                                gameEd.PyramidExit.CellY = Y;
                            }
                            else if (gateTypeToMove == GateType.EntryGate)
                            {
                                gameEd.PyramidEnterance.CellX = X;
                                gameEd.PyramidEnterance.CellY = Y;
                            }
                            else if (gateTypeToMove == GateType.EntryGateSwitch)
                            {
                                gameEd.PyramidEnterance.SwitchCellX = X;
                                gameEd.PyramidEnterance.SwitchCellY = Y;
                            }
                            else
                            {
                                gameEd.PyramidExit.SwitchCellX = X;
                                gameEd.PyramidExit.SwitchCellY = Y;
                            }
                            break;


                        // Checks both collectables and wall torches, so a new torch goes only on a
                        // cell that holds neither kind.
                        case DrawingType.Torch:
                            bool isFound = false;

                            // look for an exiting torch at the same place.
                            for (i = 0; i < gameEd.Chambers[chamberNum].Collectables.Count; i++)
                                if (gameEd.Chambers[chamberNum].Collectables[i].CellX == X &&
                                    gameEd.Chambers[chamberNum].Collectables[i].CellY == Y)
                                { isFound = true; break; }

                            if (!isFound)
                                for (i = 0; i < gameEd.Chambers[chamberNum].WallTorches.Count; i++)
                                    if (gameEd.Chambers[chamberNum].WallTorches[i].CellX == X &&
                                        gameEd.Chambers[chamberNum].WallTorches[i].CellY == Y)
                                    { isFound = true; break; }


                            // if no torch, add a new one.
                            if (!isFound)
                            {
                                // A carried torch is added as a collectable tagged "Torch"; the
                                // right-click delete relies on that tag to also match the cell
                                // below it. A wall torch goes into WallTorches with the same tag.
                                if (torchType == TorchType.NormalTorch)
                                {
                                    Torch t = new Torch();
                                    gameEd.Chambers[chamberNum].Collectables.Add(t);
                                    gameEd.Chambers[chamberNum].Collectables[gameEd.Chambers[chamberNum]
                                        .Collectables.Count - 1].CellX = X;

                                    gameEd.Chambers[chamberNum].Collectables[gameEd.Chambers[chamberNum]
                                        .Collectables.Count - 1].CellY = Y;
                                    gameEd.Chambers[chamberNum].Collectables[gameEd.Chambers[chamberNum]
                                        .Collectables.Count - 1].Tag = "Torch";

                                        
                                }
                                else
                                {
                                    WallTorch t = new WallTorch();
                                    gameEd.Chambers[chamberNum]
                                        .WallTorches.Add(t);

                                    gameEd.Chambers[chamberNum].WallTorches[gameEd.Chambers[chamberNum]
                                        .WallTorches.Count - 1].CellX = X;

                                    gameEd.Chambers[chamberNum].WallTorches[gameEd.Chambers[chamberNum]
                                        .WallTorches.Count - 1].CellY = Y;
                                    gameEd.Chambers[chamberNum].WallTorches[gameEd.Chambers[chamberNum]
                                        .WallTorches.Count - 1].Tag = "Torch";
                                
                                    
                                }
                             
                                // That torch should not be under a block, so he can shine :)
                                gameEd.Chambers[chamberNum].SetBlocks(Y, X, Y, X, false);
                            }
                            break;


                        // A sword is added only if no collectable of any kind is already on the
                        // cell, and the cell's block is then cleared.
                        case DrawingType.Sword:
                            isFound = false;
                            for (i = 0; i < gameEd.Chambers[chamberNum].Collectables.Count; i++)
                                if (gameEd.Chambers[chamberNum].Collectables[i].CellX == X &&
                                    gameEd.Chambers[chamberNum].Collectables[i].CellY == Y)
                                { isFound = true; break; }

                            if (!isFound)
                            {
                                Sword s = new Sword();
                                gameEd.Chambers[chamberNum].Collectables.Add(s);
                                gameEd.Chambers[chamberNum].Collectables[gameEd.Chambers[chamberNum]
                                    .Collectables.Count - 1].CellX = X;

                                gameEd.Chambers[chamberNum].Collectables[gameEd.Chambers[chamberNum]
                                    .Collectables.Count - 1].CellY = Y;

                                gameEd.Chambers[chamberNum].SetBlocks(Y, X, Y, X, false);
                            }
                            break;

                        // Same rule as the sword: one collectable per cell, and the block on that
                        // cell is cleared.
                        case DrawingType.Axe:
                            isFound = false;
                            for (i = 0; i < gameEd.Chambers[chamberNum].Collectables.Count; i++)
                                if (gameEd.Chambers[chamberNum].Collectables[i].CellX == X &&
                                    gameEd.Chambers[chamberNum].Collectables[i].CellY == Y)
                                { isFound = true; break; }

                            if (!isFound)
                            {
                                Axe a = new Axe();
                                gameEd.Chambers[chamberNum].Collectables.Add(a);
                                gameEd.Chambers[chamberNum]
                                    .Collectables[gameEd.Chambers[chamberNum]
                                    .Collectables.Count - 1].CellX = X;

                                gameEd.Chambers[chamberNum].Collectables[gameEd.Chambers[chamberNum]
                                    .Collectables.Count - 1].CellY = Y;

                                gameEd.Chambers[chamberNum].SetBlocks(Y, X, Y, X, false);
                            }
                            break;

                        // Uses TreasureColor, which is Red unless changed elsewhere. A
                        // TreasureNode for the appended index is recorded so double-click cycling
                        // can find this treasure.
                        case DrawingType.Treasure:
                            isFound = false;
                            for (i = 0; i < gameEd.Chambers[chamberNum].Collectables.Count; i++)
                                if (gameEd.Chambers[chamberNum].Collectables[i].CellX == X &&
                                    gameEd.Chambers[chamberNum].Collectables[i].CellY == Y)
                                { isFound = true; break; }

                            if (!isFound)
                            {
                                Treasure t = new Treasure(TreasureColor);
                                gameEd.Chambers[chamberNum].Collectables.Add(t);
                                gameEd.Chambers[chamberNum]
                                    .Collectables[gameEd.Chambers[chamberNum]
                                    .Collectables.Count - 1].CellX = X;

                                gameEd.Chambers[chamberNum]
                                    .Collectables[gameEd.Chambers[chamberNum]
                                    .Collectables.Count - 1].CellY = Y;

                                gameEd.Chambers[chamberNum].SetBlocks(Y, X, Y, X, false);


                                TreasureNode tn = new TreasureNode(gameEd.Chambers[chamberNum].Collectables.Count - 1,
                                                                    chamberNum);
                                TreasureList.Add(tn);
                                
                                
                                
                            
                            }
                            break;

                        // The duplicate check is limited to this chamber's spawn cells. The new
                        // monster gets MonsterType and the current chamber as its spawn chamber.
                        case DrawingType.Monster:
                            isFound = false;
                            for (i = 0; i < gameEd.Monsters.Count; i++)
                                if (gameEd.Monsters[i].SpawnCellX == X &&
                                    gameEd.Monsters[i].SpawnCellY == Y &&
                                    gameEd.Monsters[i].SpawnChamber == gameEd.Chambers[chamberNum])
                                { isFound = true; break; }

                            if (!isFound)
                            {                            
                                Monster m = new Monster(MonsterType);
                                gameEd.Monsters.Add(m);
                                gameEd.Monsters[gameEd.Monsters.Count - 1].SpawnChamber =
                                    gameEd.Chambers[chamberNum];

                                gameEd.Monsters[gameEd.Monsters.Count - 1].SpawnCellX = X;
                                gameEd.Monsters[gameEd.Monsters.Count - 1].SpawnCellY = Y;

                            }
                            break;
                    }
                }
            }
            // Cleared on every release, so only the single release after a double-click is
            // suppressed.
            is2click = false;
        }

        /**
         * This function sets back color of button for the current tool button.
         * @param state : current tool.
         */
        private void SelectButton(DrawingType state)
        {
            // Resets all nine toolbox buttons first, so at most one stays highlighted. NoDrawing
            // returns before the lookup, which would give null for that state.
            btnToolBox_SelectAxe.BackColor = Control.DefaultBackColor;
            btnToolBox_SelectGate.BackColor = Control.DefaultBackColor;
            btnToolBox_SelectTorch.BackColor = Control.DefaultBackColor;
            btnToolBox_SelectMonster.BackColor = Control.DefaultBackColor;
            btnToolBox_SelectTreasure.BackColor = Control.DefaultBackColor;
            btnToolBox_SelectDoor.BackColor = Control.DefaultBackColor;
            btnToolBox_SelectStair.BackColor = Control.DefaultBackColor;
            btnToolBox_SelectSword.BackColor = Control.DefaultBackColor;
            btnToolBox_SelectStone.BackColor = Control.DefaultBackColor;

            if (state == DrawingType.NoDrawing)
            {
                return;
            }

            ToolStripItem b = GetButtonObjectFromState(state);

            b.BackColor = System.Drawing.Color.Red;
        }

        private void SetMouseImage(DrawingType state)
        {
            System.Drawing.Bitmap bmp = null;
            switch (state)
            {
                case DrawingType.Axe:
                    bmp = ValleyEditor.Properties.Resources.Axs;
                    break;
                case DrawingType.Gate:
                    bmp = ValleyEditor.Properties.Resources.Gate;
                    break;
                case DrawingType.Monster:
                    bmp = ValleyEditor.Properties.Resources.Beast;
                    break;
                case DrawingType.Stone:
                    bmp = ValleyEditor.Properties.Resources.Stones;
                    break;
                case DrawingType.Sword:
                    bmp = ValleyEditor.Properties.Resources.Sowrd;
                    break;
                case DrawingType.Treasure:
                    bmp = ValleyEditor.Properties.Resources.Axs;
                    break;

                case DrawingType.NoDrawing:
                    bmp = null;
                    break;
            }

            if (bmp != null)
                this.Cursor = new Cursor(this.GetType(), "cursor name here");
            else
                this.Cursor = Cursors.Default;
        }

        /**
         * Returns gui tool strip object from the associated tool item.
         * @param state : tool
         * @return tool strip item from tool drawing shape.
         */
        private ToolStripItem GetButtonObjectFromState(DrawingType state)
        {
            // Maps a tool to its toolbox button. Every tool has a button, and NoDrawing or any
            // other value gives null.
            switch (state)
            {
                case DrawingType.Axe:
                    return btnToolBox_SelectAxe;
                case DrawingType.Torch:
                    return btnToolBox_SelectTorch;
                case DrawingType.Gate:
                    return btnToolBox_SelectGate;
                case DrawingType.Monster:
                    return btnToolBox_SelectMonster;
                case DrawingType.Door:
                    return btnToolBox_SelectDoor;
                case DrawingType.Stair:
                    return btnToolBox_SelectStair;
                case DrawingType.Stone:
                    return btnToolBox_SelectStone;
                case DrawingType.Sword:
                    return btnToolBox_SelectSword;
                case DrawingType.Treasure:
                    return btnToolBox_SelectTreasure;
                case DrawingType.NoDrawing:
                    return null;
                default:
                    return null;
            }
        }



        /**
         * Event delegate : when the stone icon button is selected
         * @param sender : raising control.
         * @param e : event delgate.
         */
        private void button_Stones_Click(object sender, EventArgs e)
        {
            // Arms stone painting. Stones are laid while dragging in MouseMove, not on release.
            state = DrawingType.Stone;
            SelectButton(state);
        }

        /**
         * Event delegate : when the size of editing window changed.
         * @param sender : raising control.
         * @param e : event delgate.
         */
        private void KVform_main_SizeChanged(object sender, EventArgs e)
        {
            // Keeps fixed margins of 150 pixels vertically and 135 horizontally around the drawing
            // panel. For example, a form 900 pixels wide gives a panel 765 pixels wide.
            this.panelMainDrawing.Height = this.Height - 150;
            this.panelMainDrawing.Width = this.Width - 135;
        }

        /**
         * Event delegate : when the gate icon button is selected
         * @param sender : raising control.
         * @param e : event delgate.
         */
        private void button_Gates_Click(object sender, EventArgs e)
        {
            // Choosing the gate button itself defaults to moving the entry gate, and the drop-down
            // checks are synced so exactly one gate kind shows as checked.
            state = DrawingType.Gate;
            SelectButton(state);
            gateTypeToMove = GateType.EntryGate;
            tsSelectEntryGate.Checked = true;
            tsSelectEntryGateSW.Checked = false;
            tsSelectExitGate.Checked = false;
            tsSelectExitGateSW.Checked = false;

        }

        /**
         * Event delegate : when the door icon button is selected
         * @param sender : raising control.
         * @param e : event delgate.
         */
        private void button_Rdoor_Click(object sender, EventArgs e)
        {
            state = DrawingType.Door;
            SelectButton(state);
        }

        /**
         * Event delegate : when the stair icon button is selected
         * @param sender : raising control.
         * @param e : event delgate.
         */
        private void button_Rstaers_Click(object sender, EventArgs e)
        {
            // Arms stair drawing. The stair is created on press, shaped while dragging and
            // finalized on release.
            state = DrawingType.Stair;
            SelectButton(state);

        }
        
        /**
         * Event delegate : when the torch icon button is selected
         * @param sender : raising control.
         * @param e : event delgate.
         */
        private void button_Torches_Click(object sender, EventArgs e)
        {
            state = DrawingType.Torch;
            SelectButton(state);


            // Choosing the torch button defaults to carried torches. The wall-torch sub-item must
            // be picked to switch.
            torchType = TorchType.NormalTorch;
            tsNormalTorch.Checked = true;
            tsWallTorch.Checked = false;
        }

        /**
         * Event delegate : when the sword icon button is selected
         * @param sender : raising control.
         * @param e : event delgate.
         */
        private void button_Sowrds_Click(object sender, EventArgs e)
        {
            state = DrawingType.Sword;
            SelectButton(state);

        }

        /**
         * Event delegate : when the axe icon button is selected
         * @param sender : raising control.
         * @param e : event delgate.
         */
        private void button_Axes_Click(object sender, EventArgs e)
        {
            state = DrawingType.Axe;
            SelectButton(state);

        }

        /**
         * Event delegate : when the treasure icon button is selected
         * @param sender : raising control.
         * @param e : event delgate.
         */
        private void button_Orbs_Click(object sender, EventArgs e)
        {
            state = DrawingType.Treasure;
            SelectButton(state);
            // Resets the single-click treasure colour each time the tool is chosen, independent of
            // indexC.
            TreasureColor = Treasure.Color.Red;
        }

        /**
         * Event delegate : when the monster icon button is selected
         * @param sender : raising control.
         * @param e : event delgate.
         */
        private void button_Monsters_Click(object sender, EventArgs e)
        {
            state = DrawingType.Monster;
            SelectButton(state);
            // Resets the single-click monster kind each time the tool is chosen, independent of
            // indexM.
            MonsterType = Monster.Type.Scarab;
        }


        /**
         * Event delegate : when the grid display option is checked or unchecked
         * @param sender : raising control.
         * @param e : event delgate.
         */
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the checkbox into the control's grid flag.
            if (chkShowGrid.Checked)
                gameEd.ShowGrid = true;
            else
                gameEd.ShowGrid = false;
        }
        
        /**
         * Event delegate : when new editor is to be started.
         * @param sender : raising control.
         * @param e : event delgate.
         */
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Blocked only in Play mode. From NotActive or Design a new pyramid replaces the
            // current one without a save prompt.
            if (gameEdMode == EditorMode.Play)
            {
                MessageBox.Show(

                "من فضلك قم بانهاء وضع لعب واختبار المرحلة وقم بالرجوع " +
                "لوضع التصميم قبل محاولة انشاء هرم جديد"
                    );
                return;
            }

            // Shown modally, so its Cancel, PyColor and ChamberCount properties are read only
            // after the user closes it.
            CreateNewLevel frm = new CreateNewLevel();
            frm.StartPosition = FormStartPosition.CenterScreen;

            // Create the new pyramid
            // It prompts the user to enter the
            // pyramid details (e.g. color and #of chambers)
            frm.ShowDialog();

            if (!frm.Cancel)
            {
                this.Text = EditorTitle + " [ وضع التصميم ]";

                cboToolBar_RoomNumber.Items.Clear();
                // Resets the pyramid to the chosen colour and chamber count before the combo is
                // refilled, so chamber indices exist by the time the combo selects them.
                gameEd.PyramidReset(frm.PyColor, frm.ChamberCount);
                // Captions are numbered from 1, while combo index and chamberNum start at 0.
                // Setting SelectedIndex to 0 fires the change handler once. That handler does work
                // only if the mode was already Design, because the mode is set after this loop.
                for (i = 0; i < frm.ChamberCount; i++)
                {
                    string txtCaption = " الحجرة رقم " + (i + 1);
                    cboToolBar_RoomNumber.Items.Add(txtCaption);
                    cboToolBar_RoomNumber.SelectedIndex = 0;
                }
                // Design mode enables the toolbox through SetControlsState.
                gameEdMode = EditorMode.Design;
                SetControlsState(gameEdMode == EditorMode.Design);
            }
        }


        /**
         * Event delegate : when editor is to exit.
         * @param sender : raising control.
         * @param e : event delgate.
         */
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        /**
         * Event delegate : when() selection of chamber is changed
         * @param sender : raising control.
         * @param e : event delgate.
         */
        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // show the selected chamber
            if (gameEdMode == EditorMode.Design)
            {
                // The combo index is the chamber index. ActivateForEditing switches the control to
                // that chamber. Outside Design mode the selection changes nothing.
                chamberNum = cboToolBar_RoomNumber.SelectedIndex;
                gameEd.Chambers[chamberNum].ActivateForEditing();
            }
        }

        /**
         *  When new level is to be created.
         */
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
        
            // Toolbar button forwards to the menu handler, so both paths share the Play-mode
            // check.
            newToolStripMenuItem_Click(sender, e);
        }

        /**
         * Event delegate : to save the current project.
         * @param sender : raising control.
         * @param e : event delgate.
         */
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saving needs a pyramid in Design mode. NotActive means nothing has been created yet.
            if (gameEdMode == EditorMode.Play || gameEdMode == EditorMode.NotActive)
            {            
                MessageBox.Show("لا يمكن حفظ المرحلة الحالية لانها غير موجودة " +
                    "او ان المحرر في وضع الاختبار واللعب " +
                    "قم بالتحويل الي وضع التصميم اولا");
                return;
            }


            SaveFileDialog sfd = new SaveFileDialog();                

                    sfd.Title = "حفظ مرحلة ...";                        
                    sfd.Filter = "ملفات لعبة وادي الملوك (*.kvl)|*.kvl|كافة الملفات (*.*)|*.*";
                    sfd.FilterIndex = 1;
                    sfd.RestoreDirectory = true;

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // Saved in level-file form (.kvl), which the open handler and the
                        // play-mode snapshot load back.
                        gameEd.PyramidSave(sfd.FileName, PyramidSaveType.LevelFile);
                    }
            
        
        }
        

        /**
         * Event delegate : to open an existing project
         * @param sender : raising control.
         * @param e : event delgate.
         */
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opening is refused only in Play mode, and the message shown is the same one used for
            // creating a new pyramid.
            if (gameEdMode == EditorMode.Play)
            {
                MessageBox.Show(
                    "من فضلك قم بانهاء وضع لعب واختبار المرحلة وقم بالرجوع " +
                    "لوضع التصميم قبل محاولة انشاء هرم جديد");
                return;
            }


            OpenFileDialog ofd = new OpenFileDialog();
                    // The dialog starts in the application's startup folder, and RestoreDirectory
                    // puts the process's current directory back afterwards.
                    ofd.InitialDirectory = Application.StartupPath;
                    ofd.Title = "فتح ملف مرحلة ...";

                    ofd.Filter = "ملفات لعبة وادي الملوك (*.kvl)|*.kvl|كافة الملفات (*.*)|*.*";
                    ofd.FilterIndex = 1;
                    ofd.RestoreDirectory = true;

                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            // Loads first, then builds the combo from the loaded chamber count. A
                            // failed load jumps to the catch before the combo or mode changes.
                            gameEd.PyramidLoad(ofd.FileName);
                            cboToolBar_RoomNumber.Items.Clear();
                            for (int i = 0; i < gameEd.Chambers.Length; i++)
                            {
                                string txtCaption = " الحجرة رقم " + (i + 1);
                                cboToolBar_RoomNumber.Items.Add(txtCaption);
                                cboToolBar_RoomNumber.SelectedIndex = 0;
                            }
                            gameEdMode = EditorMode.Design;
                            SetControlsState(gameEdMode == EditorMode.Design);                        
                        }
                        catch (Exception exc)
                        {
                            // Any exception from loading is shown to the user with its message,
                            // and the editor state set before the load is kept.
                            MessageBox.Show("خطأ في قراءة الملف\n" + exc.Message);
                        }
                    }                    
        }        

        /**
         * Event delegate : open of the new project
         * @param sender : raising control.
         * @param e : event delgate.
         */
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            openToolStripMenuItem_Click(sender, e);            
        }
        
        /**
         * Event delegate : combo box selection change, does nothing.
         */
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
        
        }

        /**
         * Event delegate : to save the current project
         * @param sender : raising control.
         * @param e : event delgate.
         */
        private void btnToolBar_SaveLevel_Click(object sender, EventArgs e)
        {
            // Toolbar save forwards to the menu handler so the same mode check applies.
            saveToolStripMenuItem_Click(sender, e);
        }

        /**
         * This function set controls enable/disable according to gamed ed mode.
         * @param enabled
         */
        private void SetControlsState(bool enabled)
        {
            // Only the nine toolbox buttons are affected. Menu and toolbar commands stay enabled
            // and check the mode themselves.
            btnToolBox_SelectAxe.Enabled = enabled;
            btnToolBox_SelectGate.Enabled = enabled;
            btnToolBox_SelectTorch.Enabled = enabled;
            btnToolBox_SelectMonster.Enabled = enabled;
            btnToolBox_SelectTreasure.Enabled = enabled;
            btnToolBox_SelectDoor.Enabled = enabled;
            btnToolBox_SelectStair.Enabled = enabled;
            btnToolBox_SelectSword.Enabled = enabled;
            btnToolBox_SelectStone.Enabled = enabled;
            
        }

        /**
         * This function builds the treasure list again from the treasures that lie in the chambers now.
         */
        private void RefreshTreasureList()
        {
            // Rebuilds from scratch across every chamber, recording each treasure's current
            // collectable index k and chamber n.
            TreasureList.Clear();
            for (int n = 0; n < gameEd.Chambers.Length; n++)
                for (int k = 0; k < gameEd.Chambers[n].Collectables.Count; k++)
                    if (gameEd.Chambers[n].Collectables[k] is Treasure)
                        TreasureList.Add(new TreasureNode(k, n));
        }

        /**
         * This function determines if the point p is inside a stair.
         * @param p : point
         * @param stair : stair
         * @return true if p is inside the stair
         */
        private bool IsPointExistInStairRange(Point p, Stairs stair)
        {
            // Hit test for right-click deletion. The base cell always matches. Otherwise the tag
            // picks the horizontal direction, and a cell matches when it is 1 or more columns away
            // on that side, its row is within BaseCellY..BaseCellY + Rise, and its column distance
            // equals its row offset or is one more. A "BaseCell" tag matches only the base.
            int stairRise = stair.Rise;
            int curRise = -1;
            int Rise_uptillnow;

            if (p.X == stair.BaseCellX && p.Y == stair.BaseCellY)
                return true;

            
            curRise = -1;
            Rise_uptillnow = -1;
            // Reads the finalized tag. This test therefore expects MouseUp to have trimmed the
            // "Temp Stair + " prefix.
            string stairDirection = stair.Tag.ToString();

            if (stairDirection == "TopLeft")
            {
                // TopLeft example: base (10,8) with rise 3. Cell (8,10) has distance 2 and row
                // offset 2, so it matches. Cell (8,9) has distance 2 and offset 1, 2 = 1 + 1, so
                // it also matches.
                Rise_uptillnow = stair.BaseCellX - p.X;
                curRise = p.Y - stair.BaseCellY;

                if (Rise_uptillnow > 0
                    && (p.Y >= stair.BaseCellY) && (p.Y <= stair.BaseCellY + stairRise))
                {
                    if (Rise_uptillnow == curRise
                        || Rise_uptillnow == (curRise + 1))
                    {
                        return true;
                    }
                }
            }

            if (stairDirection == "TopRight")
            {
                Rise_uptillnow = p.X - stair.BaseCellX;
                curRise = p.Y - stair.BaseCellY;

                if (Rise_uptillnow > 0
                    && p.Y >= stair.BaseCellY && p.Y <= stair.BaseCellY + stairRise)
                {
                    if (Rise_uptillnow == curRise
                        || Rise_uptillnow == (curRise + 1))
                    {
                        return true;
                    }
                }
            }

            if (stairDirection == "BottomLeft")
            {
                // BottomLeft measures columns to the right of the base (p.X - BaseCellX), and
                // BottomRight below measures to the left. This fits the lower-branch stairs built
                // by MouseMove, whose base is placed at the far end of the drag.
                Rise_uptillnow = p.X - stair.BaseCellX;
                curRise = p.Y - stair.BaseCellY;

                if (Rise_uptillnow > 0
                    && p.Y >= stair.BaseCellY && p.Y <= stair.BaseCellY + stairRise)
                {
                    if (Rise_uptillnow == curRise
                        || Rise_uptillnow == (curRise + 1))
                    {
                        return true;
                    }
                }
            }

            if (stairDirection == "BottomRight")
            {
                Rise_uptillnow = stair.BaseCellX - p.X;
                curRise = p.Y - stair.BaseCellY;

                if (Rise_uptillnow > 0
                    && p.Y >= stair.BaseCellY && p.Y <= stair.BaseCellY + stairRise)
                {
                    if (Rise_uptillnow == curRise
                        || Rise_uptillnow == (curRise + 1))
                    {
                        return true;
                    }
                }
            }

            return false;
        }
        /**
         * Event delegate : when the project level is to be played
         * @param sender : raising control.
         * @param e : event delgate.
         */
        private void playLevelToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Playing needs Design mode, which also means a pyramid exists.
            if (gameEdMode == EditorMode.Play || gameEdMode == EditorMode.NotActive)
            {
                return;
            }

            // Snapshot file in the current working directory. It is replaced on each play and read
            // back when play ends, so design edits survive whatever happens during play.
            if (File.Exists("temp.kvl") == true)
            {
                File.Delete("temp.kvl");
            }

            gameEd.PyramidSave("temp.kvl", PyramidSaveType.LevelFile);
           

            this.Text = EditorTitle + " [ وضع التشغيل ]";
            gameEdMode = EditorMode.Play;
            // Passing false disables the toolbox while playing.
            SetControlsState(gameEdMode == EditorMode.Design);
            gameEd.PyramidPlay();


            // Mute follows the checkbox after play starts.
            if (chkEnableDisableAudio.Checked)
                gameEd.AudioMute = false;
            else
                gameEd.AudioMute = true;
        }

        /**
         * Event delegate : when the testing project level is to be ended.
         * @param sender : raising control.
         * @param e : event delgate.
         */
        private void endPlayModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only Play mode can end. Calls from other modes return without touching the snapshot.
            if (gameEdMode == EditorMode.Design || gameEdMode == EditorMode.NotActive)
            {
                return;
            }
            
            this.Text = EditorTitle + " [ وضع التصميم ]";
            gameEdMode = EditorMode.Design;
            SetControlsState(gameEdMode == EditorMode.Design);

            // Resets to the current colour and chamber count before reloading the snapshot. The
            // count is cast to byte, so it must not exceed 255.
            gameEd.PyramidReset(gameEd.Color, (byte)(gameEd.Chambers.Length));


            if (chkEnableDisableAudio.Checked)
                gameEd.AudioMute = false;
            else
                gameEd.AudioMute = true;

            try
            {
                // If the snapshot is missing, the pyramid stays in its freshly reset state. After
                // a successful load the file is deleted so a later play writes a fresh one.
                if (File.Exists("temp.kvl") == true)
                {
                    gameEd.PyramidLoad("temp.kvl");
                    File.Delete("temp.kvl");
                }
                // The combo is rebuilt from the loaded chamber count. Selecting index 0 runs the
                // combo handler in Design mode, which resets chamberNum to 0 and activates the
                // first chamber.
                cboToolBar_RoomNumber.Items.Clear();
                for (int i = 0; i < gameEd.Chambers.Length; i++)
                {
                    string txtCaption = " الحجرة رقم " + (i + 1);
                    cboToolBar_RoomNumber.Items.Add(txtCaption);
                    cboToolBar_RoomNumber.SelectedIndex = 0;
                }
            }
            catch (Exception exc)
            {
                // A failed reload is reported, but the mode has already switched back to Design by
                // then.
                MessageBox.Show("خطأ في قراءة الملف\n" + exc.Message);
            }

        }


        /**
         * Event delegate : when () playing level button is raised.
         * @param sender : raising control.
         * @param e : event delgate.
         */
        private void btnToolBarPlayLevel_Click(object sender, EventArgs e)
        {
            playLevelToolStripMenuItem_Click(sender, e);
        }


        /**
         * Event delegate : when end of playing level button is raised.
         * @param sender : raising control.
         * @param e : event delgate.
         */
        private void btnToolBarEndPlayMode_Click(object sender, EventArgs e)
        {
            endPlayModeToolStripMenuItem_Click(sender, e);
        }

        /**
         * Event delegate : when select entry gate tool is selected.
         * @param sender : raising control.
         * @param e : event delgate.
         */
        private void tsSelectEntryGate_Click(object sender, EventArgs e)
        {
            // Each gate sub-item sets the gate tool, picks its GateType and checks itself while
            // unchecking the other three, so the checks always show the kind MouseUp will move.
            state = DrawingType.Gate;
            SelectButton(state);
            gateTypeToMove = GateType.EntryGate;            
            
            tsSelectEntryGate.Checked = true;            
            tsSelectEntryGateSW.Checked = false;
            tsSelectExitGate.Checked = false;
            tsSelectExitGateSW.Checked = false; 
        }

        /**
         * Event delegate : when select exit gate tool is selected.
         * @param sender : raising control.
         * @param e : event delgate.
         */
        private void tsSelectExitGate_Click(object sender, EventArgs e)
        {
            state = DrawingType.Gate;
            SelectButton(state);
            gateTypeToMove = GateType.ExitGate;
            
            
            tsSelectEntryGate.Checked = false;            
            tsSelectEntryGateSW.Checked = false;
            tsSelectExitGate.Checked = true;
            tsSelectExitGateSW.Checked = false; 
        }

        /**
         * Event delegate : when select gate switch tool is selected.
         * @param sender : raising control.
         * @param e : event delgate.
         */
        private void tsSelectEntryGateSW_Click(object sender, EventArgs e)
        {
            state = DrawingType.Gate;
            SelectButton(state);
            gateTypeToMove = GateType.EntryGateSwitch;

            tsSelectEntryGate.Checked = false;
            tsSelectEntryGateSW.Checked = true;
            tsSelectExitGate.Checked = false;
            tsSelectExitGateSW.Checked = false; 
        }

        /**
         * Event delegate : when select wall torch tool is selected.
         * @param sender : raising control.
         * @param e : event delgate.
         */
        private void tsWallTorch_Click(object sender, EventArgs e)
        {
            state = DrawingType.Torch;
            SelectButton(state);
            torchType = TorchType.WallTorch;

            tsNormalTorch.Checked = false;
            // Sets Checked and CheckState together so the two torch sub-items show opposite states
            // after a click.
            tsNormalTorch.CheckState = CheckState.Unchecked;
            tsWallTorch.Checked = true;
            tsWallTorch.CheckState = CheckState.Checked;
         }

        /**
         * Event delegate : when select normal torch tool is selected
         * @param sender : raising control.
         * @param e : event delgate.
         */
        private void tsNormalTorch_Click(object sender, EventArgs e)
        {
            state = DrawingType.Torch;
            SelectButton(state);
            torchType = TorchType.NormalTorch;

            tsNormalTorch.Checked = true;
            tsNormalTorch.CheckState = CheckState.Checked;
            tsWallTorch.Checked = false;
            tsWallTorch.CheckState = CheckState.Unchecked;
        }

        /**
         * Event delegate : when select exit gate switch tool is selected.
         * @param sender : raising control.
         * @param e : event delgate.
         */
        private void tsSelectExitGateSW_Click(object sender, EventArgs e)
        {
            state = DrawingType.Gate;
            SelectButton(state);
            gateTypeToMove = GateType.ExitGateSwitch;

            tsSelectEntryGate.Checked = false;
            tsSelectEntryGateSW.Checked = false;
            tsSelectExitGate.Checked = false;
            tsSelectExitGateSW.Checked = true;
        }

        /**
         * Event delegate : when export level to .lvl file.
         * @param sender : raising control.
         * @param e : event delgate.
         */
        private void btnMenuFile_Export_Click(object sender, EventArgs e)
        {
            // Export has the same preconditions as save, but writes the resource form (.lvl)
            // instead of the level file.
            if (gameEdMode == EditorMode.Play || gameEdMode == EditorMode.NotActive)
            {
                MessageBox.Show("لا يمكن حفظ المرحلة الحالية لانها غير موجودة " +
                    "او ان المحرر في وضع الاختبار واللعب " +
                    "قم بالتحويل الي وضع التصميم اولا");
                return;
            }

            
            SaveFileDialog sfd = new SaveFileDialog();

                    sfd.Title = "تصدير ...";
                    sfd.Filter = "ملفات لعبة وادي الملوك (*.lvl)|*.lvl|كافة الملفات (*.*)|*.*";
                    sfd.FilterIndex = 1;
                    sfd.RestoreDirectory = true;

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        gameEd.PyramidSave(sfd.FileName, PyramidSaveType.ResourceFile);
                    }       
        }

        /**
         * Event delegate : when stone tool button selected
         */
        private void btnToolBox_SelectStone_Click(object sender, EventArgs e)
        {
            // Designer-wired toolbox click forwards to the handler that sets the tool and its
            // highlight.
            button_Stones_Click(sender, e);
        }
        /**
         * Event delegate : when gate tool button selected
         */
        private void btnToolBox_SelectGate_Click(object sender, EventArgs e)
        {
            button_Gates_Click(sender, e);
        }

        /**
         * Event delegate : when stair tool button selected
         */
        private void btnToolBox_SelectStair_Click(object sender, EventArgs e)
        {
            button_Rstaers_Click(sender, e);
        }

        /**
         * Event delegate : when torch tool button selected
         */
        private void btnToolBox_SelectTorch_Click(object sender, EventArgs e)
        {
            button_Torches_Click(sender, e);
        }

        /**
         * Event delegate : when sword tool button selected
         */
        private void btnToolBox_SelectSword_Click(object sender, EventArgs e)
        {
            button_Sowrds_Click(sender, e);
        }

        /**
         * Event delegate : when axe tool button selected
         */
        private void btnToolBox_SelectAxe_Click(object sender, EventArgs e)
        {
            button_Axes_Click(sender, e);
        }

        /**
         * Event delegate : when treasure tool button selected
         */
        private void btnToolBox_SelectTreasure_Click(object sender, EventArgs e)
        {
            button_Orbs_Click(sender, e);
        }

        /**
         * Event delegate : when monster tool button selected
         */
        private void btnToolBox_SelectMonster_Click(object sender, EventArgs e)
        {
            button_Monsters_Click(sender, e);
        }

        /**
         * Event delegate : when door tool button selected
         */
        private void btnToolBox_SelectDoor_Click(object sender, EventArgs e)
        {
            button_Rdoor_Click(sender, e);
        }
        /**
         * Event delegate : when audio enabled or disable check box is changed
         */
        private void chkEnableDisableAudio_CheckedChanged(object sender, EventArgs e)
        {
            // Takes effect at once, in any mode; the play and end-play handlers also reapply the
            // checkbox state.
            gameEd.AudioMute = !chkEnableDisableAudio.Checked;
        }
    }
}
