using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Cthulhu_Saves_the_World
{
    partial class Obstructions
    {
        public int[] tilemap;
        public int[][] obstruction;
        public int[][,] map;

        // 99: the map uses Dungeon1's obstruction tables. The maps whose overlay the code writes (gates, chests,
        // bridges) read it through table 0, where an overlay value is its own obstruction type.
        public Obstructions()
        {
            Dungeon1 sizes = new Dungeon1();
            tilemap = new int[Dungeon1.Maps];
            map = new int[Dungeon1.Maps][,];
            // Table 0 maps each overlay value 0 to 9 to the obstruction type of the same number,
            // and it is the only table this class builds.
            obstruction = new int[][] { new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 } };
            for (int m = 0; m < Dungeon1.Maps; m++)
            {
                // Each overlay is sized from Dungeon1 and indexed [row, column], so every cell
                // lines up with the same cell of that map.
                map[m] = new int[sizes.mapheight[m], sizes.mapwidth[m]];
                switch (m)
                {
                    case 2:
                    case 18:
                    case 21:
                    case 24:
                    case 73:
                    case 74:
                    case 94:
                    case 101:
                        tilemap[m] = 0;
                        break;
                    default:
                        tilemap[m] = 99;
                        break;
                }
            }
        }
    }
}
