/*
 * Holds the integer layer data that this partial class shares. Public arrays hold one value or one
 * two-dimensional grid per index, and two private fields hold single width and height values.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Storage;

namespace Cthulhu_Saves_the_World
{
    partial class Dungeon1
    {
        public int[] tilemap;
        public int[] tileforeground;

        public int[] tileupper;
        public int[] mapwidth;
        public int[] mapheight;

        

        
        public int[] background;
        public int[] groundobjects;
        public int[][] obstruction;        
        public int[][] animated;        
        /// <summary>
        /// Each index holds its own rectangular grid, so grids may differ in size.
        /// </summary>
        public int[][,] groundobjectmap;        
        public int[][,] foregroundmap;
        public int[][,] uppermap;
        public int[][,] map;

        /// <summary>
        /// These are separate from the public mapwidth and mapheight arrays, despite the similar
        /// names.
        /// </summary>
        private int mapWidth;
        private int mapHeight;
    }
}
