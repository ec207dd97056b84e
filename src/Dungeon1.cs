using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
namespace Cthulhu_Saves_the_World
{
    partial class Dungeon1
    {
        /// <summary>
        /// Both dimensions are the same, so tiles are square.
        /// </summary>
        static int TileWidth = 48;
        static int TileHeight = 48;
        /// <summary>
        /// Must be one more than the highest case in SetDungeon, 103. The constructor calls
        /// SetDungeon for every index below this value. An index with no case leaves its grids
        /// null, because the switch has no default.
        /// </summary>
        public const int Maps = 104;
        /// <summary>
        /// Must be one more than the highest tileset number passed to SetMap, which is 45 for map
        /// 103. A larger tileset number would index past the ends of obstruction and animated.
        /// </summary>
        public const int Tilesets = 46;

        // every map's layers; the level layouts are lost, so each map is blank, large enough for every cell the code visits
        public Dungeon1()
        {
            tilemap = new int[Maps];
            tileforeground = new int[Maps];
            tileupper = new int[Maps];
            mapwidth = new int[Maps];
            mapheight = new int[Maps];
            background = new int[Maps];
            groundobjects = new int[Maps];
            groundobjectmap = new int[Maps][,];
            foregroundmap = new int[Maps][,];
            uppermap = new int[Maps][,];
            map = new int[Maps][,];
            obstruction = new int[Tilesets][];
            animated = new int[Tilesets][];
            for (int t = 0; t < Tilesets; t++)
            {
                // Each tileset holds 2500 entries, so every tile number stored in a map layer must
                // be below 2500. ACheckForEvent uses the tile under the player as an index into
                // animated, so a larger tile number throws there.
                obstruction[t] = new int[2500];
                animated[t] = new int[2500];
            }
            for (int m = 0; m < Maps; m++)
            {
                // Every map index must pass through SetMap. A map that skipped it would keep null
                // grids, and the first lookup of one of its cells would throw
                // NullReferenceException.
                SetDungeon(m);
            }
        }

