/*
 * Checks whether a character holds an ability id in any of its spell, tech or unite effect slots.
 * It also starts the map-switch visual effect and turns a fixed set of tile animation entries on
 * or off. These members share only Game1's state: myChar, mySys and myDungeon.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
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
        /// Returns true if which appears in any of the first 50 slots of theChar's three effect
        /// arrays; theChar must index into myChar, and each array needs at least 50 entries.
        /// </summary>
        public bool HasAbility(int theChar, int which)
        {
            // searches all slots of effect arrays looking for ability
            
            bool temp = false;
            // The loop has no break, so all 150 checks run even after a match, and repeated
            // matches just set temp again.
            for (int i = 0; i < 50; i++)
            {
                if (myChar[theChar].SpellEffect[i] == which)
                {
                    temp = true;
                }

                if (myChar[theChar].TechEffect[i] == which)
                {
                    temp = true;
                }

                if (myChar[theChar].UniteEffect[i] == which)
                {
                    temp = true;
                }
            }
            return temp;
        }

        public void AnimateSwitchMap()
        {
            // animate changing maps
            
            mySys.VisualEffect = 1;
            // The counter is reset so the effect starts from zero, and canMove is cleared; nothing
            // here sets it back.
            mySys.VisualEffectCount = 0;
            mySys.canMove = false;
        }

        /// <summary>
        /// Writes to fixed indices in myDungeon.animated[26]: nonzero values when isOn is true, 0
        /// when false.
        /// </summary>
        public void ConveyerBeltAnimation(bool isOn)
        {
            // set up animation for conveyor belts

            if (isOn)
            {
                // Two entries get 2 and the rest get 1; index 1558 is written twice with the same
                // value.
                myDungeon.animated[26][49] = 2;
                myDungeon.animated[26][99] = 2;
                myDungeon.animated[26][69] = 1;
                myDungeon.animated[26][79] = 1;
                myDungeon.animated[26][1558] = 1;
                myDungeon.animated[26][1578] = 1;
                myDungeon.animated[26][1598] = 1;
                myDungeon.animated[26][1606] = 1;
                myDungeon.animated[26][59] = 1;
                myDungeon.animated[26][1548] = 1;
                myDungeon.animated[26][1556] = 1;
                myDungeon.animated[26][1558] = 1;
                myDungeon.animated[26][1568] = 1;
            }
            else
            {
                // This branch lists the same indices as the on branch, so calling with false
                // zeroes every entry that calling with true set.
                myDungeon.animated[26][49] = 0;
                myDungeon.animated[26][99] = 0;
                myDungeon.animated[26][69] = 0;
                myDungeon.animated[26][79] = 0;
                myDungeon.animated[26][1558] = 0;
                myDungeon.animated[26][1578] = 0;
                myDungeon.animated[26][1598] = 0;
                myDungeon.animated[26][1606] = 0;
                myDungeon.animated[26][59] = 0;
                myDungeon.animated[26][1548] = 0;
                myDungeon.animated[26][1556] = 0;
                myDungeon.animated[26][1558] = 0;
                myDungeon.animated[26][1568] = 0;
            }
        }
    }
}
