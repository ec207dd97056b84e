/*
 * Sets cells in the current map's tile grid so each one matches a flag in myQuest.chest, and adds
 * two small helpers to the same partial Game1 class. One helper shows a fixed message in the text
 * box and switches the control mode; the other sets a test level on seven party members.
 * DetermineChests uses myQuest.map to pick a case. For each flag that case checks, it writes one
 * of two tile values into myDungeon.map at that same map index, and for two maps it also clears
 * matching cells of myDungeon.groundobjectmap. Nothing is returned, and the three methods do not
 * call each other.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Net;
#endregion

namespace Cthulhu_Saves_the_World
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Only the grid for the map index held in myQuest.map is written; the grids of all other
        /// maps are left as they are. Every flag test writes a value in both branches, so the
        /// method can run any number of times and the cell always ends up matching the flag's
        /// current state. Running it again after a flag changes updates the cell. Because the cells
        /// are overwritten in place, any later write to the same cells replaces what is set here.
        /// </summary>
        public void DetermineChests()
        {
            // A map index that matches no label, such as 0 or anything above 102, writes nothing
            // and raises no error, because there is no default. The empty cases listed near the
            // end have exactly the same effect. myQuest.map both selects the case and indexes
            // myDungeon.map, so the case label and the grid written always refer to the same map.
            switch (myQuest.map)
            {
                // Map 1 has two flagged cells, from flags 10 and 14, both using the 26/76 pair.
                // The indices [88, 101] require this map's grid to reach at least index 88 in its
                // first dimension and 101 in its second.
                case 1:
                    // Every test in this method compares against false, so the if branch covers an
                    // unset flag and the else branch a set one. In every pair used here, the false
                    // branch writes the smaller value. For example, with chest[10] true the else
                    // branch puts 76 at [88, 101], and a later call with chest[10] false puts 26
                    // back. Each flag index must lie inside myQuest.chest; the highest index read
                    // in this method is 169, for map 102.
                    if (myQuest.chest[10] == false)
                    {
                        myDungeon.map[myQuest.map][88, 101] = 26;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][88, 101] = 76;
                    }
                    // The second cell of map 1 is tested independently of the first, so the two
                    // cells can show different values in the same call.
                    if (myQuest.chest[14] == false)
                    {
                        myDungeon.map[myQuest.map][24, 37] = 26;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][24, 37] = 76;
                    }
                    break;
                // Maps 3, 4, 5 and 7 each have one flagged cell, from flags 11, 12, 13 and 15,
                // with the same 26/76 pair as map 1. Flag numbers do not follow map numbers: map 7
                // reads flag 15, while flag 14 belongs to map 1.
                case 3:
                    if (myQuest.chest[11] == false)
                    {
                        myDungeon.map[myQuest.map][11, 18] = 26;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][11, 18] = 76;
                    }
                    break;
                case 4:
                    if (myQuest.chest[12] == false)
                    {
                        myDungeon.map[myQuest.map][30, 11] = 26;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][30, 11] = 76;
                    }
                    break;
                case 5:
                    if (myQuest.chest[13] == false)
                    {
                        myDungeon.map[myQuest.map][23, 62] = 26;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][23, 62] = 76;
                    }
                    break;
                case 7:
                    if (myQuest.chest[15] == false)
                    {
                        myDungeon.map[myQuest.map][47, 26] = 26;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][47, 26] = 76;
                    }
                    break;
                // From map 10 the pair becomes 29/30, read from flags 17 and 18. Map 102 uses the
                // same pair with flags 168 and 169, so the values written depend on the case and
                // not on where the flag number falls.
                case 10:
                    if (myQuest.chest[17] == false)
                    {
                        myDungeon.map[myQuest.map][66, 49] = 29;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][66, 49] = 30;
                    }
                    if (myQuest.chest[18] == false)
                    {
                        myDungeon.map[myQuest.map][11, 16] = 29;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][11, 16] = 30;
                    }
                    break;
                // Map 11 has a single cell from flag 19, and map 12 below has two from flags 20
                // and 21. Both use the 29/30 pair, continuing the flag run from map 10.
                case 11:
                    if (myQuest.chest[19] == false)
                    {
                        myDungeon.map[myQuest.map][59, 30] = 29;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][59, 30] = 30;
                    }
                    break;
                case 12:
                    if (myQuest.chest[20] == false)
                    {
                        myDungeon.map[myQuest.map][37, 46] = 29;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][37, 46] = 30;
                    }
                    if (myQuest.chest[21] == false)
                    {
                        myDungeon.map[myQuest.map][75, 20] = 29;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][75, 20] = 30;
                    }
                    break;
                // Map 14 checks three flags, 23 to 25, with the 563/564 pair. Map 20 uses the same
                // pair with flags 26 and 27, and map 79 with flag 16. Unlike maps 16 and 17, this
                // case does not touch groundobjectmap.
                case 14:
                    if (myQuest.chest[23] == false)
                    {
                        myDungeon.map[myQuest.map][18, 67] = 563;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][18, 67] = 564;
                    }
                    if (myQuest.chest[24] == false)
                    {
                        myDungeon.map[myQuest.map][41, 43] = 563;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][41, 43] = 564;
                    }
                    if (myQuest.chest[25] == false)
                    {
                        myDungeon.map[myQuest.map][55, 31] = 563;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][55, 31] = 564;
                    }
                    break;
                // Maps 15, 16 and 17 all use the 45/46 pair, with flags 30 through 37 in order:
                // two cells for map 15 and three each for maps 16 and 17.
                case 15:
                    if (myQuest.chest[30] == false)
                    {
                        myDungeon.map[myQuest.map][48, 54] = 45;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][48, 54] = 46;
                    }
                    if (myQuest.chest[31] == false)
                    {
                        myDungeon.map[myQuest.map][19, 71] = 45;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][19, 71] = 46;
                    }
                    break;
                case 16:
                    // Before the chest cells are set, each groundobjectmap cell at one of this
                    // map's three chest coordinates is zeroed. For example, [31, 45] is cleared in
                    // groundobjectmap and then set in map from flag 32. These clears do not depend
                    // on any flag, so whatever those ground-object cells held is gone after every
                    // call for this map.
                    myDungeon.groundobjectmap[myQuest.map][31, 45] = 0;
                    myDungeon.groundobjectmap[myQuest.map][32, 59] = 0;
                    myDungeon.groundobjectmap[myQuest.map][33, 28] = 0;
                    // Each of the three flags below controls only its own coordinate, so any mix
                    // of set and unset flags is possible.
                    if (myQuest.chest[32] == false)
                    {
                        myDungeon.map[myQuest.map][31, 45] = 45;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][31, 45] = 46;
                    }
                    if (myQuest.chest[33] == false)
                    {
                        myDungeon.map[myQuest.map][32, 59] = 45;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][32, 59] = 46;
                    }
                    if (myQuest.chest[34] == false)
                    {
                        myDungeon.map[myQuest.map][33, 28] = 45;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][33, 28] = 46;
                    }
                    break;
                case 17:
                    // The same coordinate match as map 16 applies here: [67, 54], [78, 10] and
                    // [40, 34] are each cleared in groundobjectmap and then set in map from flags
                    // 35, 36 and 37. Moving a chest in this case means changing both its
                    // groundobjectmap clear and its map write.
                    myDungeon.groundobjectmap[myQuest.map][67, 54] = 0;
                    myDungeon.groundobjectmap[myQuest.map][78, 10] = 0;
                    myDungeon.groundobjectmap[myQuest.map][40, 34] = 0;
                    if (myQuest.chest[35] == false)
                    {
                        myDungeon.map[myQuest.map][67, 54] = 45;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][67, 54] = 46;
                    }
                    if (myQuest.chest[36] == false)
                    {
                        myDungeon.map[myQuest.map][78, 10] = 45;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][78, 10] = 46;
                    }
                    if (myQuest.chest[37] == false)
                    {
                        myDungeon.map[myQuest.map][40, 34] = 45;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][40, 34] = 46;
                    }
                    break;
                // Map 20 reads flags 26 and 27, which fall between map 14's flags 23–25 and map
                // 25's flags 28 and 29. The flag numbering stays consecutive even though the map
                // numbers jump.
                case 20:
                    if (myQuest.chest[26] == false)
                    {
                        myDungeon.map[myQuest.map][52, 48] = 563;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][52, 48] = 564;
                    }
                    if (myQuest.chest[27] == false)
                    {
                        myDungeon.map[myQuest.map][11, 10] = 563;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][11, 10] = 564;
                    }
                    break;
                // Map 25 has its own pair, 163/164, read from flags 28 and 29.
                case 25:
                    if (myQuest.chest[28] == false)
                    {
                        myDungeon.map[myQuest.map][24, 8] = 163;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][24, 8] = 164;
                    }
                    if (myQuest.chest[29] == false)
                    {
                        myDungeon.map[myQuest.map][63, 59] = 163;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][63, 59] = 164;
                    }
                    break;
                // Maps 29, 30 and 31 use the 72/73 pair with flags 38 through 44, giving two, two
                // and three cells.
                case 29:
                    if (myQuest.chest[38] == false)
                    {
                        myDungeon.map[myQuest.map][40, 73] = 72;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][40, 73] = 73;
                    }
                    if (myQuest.chest[39] == false)
                    {
                        myDungeon.map[myQuest.map][56, 42] = 72;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][56, 42] = 73;
                    }
                    break;
                case 30:
                    if (myQuest.chest[40] == false)
                    {
                        myDungeon.map[myQuest.map][63, 26] = 72;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][63, 26] = 73;
                    }
                    if (myQuest.chest[41] == false)
                    {
                        myDungeon.map[myQuest.map][42, 47] = 72;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][42, 47] = 73;
                    }
                    break;
                // Map 31's three cells come from flags 42, 43 and 44. The index [79, 52] requires
                // this map's first dimension to reach at least 79.
                case 31:
                    if (myQuest.chest[42] == false)
                    {
                        myDungeon.map[myQuest.map][14, 44] = 72;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][14, 44] = 73;
                    }
                    if (myQuest.chest[43] == false)
                    {
                        myDungeon.map[myQuest.map][79, 52] = 72;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][79, 52] = 73;
                    }
                    if (myQuest.chest[44] == false)
                    {
                        myDungeon.map[myQuest.map][34, 76] = 72;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][34, 76] = 73;
                    }
                    break;
                // Maps 33 and 34 both read flags 45 and 46 and write them to the same coordinates,
                // [41, 71] and [39, 26], each in its own grid. One flag therefore controls a cell
                // in two maps: with flag 45 true, each of the two maps gets 98 at [41, 71] when it
                // is processed.
                case 33:
                    if (myQuest.chest[45] == false)
                    {
                        myDungeon.map[myQuest.map][41, 71] = 97;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][41, 71] = 98;
                    }
                    if (myQuest.chest[46] == false)
                    {
                        myDungeon.map[myQuest.map][39, 26] = 97;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][39, 26] = 98;
                    }
                    break;
                // Map 34 repeats map 33's two cells and adds a third, from flag 47 at [15, 70],
                // which map 33 does not have.
                case 34:
                    if (myQuest.chest[45] == false)
                    {
                        myDungeon.map[myQuest.map][41, 71] = 97;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][41, 71] = 98;
                    }
                    if (myQuest.chest[46] == false)
                    {
                        myDungeon.map[myQuest.map][39, 26] = 97;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][39, 26] = 98;
                    }
                    if (myQuest.chest[47] == false)
                    {
                        myDungeon.map[myQuest.map][15, 70] = 97;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][15, 70] = 98;
                    }
                    break;
                // Maps 35 and 36 repeat the shared-flag pattern with flags 48 and 49 at [54, 24]
                // and [46, 70]. Unlike maps 33 and 34, neither of them adds a cell of its own.
                case 35:
                    if (myQuest.chest[48] == false)
                    {
                        myDungeon.map[myQuest.map][54, 24] = 97;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][54, 24] = 98;
                    }
                    if (myQuest.chest[49] == false)
                    {
                        myDungeon.map[myQuest.map][46, 70] = 97;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][46, 70] = 98;
                    }
                    break;
                case 36:
                    if (myQuest.chest[48] == false)
                    {
                        myDungeon.map[myQuest.map][54, 24] = 97;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][54, 24] = 98;
                    }
                    if (myQuest.chest[49] == false)
                    {
                        myDungeon.map[myQuest.map][46, 70] = 97;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][46, 70] = 98;
                    }
                    break;
                // Maps 37 and 38 share flags 50 and 51 at [48, 70] and [43, 27], and map 38 adds
                // flag 52 at [60, 17]. A change to a shared coordinate must be made in both cases,
                // or the two maps will place the same flag's tile in different cells.
                case 37:
                    if (myQuest.chest[50] == false)
                    {
                        myDungeon.map[myQuest.map][48, 70] = 97;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][48, 70] = 98;
                    }
                    if (myQuest.chest[51] == false)
                    {
                        myDungeon.map[myQuest.map][43, 27] = 97;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][43, 27] = 98;
                    }
                    break;
                case 38:
                    if (myQuest.chest[50] == false)
                    {
                        myDungeon.map[myQuest.map][48, 70] = 97;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][48, 70] = 98;
                    }
                    if (myQuest.chest[51] == false)
                    {
                        myDungeon.map[myQuest.map][43, 27] = 97;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][43, 27] = 98;
                    }
                    if (myQuest.chest[52] == false)
                    {
                        myDungeon.map[myQuest.map][60, 17] = 97;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][60, 17] = 98;
                    }
                    break;
                // Map 46 reads flag 111, far from the consecutive run around it; map 47 starts at
                // flag 53. Its 106/107 pair is also used by maps 96–98.
                case 46:
                    if (myQuest.chest[111] == false)
                    {
                        myDungeon.map[myQuest.map][41, 57] = 106;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][41, 57] = 107;
                    }
                    break;
                // Maps 47 through 50 use the 41/42 pair with flags 53 to 63, giving three, three,
                // three and two cells.
                case 47:
                    if (myQuest.chest[53] == false)
                    {
                        myDungeon.map[myQuest.map][16, 75] = 41;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][16, 75] = 42;
                    }
                    if (myQuest.chest[54] == false)
                    {
                        myDungeon.map[myQuest.map][77, 50] = 41;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][77, 50] = 42;
                    }
                    if (myQuest.chest[55] == false)
                    {
                        myDungeon.map[myQuest.map][38, 70] = 41;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][38, 70] = 42;
                    }
                    break;
                case 48:
                    if (myQuest.chest[56] == false)
                    {
                        myDungeon.map[myQuest.map][80, 31] = 41;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][80, 31] = 42;
                    }
                    if (myQuest.chest[57] == false)
                    {
                        myDungeon.map[myQuest.map][47, 35] = 41;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][47, 35] = 42;
                    }
                    if (myQuest.chest[58] == false)
                    {
                        myDungeon.map[myQuest.map][66, 77] = 41;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][66, 77] = 42;
                    }
                    break;
                // Map 49 has three cells from flags 59, 60 and 61. The index [14, 96] requires
                // this map's second dimension to reach at least 96.
                case 49:
                    if (myQuest.chest[59] == false)
                    {
                        // The column is written as the expression 33 + 10, which evaluates to 43,
                        // so the false branch and the else branch address the same cell, [33, 43].
                        myDungeon.map[myQuest.map][33, 33 + 10] = 41;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][33, 43] = 42;
                    }
                    if (myQuest.chest[60] == false)
                    {
                        myDungeon.map[myQuest.map][70, 64] = 41;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][70, 64] = 42;
                    }
                    if (myQuest.chest[61] == false)
                    {
                        myDungeon.map[myQuest.map][14, 96] = 41;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][14, 96] = 42;
                    }
                    break;
                // Map 50 ends the 41/42 group with flags 62 and 63 at [76, 71] and [15, 13].
                case 50:
                    if (myQuest.chest[62] == false)
                    {
                        myDungeon.map[myQuest.map][76, 71] = 41;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][76, 71] = 42;
                    }
                    if (myQuest.chest[63] == false)
                    {
                        myDungeon.map[myQuest.map][15, 13] = 41;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][15, 13] = 42;
                    }
                    break;
                // Maps 54 through 57 use the 24/25 pair with flags 67 to 77, giving three, three,
                // three and two cells.
                case 54:
                    if (myQuest.chest[67] == false)
                    {
                        myDungeon.map[myQuest.map][65, 37] = 24;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][65, 37] = 25;
                    }
                    if (myQuest.chest[68] == false)
                    {
                        myDungeon.map[myQuest.map][63, 86] = 24;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][63, 86] = 25;
                    }
                    if (myQuest.chest[69] == false)
                    {
                        myDungeon.map[myQuest.map][28, 60] = 24;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][28, 60] = 25;
                    }
                    break;
                case 55:
                    if (myQuest.chest[70] == false)
                    {
                        myDungeon.map[myQuest.map][86, 16] = 24;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][86, 16] = 25;
                    }
                    if (myQuest.chest[71] == false)
                    {
                        myDungeon.map[myQuest.map][70, 40] = 24;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][70, 40] = 25;
                    }
                    if (myQuest.chest[72] == false)
                    {
                        myDungeon.map[myQuest.map][22, 64] = 24;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][22, 64] = 25;
                    }
                    break;
                // The index [4, 80] for flag 75 is close to the edge in the first dimension and
                // needs a second dimension reaching at least 80.
                case 56:
                    if (myQuest.chest[73] == false)
                    {
                        myDungeon.map[myQuest.map][55, 20] = 24;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][55, 20] = 25;
                    }
                    if (myQuest.chest[74] == false)
                    {
                        myDungeon.map[myQuest.map][81, 68] = 24;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][81, 68] = 25;
                    }
                    if (myQuest.chest[75] == false)
                    {
                        myDungeon.map[myQuest.map][4, 80] = 24;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][4, 80] = 25;
                    }
                    break;
                case 57:
                    if (myQuest.chest[76] == false)
                    {
                        myDungeon.map[myQuest.map][46, 31] = 24;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][46, 31] = 25;
                    }
                    if (myQuest.chest[77] == false)
                    {
                        myDungeon.map[myQuest.map][79, 57] = 24;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][79, 57] = 25;
                    }
                    break;
                // Maps 61, 63, 65 and 67 use the 61/62 pair with flags 78 to 90. Several of these
                // cells have an index above 100, such as [114, 27] on map 63 and [28, 104] on map
                // 65. Those grids must be correspondingly large.
                case 61:
                    if (myQuest.chest[78] == false)
                    {
                        myDungeon.map[myQuest.map][62, 47] = 61;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][62, 47] = 62;
                    }
                    if (myQuest.chest[79] == false)
                    {
                        myDungeon.map[myQuest.map][75, 80] = 61;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][75, 80] = 62;
                    }
                    break;
                // Map 63 has four cells from flags 80 to 83, the most of any map along with maps
                // 67 and 72.
                case 63:
                    if (myQuest.chest[80] == false)
                    {
                        myDungeon.map[myQuest.map][114, 27] = 61;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][114, 27] = 62;
                    }
                    if (myQuest.chest[81] == false)
                    {
                        myDungeon.map[myQuest.map][31, 52] = 61;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][31, 52] = 62;
                    }
                    if (myQuest.chest[82] == false)
                    {
                        myDungeon.map[myQuest.map][25, 95] = 61;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][25, 95] = 62;
                    }
                    if (myQuest.chest[83] == false)
                    {
                        myDungeon.map[myQuest.map][74, 100] = 61;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][74, 100] = 62;
                    }
                    break;
                case 65:
                    if (myQuest.chest[84] == false)
                    {
                        myDungeon.map[myQuest.map][99, 32] = 61;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][99, 32] = 62;
                    }
                    if (myQuest.chest[85] == false)
                    {
                        myDungeon.map[myQuest.map][60, 84] = 61;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][60, 84] = 62;
                    }
                    if (myQuest.chest[86] == false)
                    {
                        myDungeon.map[myQuest.map][28, 104] = 61;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][28, 104] = 62;
                    }
                    break;
                // Map 67 reads flags 87 to 90. Its cells [84, 102] and [44, 105] require a second
                // dimension reaching at least 105.
                case 67:
                    if (myQuest.chest[87] == false)
                    {
                        myDungeon.map[myQuest.map][63, 29] = 61;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][63, 29] = 62;
                    }
                    if (myQuest.chest[88] == false)
                    {
                        myDungeon.map[myQuest.map][41, 63] = 61;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][41, 63] = 62;
                    }
                    if (myQuest.chest[89] == false)
                    {
                        myDungeon.map[myQuest.map][84, 102] = 61;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][84, 102] = 62;
                    }
                    if (myQuest.chest[90] == false)
                    {
                        myDungeon.map[myQuest.map][44, 105] = 61;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][44, 105] = 62;
                    }
                    break;
                // Maps 71 and 72 each have their own pair, 133/134 and 123/124. Map 71 reads flags
                // 91 and 92, and map 72 reads flags 93 to 96.
                case 71:
                    if (myQuest.chest[91] == false)
                    {
                        myDungeon.map[myQuest.map][4, 27] = 133;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][4, 27] = 134;
                    }
                    if (myQuest.chest[92] == false)
                    {
                        myDungeon.map[myQuest.map][22, 72] = 133;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][22, 72] = 134;
                    }
                    break;
                case 72:
                    if (myQuest.chest[93] == false)
                    {
                        myDungeon.map[myQuest.map][36, 103] = 123;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][36, 103] = 124;
                    }
                    if (myQuest.chest[94] == false)
                    {
                        myDungeon.map[myQuest.map][7, 64] = 123;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][7, 64] = 124;
                    }
                    if (myQuest.chest[95] == false)
                    {
                        myDungeon.map[myQuest.map][21, 39] = 123;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][21, 39] = 124;
                    }
                    if (myQuest.chest[96] == false)
                    {
                        myDungeon.map[myQuest.map][66, 43] = 123;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][66, 43] = 124;
                    }
                    break;
                // Maps 73 to 76 use the 7/8 pair with flags 97 to 104. Map 74's [122, 76] and map
                // 76's [110, 88] have first indices above 100.
                case 73:
                    if (myQuest.chest[97] == false)
                    {
                        myDungeon.map[myQuest.map][6, 75] = 7;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][6, 75] = 8;
                    }
                    if (myQuest.chest[98] == false)
                    {
                        myDungeon.map[myQuest.map][38, 24] = 7;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][38, 24] = 8;
                    }
                    break;
                case 74:
                    if (myQuest.chest[99] == false)
                    {
                        myDungeon.map[myQuest.map][35, 40] = 7;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][35, 40] = 8;
                    }
                    if (myQuest.chest[100] == false)
                    {
                        myDungeon.map[myQuest.map][15, 18] = 7;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][15, 18] = 8;
                    }
                    if (myQuest.chest[101] == false)
                    {
                        myDungeon.map[myQuest.map][122, 76] = 7;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][122, 76] = 8;
                    }
                    break;
                // Map 75 has a single cell, from flag 102 at [16, 85].
                case 75:
                    if (myQuest.chest[102] == false)
                    {
                        myDungeon.map[myQuest.map][16, 85] = 7;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][16, 85] = 8;
                    }
                    break;
                case 76:
                    if (myQuest.chest[103] == false)
                    {
                        myDungeon.map[myQuest.map][110, 88] = 7;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][110, 88] = 8;
                    }
                    if (myQuest.chest[104] == false)
                    {
                        myDungeon.map[myQuest.map][86, 75] = 7;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][86, 75] = 8;
                    }
                    break;
                // Map 79 reads flag 16, which falls numerically between map 7's flag 15 and map
                // 10's flag 17, even though it belongs to a much later map.
                case 79:
                    if (myQuest.chest[16] == false)
                    {
                        myDungeon.map[myQuest.map][7, 60] = 563;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][7, 60] = 564;
                    }
                    break;
                // Map 87 reads flags 109 and 110 with the 423/424 pair. Maps 89 and 93 each have
                // one cell with the 724/725 pair, from flags 112 and 113.
                case 87:
                    if (myQuest.chest[109] == false)
                    {
                        myDungeon.map[myQuest.map][6, 58] = 423;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][6, 58] = 424;
                    }
                    if (myQuest.chest[110] == false)
                    {
                        myDungeon.map[myQuest.map][65, 61] = 423;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][65, 61] = 424;
                    }
                    break;
                case 89:
                    if (myQuest.chest[112] == false)
                    {
                        myDungeon.map[myQuest.map][22, 46] = 724;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][22, 46] = 725;
                    }
                    break;
                // Map 91 reads flags 105 and 106 with the 36/37 pair. These flag numbers come
                // before map 87's 109 and 110, so flag order does not follow map order here
                // either.
                case 91:
                    if (myQuest.chest[105] == false)
                    {
                        myDungeon.map[myQuest.map][30, 16] = 36;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][30, 16] = 37;
                    }
                    if (myQuest.chest[106] == false)
                    {
                        myDungeon.map[myQuest.map][29, 30] = 36;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][29, 30] = 37;
                    }
                    break;
                case 93:
                    if (myQuest.chest[113] == false)
                    {
                        myDungeon.map[myQuest.map][39, 48] = 724;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][39, 48] = 725;
                    }
                    break;
                // Maps 96 to 98 use the 106/107 pair with flags 150 to 155. Map 97's first cell,
                // [29, 30], has the same coordinates as a map 91 cell but lies in a different
                // grid, because the outer index is myQuest.map.
                case 96:
                    if (myQuest.chest[150] == false)
                    {
                        myDungeon.map[myQuest.map][47, 70] = 106;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][47, 70] = 107;
                    }
                    break;
                case 97:
                    if (myQuest.chest[151] == false)
                    {
                        myDungeon.map[myQuest.map][29, 30] = 106;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][29, 30] = 107;
                    }
                    if (myQuest.chest[152] == false)
                    {
                        myDungeon.map[myQuest.map][17, 77] = 106;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][17, 77] = 107;
                    }
                    break;
                case 98:
                    if (myQuest.chest[153] == false)
                    {
                        myDungeon.map[myQuest.map][19, 7] = 106;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][19, 7] = 107;
                    }
                    if (myQuest.chest[154] == false)
                    {
                        myDungeon.map[myQuest.map][59, 21] = 106;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][59, 21] = 107;
                    }
                    if (myQuest.chest[155] == false)
                    {
                        myDungeon.map[myQuest.map][25, 58] = 106;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][25, 58] = 107;
                    }
                    break;
                // Map 102 returns to the 29/30 pair of maps 10 to 12, with flags 168 and 169.
                case 102:
                    if (myQuest.chest[168] == false)
                    {
                        myDungeon.map[myQuest.map][36, 93] = 29;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][36, 93] = 30;
                    }
                    if (myQuest.chest[169] == false)
                    {
                        myDungeon.map[myQuest.map][31, 9] = 29;
                    }
                    else
                    {
                        myDungeon.map[myQuest.map][31, 9] = 30;
                    }
                    break;

                // These maps have no flagged cells. Listing them behaves the same as leaving them
                // out, since a value matching no label also writes nothing.
                case 2:
                    break;
                case 6:
                    break;
                case 8:
                    break;
                case 9:
                    break;
                case 13:
                    break;
                case 18:
                    break;
                case 19:
                    break;
                case 21:
                    break;
                case 22:
                    break;
                case 23:
                    break;
                case 24:
                    break;
                case 26:
                    break;
                case 27:
                    break;
                case 28:
                    break;
                case 32:
                    break;
                case 39:
                    break;
                case 40:
                    break;
                case 41:
                    break;
                case 42:
                    break;
                case 43:
                    break;
                case 44:
                    break;
                case 45:
                    break;
                case 51:
                    break;
                case 52:
                    break;
                case 53:
                    break;
                case 58:
                    break;
                case 59:
                    break;
                case 60:
                    break;
                case 62:
                    break;
                case 64:
                    break;
                case 66:
                    break;
                case 68:
                    break;
                case 69:
                    break;
                case 70:
                    break;
                case 77:
                    break;
                case 78:
                    break;
                case 80:
                    break;
                case 81:
                    break;
                case 82:
                    break;
                case 83:
                    break;
                case 84:
                    break;
                case 85:
                    break;
                case 86:
                    break;
                case 88:
                    break;
                case 90:
                    break;
                case 92:
                    break;
                case 94:
                    break;
                case 95:
                    break;
            }
        }

        /// <summary>
        /// Shows the text "The chest is empty." in myTextBox and then sets the control mode to
        /// "Talk". It reads no myQuest.chest flag and writes no map cell, so calling it leaves
        /// every chest cell and flag exactly as it was.
        /// </summary>
        public void EmptyChest()
        {
            // mySys.page is assigned before the text box is changed, so the page value is already
            // in place when Change and FitBoxReal run.
            mySys.page = 99999;
            myTextBox.Change("","The chest is empty.");
            // FitBoxReal runs after Change, so it operates on the text box once the new message is
            // already set.
            FitBoxReal();
            // Switching the control mode is the last step, after the text box has been filled and
            // fitted.
            mySys.controlmode = "Talk";
        }

        /// <summary>
        /// Copies the seven arguments, in order, into testlevel on myChar[0] through myChar[6]. For
        /// example, TestLVs(5, 5, 5, 1, 1, 1, 1) gives the first three characters testlevel 5 and
        /// the other four testlevel 1. myChar must have at least seven entries; otherwise an
        /// assignment throws after the earlier ones have already been made, leaving a partial
        /// update. The values are stored without any range check.
        /// </summary>
        public void TestLVs(int first, int second, int third, int fourth, int fifth, int sixth, int seventh)
        {
            myChar[0].testlevel = first;
            myChar[1].testlevel = second;
            myChar[2].testlevel = third;
            myChar[3].testlevel = fourth;
            myChar[4].testlevel = fifth;
            myChar[5].testlevel = sixth;
            myChar[6].testlevel = seventh;
        }
    }
}
