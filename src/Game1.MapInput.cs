/*
 * Routes each frame's input by mySys.controlmode to walking, dialogue or the pause menu. On the
 * walking side it turns buttons into a single step, a look at the facing cell, flight, or a return
 * to the title. Nothing happens while a step is still scrolling. Flight animates flyingheight in
 * steps of four through ascendingstatus 0 (ground), 1 (rising), 2 (aloft) and 3 (landing). Step
 * checks the target cell with CanWalk and against the objects in myLiving[4..49], moves the three
 * followers toward the cells ahead of them, and starts the scroll that holds off further input.
 * Quest positions are stored row first in cordinates, while myLiving coordinates and destination
 * are stored column first.
 */
using System;
using Microsoft.Xna.Framework;

namespace Cthulhu_Saves_the_World
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        public void MapInput()
        {
            // A control mode other than these three handles no input this frame.
            switch (mySys.controlmode)
            {
                case "Move":
                    MoveInput();
                    break;
                case "Talk":
                    TalkInput();
                    break;
                case "Menu":
                    MenuInput();
                    break;
            }
        }

        // walking: a step, examining, flying, running and quitting
        public void MoveInput()
        {
            // The run toggle and the held Cancel button are read before the scroll guard, so
            // running can be switched even in the middle of a step.
            if (CheckControl("RunToggle", false))
                mySys.runistoggled = !mySys.runistoggled;
            mySys.holdB = CheckControl("Cancel", true) || mySys.runistoggled;

            // While the screen or the hero's sprite is still scrolling, no new action is taken.
            if (mySys.scrollstage != 0 || myLiving[0].scrollchar != 0)
                return;

            if (mySys.ascendingstatus == 1)
            {
                // Rising takes twelve frames: 0 to -48 in steps of 4. Then the party is aloft
                // (status 2).
                mySys.flyingheight -= 4;
                if (mySys.flyingheight <= -48)
                    mySys.ascendingstatus = 2;
                return;
            }
            if (mySys.ascendingstatus == 3)
            {
                mySys.flyingheight += 4;
                if (mySys.flyingheight >= 0)
                {
                    mySys.flyingheight = 0;
                    mySys.ascendingstatus = 0;
                    mySys.IsFlying = false;
                }
                return;
            }

            // Landing is allowed only on a walkable ground cell. The empty direction makes CanWalk
            // read the ground map even on floor 1, and the arguments follow CanWalk's (row, col)
            // order.
            if (mySys.ascendingstatus == 2 && (CheckControl("Fly", false) || CheckControl("Confirm", false)))
            {
                if (CanWalk(myQuest.cordinates[0], myQuest.cordinates[1], ""))
                    mySys.ascendingstatus = 3;
                return;
            }
            if (CheckControl("Fly", false))
            {
                // Flight starts only on maps 2 and 94 with character 6 in the party; otherwise the
                // press is simply used up.
                if ((myQuest.map == 2 || myQuest.map == 94) && myChar[6].IsInParty)
                {
                    mySys.IsFlying = true;
                    mySys.ascendingstatus = 1;
                }
                return;
            }
            if (CheckControl("Confirm", false))
            {
                // testx is the column and testy the row. The facing codes (0 down, 1 up, 2 left, 3
                // right) match those that Step sets.
                int testx = myQuest.cordinates[1];
                int testy = myQuest.cordinates[0];
                switch (myLiving[0].facing)
                {
                    case 0: testy++; break;
                    case 1: testy--; break;
                    case 2: testx--; break;
                    case 3: testx++; break;
                }
                // Unlike Step, there is no wrapping here, so at the edge of a wrapping map nothing
                // across the edge is examined.
                if (testx >= 0 && testy >= 0 && testx < myDungeon.mapwidth[myQuest.map] && testy < myDungeon.mapheight[myQuest.map])
                    ACheckForEvent(testx, testy);
                return;
            }
            if (CheckControl("Menu", false))
            {
                PauseMenu();
                return;
            }
            if (CheckControl("Quit", false))
            {
                myCutscene.Reset();
                mySys.controlmode = "";
                mySys.mode = "Title";
                mySys.modeint = 0;
                mySys.newSong = 9;
                return;
            }

            // When several directions are held, Up beats Down, which beats Left, which beats
            // Right, so a step is never diagonal.
            myButton = "";
            mySys.holdUp = CheckControl("Up", true);
            mySys.holdDown = CheckControl("Down", true);
            mySys.holdLeft = CheckControl("Left", true);
            mySys.holdRight = CheckControl("Right", true);
            if (mySys.holdUp) myButton = "Up";
            else if (mySys.holdDown) myButton = "Down";
            else if (mySys.holdLeft) myButton = "Left";
            else if (mySys.holdRight) myButton = "Right";
            LetsConveyer();
            if (myButton != "")
                Step(myButton);
        }

        // a step of the hero, the followers stepping into the places before them; a blocked step only turns the hero
        public void Step(string direction)
        {
            int row = myQuest.cordinates[0];
            int col = myQuest.cordinates[1];
            // Facing codes: 0 down, 1 up, 2 left, 3 right. The later moving and facing fields use
            // the same codes.
            int facing = 0;
            switch (direction)
            {
                case "Down": facing = 0; row++; break;
                case "Up": facing = 1; row--; break;
                case "Left": facing = 2; col--; break;
                case "Right": facing = 3; col++; break;
            }
            myLiving[0].facing = facing;
            if (myQuest.map == 2 || myQuest.map == 94)
            {
                // Maps 2 and 94 wrap around. For example, with a height of 40, row -1 becomes
                // (-1+40)%40 = 39. Every other map refuses a step off its edge.
                row = (row + myDungeon.mapheight[myQuest.map]) % myDungeon.mapheight[myQuest.map];
                col = (col + myDungeon.mapwidth[myQuest.map]) % myDungeon.mapwidth[myQuest.map];
            }
            else if (row < 0 || col < 0 || row >= myDungeon.mapheight[myQuest.map] || col >= myDungeon.mapwidth[myQuest.map])
                return;
            // While flying (ascendingstatus not 0), terrain is ignored, but the object check below
            // still applies.
            if (mySys.ascendingstatus == 0 && !CanWalk(row, col, direction))
                return;
            // Slots 4 to 49 hold map objects, and which == 1000 marks an empty slot. Both an
            // object's current cell and its destination block the step, so the hero cannot enter a
            // cell an object is moving into.
            for (int p = 4; p < 50; p++)
            {
                if (myLiving[p].which != 1000 && !myLiving[p].walkable &&
                    ((myLiving[p].coordinates[0] == col && myLiving[p].coordinates[1] == row) ||
                    (myLiving[p].destination[0] == col && myLiving[p].destination[1] == row)))
                    return;
            }

            SwitchFloors();
            SwitchFloorsParty();
            // Each follower p heads for the cell that p-1 occupies now. Coordinates are not
            // changed here, only destination, so the chain closes up one cell per step.
            for (int p = 3; p > 0; p--)
            {
                if (myLiving[p].which != 1000)
                {
                    int dcol = myLiving[p - 1].coordinates[0] - myLiving[p].coordinates[0];
                    int drow = myLiving[p - 1].coordinates[1] - myLiving[p].coordinates[1];
                    // A gap larger than one cell means the leader wrapped across the map edge. For
                    // example, a follower at column 59 with the leader at column 0 gets dcol -59,
                    // which becomes +1, so the follower moves right and wraps.
                    if (dcol > 1) dcol = -1;
                    if (dcol < -1) dcol = 1;
                    if (drow > 1) drow = -1;
                    if (drow < -1) drow = 1;
                    if (dcol != 0 || drow != 0)
                    {
                        // These tests run in order, so if both a row and a column difference are
                        // non-zero, the column direction overrides.
                        if (drow > 0) myLiving[p].moving = 0;
                        if (drow < 0) myLiving[p].moving = 1;
                        if (dcol < 0) myLiving[p].moving = 2;
                        if (dcol > 0) myLiving[p].moving = 3;
                        myLiving[p].facing = myLiving[p].moving;
                        // Followers get the same frame count as the screen scroll set below (12
                        // widescreen, 11 otherwise), so all the sprites finish together.
                        myLiving[p].scrollchar = mySys.widescreen ? 12 : 11;
                        myLiving[p].destination[0] = myLiving[p - 1].coordinates[0];
                        myLiving[p].destination[1] = myLiving[p - 1].coordinates[1];
                    }
                }
            }
            myLiving[0].moving = facing;
            myLiving[0].scrollchar = mySys.widescreen ? 12 : 11;
            // The hero's destination is stored column first, unlike cordinates.
            myLiving[0].destination[0] = col;
            myLiving[0].destination[1] = row;
            mySys.scrolldirection = direction;
            mySys.scrollstage = mySys.widescreen ? 12 : 11;
        }

        // the obstruction value of a cell, through the map's overlay where it has one: 1, 2 and 7 block
        public bool CanWalk(int row, int col, string direction)
        {
            // On floor 1 a directional move is decided by CanWalkUpper. An empty direction falls
            // through to the ground map.
            if (myQuest.floor == 1 && direction != "")
                return CanWalkUpper(direction);
            int obType;
            // A tilemap value of 99 means the map has no overlay, so the dungeon's own tiles
            // decide. Either way the map array is indexed [row, col].
            if (myObstruction.tilemap[myQuest.map] != 99) obType = myObstruction.obstruction[myObstruction.tilemap[myQuest.map]][myObstruction.map[myQuest.map][row, col]];
            else obType = myDungeon.obstruction[myDungeon.tilemap[myQuest.map]][myDungeon.map[myQuest.map][row, col]];
            return obType != 1 && obType != 2 && obType != 7;
        }

        // dialogue: confirm shows the next lines of the page, then lets DialogueFlow move the story on
        public void TalkInput()
        {
            if (CheckControl("Confirm", false))
            {
                // If the line after the visible page is non-empty, the box pages forward. For
                // example, with maxLines 3, startLine goes from 0 to 3. Otherwise the dialogue
                // itself advances.
                if (myTextBox.line[myTextBox.startLine + myTextBox.maxLines] != "")
                {
                    myTextBox.startLine += myTextBox.maxLines;
                }
                else
                {
                    DialogueFlow();
                    // The game goes back to walking only when the message has finished and
                    // DialogueFlow left the game on the map in Talk mode. Any mode it switched to
                    // is kept.
                    if (mySys.finishmessage && mySys.mode == "Map" && mySys.controlmode == "Talk")
                        mySys.controlmode = "Move";
                }
            }
        }
    }
}
