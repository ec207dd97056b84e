/*
 * Returns combat state to a baseline. For each of the four party slots it clears regeneration,
 * ailments and personal effects, sets the five Kaja stat fields to 1, reapplies equipment effects
 * and grants effect 5025 if any party member has that passive. It then resets all twelve monster
 * slots and clears the battle's flags and power counters.
 */
#region Section: Using Statements

using System.IO.IsolatedStorage;
using System.IO.Compression;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;

#endregion

namespace Cthulhu_Saves_the_World
{
    public partial class Game1 : Game
    {
        public void ResetBattleStuff() 
        {
            int a;

            for (a = 0; a < 4; a++) 
            {

                // Each party slot holds an index into myChar, so every write here changes the
                // character in that slot.
                myChar[myQuest.party[a]].MPRegenerate = 0;
                myChar[myQuest.party[a]].Regenerate = 0;
                // The Kaja fields reset to 1, not 0 like the other counters here.
                myChar[myQuest.party[a]].StrKaja = 1;
                myChar[myQuest.party[a]].MagKaja = 1;
                myChar[myQuest.party[a]].AgiKaja = 1;
                myChar[myQuest.party[a]].DefKaja = 1;
                myChar[myQuest.party[a]].MDefKaja = 1;
                myChar[myQuest.party[a]].PersonalEffect[0] = 0;
                myChar[myQuest.party[a]].Poison = 0;
                myChar[myQuest.party[a]].Stun = 0;
                myChar[myQuest.party[a]].Sleep = 0;
                myChar[myQuest.party[a]].Seal = 0;
                myChar[myQuest.party[a]].Curse = 0;

                // This check runs before the loop below zeroes PersonalEffect entries 0 to 49.
                if (myChar[myQuest.party[a]].HasIndividualEffect(5024)) 
                {
                    myChar[myQuest.party[a]].Regenerate = 30;
                }

                for (int iii = 0; iii < 50; iii++) 
                {
                    myChar[myQuest.party[a]].PersonalEffect[iii] = 0;
                }


                myChar[myQuest.party[a]].InsanityBoost = 0;

                // Game mode 5 calls EquipmentEffect with true; every other mode calls it with
                // false.
                if (mySys.gamemode == 5)
                {
                    myChar[myQuest.party[a]].EquipmentEffect(true);
                } else { myChar[myQuest.party[a]].EquipmentEffect(false);  }
                
                // All four slots are scanned, so if two members hold passive 5025, each member
                // gets two AddPersonalEffect(5025) calls.
                for (int iii =0; iii < 4; iii++) 
                {
                    if(myChar[myQuest.party[iii]].HasPassive(5025) == true) 
                    {
                        myChar[myQuest.party[a]].AddPersonalEffect(5025);
                    }
                   
                }


            }

            // All twelve monster slots are reset, whether or not a monster fills them.
            for (a = 0; a < 12; a++) 
            {
                myMonster[a].Regenerate = 0;
                myMonster[a].StrKaja = 1;
                myMonster[a].MagKaja = 1;
                myMonster[a].AgiKaja = 1;
                myMonster[a].DefKaja = 1;
                myMonster[a].MDefKaja = 1;
                myMonster[a].ClearAllPersonalEffect();
                myMonster[a].Cure();

                
            }
            // Battle-wide flags and power counters are cleared so none of them carry into the next
            // fight.
            myBattle.SirensCall = false;
            myBattle.KeepFighting = false;
            myBattle.apocalypsepower = 0;
            myBattle.callkrakenpower = 0;
            myBattle.combomasterpower = 0;
            myBattle.nukepower = 0;
            myBattle.protector = 0;
            myBattle.rainoffirepower = 0;
            myBattle.callangrybreeze = 0;
            myBattle.callbats =0;
            myBattle.callmawfish = 0;
            myBattle.callmysticflower = 0;
            myBattle.callwolves = 0;
            myBattle.boo = false;
         }
    }
}
