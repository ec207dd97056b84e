/*
 * Holds one credits entry: a name, an x and y position and a type number.
 */
namespace Cthulhu_Saves_the_World
{
    class Credits
    {
        public string name = "";
        public int xcor;
        public int ycor;
        public int type;
    }
}