        public void SetDungeon(int a)
        {
            switch (a)
            {
                case 0:
                    SetMap(a, 51, 21, 0);
                    break;
                case 1: SetMap(a, 95, 127, 0); break; // Beach Cliffs
                case 2: SetMap(a, 168, 161, 2); break; // World Map
                case 3: SetMap(a, 73, 59, 0); break; // Beach Cave 1-1
                case 4: SetMap(a, 46, 18, 0); break; // Beach Cave 1-2
                case 5: SetMap(a, 76, 65, 0); break; // Beach Cave 2-1
                case 6: SetMap(a, 61, 56, 0); break; // Beach Cave 2-2
                case 7: SetMap(a, 62, 69, 0); break; // Beach Cave 3-1
                case 8: SetMap(a, 38, 30, 0); break; // Beach Cave 3-2
                case 9: SetMap(a, 80, 67, 1); break; // Miskatonia
                case 10: SetMap(a, 103, 97, 3); break; // Shrine of Heroes 1
                case 11: SetMap(a, 62, 56, 3); break; // Shrine of Heroes 2
                case 12: SetMap(a, 78, 69, 4); break; // Shrine of Heroes 3
                case 13: SetMap(a, 34, 45, 4); break; // Shrine of Heroes 4
                case 14: SetMap(a, 73, 76, 5); break; // Dunwitch - West
                case 15: SetMap(a, 100, 74, 6); break; // Ghost Forest 2
                case 16: SetMap(a, 88, 62, 7); break; // Ghost Forest 3
                case 17: SetMap(a, 116, 57, 8); break; // Ghost Forest 4
                case 18: SetMap(a, 79, 65, 12); break; // Dunwitch - West
                case 19: SetMap(a, 8, 21, 13); break; // Dunwitch - West
                case 20: SetMap(a, 61, 92, 10); break; // Dunwitch - West
                case 21: SetMap(a, 77, 89, 14); break; // Dunwitch - West
                case 22: SetMap(a, 10, 22, 15); break; // Dunwitch - West
                case 23: SetMap(a, 64, 93, 11); break; // Dunwitch - East
                case 24: SetMap(a, 78, 66, 16); break; // Dunwitch - East
                case 25: SetMap(a, 66, 64, 17); break; // Dunwitch - East
                case 26: SetMap(a, 59, 42, 9); break; // Dunwitch - East
                case 27: SetMap(a, 58, 55, 18); break; // Providence
                case 28: SetMap(a, 29, 34, 19); break; // Ranch
                case 29: SetMap(a, 79, 76, 20); break; // Space Ship 1
                case 30: SetMap(a, 83, 73, 20); break; // Space Ship 2
                case 31: SetMap(a, 97, 79, 20); break; // Space Ship 3
                case 32: SetMap(a, 51, 23, 20); break; // Space Ship 4
                // Maps 33/34, 35/36 and 37/38 are given identical sizes and tilesets.
                // ACheckForEvent gives each pair the same chest cells and the same chest flags.
                case 33: SetMap(a, 104, 102, 21); break; // Water Shrine 1
                case 34: SetMap(a, 104, 102, 21); break; // Water Shrine 1
                case 35: SetMap(a, 79, 78, 21); break; // Water Shrine 2
                case 36: SetMap(a, 79, 78, 21); break; // Water Shrine 2
                case 37: SetMap(a, 97, 102, 21); break; // Water Shrine 3
                case 38: SetMap(a, 97, 102, 21); break; // Water Shrine 3
                case 39: SetMap(a, 43, 39, 21); break; // Water Shrine 4
                case 40: SetMap(a, 38, 23, 21); break; // Water Shrine 1
                case 41: SetMap(a, 31, 23, 21); break; // Water Shrine 2
                case 42: SetMap(a, 41, 23, 21); break; // Water Shrine 3
                case 43: SetMap(a, 77, 68, 22); break; // Kingsport
                case 44: SetMap(a, 63, 55, 23); break; // Docks - South
                case 45: SetMap(a, 55, 50, 23); break; // Docks - North
                case 46: SetMap(a, 70, 60, 24); break; // Alhazred
                case 47: SetMap(a, 99, 78, 25); break; // Volcano 1
                case 48: SetMap(a, 88, 100, 25); break; // Volcano 2
                case 49: SetMap(a, 85, 99, 25); break; // Volcano 3
                case 50: SetMap(a, 103, 74, 25); break; // Volcano 4
                case 51: SetMap(a, 54, 85, 34); break; // Volcano 5
                case 52: SetMap(a, 59, 64, 26); break; // Innsmouth - West
                case 53: SetMap(a, 40, 54, 26); break; // Innsmouth - East
                case 54: SetMap(a, 100, 91, 26); break; // Marsh Foundry 1
                case 55: SetMap(a, 96, 77, 26); break; // Marsh Foundry 2
                case 56: SetMap(a, 97, 95, 26); break; // Marsh Foundry 3
                case 57: SetMap(a, 89, 83, 26); break; // Marsh Foundry 4
                case 58: SetMap(a, 56, 58, 26); break; // Marsh Foundry 5
                case 59: SetMap(a, 77, 52, 26); break; // Marsh Foundry 6
                case 60: SetMap(a, 121, 37, 41); break; // R'lyeh - Outside
                case 61: SetMap(a, 130, 83, 27); break; // R'lyeh 1
                case 62: SetMap(a, 89, 57, 41); break; // R'lyeh - Outside
                case 63: SetMap(a, 130, 103, 27); break; // R'lyeh 2
                case 64: SetMap(a, 52, 98, 41); break; // R'lyeh - Outside
                case 65: SetMap(a, 129, 108, 27); break; // R'lyeh 3
                case 66: SetMap(a, 89, 57, 41); break; // R'lyeh - Outside
                case 67: SetMap(a, 131, 109, 27); break; // R'lyeh 4
                case 68: SetMap(a, 125, 37, 41); break; // R'lyeh - Outside
                case 69: SetMap(a, 125, 40, 27); break; // Beyond Angled Space
                case 70: SetMap(a, 90, 46, 28); break; // Ninja Burial Ground
                case 71: SetMap(a, 98, 75, 29); break; // Swamp of Despair
                case 72: SetMap(a, 112, 108, 30); break; // Graveyard of Memories
                case 73: SetMap(a, 119, 78, 31); break; // Ice Cave 1
                case 74: SetMap(a, 136, 79, 31); break; // Ice Cave 2
                case 75: SetMap(a, 111, 88, 32); break; // Astral Cave 1
                case 76: SetMap(a, 113, 91, 32); break; // Astral Cave 2
                // Maps 77 and 100 are 1 × 1, so [0, 0] is their only cell. Any lookup at another
                // coordinate on these maps throws IndexOutOfRangeException.
                case 77: SetMap(a, 1, 1, 40); break; // World Map
                case 78: SetMap(a, 71, 87, 1); break; // Miskatonia
                case 79: SetMap(a, 11, 77, 1); break; // Miskatonia
                case 80: SetMap(a, 65, 27, 6); break; // Ghost Forest 1
                case 81: SetMap(a, 61, 30, 35); break; // Ghost Forest 5
                case 82: SetMap(a, 59, 55, 37); break; // Providence
                case 83: SetMap(a, 59, 55, 36); break; // Alhazred
                case 84: SetMap(a, 50, 64, 37); break; // Providence
                case 85: SetMap(a, 22, 12, 36); break; // Alhazred
                case 86: SetMap(a, 23, 31, 19); break; // Ranch
                case 87: SetMap(a, 74, 66, 22); break; // Kingsport
                case 88: SetMap(a, 29, 61, 22); break; // Kingsport
                case 89: SetMap(a, 58, 53, 38); break; // Innsmouth
                case 90: SetMap(a, 9, 46, 38); break; // Innsmouth
                case 91: SetMap(a, 59, 33, 39); break; // Cave of Destiny
                case 92: SetMap(a, 40, 37, 0); break; // Cliff of the Legendary Hero
                case 93: SetMap(a, 43, 51, 38); break; // Innsmouth
                case 94: SetMap(a, 168, 161, 41); break; // World Map
                case 95: SetMap(a, 50, 45, 42); break; // Grand Library 1
                case 96: SetMap(a, 98, 82, 42); break; // Grand Library 2
                case 97: SetMap(a, 98, 84, 42); break; // Grand Library 3
                case 98: SetMap(a, 96, 61, 42); break; // Grand Library 4
                case 99: SetMap(a, 87, 42, 42); break; // Grand Library 5
                case 100: SetMap(a, 1, 1, 0); break; // (unused)
                case 101: SetMap(a, 39, 106, 43); break; // Soulcaster Cave 1
                case 102: SetMap(a, 81, 96, 44); break; // Soulcaster Cave 2
                case 103: SetMap(a, 32, 30, 45); break; // Soulcaster Cave 3
            }
        }

        // rows, columns and tileset of a blank map: no background, ground objects, foreground or upper floor
        public void SetMap(int a, int rows, int columns, int tileset)
        {
            // Rows become the height and columns the width. The grids are indexed [row, column],
            // that is [y, x], which matches map[...][testy, testx] in ACheckForEvent. For map 2,
            // with 168 rows and 161 columns, y runs 0..167 and x runs 0..160.
            mapheight[a] = rows;
            mapwidth[a] = columns;
            tilemap[a] = tileset;
            background[a] = 99;
            groundobjects[a] = 999;
            tileforeground[a] = 999;
            tileupper[a] = 999;
            // All four layers share the same rows × columns, so a cell that is valid in one layer
            // is valid in all of them. New int arrays start with every cell at zero.
            map[a] = new int[rows, columns];
            groundobjectmap[a] = new int[rows, columns];
            foregroundmap[a] = new int[rows, columns];
            uppermap[a] = new int[rows, columns];
        }
    }
}
