/*
 * Keeps a map's door flags and the ground-object tiles that draw those doors in step. OpenDoors
 * takes a tile position. If the current map (myQuest.map) has a door registered at exactly that
 * x,y, it sets the matching entry of the shared mySys.IsDoorOpen array to true. It then rewrites
 * two cells of myDungeon.groundobjectmap for every door of that map from the flags, so one call
 * both opens a door and repaints doors opened earlier. Comparing the flags before and after the
 * switch decides whether the SoOpenChest sound plays.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Cthulhu_Saves_the_World
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Opens the door at tile (tempx, tempy) on the current map, if one is registered there,
        /// then redraws all door tiles of that map from mySys.IsDoorOpen. Any coordinates are
        /// accepted. A position that matches no door changes no flag and only repaints tiles. A map
        /// number with no case touches nothing. Requires mySys.IsDoorOpen to hold at least 15
        /// entries and, for a handled map, myDungeon.groundobjectmap[myQuest.map] to contain every
        /// cell its case writes.
        /// </summary>
        public void OpenDoors(int tempx, int tempy, bool YesSoundEffect)
        {
            // Snapshot of the flags before the switch changes them; used at the end to detect
            // whether this call opened anything.
            bool[] Changed = new bool[15];

            // The bound 15 is fixed rather than taken from the array's length, so IsDoorOpen needs
            // at least 15 entries or this throws IndexOutOfRangeException; the highest index any
            // case uses is 11, on map 43.
            for (int i = 0; i < 15; i++)
            {
                // bool is a value type, so each element is copied by value and keeps its old state
                // after IsDoorOpen is written below.
                Changed[i] = mySys.IsDoorOpen[i];
            }

            // Each case holds a hard-coded door list for one map. Door indices restart at 0 in
            // every case, so IsDoorOpen[0] refers to a different door on map 9 than on map 14;
            // which door a flag means depends on myQuest.map at call time.
            switch (myQuest.map)
            {
                // Five doors, indices 0 to 4. An open door puts 162 on its registered cell and 161
                // on the cell directly above it.
                case 9:
                    // Both coordinates must match exactly; a neighbouring tile does nothing. These
                    // checks only ever set a flag to true, so this method never closes a door, and
                    // a door opened earlier stays open on later calls.
                    if (tempx == 30 && tempy == 41)
                        mySys.IsDoorOpen[0] = true;
                    // Door 1 is registered at x=26, y=57. Because no two positions within a case
                    // are equal, at most one flag can be set per call.
                    if (tempx == 26 && tempy == 57)
                        mySys.IsDoorOpen[1] = true;
                    if (tempx == 61 && tempy == 57)
                        mySys.IsDoorOpen[2] = true;
                    if (tempx == 46 && tempy == 48)
                        mySys.IsDoorOpen[3] = true;
                    if (tempx == 57 && tempy == 33)
                        mySys.IsDoorOpen[4] = true;

                    // groundobjectmap is indexed [y, x]. The door registered at x=30, y=41 becomes
                    // cells [41,30] and [40,30]: the registered cell and the one at y minus 1.
                    if (mySys.IsDoorOpen[0])
                    {
                        myDungeon.groundobjectmap[myQuest.map][41, 30] = 162;
                        myDungeon.groundobjectmap[myQuest.map][40, 30] = 161;
                    }
                    else
                    {
                        // A closed door gets 0 in both cells. This branch runs on every call for
                        // each unopened door, so anything placed in these two cells elsewhere is
                        // cleared whenever OpenDoors runs on this map.
                        myDungeon.groundobjectmap[myQuest.map][41, 30] = 0;
                        myDungeon.groundobjectmap[myQuest.map][40, 30] = 0;
                    }

                    // Door 1 at x=26, y=57 maps by the same y-then-x rule to cells [57,26] and
                    // [56,26].
                    if (mySys.IsDoorOpen[1])
                    {
                        myDungeon.groundobjectmap[myQuest.map][57, 26] = 162;
                        myDungeon.groundobjectmap[myQuest.map][56, 26] = 161;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][57, 26] = 0;
                        myDungeon.groundobjectmap[myQuest.map][56, 26] = 0;
                    }

                    // Door 2 at x=61, y=57 writes [57,61] and [56,61]. It shares rows 56 and 57
                    // with door 1 but sits in another column, so the two never overwrite each
                    // other.
                    if (mySys.IsDoorOpen[2])
                    {
                        myDungeon.groundobjectmap[myQuest.map][57, 61] = 162;
                        myDungeon.groundobjectmap[myQuest.map][56, 61] = 161;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][57, 61] = 0;
                        myDungeon.groundobjectmap[myQuest.map][56, 61] = 0;
                    }

                    // Door 3 at x=46, y=48 writes [48,46] and [47,46].
                    if (mySys.IsDoorOpen[3])
                    {
                        myDungeon.groundobjectmap[myQuest.map][48, 46] = 162;
                        myDungeon.groundobjectmap[myQuest.map][47, 46] = 161;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][48, 46] = 0;
                        myDungeon.groundobjectmap[myQuest.map][47, 46] = 0;
                    }

                    // Door 4 at x=57, y=33 writes [33,57] and [32,57]. It is the last door of map
                    // 9, so IsDoorOpen[5] to [14] are neither set nor read by this case.
                    if (mySys.IsDoorOpen[4])
                    {
                        myDungeon.groundobjectmap[myQuest.map][33, 57] = 162;
                        myDungeon.groundobjectmap[myQuest.map][32, 57] = 161;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][33, 57] = 0;
                        myDungeon.groundobjectmap[myQuest.map][32, 57] = 0;
                    }
                    // Each map's work ends here, and control goes on to the change check after the
                    // switch.
                    break;
                // Seven doors, indices 0 to 6. The open values are laid out the other way round
                // from map 9: 350 goes on the registered cell and 351 on the cell above it.
                case 14:
                    // Door 0 is registered where x and y are both 24.
                    if (tempx == 24 && tempy == 24)
                        mySys.IsDoorOpen[0] = true;
                    if (tempx == 48 && tempy == 30)
                        mySys.IsDoorOpen[1] = true;
                    if (tempx == 55 && tempy == 44)
                        mySys.IsDoorOpen[2] = true;
                    if (tempx == 24 && tempy == 43)
                        mySys.IsDoorOpen[3] = true;
                    if (tempx == 14 && tempy == 43)
                        mySys.IsDoorOpen[4] = true;
                    if (tempx == 16 && tempy == 65)
                        mySys.IsDoorOpen[5] = true;
                    if (tempx == 26 && tempy == 65)
                        mySys.IsDoorOpen[6] = true;

                    // Trace for door 0: row 23, the cell above, gets 351, and row 24 gets 350,
                    // both in column 24.
                    if (mySys.IsDoorOpen[0])
                    {
                        myDungeon.groundobjectmap[myQuest.map][23, 24] = 351;
                        myDungeon.groundobjectmap[myQuest.map][24, 24] = 350;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][23, 24] = 0;
                        myDungeon.groundobjectmap[myQuest.map][24, 24] = 0;
                    }

                    // Door 1 at x=48, y=30 writes [29,48] and [30,48].
                    if (mySys.IsDoorOpen[1])
                    {
                        myDungeon.groundobjectmap[myQuest.map][29, 48] = 351;
                        myDungeon.groundobjectmap[myQuest.map][30, 48] = 350;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][29, 48] = 0;
                        myDungeon.groundobjectmap[myQuest.map][30, 48] = 0;
                    }

                    // Door 2 at x=55, y=44 writes [43,55] and [44,55].
                    if (mySys.IsDoorOpen[2])
                    {
                        myDungeon.groundobjectmap[myQuest.map][43, 55] = 351;
                        myDungeon.groundobjectmap[myQuest.map][44, 55] = 350;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][43, 55] = 0;
                        myDungeon.groundobjectmap[myQuest.map][44, 55] = 0;
                    }

                    // Doors 3 and 4 share y=43, at x=24 and x=14. They write columns 24 and 14 of
                    // rows 42 and 43 without overlapping.
                    if (mySys.IsDoorOpen[3])
                    {
                        myDungeon.groundobjectmap[myQuest.map][42, 24] = 351;
                        myDungeon.groundobjectmap[myQuest.map][43, 24] = 350;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][42, 24] = 0;
                        myDungeon.groundobjectmap[myQuest.map][43, 24] = 0;
                    }

                    if (mySys.IsDoorOpen[4])
                    {
                        myDungeon.groundobjectmap[myQuest.map][42, 14] = 351;
                        myDungeon.groundobjectmap[myQuest.map][43, 14] = 350;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][42, 14] = 0;
                        myDungeon.groundobjectmap[myQuest.map][43, 14] = 0;
                    }

                    // Doors 5 and 6 share y=65, at x=16 and x=26, so both write rows 64 and 65 in
                    // their own columns.
                    if (mySys.IsDoorOpen[5])
                    {
                        myDungeon.groundobjectmap[myQuest.map][64, 16] = 351;
                        myDungeon.groundobjectmap[myQuest.map][65, 16] = 350;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][64, 16] = 0;
                        myDungeon.groundobjectmap[myQuest.map][65, 16] = 0;
                    }

                    if (mySys.IsDoorOpen[6])
                    {
                        myDungeon.groundobjectmap[myQuest.map][64, 26] = 351;
                        myDungeon.groundobjectmap[myQuest.map][65, 26] = 350;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][64, 26] = 0;
                        myDungeon.groundobjectmap[myQuest.map][65, 26] = 0;
                    }
                    break;
                // Seven doors, indices 0 to 6, with the same layout as map 14: 350 on the
                // registered cell and 351 above it.
                case 20:
                    // Doors 2 and 3 lie on the same row, y=57, six columns apart at x=67 and x=73.
                    // Doors 4 and 5 share y=25.
                    if (tempx == 19 && tempy == 55)
                        mySys.IsDoorOpen[0] = true;
                    if (tempx == 50 && tempy == 58)
                        mySys.IsDoorOpen[1] = true;
                    if (tempx == 67 && tempy == 57)
                        mySys.IsDoorOpen[2] = true;
                    if (tempx == 73 && tempy == 57)
                        mySys.IsDoorOpen[3] = true;
                    if (tempx == 59 && tempy == 25)
                        mySys.IsDoorOpen[4] = true;
                    if (tempx == 44 && tempy == 25)
                        mySys.IsDoorOpen[5] = true;
                    if (tempx == 16 && tempy == 28)
                        mySys.IsDoorOpen[6] = true;

                    // Door 0 at x=19, y=55 writes [54,19] and [55,19].
                    if (mySys.IsDoorOpen[0])
                    {
                        myDungeon.groundobjectmap[myQuest.map][54, 19] = 351;
                        myDungeon.groundobjectmap[myQuest.map][55, 19] = 350;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][54, 19] = 0;
                        myDungeon.groundobjectmap[myQuest.map][55, 19] = 0;
                    }

                    // Door 1 at x=50, y=58 writes [57,50] and [58,50].
                    if (mySys.IsDoorOpen[1])
                    {
                        myDungeon.groundobjectmap[myQuest.map][57, 50] = 351;
                        myDungeon.groundobjectmap[myQuest.map][58, 50] = 350;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][57, 50] = 0;
                        myDungeon.groundobjectmap[myQuest.map][58, 50] = 0;
                    }

                    if (mySys.IsDoorOpen[2])
                    {
                        myDungeon.groundobjectmap[myQuest.map][56, 67] = 351;
                        myDungeon.groundobjectmap[myQuest.map][57, 67] = 350;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][56, 67] = 0;
                        myDungeon.groundobjectmap[myQuest.map][57, 67] = 0;
                    }

                    // Door 3 at x=73, y=57 writes [56,73] and [57,73], so this map's layer needs a
                    // column index of 73 or the write throws.
                    if (mySys.IsDoorOpen[3])
                    {
                        myDungeon.groundobjectmap[myQuest.map][56, 73] = 351;
                        myDungeon.groundobjectmap[myQuest.map][57, 73] = 350;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][56, 73] = 0;
                        myDungeon.groundobjectmap[myQuest.map][57, 73] = 0;
                    }

                    // Doors 4 and 5 both write rows 24 and 25, in columns 59 and 44 respectively.
                    if (mySys.IsDoorOpen[4])
                    {
                        myDungeon.groundobjectmap[myQuest.map][24, 59] = 351;
                        myDungeon.groundobjectmap[myQuest.map][25, 59] = 350;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][24, 59] = 0;
                        myDungeon.groundobjectmap[myQuest.map][25, 59] = 0;
                    }

                    if (mySys.IsDoorOpen[5])
                    {
                        myDungeon.groundobjectmap[myQuest.map][24, 44] = 351;
                        myDungeon.groundobjectmap[myQuest.map][25, 44] = 350;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][24, 44] = 0;
                        myDungeon.groundobjectmap[myQuest.map][25, 44] = 0;
                    }

                    // Door 6 at x=16, y=28 writes [27,16] and [28,16].
                    if (mySys.IsDoorOpen[6])
                    {
                        myDungeon.groundobjectmap[myQuest.map][27, 16] = 351;
                        myDungeon.groundobjectmap[myQuest.map][28, 16] = 350;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][27, 16] = 0;
                        myDungeon.groundobjectmap[myQuest.map][28, 16] = 0;
                    }
                    break;
                // Six doors, indices 0 to 5, again with 350 on the registered cell and 351 above
                // it.
                case 23:
                    if (tempx == 23 && tempy == 28)
                        mySys.IsDoorOpen[0] = true;
                    if (tempx == 47 && tempy == 35)
                        mySys.IsDoorOpen[1] = true;
                    if (tempx == 59 && tempy == 36)
                        mySys.IsDoorOpen[2] = true;
                    if (tempx == 68 && tempy == 61)
                        mySys.IsDoorOpen[3] = true;
                    if (tempx == 39 && tempy == 57)
                        mySys.IsDoorOpen[4] = true;
                    if (tempx == 24 && tempy == 61)
                        mySys.IsDoorOpen[5] = true;

                    // Door 0 at x=23, y=28 writes [27,23] and [28,23].
                    if (mySys.IsDoorOpen[0])
                    {
                        myDungeon.groundobjectmap[myQuest.map][27, 23] = 351;
                        myDungeon.groundobjectmap[myQuest.map][28, 23] = 350;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][27, 23] = 0;
                        myDungeon.groundobjectmap[myQuest.map][28, 23] = 0;
                    }

                    // Door 1 at x=47, y=35 writes [34,47] and [35,47].
                    if (mySys.IsDoorOpen[1])
                    {
                        myDungeon.groundobjectmap[myQuest.map][34, 47] = 351;
                        myDungeon.groundobjectmap[myQuest.map][35, 47] = 350;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][34, 47] = 0;
                        myDungeon.groundobjectmap[myQuest.map][35, 47] = 0;
                    }

                    if (mySys.IsDoorOpen[2])
                    {
                        myDungeon.groundobjectmap[myQuest.map][35, 59] = 351;
                        myDungeon.groundobjectmap[myQuest.map][36, 59] = 350;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][35, 59] = 0;
                        myDungeon.groundobjectmap[myQuest.map][36, 59] = 0;
                    }

                    // Door 3 at x=68, y=61 writes [60,68] and [61,68].
                    if (mySys.IsDoorOpen[3])
                    {
                        myDungeon.groundobjectmap[myQuest.map][60, 68] = 351;
                        myDungeon.groundobjectmap[myQuest.map][61, 68] = 350;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][60, 68] = 0;
                        myDungeon.groundobjectmap[myQuest.map][61, 68] = 0;
                    }

                    if (mySys.IsDoorOpen[4])
                    {
                        myDungeon.groundobjectmap[myQuest.map][56, 39] = 351;
                        myDungeon.groundobjectmap[myQuest.map][57, 39] = 350;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][56, 39] = 0;
                        myDungeon.groundobjectmap[myQuest.map][57, 39] = 0;
                    }

                    // Door 5 at x=24, y=61 writes [60,24] and [61,24]. These are the same rows as
                    // door 3 but in column 24 instead of 68.
                    if (mySys.IsDoorOpen[5])
                    {
                        myDungeon.groundobjectmap[myQuest.map][60, 24] = 351;
                        myDungeon.groundobjectmap[myQuest.map][61, 24] = 350;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][60, 24] = 0;
                        myDungeon.groundobjectmap[myQuest.map][61, 24] = 0;
                    }
                    break;
                // Six doors, indices 0 to 5. The layout here matches map 9: 503 on the registered
                // cell and 502 on the cell above it.
                case 27:
                    if (tempx == 15 && tempy == 54)
                        mySys.IsDoorOpen[0] = true;
                    if (tempx == 30 && tempy == 50)
                        mySys.IsDoorOpen[1] = true;
                    if (tempx == 50 && tempy == 35)
                        mySys.IsDoorOpen[2] = true;
                    if (tempx == 45 && tempy == 17)
                        mySys.IsDoorOpen[3] = true;
                    if (tempx == 13 && tempy == 18)
                        mySys.IsDoorOpen[4] = true;
                    if (tempx == 30 && tempy == 32)
                        mySys.IsDoorOpen[5] = true;

                    // Door 0 at x=15, y=54 writes 503 to [54,15] and 502 to [53,15].
                    if (mySys.IsDoorOpen[0])
                    {
                        myDungeon.groundobjectmap[myQuest.map][54, 15] = 503;
                        myDungeon.groundobjectmap[myQuest.map][53, 15] = 502;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][54, 15] = 0;
                        myDungeon.groundobjectmap[myQuest.map][53, 15] = 0;
                    }

                    // Door 1 at x=30, y=50 writes [50,30] and [49,30].
                    if (mySys.IsDoorOpen[1])
                    {
                        myDungeon.groundobjectmap[myQuest.map][50, 30] = 503;
                        myDungeon.groundobjectmap[myQuest.map][49, 30] = 502;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][50, 30] = 0;
                        myDungeon.groundobjectmap[myQuest.map][49, 30] = 0;
                    }

                    if (mySys.IsDoorOpen[2])
                    {
                        myDungeon.groundobjectmap[myQuest.map][35, 50] = 503;
                        myDungeon.groundobjectmap[myQuest.map][34, 50] = 502;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][35, 50] = 0;
                        myDungeon.groundobjectmap[myQuest.map][34, 50] = 0;
                    }

                    if (mySys.IsDoorOpen[3])
                    {
                        myDungeon.groundobjectmap[myQuest.map][17, 45] = 503;
                        myDungeon.groundobjectmap[myQuest.map][16, 45] = 502;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][17, 45] = 0;
                        myDungeon.groundobjectmap[myQuest.map][16, 45] = 0;
                    }

                    // Door 4 at x=13, y=18 writes [18,13] and [17,13].
                    if (mySys.IsDoorOpen[4])
                    {
                        myDungeon.groundobjectmap[myQuest.map][18, 13] = 503;
                        myDungeon.groundobjectmap[myQuest.map][17, 13] = 502;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][18, 13] = 0;
                        myDungeon.groundobjectmap[myQuest.map][17, 13] = 0;
                    }

                    // Door 5 at x=30, y=32 writes [32,30] and [31,30]. Door 1 is also in column 30
                    // but on rows 49 and 50, so they don't collide.
                    if (mySys.IsDoorOpen[5])
                    {
                        myDungeon.groundobjectmap[myQuest.map][32, 30] = 503;
                        myDungeon.groundobjectmap[myQuest.map][31, 30] = 502;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][32, 30] = 0;
                        myDungeon.groundobjectmap[myQuest.map][31, 30] = 0;
                    }
                    break;
                // Twelve doors, indices 0 to 11, the most of any map. Every door puts 1658 on its
                // registered cell. The cell above gets 1659 for doors 0 to 6 and door 11, but 1657
                // for doors 7 to 10, so here the upper value depends on the door and not only on
                // the map.
                case 43:
                    // The positions form rows. Doors 0 to 2 sit on y=27 at x=14, 22 and 49. Doors
                    // 3 to 6 sit on y=53 at x=14, 22, 49 and 57. Doors 8 to 10 sit on y=67 at
                    // x=48, 54 and 60.
                    if (tempx == 14 && tempy == 27)
                        mySys.IsDoorOpen[0] = true;
                    if (tempx == 22 && tempy == 27)
                        mySys.IsDoorOpen[1] = true;
                    if (tempx == 49 && tempy == 27)
                        mySys.IsDoorOpen[2] = true;
                    if (tempx == 14 && tempy == 53)
                        mySys.IsDoorOpen[3] = true;
                    if (tempx == 22 && tempy == 53)
                        mySys.IsDoorOpen[4] = true;
                    if (tempx == 49 && tempy == 53)
                        mySys.IsDoorOpen[5] = true;
                    if (tempx == 57 && tempy == 53)
                        mySys.IsDoorOpen[6] = true;
                    if (tempx == 10 && tempy == 62)
                        mySys.IsDoorOpen[7] = true;
                    if (tempx == 48 && tempy == 67)
                        mySys.IsDoorOpen[8] = true;
                    if (tempx == 54 && tempy == 67)
                        mySys.IsDoorOpen[9] = true;
                    if (tempx == 60 && tempy == 67)
                        mySys.IsDoorOpen[10] = true;
                    if (tempx == 59 && tempy == 14)
                        mySys.IsDoorOpen[11] = true;

                    // Door 0 at x=14, y=27: [27,14] gets 1658 and [26,14] gets 1659.
                    if (mySys.IsDoorOpen[0])
                    {
                        myDungeon.groundobjectmap[myQuest.map][27, 14] = 1658;
                        myDungeon.groundobjectmap[myQuest.map][26, 14] = 1659;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][27, 14] = 0;
                        myDungeon.groundobjectmap[myQuest.map][26, 14] = 0;
                    }

                    if (mySys.IsDoorOpen[1])
                    {
                        myDungeon.groundobjectmap[myQuest.map][27, 22] = 1658;
                        myDungeon.groundobjectmap[myQuest.map][26, 22] = 1659;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][27, 22] = 0;
                        myDungeon.groundobjectmap[myQuest.map][26, 22] = 0;
                    }

                    if (mySys.IsDoorOpen[2])
                    {
                        myDungeon.groundobjectmap[myQuest.map][27, 49] = 1658;
                        myDungeon.groundobjectmap[myQuest.map][26, 49] = 1659;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][27, 49] = 0;
                        myDungeon.groundobjectmap[myQuest.map][26, 49] = 0;
                    }

                    // Door 3 is in the same column as door 0 (x=14) but on y=53, so it writes rows
                    // 52 and 53.
                    if (mySys.IsDoorOpen[3])
                    {
                        myDungeon.groundobjectmap[myQuest.map][53, 14] = 1658;
                        myDungeon.groundobjectmap[myQuest.map][52, 14] = 1659;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][53, 14] = 0;
                        myDungeon.groundobjectmap[myQuest.map][52, 14] = 0;
                    }

                    if (mySys.IsDoorOpen[4])
                    {
                        myDungeon.groundobjectmap[myQuest.map][53, 22] = 1658;
                        myDungeon.groundobjectmap[myQuest.map][52, 22] = 1659;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][53, 22] = 0;
                        myDungeon.groundobjectmap[myQuest.map][52, 22] = 0;
                    }

                    if (mySys.IsDoorOpen[5])
                    {
                        myDungeon.groundobjectmap[myQuest.map][53, 49] = 1658;
                        myDungeon.groundobjectmap[myQuest.map][52, 49] = 1659;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][53, 49] = 0;
                        myDungeon.groundobjectmap[myQuest.map][52, 49] = 0;
                    }

                    if (mySys.IsDoorOpen[6])
                    {
                        myDungeon.groundobjectmap[myQuest.map][53, 57] = 1658;
                        myDungeon.groundobjectmap[myQuest.map][52, 57] = 1659;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][53, 57] = 0;
                        myDungeon.groundobjectmap[myQuest.map][52, 57] = 0;
                    }

                    // Door 7 at x=10, y=62 is the first door on this map to use 1657 above:
                    // [62,10] gets 1658 and [61,10] gets 1657.
                    if (mySys.IsDoorOpen[7])
                    {
                        myDungeon.groundobjectmap[myQuest.map][62, 10] = 1658;
                        myDungeon.groundobjectmap[myQuest.map][61, 10] = 1657;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][62, 10] = 0;
                        myDungeon.groundobjectmap[myQuest.map][61, 10] = 0;
                    }

                    // Doors 8 to 10 all write rows 66 and 67, in columns 48, 54 and 60.
                    if (mySys.IsDoorOpen[8])
                    {
                        myDungeon.groundobjectmap[myQuest.map][67, 48] = 1658;
                        myDungeon.groundobjectmap[myQuest.map][66, 48] = 1657;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][67, 48] = 0;
                        myDungeon.groundobjectmap[myQuest.map][66, 48] = 0;
                    }

                    if (mySys.IsDoorOpen[9])
                    {
                        myDungeon.groundobjectmap[myQuest.map][67, 54] = 1658;
                        myDungeon.groundobjectmap[myQuest.map][66, 54] = 1657;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][67, 54] = 0;
                        myDungeon.groundobjectmap[myQuest.map][66, 54] = 0;
                    }

                    if (mySys.IsDoorOpen[10])
                    {
                        myDungeon.groundobjectmap[myQuest.map][67, 60] = 1658;
                        myDungeon.groundobjectmap[myQuest.map][66, 60] = 1657;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][67, 60] = 0;
                        myDungeon.groundobjectmap[myQuest.map][66, 60] = 0;
                    }

                    // Door 11 at x=59, y=14 goes back to 1659 above, writing [14,59] and [13,59].
                    // It comes last in the index order even though it lies above every other door
                    // of this map.
                    if (mySys.IsDoorOpen[11])
                    {
                        myDungeon.groundobjectmap[myQuest.map][14, 59] = 1658;
                        myDungeon.groundobjectmap[myQuest.map][13, 59] = 1659;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][14, 59] = 0;
                        myDungeon.groundobjectmap[myQuest.map][13, 59] = 0;
                    }
                    // IsDoorOpen[12] to [14] are not set by any case; they only take part in the
                    // change comparison below.
                    break;
                // Seven doors, indices 0 to 6, with 951 on the registered cell and 950 above it.
                case 46:
                    // Doors 1 and 2 share column 17, at y=45 and y=31, so their cells are
                    // [45,17]/[44,17] and [31,17]/[30,17].
                    if (tempx == 36 && tempy == 56)
                        mySys.IsDoorOpen[0] = true;
                    if (tempx == 17 && tempy == 45)
                        mySys.IsDoorOpen[1] = true;
                    if (tempx == 17 && tempy == 31)
                        mySys.IsDoorOpen[2] = true;
                    if (tempx == 22 && tempy == 25)
                        mySys.IsDoorOpen[3] = true;
                    if (tempx == 45 && tempy == 36)
                        mySys.IsDoorOpen[4] = true;
                    if (tempx == 40 && tempy == 20)
                        mySys.IsDoorOpen[5] = true;
                    if (tempx == 50 && tempy == 23)
                        mySys.IsDoorOpen[6] = true;

                    // Door 0 at x=36, y=56 writes [56,36] and [55,36].
                    if (mySys.IsDoorOpen[0])
                    {
                        myDungeon.groundobjectmap[myQuest.map][56, 36] = 951;
                        myDungeon.groundobjectmap[myQuest.map][55, 36] = 950;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][56, 36] = 0;
                        myDungeon.groundobjectmap[myQuest.map][55, 36] = 0;
                    }

                    if (mySys.IsDoorOpen[1])
                    {
                        myDungeon.groundobjectmap[myQuest.map][45, 17] = 951;
                        myDungeon.groundobjectmap[myQuest.map][44, 17] = 950;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][45, 17] = 0;
                        myDungeon.groundobjectmap[myQuest.map][44, 17] = 0;
                    }

                    if (mySys.IsDoorOpen[2])
                    {
                        myDungeon.groundobjectmap[myQuest.map][31, 17] = 951;
                        myDungeon.groundobjectmap[myQuest.map][30, 17] = 950;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][31, 17] = 0;
                        myDungeon.groundobjectmap[myQuest.map][30, 17] = 0;
                    }

                    // Door 3 at x=22, y=25 writes [25,22] and [24,22].
                    if (mySys.IsDoorOpen[3])
                    {
                        myDungeon.groundobjectmap[myQuest.map][25, 22] = 951;
                        myDungeon.groundobjectmap[myQuest.map][24, 22] = 950;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][25, 22] = 0;
                        myDungeon.groundobjectmap[myQuest.map][24, 22] = 0;
                    }

                    if (mySys.IsDoorOpen[4])
                    {
                        myDungeon.groundobjectmap[myQuest.map][36, 45] = 951;
                        myDungeon.groundobjectmap[myQuest.map][35, 45] = 950;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][36, 45] = 0;
                        myDungeon.groundobjectmap[myQuest.map][35, 45] = 0;
                    }

                    // Door 5 at x=40, y=20 writes [20,40] and [19,40].
                    if (mySys.IsDoorOpen[5])
                    {
                        myDungeon.groundobjectmap[myQuest.map][20, 40] = 951;
                        myDungeon.groundobjectmap[myQuest.map][19, 40] = 950;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][20, 40] = 0;
                        myDungeon.groundobjectmap[myQuest.map][19, 40] = 0;
                    }

                    if (mySys.IsDoorOpen[6])
                    {
                        myDungeon.groundobjectmap[myQuest.map][23, 50] = 951;
                        myDungeon.groundobjectmap[myQuest.map][22, 50] = 950;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][23, 50] = 0;
                        myDungeon.groundobjectmap[myQuest.map][22, 50] = 0;
                    }
                    break;
                // Six doors, indices 0 to 5, with 1851 on the registered cell and 1852 above it.
                case 52:
                    // Doors 4 and 5 lie on y=10 at x=41 and x=49, so their upper cells are on row
                    // 9.
                    if (tempx == 23 && tempy == 44)
                        mySys.IsDoorOpen[0] = true;
                    if (tempx == 44 && tempy == 45)
                        mySys.IsDoorOpen[1] = true;
                    if (tempx == 42 && tempy == 35)
                        mySys.IsDoorOpen[2] = true;
                    if (tempx == 40 && tempy == 24)
                        mySys.IsDoorOpen[3] = true;
                    if (tempx == 41 && tempy == 10)
                        mySys.IsDoorOpen[4] = true;
                    if (tempx == 49 && tempy == 10)
                        mySys.IsDoorOpen[5] = true;

                    // Door 0 at x=23, y=44 writes [44,23] and [43,23].
                    if (mySys.IsDoorOpen[0])
                    {
                        myDungeon.groundobjectmap[myQuest.map][44, 23] = 1851;
                        myDungeon.groundobjectmap[myQuest.map][43, 23] = 1852;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][44, 23] = 0;
                        myDungeon.groundobjectmap[myQuest.map][43, 23] = 0;
                    }

                    // Door 1 at x=44, y=45 writes [45,44] and [44,44]. Door 0 also writes to row
                    // 44, but in column 23, so no cell is shared.
                    if (mySys.IsDoorOpen[1])
                    {
                        myDungeon.groundobjectmap[myQuest.map][45, 44] = 1851;
                        myDungeon.groundobjectmap[myQuest.map][44, 44] = 1852;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][45, 44] = 0;
                        myDungeon.groundobjectmap[myQuest.map][44, 44] = 0;
                    }

                    // Door 2 at x=42, y=35 writes [35,42] and [34,42].
                    if (mySys.IsDoorOpen[2])
                    {
                        myDungeon.groundobjectmap[myQuest.map][35, 42] = 1851;
                        myDungeon.groundobjectmap[myQuest.map][34, 42] = 1852;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][35, 42] = 0;
                        myDungeon.groundobjectmap[myQuest.map][34, 42] = 0;
                    }

                    if (mySys.IsDoorOpen[3])
                    {
                        myDungeon.groundobjectmap[myQuest.map][24, 40] = 1851;
                        myDungeon.groundobjectmap[myQuest.map][23, 40] = 1852;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][24, 40] = 0;
                        myDungeon.groundobjectmap[myQuest.map][23, 40] = 0;
                    }

                    // Door 4 at x=41, y=10 writes [10,41] and [9,41].
                    if (mySys.IsDoorOpen[4])
                    {
                        myDungeon.groundobjectmap[myQuest.map][10, 41] = 1851;
                        myDungeon.groundobjectmap[myQuest.map][9, 41] = 1852;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][10, 41] = 0;
                        myDungeon.groundobjectmap[myQuest.map][9, 41] = 0;
                    }

                    if (mySys.IsDoorOpen[5])
                    {
                        myDungeon.groundobjectmap[myQuest.map][10, 49] = 1851;
                        myDungeon.groundobjectmap[myQuest.map][9, 49] = 1852;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][10, 49] = 0;
                        myDungeon.groundobjectmap[myQuest.map][9, 49] = 0;
                    }
                    break;
                // Two doors, indices 0 and 1, using the same 1851/1852 values as map 52. Door 0
                // sits at x=42, y=35, the same position as door 2 of map 52, but here its state is
                // read from IsDoorOpen[0], not [2].
                case 53:
                    if (tempx == 42 && tempy == 35)
                        mySys.IsDoorOpen[0] = true;
                    if (tempx == 51 && tempy == 10)
                        mySys.IsDoorOpen[1] = true;

                    // Writes [35,42] and [34,42], the same cell positions map 52 uses for its door
                    // 2. They land in map 53's own layer, because the first index is myQuest.map.
                    if (mySys.IsDoorOpen[0])
                    {
                        myDungeon.groundobjectmap[myQuest.map][35, 42] = 1851;
                        myDungeon.groundobjectmap[myQuest.map][34, 42] = 1852;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][35, 42] = 0;
                        myDungeon.groundobjectmap[myQuest.map][34, 42] = 0;
                    }

                    // Door 1 at x=51, y=10 writes [10,51] and [9,51].
                    if (mySys.IsDoorOpen[1])
                    {
                        myDungeon.groundobjectmap[myQuest.map][10, 51] = 1851;
                        myDungeon.groundobjectmap[myQuest.map][9, 51] = 1852;
                    }
                    else
                    {
                        myDungeon.groundobjectmap[myQuest.map][10, 51] = 0;
                        myDungeon.groundobjectmap[myQuest.map][9, 51] = 0;
                    }
                    break;
            }

            // Becomes true when any of the 15 flags differs from the snapshot. The switch only
            // ever sets flags to true, so a difference means this call opened a door that was
            // closed.
            bool isDoorOpenChanged = false;
            // Compares all 15 entries, not only those of the current map. It has no break, so it
            // keeps scanning after the first difference; the result is the same either way.
            for (int i = 0; i < 15; i++)
            {
                if (mySys.IsDoorOpen[i] != Changed[i])
                {
                    isDoorOpenChanged = true;
                }
            }

            // Touching an already open door, a position with no door, or an unhandled map leaves
            // every flag equal to the snapshot, so no sound plays in those cases.
            if (isDoorOpenChanged)
            {
                // When false, the door still opens and its tiles are still written; only the sound
                // is skipped.
                if (YesSoundEffect)
                {
                    // Plays the effect once per call.
                    SoOpenChest.Play();
                }

            }
        }
    }
}
