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
        static int TileWidth = 48;
        static int TileHeight = 48;
        public void SetDungeon(int a)
        {
            switch (a)
            {
                case 0:
                    break;
            }
        }
    }
}
