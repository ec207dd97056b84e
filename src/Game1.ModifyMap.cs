/*
 * Applies per-map overrides to level data for the map in myQuest.map. It first calls
 * DetermineChests, then switches on the map number. The switch rewrites tile ids in myDungeon.map,
 * values in myObstruction.map and one shared table in myDungeon.obstruction, places myLiving slots
 * through Set, and for several maps calls OpenDoors with the stored coordinates. Many writes
 * depend on progress state: myQuest.story thresholds, myQuest.chest flags and mySys.gamemode. In
 * most of these the two branches write the same cells, so the result does not depend on what the
 * arrays held before. There is no default case, so a map with no case gets only the
 * DetermineChests call.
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
        /// Reads myQuest.map, myQuest.story, myQuest.chest, myQuest.cordinates and mySys.gamemode
        /// and returns nothing; every effect is a write into game fields or a call on them. Every
        /// array write assigns a literal constant, so two calls for the same map and the same
        /// progress state leave the same values in every written cell.
        /// </summary>
        public void ModifyMap()
        {
            // Runs on every call, for any map number including those with no case below, and
            // before any myQuest.chest flag is read by the switch.
            DetermineChests();
            // Shared loop counters reused by every loop in the switch; in all of them a walks the
            // second index and b the first, as in map[b, a].
            int a, b;
            // Each case indexes the per-map arrays with the current map, either through
            // myQuest.map or a literal equal to the case label, so it only changes that map's
            // layers. Cases 33 to 38 are the exception: they write myDungeon.obstruction[21]
            // whatever map is current.
            switch (myQuest.map)
            {
                // Map 2 gets three fixed obstruction rectangles and one extra cell; case 94
                // repeats exactly these writes in its own arrays.
                case 2:
                    // a runs 54 to 69 and b runs 97 to 106, so 16 × 10 = 160 cells [97..106,
                    // 54..69] are set to 1.
                    for (a = 54; a < 70; a++)
                        for (b = 97; b < 107; b++)
                            myObstruction.map[myQuest.map][b, a] = 1;
                    // a 52 to 53 and b 103 to 104 give a 2 × 2 block of 4 cells.
                    for (a = 52; a < 54; a++)
                        for (b = 103; b < 105; b++)
                            myObstruction.map[myQuest.map][b, a] = 1;
                    // a 62 to 66 and b 107 to 109 give 5 × 3 = 15 cells, directly after the first
                    // rectangle's last row 106.
                    for (a = 62; a < 67; a++)
                        for (b = 107; b < 110; b++)
                            myObstruction.map[myQuest.map][b, a] = 1;
                    // A single cell in row 110, one past the last row (109) of the rectangle
                    // above.
                    myObstruction.map[myQuest.map][110, 64] = 1;
                    // Both the tile id and the obstruction value of [59, 43] are written in each
                    // branch. With story 9 the cell gets tile 91 and obstruction 1; with story 10
                    // or more it gets tile 40 and obstruction 0.
                    if (myQuest.story >= 10)
                    {
                        myDungeon.map[myQuest.map][59, 43] = 40;
                        myObstruction.map[myQuest.map][59, 43] = 0;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][59, 43] = 91;
                        myObstruction.map[myQuest.map][59, 43] = 1;
                    }
                    // Only when story is below 1000 is the 4 × 4 block [54..57, 24..27]
                    // overwritten with tile 15. At 1000 or above the empty branch leaves whatever
                    // the block already holds. Obstruction for this block is not touched either
                    // way.
                    if (myQuest.story >= 1000)
                    {
                    }
                    else
                        for (a = 24; a < 28; a++)
                            for (b = 54; b < 58; b++)
                                myDungeon.map[myQuest.map][b, a] = 15;
                    break;
                case 3:
                    // Map 3 sets one tile and places myLiving slots 30 and 31; the Set arguments
                    // are literal values passed as they stand.
                    myDungeon.map[myQuest.map][60, 6] = 52;
                    myLiving[30].Set(46, 52, 12);
                    myLiving[31].Set(46, 56, 12);
                    break;
                case 5:
                    // Map 5 reuses slots 30 and 31 with a first argument of 46, as maps 3 and 7
                    // do.
                    myLiving[30].Set(46, 21, 7);
                    myLiving[31].Set(46, 23, 7);
                    break;
                case 7:
                    myLiving[30].Set(46, 52, 8);
                    myLiving[31].Set(46, 52, 11);
                    break;
                case 8:
                    // Map 8 has a single tile override and no entity placement.
                    myDungeon.map[myQuest.map][29, 25] = 52;
                    break;
                case 9:
                    // OpenDoors receives the stored coordinates in reverse order, cordinates[1]
                    // then cordinates[0], plus false. The identical call appears in cases 9, 14,
                    // 20, 23, 27, 43, 46, 52 and 53.
                    OpenDoors(myQuest.cordinates[1], myQuest.cordinates[0], false);
                    break;
                case 11:
                    // While chest[5] is clear, the 4 × 4 block in rows 19 to 22 and columns 43 to
                    // 46 gets ids following 742 + 10 × (row − 19) + (col − 43). For example, [21,
                    // 45] = 742 + 20 + 2 = 764, and [22, 46] = 775. Cell [19, 36] gets 792.
                    if (!myQuest.chest[5])
                    {
                        myDungeon.map[myQuest.map][19, 43] = 742;
                        myDungeon.map[myQuest.map][19, 44] = 743;
                        myDungeon.map[myQuest.map][19, 45] = 744;
                        myDungeon.map[myQuest.map][19, 46] = 745;
                        myDungeon.map[myQuest.map][20, 43] = 752;
                        myDungeon.map[myQuest.map][20, 44] = 753;
                        myDungeon.map[myQuest.map][20, 45] = 754;
                        myDungeon.map[myQuest.map][20, 46] = 755;
                        myDungeon.map[myQuest.map][21, 43] = 762;
                        myDungeon.map[myQuest.map][21, 44] = 763;
                        myDungeon.map[myQuest.map][21, 45] = 764;
                        myDungeon.map[myQuest.map][21, 46] = 765;
                        myDungeon.map[myQuest.map][22, 43] = 772;
                        myDungeon.map[myQuest.map][22, 44] = 773;
                        myDungeon.map[myQuest.map][22, 45] = 774;
                        myDungeon.map[myQuest.map][22, 46] = 775;
                        myDungeon.map[myQuest.map][19, 36] = 792;
                    }
                    else
                    {
                        // Once chest[5] is set, the same 16 cells are rewritten: column 43 gets
                        // 213 and columns 44 to 46 get 212 in every row, and [19, 36] gets 793. No
                        // cell keeps a value written by the other branch.
                        myDungeon.map[myQuest.map][19, 43] = 213;
                        myDungeon.map[myQuest.map][19, 44] = 212;
                        myDungeon.map[myQuest.map][19, 45] = 212;
                        myDungeon.map[myQuest.map][19, 46] = 212;
                        myDungeon.map[myQuest.map][20, 43] = 213;
                        myDungeon.map[myQuest.map][20, 44] = 212;
                        myDungeon.map[myQuest.map][20, 45] = 212;
                        myDungeon.map[myQuest.map][20, 46] = 212;
                        myDungeon.map[myQuest.map][21, 43] = 213;
                        myDungeon.map[myQuest.map][21, 44] = 212;
                        myDungeon.map[myQuest.map][21, 45] = 212;
                        myDungeon.map[myQuest.map][21, 46] = 212;
                        myDungeon.map[myQuest.map][22, 43] = 213;
                        myDungeon.map[myQuest.map][22, 44] = 212;
                        myDungeon.map[myQuest.map][22, 45] = 212;
                        myDungeon.map[myQuest.map][22, 46] = 212;
                        myDungeon.map[myQuest.map][19, 36] = 793;
                    }
                    break;
                case 12:
                    // Map 12 only places slot 40 with first argument 44; maps 39, 48, 50, 58 and
                    // 69 use the same slot and first argument.
                    myLiving[40].Set(44, 66, 66);
                    break;
                case 13:
                    // Both conditions must hold for the first set: story below 9 and gamemode not
                    // 5. With story 8 in gamemode 5, or with story 9 in any mode, the else branch
                    // runs. Both branches write the same 17 cells: [4, 39], [4, 40], and rows 5 to
                    // 7 across columns 38 to 42.
                    if (myQuest.story < 9 && mySys.gamemode != 5)
                    {
                        myDungeon.map[myQuest.map][4, 39] = 738;
                        myDungeon.map[myQuest.map][4, 40] = 739;
                        myDungeon.map[myQuest.map][5, 38] = 747;
                        myDungeon.map[myQuest.map][5, 39] = 748;
                        myDungeon.map[myQuest.map][5, 40] = 749;
                        myDungeon.map[myQuest.map][5, 41] = 750;
                        myDungeon.map[myQuest.map][5, 42] = 889;
                        myDungeon.map[myQuest.map][6, 38] = 757;
                        myDungeon.map[myQuest.map][6, 39] = 758;
                        myDungeon.map[myQuest.map][6, 40] = 759;
                        myDungeon.map[myQuest.map][6, 41] = 760;
                        myDungeon.map[myQuest.map][6, 42] = 730;
                        myDungeon.map[myQuest.map][7, 38] = 767;
                        myDungeon.map[myQuest.map][7, 39] = 768;
                        myDungeon.map[myQuest.map][7, 40] = 769;
                        myDungeon.map[myQuest.map][7, 41] = 770;
                        myDungeon.map[myQuest.map][7, 42] = 878;
                    }
                    else
                    {
                        // These two cells are explicitly set to 0 rather than skipped, so ids from
                        // the other branch are replaced whenever this branch runs.
                        myDungeon.map[myQuest.map][4, 39] = 0;
                        myDungeon.map[myQuest.map][4, 40] = 0;
                        myDungeon.map[myQuest.map][5, 38] = 250;
                        myDungeon.map[myQuest.map][5, 39] = 251;
                        myDungeon.map[myQuest.map][5, 40] = 252;
                        myDungeon.map[myQuest.map][5, 41] = 253;
                        myDungeon.map[myQuest.map][5, 42] = 254;
                        myDungeon.map[myQuest.map][6, 38] = 300;
                        myDungeon.map[myQuest.map][6, 39] = 301;
                        myDungeon.map[myQuest.map][6, 40] = 302;
                        myDungeon.map[myQuest.map][6, 41] = 303;
                        myDungeon.map[myQuest.map][6, 42] = 304;
                        myDungeon.map[myQuest.map][7, 38] = 350;
                        myDungeon.map[myQuest.map][7, 39] = 351;
                        myDungeon.map[myQuest.map][7, 40] = 352;
                        myDungeon.map[myQuest.map][7, 41] = 353;
                        myDungeon.map[myQuest.map][7, 42] = 354;
                    }
                    break;
                case 14:
                    OpenDoors(myQuest.cordinates[1], myQuest.cordinates[0], false);
                    break;
                case 18:
                    // Map 18 sets four scattered obstruction cells to 1; nothing in this method
                    // sets them back.
                    myObstruction.map[myQuest.map][25, 61] = 1;
                    myObstruction.map[myQuest.map][76, 43] = 1;
                    myObstruction.map[myQuest.map][76, 60] = 1;
                    myObstruction.map[myQuest.map][27, 36] = 1;
                    break;
                case 20:
                    OpenDoors(myQuest.cordinates[1], myQuest.cordinates[0], false);
                    break;
                case 21:
                    // Map 21 likewise sets five single obstruction cells to 1.
                    myObstruction.map[myQuest.map][73, 29] = 1;
                    myObstruction.map[myQuest.map][73, 40] = 1;
                    myObstruction.map[myQuest.map][71, 69] = 1;
                    myObstruction.map[myQuest.map][33, 53] = 1;
                    myObstruction.map[myQuest.map][69, 85] = 1;
                    break;
                case 23:
                    OpenDoors(myQuest.cordinates[1], myQuest.cordinates[0], false);
                    break;
                case 24:
                    // Maps 24, 73 and 74 store obstruction value 2, and map 101 stores 4, unlike
                    // the 1 used elsewhere. [38, 24] is written by both case 24 and case 73, but
                    // each writes into its own map's array.
                    myObstruction.map[myQuest.map][71, 45] = 2;
                    myObstruction.map[myQuest.map][38, 24] = 2;
                    myObstruction.map[myQuest.map][65, 4] = 2;
                    myObstruction.map[myQuest.map][22, 62] = 2;
                    break;
                case 27:
                    OpenDoors(myQuest.cordinates[1], myQuest.cordinates[0], false);
                    // Map 27 fills myLiving slots 5 to 8, then gives slot 6 a movement routine.
                    myLiving[5].Set(11, 9, 39);
                    myLiving[6].Set(16, 18, 38);
                    // MoveRoutine takes five name/count pairs in order. Here four direction steps
                    // of 3 each are followed by "Repeat" with 0. The call comes after Set on the
                    // same slot.
                    myLiving[6].MoveRoutine("Right", 3, "Down", 3, "Left", 3, "Up", 3, "Repeat", 0);
                    myLiving[7].Set(17, 52, 55);
                    myLiving[8].Set(21, 35, 35);
                    break;
                case 29:
                    // Map 29 has three independent regions keyed by chest[22], chest[1] and
                    // chest[2]. The literal index 29 equals myQuest.map inside this case.
                    if (!myQuest.chest[22])
                    {
                        // While chest[22] is clear, rows 44 and 45 across columns 47 to 50 each
                        // get 397, 398, 398, 399. Once it is set, each row gets 565, 9, 9, 10.
                        myDungeon.map[29][44, 47] = 397;
                        myDungeon.map[29][44, 48] = 398;
                        myDungeon.map[29][44, 49] = 398;
                        myDungeon.map[29][44, 50] = 399;
                        myDungeon.map[29][45, 47] = 397;
                        myDungeon.map[29][45, 48] = 398;
                        myDungeon.map[29][45, 49] = 398;
                        myDungeon.map[29][45, 50] = 399;
                    }
                    else
                    {
                        myDungeon.map[29][44, 47] = 565;
                        myDungeon.map[29][44, 48] = 9;
                        myDungeon.map[29][44, 49] = 9;
                        myDungeon.map[29][44, 50] = 10;
                        myDungeon.map[29][45, 47] = 565;
                        myDungeon.map[29][45, 48] = 9;
                        myDungeon.map[29][45, 49] = 9;
                        myDungeon.map[29][45, 50] = 10;

                    }
                    if (!myQuest.chest[1])
                    {
                        // Column 69, rows 36 to 41, gets 362, 372, 382 and then 392 three times.
                        // After chest[1] is set, it gets 19, 29, 39 and then 10 three times.
                        myDungeon.map[29][36, 69] = 362;
                        myDungeon.map[29][37, 69] = 372;
                        myDungeon.map[29][38, 69] = 382;
                        myDungeon.map[29][39, 69] = 392;
                        myDungeon.map[29][40, 69] = 392;
                        myDungeon.map[29][41, 69] = 392;
                    }
                    else
                    {
                        myDungeon.map[29][36, 69] = 19;
                        myDungeon.map[29][37, 69] = 29;
                        myDungeon.map[29][38, 69] = 39;
                        myDungeon.map[29][39, 69] = 10;
                        myDungeon.map[29][40, 69] = 10;
                        myDungeon.map[29][41, 69] = 10;
                    }
                    if (!myQuest.chest[2])
                    {
                        // Row 70 gets 552, 12, 12, 12 in both branches. Only rows 71 and 72
                        // differ: 348/356/356/358 while chest[2] is clear, and copies of row 70
                        // once it is set.
                        myDungeon.map[29][70, 69] = 552;
                        myDungeon.map[29][70, 70] = 12;
                        myDungeon.map[29][70, 71] = 12;
                        myDungeon.map[29][70, 72] = 12;
                        myDungeon.map[29][71, 69] = 348;
                        myDungeon.map[29][71, 70] = 356;
                        myDungeon.map[29][71, 71] = 356;
                        myDungeon.map[29][71, 72] = 358;
                        myDungeon.map[29][72, 69] = 348;
                        myDungeon.map[29][72, 70] = 356;
                        myDungeon.map[29][72, 71] = 356;
                        myDungeon.map[29][72, 72] = 358;
                    }
                    else
                    {
                        myDungeon.map[29][70, 69] = 552;
                        myDungeon.map[29][70, 70] = 12;
                        myDungeon.map[29][70, 71] = 12;
                        myDungeon.map[29][70, 72] = 12;
                        myDungeon.map[29][71, 69] = 552;
                        myDungeon.map[29][71, 70] = 12;
                        myDungeon.map[29][71, 71] = 12;
                        myDungeon.map[29][71, 72] = 12;
                        myDungeon.map[29][72, 69] = 552;
                        myDungeon.map[29][72, 70] = 12;
                        myDungeon.map[29][72, 71] = 12;
                        myDungeon.map[29][72, 72] = 12;

                    }
                    break;
                case 30:
                    // Map 30 switches two 2 × 4 blocks on chest[3] alone, so both change together:
                    // rows 19–20 across columns 44–47, and rows 17–18 across columns 67–70.
                    if (!myQuest.chest[3])
                    {
                        myDungeon.map[30][19, 44] = 752;
                        myDungeon.map[30][19, 45] = 756;
                        myDungeon.map[30][19, 46] = 756;
                        myDungeon.map[30][19, 47] = 754;
                        myDungeon.map[30][20, 44] = 752;
                        myDungeon.map[30][20, 45] = 756;
                        myDungeon.map[30][20, 46] = 756;
                        myDungeon.map[30][20, 47] = 754;
                        myDungeon.map[30][17, 67] = 752;
                        myDungeon.map[30][17, 68] = 756;
                        myDungeon.map[30][17, 69] = 756;
                        myDungeon.map[30][17, 70] = 754;
                        myDungeon.map[30][18, 67] = 752;
                        myDungeon.map[30][18, 68] = 756;
                        myDungeon.map[30][18, 69] = 756;
                        myDungeon.map[30][18, 70] = 754;
                    }
                    else
                    {
                        // With chest[3] set, each of the four rows becomes 565, 9, 9, 10, the same
                        // row pattern map 29 uses after chest[22].
                        myDungeon.map[30][19, 44] = 565;
                        myDungeon.map[30][19, 45] = 9;
                        myDungeon.map[30][19, 46] = 9;
                        myDungeon.map[30][19, 47] = 10;
                        myDungeon.map[30][20, 44] = 565;
                        myDungeon.map[30][20, 45] = 9;
                        myDungeon.map[30][20, 46] = 9;
                        myDungeon.map[30][20, 47] = 10;
                        myDungeon.map[30][17, 67] = 565;
                        myDungeon.map[30][17, 68] = 9;
                        myDungeon.map[30][17, 69] = 9;
                        myDungeon.map[30][17, 70] = 10;
                        myDungeon.map[30][18, 67] = 565;
                        myDungeon.map[30][18, 68] = 9;
                        myDungeon.map[30][18, 69] = 9;
                        myDungeon.map[30][18, 70] = 10;

                    }
                    break;
                case 31:
                    // Map 31 rewrites rows 32 to 38 in columns 62 and 74 as two matching columns.
                    // While chest[4] is clear they read 842, 852, 862 and then 872 four times.
                    // Once it is set they read 19, 29, 39 and then 10 four times.
                    if (!myQuest.chest[4])
                    {
                        myDungeon.map[31][32, 62] = 842;
                        myDungeon.map[31][33, 62] = 852;
                        myDungeon.map[31][34, 62] = 862;
                        myDungeon.map[31][35, 62] = 872;
                        myDungeon.map[31][36, 62] = 872;
                        myDungeon.map[31][37, 62] = 872;
                        myDungeon.map[31][38, 62] = 872;
                        myDungeon.map[31][32, 74] = 842;
                        myDungeon.map[31][33, 74] = 852;
                        myDungeon.map[31][34, 74] = 862;
                        myDungeon.map[31][35, 74] = 872;
                        myDungeon.map[31][36, 74] = 872;
                        myDungeon.map[31][37, 74] = 872;
                        myDungeon.map[31][38, 74] = 872;
                    }
                    else
                    {
                        myDungeon.map[31][32, 62] = 19;
                        myDungeon.map[31][33, 62] = 29;
                        myDungeon.map[31][34, 62] = 39;
                        myDungeon.map[31][35, 62] = 10;
                        myDungeon.map[31][36, 62] = 10;
                        myDungeon.map[31][37, 62] = 10;
                        myDungeon.map[31][38, 62] = 10;
                        myDungeon.map[31][32, 74] = 19;
                        myDungeon.map[31][33, 74] = 29;
                        myDungeon.map[31][34, 74] = 39;
                        myDungeon.map[31][35, 74] = 10;
                        myDungeon.map[31][36, 74] = 10;
                        myDungeon.map[31][37, 74] = 10;
                        myDungeon.map[31][38, 74] = 10;
                    }
                    break;
                case 33:
                    // myDungeon.obstruction[21] is indexed by one number rather than [row, col]
                    // and is not selected by myQuest.map. Cases 33, 35 and 37 set entries 526–529,
                    // 536 and 546 to 0. The values stay after the map changes, until one of cases
                    // 33 to 38 writes them again.
                    myDungeon.obstruction[21][527] = 0;
                    myDungeon.obstruction[21][528] = 0;
                    myDungeon.obstruction[21][529] = 0;
                    myDungeon.obstruction[21][526] = 0;
                    myDungeon.obstruction[21][536] = 0;
                    myDungeon.obstruction[21][546] = 0;
                    break;
                case 34:
                    // Cases 34, 36 and 38 set the same six entries to 7, plus entries 539, 549 and
                    // 559. The odd-numbered cases never touch those three, so after map 34 and
                    // then map 35 they still hold 7.
                    myDungeon.obstruction[21][527] = 7;
                    myDungeon.obstruction[21][528] = 7;
                    myDungeon.obstruction[21][529] = 7;
                    myDungeon.obstruction[21][526] = 7;
                    myDungeon.obstruction[21][536] = 7;
                    myDungeon.obstruction[21][546] = 7;
                    myDungeon.obstruction[21][539] = 7;
                    myDungeon.obstruction[21][549] = 7;
                    myDungeon.obstruction[21][559] = 7;
                    break;
                case 35:
                    // Same six writes of 0 as case 33.
                    myDungeon.obstruction[21][527] = 0;
                    myDungeon.obstruction[21][528] = 0;
                    myDungeon.obstruction[21][529] = 0;
                    myDungeon.obstruction[21][526] = 0;
                    myDungeon.obstruction[21][536] = 0;
                    myDungeon.obstruction[21][546] = 0;
                    break;
                case 36:
                    // Same nine writes of 7 as case 34.
                    myDungeon.obstruction[21][527] = 7;
                    myDungeon.obstruction[21][528] = 7;
                    myDungeon.obstruction[21][529] = 7;
                    myDungeon.obstruction[21][526] = 7;
                    myDungeon.obstruction[21][536] = 7;
                    myDungeon.obstruction[21][546] = 7;
                    myDungeon.obstruction[21][539] = 7;
                    myDungeon.obstruction[21][549] = 7;
                    myDungeon.obstruction[21][559] = 7;
                    break;
                case 37:
                    // Same six writes of 0 as case 33.
                    myDungeon.obstruction[21][527] = 0;
                    myDungeon.obstruction[21][528] = 0;
                    myDungeon.obstruction[21][529] = 0;
                    myDungeon.obstruction[21][526] = 0;
                    myDungeon.obstruction[21][536] = 0;
                    myDungeon.obstruction[21][546] = 0;
                    break;
                case 38:
                    // Same nine writes of 7 as case 34.
                    myDungeon.obstruction[21][527] = 7;
                    myDungeon.obstruction[21][528] = 7;
                    myDungeon.obstruction[21][529] = 7;
                    myDungeon.obstruction[21][526] = 7;
                    myDungeon.obstruction[21][536] = 7;
                    myDungeon.obstruction[21][546] = 7;
                    myDungeon.obstruction[21][539] = 7;
                    myDungeon.obstruction[21][549] = 7;
                    myDungeon.obstruction[21][559] = 7;
                    break;
                case 39:
                    myLiving[40].Set(44, 36, 37);
                    break;
                case 40:
                    // Maps 40, 41 and 42 all read chest[0], writing 851 when it is set and 852
                    // when it is clear. Map 41 uses cell [28, 20]; the other two use [14, 20].
                    if (myQuest.chest[0])
                    {
                        myDungeon.map[40][14, 20] = 851;
                    }
                    else
                    {
                        myDungeon.map[40][14, 20] = 852;
                    }
                    break;
                case 41:
                    if (myQuest.chest[0])
                    {
                        myDungeon.map[41][28, 20] = 851;
                    }
                    else
                    {
                        myDungeon.map[41][28, 20] = 852;
                    }
                    break;
                case 42:
                    if (myQuest.chest[0])
                    {
                        myDungeon.map[42][14, 20] = 851;
                    }
                    else
                    {
                        myDungeon.map[42][14, 20] = 852;
                    }
                    break;
                case 43:
                    OpenDoors(myQuest.cordinates[1], myQuest.cordinates[0], false);
                    // Map 43 places slots 5 to 9, and slot 6 also gets a routine.
                    myLiving[5].Set(14, 12, 36);
                    myLiving[6].Set(25, 39, 44);
                    // Only two steps are given, so the last two pairs are filled with "" and 0 and
                    // the call still passes five pairs.
                    myLiving[6].MoveRoutine("Down", 13, "Up", 13, "Repeat", 0, "", 0, "", 0);
                    myLiving[7].Set(27, 30, 29);
                    myLiving[8].Set(11, 29, 64);
                    myLiving[9].Set(15, 53, 57);
                    break;
                case 44:
                    // Maps 44 and 45 fill the same slots 5, 6 and 7 with the same first arguments
                    // 37, 38, 38, but different remaining arguments.
                    myLiving[5].Set(37, 34, 22);
                    myLiving[6].Set(38, 18, 54);
                    myLiving[7].Set(38, 52, 54);
                    break;
                case 45:
                    myLiving[5].Set(37, 36, 52);
                    myLiving[6].Set(38, 23, 31);
                    myLiving[7].Set(38, 47, 31);
                    break;
                case 46:
                    OpenDoors(myQuest.cordinates[1], myQuest.cordinates[0], false);
                    myLiving[5].Set(11, 19, 57);
                    myLiving[6].Set(21, 22, 13);
                    break;
                case 47:
                    // Maps 47 to 50 and 54 to 57 place slots counting up from 30 with first
                    // argument 45, two at a time at nearby positions. Maps 48 and 50 also place
                    // slot 40.
                    myLiving[30].Set(45, 27, 24);
                    myLiving[31].Set(45, 27, 27);
                    myLiving[32].Set(45, 38, 19);
                    myLiving[33].Set(45, 40, 19);
                    break;
                case 48:
                    myLiving[30].Set(45, 78, 55);
                    myLiving[31].Set(45, 81, 55);
                    myLiving[32].Set(45, 79, 34);
                    myLiving[33].Set(45, 82, 34);
                    myLiving[34].Set(45, 93, 31);
                    myLiving[35].Set(45, 96, 31);
                    myLiving[40].Set(44, 90, 42);
                    break;
                case 49:
                    myLiving[30].Set(45, 67, 61);
                    myLiving[31].Set(45, 67, 64);
                    break;
                case 50:
                    myLiving[30].Set(45, 48, 92);
                    myLiving[31].Set(45, 51, 92);
                    myLiving[40].Set(44, 50, 89);
                    break;
                case 52:
                    OpenDoors(myQuest.cordinates[1], myQuest.cordinates[0], false);
                    myLiving[5].Set(42, 33, 45);
                    break;
                case 53:
                    OpenDoors(myQuest.cordinates[1], myQuest.cordinates[0], false);
                    // Below story 80, slot 5 is placed. At 80 or more no Set is made for it here,
                    // so slot 5 keeps whatever state it already had.
                    if (myQuest.story < 80)
                    {
                        myLiving[5].Set(42, 51, 11);
                    }
                    break;
                case 54:
                    // Map 54 fills slots 30 to 35 in three pairs, each pair sharing one of its
                    // last two arguments.
                    myLiving[30].Set(45, 58, 33);
                    myLiving[31].Set(45, 58, 36);
                    myLiving[32].Set(45, 44, 33);
                    myLiving[33].Set(45, 44, 36);
                    myLiving[34].Set(45, 25, 34);
                    myLiving[35].Set(45, 25, 36);
                    break;
                case 55:
                    myLiving[30].Set(45, 47, 26);
                    myLiving[31].Set(45, 47, 29);
                    myLiving[32].Set(45, 18, 18);
                    myLiving[33].Set(45, 20, 18);
                    myLiving[34].Set(45, 42, 8);
                    myLiving[35].Set(45, 42, 10);
                    // Maps 55, 56 and 57 each check their own flag: chest[64], chest[65] and
                    // chest[66] respectively. Each sets one cell to 83 while its flag is clear and
                    // 84 once it is set.
                    if (!myQuest.chest[64])
                    {
                        myDungeon.map[myQuest.map][3, 49] = 83;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][3, 49] = 84;
                    }
                    break;
                case 56:
                    myLiving[30].Set(45, 92, 65);
                    myLiving[31].Set(45, 92, 67);
                    myLiving[32].Set(45, 86, 20);
                    myLiving[33].Set(45, 86, 22);
                    myLiving[34].Set(45, 88, 31);
                    myLiving[35].Set(45, 90, 31);
                    if (!myQuest.chest[65])
                    {
                        myDungeon.map[myQuest.map][83, 75] = 83;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][83, 75] = 84;
                    }
                    break;
                case 57:
                    myLiving[30].Set(45, 43, 16);
                    myLiving[31].Set(45, 48, 16);
                    myLiving[32].Set(45, 61, 20);
                    myLiving[33].Set(45, 64, 20);
                    myLiving[34].Set(45, 34, 29);
                    myLiving[35].Set(45, 37, 29);
                    if (!myQuest.chest[66])
                    {
                        myDungeon.map[myQuest.map][38, 64] = 83;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][38, 64] = 84;
                    }
                    break;
                case 58:
                    myLiving[40].Set(44, 54, 28);
                    break;
                case 63:
                    // Maps 63 and 76 each override one tile of the current map, with no condition.
                    myDungeon.map[myQuest.map][6, 100] = 64;
                    break;
                case 69:
                    myLiving[40].Set(44, 37, 88);
                    // transparent is assigned after Set, so whatever Set leaves in that field,
                    // slot 40 ends this case with false.
                    myLiving[40].transparent = false;
                    break;
                case 73:
                    myObstruction.map[myQuest.map][6, 75] = 2;
                    myObstruction.map[myQuest.map][38, 24] = 2;
                    break;
                case 74:
                    myObstruction.map[myQuest.map][35, 40] = 2;
                    myObstruction.map[myQuest.map][15, 18] = 2;
                    myObstruction.map[myQuest.map][122, 76] = 2;
                    break;
                case 76:
                    myDungeon.map[myQuest.map][20, 66] = 1;
                    break;
                case 82:
                    myLiving[5].Set(19, 14, 14);
                    myLiving[6].Set(23, 22, 15);
                    myLiving[7].Set(12, 12, 53);
                    myLiving[8].Set(18, 49, 29);
                    myLiving[9].Set(25, 48, 16);
                    myLiving[10].Set(23, 24, 32);
                    // facing is assigned after Set, and only for slot 10; the other slots in this
                    // case get no facing assignment here.
                    myLiving[10].facing = 3;
                    myLiving[11].Set(14, 32, 29);
                    break;
                case 83:
                    myLiving[5].Set(27, 41, 16);
                    myLiving[6].Set(39, 51, 14);
                    myLiving[7].Set(40, 49, 19);
                    myLiving[8].Set(24, 52, 21);
                    myLiving[9].Set(17, 16, 25);
                    myLiving[10].Set(12, 14, 39);
                    myLiving[11].Set(18, 45, 32);
                    myLiving[12].Set(25, 35, 50);
                    // Only slot 9 gets a facing value, assigned after all eight Set calls.
                    myLiving[9].facing = 3;
                    break;
                case 84:
                    myLiving[5].Set(27, 57, 47);
                    break;
                case 87:
                    myLiving[5].Set(21, 23, 24);
                    myLiving[6].Set(24, 52, 26);
                    // Map 87 skips slot 7, and map 88 sets only slot 7, also followed by a facing
                    // assignment.
                    myLiving[6].facing = 2;
                    myLiving[8].Set(27, 23, 50);
                    myLiving[9].Set(25, 13, 67);
                    myLiving[10].Set(18, 49, 49);
                    myLiving[11].Set(26, 48, 68);
                    myLiving[12].Set(17, 54, 67);
                    break;
                case 88:
                    myLiving[7].Set(13, 58, 24);
                    myLiving[7].facing = 2;
                    break;
                case 89:
                    myLiving[5].Set(42, 44, 50);
                    myLiving[6].Set(43, 43, 37);
                    myLiving[7].Set(43, 43, 6);
                    break;
                case 94:
                    // Map 94 starts with [44, 30] and then the same three rectangles and the [110,
                    // 64] cell as map 2, all written through myQuest.map into map 94's own arrays.
                    myObstruction.map[myQuest.map][44, 30] = 1;
                    for (a = 54; a < 70; a++)
                        for (b = 97; b < 107; b++)
                            myObstruction.map[myQuest.map][b, a] = 1;
                    for (a = 52; a < 54; a++)
                        for (b = 103; b < 105; b++)
                            myObstruction.map[myQuest.map][b, a] = 1;
                    for (a = 62; a < 67; a++)
                        for (b = 107; b < 110; b++)
                            myObstruction.map[myQuest.map][b, a] = 1;
                    myObstruction.map[myQuest.map][110, 64] = 1;
                    // a runs 20 to 31 and b runs 51 to 60, so 12 × 10 = 120 cells each get tile 15
                    // and obstruction 1. This covers every cell the branch below rewrites.
                    for (a = 20; a < 32; a++)
                        for (b = 51; b < 61; b++)
                        {
                            myDungeon.map[94][b, a] = 15;
                            myObstruction.map[94][b, a] = 1;
                        }
                    // The block is opened up only when story is 85 or more and gamemode is not 5.
                    // Otherwise it stays the solid tile-15 rectangle from the loop above.
                    if (myQuest.story >= 85 && mySys.gamemode != 5)
                    {
                        // Obstruction is cleared row by row: row 52 columns 24–27; rows 53 and 54
                        // two cells at each edge; row 55 columns 21–23 and 28–30; row 56 columns
                        // 21–30; then rows 57, 58 and 59 narrowing by one column on each side. Row
                        // 53 columns 25–26, rows 54 and 55 columns 24–27, and all of rows 51 and
                        // 60 stay at 1.
                        for (a = 24; a < 28; a++)
                            myObstruction.map[94][52, a] = 0;
                        myObstruction.map[94][53, 23] = 0;
                        myObstruction.map[94][53, 24] = 0;
                        myObstruction.map[94][53, 27] = 0;
                        myObstruction.map[94][53, 28] = 0;
                        myObstruction.map[94][54, 22] = 0;
                        myObstruction.map[94][54, 23] = 0;
                        myObstruction.map[94][54, 28] = 0;
                        myObstruction.map[94][54, 29] = 0;
                        for (a = 21; a < 24; a++)
                            myObstruction.map[94][55, a] = 0;
                        for (a = 28; a < 31; a++)
                            myObstruction.map[94][55, a] = 0;
                        for (a = 21; a < 31; a++)
                            myObstruction.map[94][56, a] = 0;
                        for (a = 22; a < 30; a++)
                            myObstruction.map[94][57, a] = 0;
                        for (a = 23; a < 29; a++)
                            myObstruction.map[94][58, a] = 0;
                        for (a = 24; a < 28; a++)
                            myObstruction.map[94][59, a] = 0;
                        // Tiles are then rewritten for rows 51 to 60. The written span widens from
                        // columns 23–28 in row 51 to 20–31 in rows 54 to 57, then narrows back to
                        // 23–28 in row 60. Cells of the rectangle outside these spans keep tile
                        // 15; for example, [51, 20] is never rewritten.
                        myDungeon.map[94][51, 23] = 254;
                        for (a = 24; a < 28; a++)
                            myDungeon.map[94][51, a] = 893;
                        myDungeon.map[94][51, 28] = 274;

                        myDungeon.map[94][52, 22] = 254;
                        myDungeon.map[94][52, 23] = 861;
                        myDungeon.map[94][52, 24] = 1053;
                        myDungeon.map[94][52, 25] = 877;
                        myDungeon.map[94][52, 26] = 877;
                        myDungeon.map[94][52, 27] = 1056;
                        myDungeon.map[94][52, 28] = 873;
                        myDungeon.map[94][52, 29] = 274;

                        myDungeon.map[94][53, 21] = 254;
                        myDungeon.map[94][53, 22] = 861;
                        myDungeon.map[94][53, 23] = 1062;
                        myDungeon.map[94][53, 24] = 1063;
                        myDungeon.map[94][53, 25] = 1064;
                        myDungeon.map[94][53, 26] = 1065;
                        myDungeon.map[94][53, 27] = 1066;
                        myDungeon.map[94][53, 28] = 877;
                        myDungeon.map[94][53, 29] = 873;
                        myDungeon.map[94][53, 30] = 274;

                        myDungeon.map[94][54, 20] = 254;
                        myDungeon.map[94][54, 21] = 861;
                        myDungeon.map[94][54, 22] = 1071;
                        myDungeon.map[94][54, 23] = 1072;
                        myDungeon.map[94][54, 24] = 1073;
                        myDungeon.map[94][54, 25] = 1074;
                        myDungeon.map[94][54, 26] = 1075;
                        myDungeon.map[94][54, 27] = 1076;
                        myDungeon.map[94][54, 28] = 1077;
                        myDungeon.map[94][54, 29] = 1078;
                        myDungeon.map[94][54, 30] = 873;
                        myDungeon.map[94][54, 31] = 274;

                        myDungeon.map[94][55, 20] = 887;
                        myDungeon.map[94][55, 21] = 1091;
                        myDungeon.map[94][55, 22] = 877;
                        myDungeon.map[94][55, 23] = 1082;
                        myDungeon.map[94][55, 24] = 1083;
                        myDungeon.map[94][55, 25] = 1084;
                        myDungeon.map[94][55, 26] = 1085;
                        myDungeon.map[94][55, 27] = 1086;
                        myDungeon.map[94][55, 28] = 1087;
                        myDungeon.map[94][55, 29] = 1088;
                        myDungeon.map[94][55, 30] = 877;
                        myDungeon.map[94][55, 31] = 896;

                        myDungeon.map[94][56, 20] = 887;
                        myDungeon.map[94][56, 21] = 877;
                        myDungeon.map[94][56, 22] = 1091;
                        myDungeon.map[94][56, 23] = 1092;
                        myDungeon.map[94][56, 24] = 1093;
                        myDungeon.map[94][56, 25] = 1094;
                        myDungeon.map[94][56, 26] = 1095;
                        myDungeon.map[94][56, 27] = 1096;
                        myDungeon.map[94][56, 28] = 1097;
                        myDungeon.map[94][56, 29] = 1098;
                        myDungeon.map[94][56, 30] = 877;
                        myDungeon.map[94][56, 31] = 896;

                        myDungeon.map[94][57, 20] = 244;
                        myDungeon.map[94][57, 21] = 881;
                        myDungeon.map[94][57, 22] = 877;
                        myDungeon.map[94][57, 23] = 1102;
                        myDungeon.map[94][57, 24] = 877;
                        myDungeon.map[94][57, 25] = 1104;
                        myDungeon.map[94][57, 26] = 1105;
                        myDungeon.map[94][57, 27] = 1106;
                        myDungeon.map[94][57, 28] = 1107;
                        myDungeon.map[94][57, 29] = 1108;
                        myDungeon.map[94][57, 30] = 871;
                        myDungeon.map[94][57, 31] = 264;

                        myDungeon.map[94][58, 21] = 244;
                        myDungeon.map[94][58, 22] = 881;
                        myDungeon.map[94][58, 23] = 877;
                        myDungeon.map[94][58, 24] = 1113;
                        myDungeon.map[94][58, 25] = 1114;
                        myDungeon.map[94][58, 26] = 877;
                        myDungeon.map[94][58, 27] = 1116;
                        myDungeon.map[94][58, 28] = 1117;
                        myDungeon.map[94][58, 29] = 871;
                        myDungeon.map[94][58, 30] = 264;

                        myDungeon.map[94][59, 22] = 244;
                        myDungeon.map[94][59, 23] = 881;
                        myDungeon.map[94][59, 24] = 1123;
                        myDungeon.map[94][59, 25] = 1088;
                        myDungeon.map[94][59, 26] = 1091;
                        myDungeon.map[94][59, 27] = 877;
                        myDungeon.map[94][59, 28] = 871;
                        myDungeon.map[94][59, 29] = 264;

                        myDungeon.map[94][60, 23] = 244;
                        myDungeon.map[94][60, 24] = 891;
                        myDungeon.map[94][60, 25] = 891;
                        myDungeon.map[94][60, 26] = 891;
                        myDungeon.map[94][60, 27] = 891;
                        myDungeon.map[94][60, 28] = 264;
                    }
                    break;
                case 96:
                    // Map 96 sets five base-layer cells in rows 31–32 and columns 77–79. It also
                    // sets two cells of myDungeon.uppermap, a separate array from map, both to
                    // 611.
                    myDungeon.map[96][31, 77] = 814;
                    myDungeon.map[96][32, 77] = 807;
                    myDungeon.map[96][31, 78] = 819;
                    myDungeon.map[96][32, 77] = 887;
                    myDungeon.map[96][32, 78] = 797;
                    myDungeon.map[96][32, 79] = 816;
                    myDungeon.uppermap[96][48, 19] = 611;
                    myDungeon.uppermap[96][44, 19] = 611;
                    break;
                case 101:
                    // Map 101 sets two cells in row 36, columns 63 and 66, to obstruction value 4.
                    myObstruction.map[myQuest.map][36, 63] = 4;
                    myObstruction.map[myQuest.map][36, 66] = 4;
                    break;
            }
        }
    }
}
