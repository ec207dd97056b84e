/*
 * Sets a lost battle back to its starting state for a retry, and adds monsters to a battle.
 * RetryBattle spends a OneUp, refills the party and every named monster, restores potions and MP
 * from values kept on myBattle, resets the round counters and rebuilds the opening text.
 * AddMonster takes the next monster slot only while both the size budget and the count limit allow
 * it, and the AddMonsters overloads call it a fixed or random number of times. LetsRandom picks an
 * index that differs from the previous pick, or cycles through indices in test mode.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
#endregion

namespace Cthulhu_Saves_the_World
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        public void RetryBattle()
        {
            
            // OneUp is decremented here with no check of its value.
            myQuest.OneUp--;
            ResetBattleStuff();
            // Potions and MP come from values stored on myBattle, not from what is left after the
            // failed attempt.
            myQuest.healthpotion = myBattle.starthealpotions;
            mySys.newSong = myBattle.song;
            for (int a = 0; a < 4; a++)
            {
                // Party position a lines up with startingMP[a].
                if (myQuest.party[a] != 49)
                {
                    myChar[myQuest.party[a]].GainHP(99999);
                    myChar[myQuest.party[a]].MP = myBattle.startingMP[a];
                }
            }
            for (int a = 0; a < 12; a++)
            {
                // An empty name marks an unused slot, and all 12 slots are checked.
                if (myMonster[a].name != "")
                {
                    myMonster[a].GainHP(999999);
                    // Resetting livingstatus and both dying values lets monsters killed in the
                    // failed attempt fight again.
                    myMonster[a].livingstatus = 1;
                    myMonster[a].dyingtint = 255;
                    myMonster[a].dyingfade = 255;
                }
            }
            mySys.modeint = 0;
            mySys.round = 1;
            mySys.page = 999999;
            mySys.combo = 0;
            mySys.escaped = false;

            string[] beginText = new string[12];
            int howmany = 0;
            for (int a = 0; a < 12; a++)
            {
                beginText[a] = "";
            }
            for (int a = 0; a < 10; a++)
            {
                if (myMonster[a].name != "")
                {
                    beginText[howmany] = myMonster[a].A + " approaches!";
                    howmany++;
                }
            }
            bool curseequipped = false;
            for (int a = 0; a < 4; a++)
            {
                if (myChar[myQuest.party[a]].WeaponNumber == 13)
                {
                    curseequipped = true;
                }
            }
            if (curseequipped)
            {
                beginText[howmany] = "The Curse Sword glows eerily. All enemies are insane!";
                howmany++;
                for (int a = 0; a < 12; a++)
                {
                    if (myMonster[a].name != "")
                    {
                        myMonster[a].sanity = false;
                    }
                }
            }


            // Eleven lines are passed after the empty first argument, so beginText[11] is never
            // shown.
            myTextBox.Change("",
                beginText[0],
                beginText[1],
                beginText[2],
                beginText[3],
                beginText[4],
                beginText[5],
                beginText[6],
                beginText[7],
                beginText[8],
                beginText[9],
                beginText[10]);
            FitBoxReal();
            myTextBox.name = "";

        }

        public void AddMonsters(int whichmonster, int howmany)
        {
            for (int a = 0; a < howmany; a++)
            {
                AddMonster(whichmonster);
            }
        }

        public void AddMonsters(int whichmonster, int minimum, int maximum)
        {
            // Random.Next excludes its upper bound, so the +1 makes maximum reachable. A minimum
            // of 2 and a maximum of 4 give 2, 3 or 4.
            int count = rand.Next(minimum, maximum + 1);
            for (int a = 0; a < count; a++)
            {
                AddMonster(whichmonster);
            }
        }

        public void AddMonster(int whichmonster)
        {
            // The size cost depends on the id range. Ids under 1000 cost 2, ids from 1000 to 1999
            // cost 1, ids from 2000 to 2999 cost 4, and all others cost 8.
            int sizereq = 0;
            if (whichmonster < 1000)
            {
                sizereq = 2;
            }
            else if (whichmonster >= 1000 && whichmonster < 2000)
            {
                sizereq = 1;
            }
            else if (whichmonster >= 2000 && whichmonster < 3000)
            {
                sizereq = 4;
            }
            else
            {
                sizereq = 8;
            }
            // A monster that does not fit is dropped silently. With 3 size left, id 2500 (cost 4)
            // is skipped, but a later id 1500 (cost 1) still fits.
            if (sizereq <= mySys.remainingMonsterSize && myBattle.enemycount < mySys.monsterlimit)
            {
                mySys.remainingMonsterSize -= sizereq;
                myBattle.enemycount++;
                myMonster[mySys.currentMonster].CreateMonster(whichmonster);
                mySys.currentMonster++;
            }
        }

        public int LetsRandom(int randnum)
        {
            // The result lies from 0 to randnum-1, and when randnum is not 1 it differs from
            // lastrand.
            int thischar = 0;
            if (randnum != 1)
            {
                bool done = false;
                while (!done)
                {
                    thischar = rand.Next(0, randnum);

                    if (thischar != mySys.lastrand)
                    {
                        done = true;
                    }
                }
            }
            else
            {
                thischar = 0;
            }
            if (mySys.testmonsters)
            {
                // Test mode replaces the random pick with the next index, wrapping around. For
                // example, lastrand 2 with randnum 3 gives 0.
                thischar = mySys.lastrand + 1;
                if (thischar >= randnum)
                {
                    thischar = 0;
                }
            }
            // The pick is stored so that the next call can avoid it or step past it.
            mySys.lastrand = thischar;
            return thischar;
        }
    }
}
