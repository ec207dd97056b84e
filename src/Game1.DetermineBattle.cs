/*
 * Sets up the next battle: its enemies, its background, its music and its rewards, all through
 * state shared on Game1. DetermineBattle first clears myBattle and all twelve myMonster slots. It
 * then reads myQuest's map, floor, position, story and reputation, plus mySys.battle, to pick a
 * background with LoadBattleBG and fill slots with AddMonster and AddMonsters. The lineup is fixed
 * when mySys.battle is nonzero and drawn with LetsRandom when it is zero. The filled slots are
 * then spaced on screen, grouped by DetermineMonsterGroups, scaled by reputation, difficulty and
 * game mode, and summed into experience and gold for myBattle.SetReward. The region tests are
 * separate if statements, and a map switch after them loads some backgrounds again, so the order
 * of the blocks decides what is in place when the method returns.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Net;
using Microsoft.Xna.Framework.Media;

namespace Cthulhu_Saves_the_World
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Takes no arguments. It reads myQuest, mySys, myDungeon, myObstruction and myChar, and
        /// writes into myBattle and myMonster. mySys.battle selects the kind of encounter: zero
        /// means a random draw from a region table, and a nonzero value means a scripted lineup
        /// chosen by that value. Every AddMonster call has to come after the slot reset at the top.
        /// The layout and scaling passes near the end treat every slot with a nonempty name as a
        /// combatant, and the reward pass sums all twelve slots.
        /// </summary>
        public void DetermineBattle()
        {
            int a = 0;
            int b = 0;

                        // Done before any myBattle field is written below, so escapeable,
                        // starthealpotions, song and startingMP are set on the freshly reset
                        // battle record rather than before the reset.
                        myBattle.Reset();

                        int c = 0;
            int d = 0;

                        // All twelve slots are reset, not only the ones the previous fight used.
                        // Every pass later in this method loops over indices 0 through 11, so a
                        // stale slot with a name would be laid out, scaled and rewarded along with
                        // the new lineup.
                        for (d = 0; d < 12; d++)
                myMonster[d].Reset();

            
                        // A nonzero mySys.battle marks a scripted encounter and makes it
                        // unescapeable here. The end of the method assigns escapeable again: false
                        // for scripted fights and true for random ones. That later assignment is
                        // the one in effect when the method returns.
                        if (mySys.battle != 0)
            {
                myBattle.escapeable = false;
            }


            
                        // Copies the potion count at the moment the battle is set up. Nothing
                        // later in this method changes it, so it records the value from before any
                        // turn is taken.
                        myBattle.starthealpotions = myQuest.healthpotion;

            
                        // newSong and myBattle.song come from different sources. newSong becomes
                        // the general battle song, while myBattle.song records whatever was
                        // current before the switch. Scripted branches below overwrite both with
                        // one value: 11 for most bosses, 13 on maps 69 and 95–99, 18 on map 92.
                        mySys.newSong = mySys.battlesong;
            myBattle.song = mySys.currentsong;
            // These three counters start each battle at 10, 10 and 0. Several random cases lower
            // monsterlimit to 3, 4 or 5 just before their adds, so the new limit is in place when
            // those calls run. The testing block near the end resets the same three values before
            // adding its single monster.
            mySys.monsterlimit = 10;
            mySys.remainingMonsterSize = 10;
            mySys.currentMonster = 0;

            
                        // Each of the four party slots holds an index into myChar. A slot holding
                        // 49 is not looked up and records a starting MP of 0. Any other index
                        // copies that character's MP at this moment. For example, a party of 0, 2,
                        // 5, 49 stores three MP values and a trailing 0.
                        for (d = 0; d < 4; d++)
            {
                if (myQuest.party[d] != 49)
                    myBattle.startingMP[d] = myChar[myQuest.party[d]].MP;
                else
                    myBattle.startingMP[d] = 0;
            }

            
                        // b is the tile value at the party's position. myDungeon.map is indexed by
                        // map number first, then by the two coordinates. Only the map 1 and maps
                        // 3–8 background choices read it, and only on floor 0.
                        b = myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]];

            
                        // Map 1 and maps 3–8 share one encounter table and differ only in
                        // background. Map 1 uses 8 or 12, maps 3–8 use 11 or 10, and on floor 0
                        // the tile value b decides between each pair. The background is loaded
                        // before the scripted check, so scripted fights here use it too, except
                        // case 3, which loads again.
                        if (myQuest.map == 1 || (myQuest.map >= 3 && myQuest.map <= 8))
            {
                if (myQuest.map == 1)
                {
                    switch (myQuest.floor)
                    {
                        case 0:
                            // On floor 0 of map 1, background 8 is used when b is one of the
                            // fifteen listed values. Every other tile value, and every floor other
                            // than 0, takes background 12.
                            switch (b)
                            {
                                case 3:
                                case 13:
                                case 302:
                                case 315:
                                case 325:
                                case 331:
                                case 363:
                                case 672:
                                case 678:
                                case 781:
                                case 782:
                                case 783:
                                case 791:
                                case 792:
                                case 793:
                                    LoadBattleBG(8);
                                    break;
                                default:
                                    LoadBattleBG(12);
                                    break;
                            }
                            break;
                        default:
                            LoadBattleBG(12);
                            break;
                    }
                }
                else
                {
                    switch (myQuest.floor)
                    {
                        case 0:
                            // On floor 0 of maps 3–8, the eleven listed tile values choose
                            // background 11. All other tiles and floors use 10.
                            switch (b)
                            {
                                case 59:
                                case 150:
                                case 162:
                                case 301:
                                case 311:
                                case 321:
                                case 323:
                                case 824:
                                case 825:
                                case 835:
                                case 845:
                                    LoadBattleBG(11);
                                    break;
                                default:
                                    LoadBattleBG(10);
                                    break;
                            }
                            break;
                        default:
                            LoadBattleBG(10);
                            break;
                    }
                }
                                // The scripted lineups here are keyed by mySys.battle values 1, 2,
                                // 3, 17 and 18. Any other nonzero value matches no case, so this
                                // block adds no monsters for it.
                                if (mySys.battle != 0)
                {
                    switch (mySys.battle)
                    {
                        case 1:
                            // Two-argument AddMonsters calls pass a monster id and one more value,
                            // while AddMonster takes only the id. The battle keeps the battle song
                            // chosen at the top, because this case changes no music.
                            AddMonsters(1022, 2);
                                                        break;
                        case 2:
                            AddMonsters(121, 1);
                            AddMonsters(120, 1);
                            AddMonsters(122, 1);
                            // Case 2 sets both the pending song and myBattle.song to 11. This
                            // replaces the general battle song chosen at the top and the previous
                            // song recorded there.
                            mySys.newSong = 11;
                            myBattle.song = 11;
                            break;
                        case 3:
                            // Case 3 calls LoadBattleBG(12) after the floor-and-tile call above.
                            // Background 12 is therefore the last one loaded for this fight,
                            // whatever the tile or floor.
                            LoadBattleBG(12);
                            AddMonsters(2000, 1);
                            mySys.newSong = 11;
                            myBattle.song = 11;
                            break;
                        case 17:
                            AddMonsters(120, 1);
                            AddMonsters(122, 1);
                            break;
                        case 18:
                            // Case 18 adds a single monster with AddMonster and leaves the music
                            // as chosen at the top.
                            AddMonster(2130);
                            break;
                    }
                }
                else
                {
                                        // Random fights pick one of two tables by the reputation
                                        // value at index mySys.whichreputation. A value of 16 or
                                        // more picks this table, and 15 or less the next. Each
                                        // table has case labels 0 through 7, matching the bound 8
                                        // passed to LetsRandom. A return outside that range would
                                        // match no case and add nothing.
                                        if (myQuest.reputation[mySys.whichreputation] >= 16)
                    {
                        switch (LetsRandom(8))
                        {
                                                        case 0:
                                // The three-argument form of AddMonsters is used throughout the
                                // random tables. In every call the second value is not larger than
                                // the third, as with 2 and 4 here.
                                AddMonsters(1000, 2, 4);
                                break;
                                                        case 1:
                                AddMonsters(1000, 1, 2);
                                AddMonsters(81, 1, 2);
                                break;
                                                        case 2:
                                AddMonsters(2, 2);
                                AddMonsters(0, 1);
                                break;
                                                        case 3:
                                AddMonsters(2, 1);
                                AddMonsters(6, 1);
                                AddMonsters(0, 1);
                                break;
                            case 4:
                                AddMonsters(94, 1);
                                AddMonsters(0, 1);
                                AddMonsters(4, 1);
                                break;
                            case 5:
                                // Case 5 sets monsterlimit to 4 before either add runs. The limit
                                // then stays 4 for the rest of this method, because nothing below
                                // resets it unless the testing block runs.
                                mySys.monsterlimit = 4;
                                AddMonsters(81, 1, 2);
                                AddMonsters(94, 2, 3);
                                break;
                            case 6:
                                mySys.monsterlimit = 3;
                                AddMonsters(1000, 1, 2);
                                AddMonsters(6, 1);
                                break;
                            case 7:
                                AddMonsters(4, 2);
                                AddMonsters(6, 1);
                                break;
                        }
                    }
                    else
                    {
                        // The table used when reputation is below 16 also has eight lineups. Cases
                        // 0, 4 and 6 set monsterlimit first, to 5, 4 and 4, and each does so
                        // before its adds.
                        switch (LetsRandom(8))
                        {
                                                        case 0:
                                mySys.monsterlimit = 5;
                                AddMonsters(1000, 3, 4);
                                AddMonsters(2, 3);
                                break;
                            case 1:
                                // Case 1 calls AddMonsters for id 1000 both before and after id 8.
                                // The two calls are separate adds, placed on either side of
                                // monster 8 in the add order.
                                AddMonsters(1000, 1);
                                AddMonsters(8, 1);
                                AddMonsters(1000, 1);
                                break;
                            case 2:
                                AddMonsters(9, 1);
                                AddMonsters(4, 2);
                                break;
                            case 3:
                                AddMonsters(6, 2);
                                AddMonsters(9, 1);
                                break;
                            case 4:
                                mySys.monsterlimit = 4;
                                AddMonsters(94, 1, 3);
                                AddMonsters(0, 1, 3);
                                AddMonsters(6, 2);
                                break;
                            case 5:
                                AddMonsters(4, 1);
                                AddMonsters(8, 1);
                                AddMonsters(2, 1);
                                break;
                            case 6:
                                mySys.monsterlimit = 4;
                                AddMonsters(0, 2, 3);
                                AddMonsters(9, 1);
                                AddMonsters(4, 1);
                                break;
                            case 7:
                                AddMonsters(9, 3);
                                break;
                        }
                    }
                }
            }
                                                   
            // Maps 44 and 45 only have a scripted fight, keyed by battle value 24, with background
            // 43 and monster 3010. With any other battle value, including 0, this block loads no
            // background and adds no monster.
            if (myQuest.map == 44 || myQuest.map == 45)
            {
                if (mySys.battle == 24)
                {
                    LoadBattleBG(43);
                    AddMonster(3010);
                }
            }
            
                        // Maps 2 and 94 read the obstruction layer at the party's position rather
                        // than the tile map. obs chooses the background and the set of tables, and
                        // myQuest.story chooses the tier within that set.
                        if (myQuest.map == 2 || myQuest.map == 94)
            {
                int obs = myObstruction.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]];

                                // Battle value 24 skips both obs and story on these maps and
                                // always uses background 0 with monster 0. Any other nonzero
                                // battle value falls into the random branch below like a battle
                                // value of 0.
                                if (mySys.battle == 24)
                {
                    LoadBattleBG(0);
                    AddMonster(0);
                }
                else
                {
                                        // obs 3 uses background 0. Story thresholds are tested
                                        // from the highest down, and the first one met wins. For
                                        // example, story 60 fails 75 and 65, passes 50, and draws
                                        // from the third table. Story 9 passes none and uses the
                                        // final table.
                                        if (obs == 3)
                    {
                        LoadBattleBG(0);
                        if (myQuest.story >= 75)
                        {
                            // Each tier passes LetsRandom a bound equal to its own number of case
                            // labels. Here that is 4, for cases 0 through 3.
                            switch (LetsRandom(4))
                            {
                                case 0:
                                    AddMonsters(101, 4, 5);
                                    AddMonsters(80, 1);
                                    break;
                                case 1:
                                    AddMonsters(74, 2, 3);
                                    AddMonsters(80, 1, 2);
                                    break;
                                case 2:
                                    AddMonsters(62, 3);
                                    AddMonsters(101, 2);
                                    break;
                                case 3:
                                    AddMonsters(74, 4, 5);
                                    break;
                            }
                        }
                        else if (myQuest.story >= 65)
                        {
                            switch (LetsRandom(4))
                            {
                                case 0:
                                    // Story 65 to 74 on obs 3. Case 1 places id 1013 on both sides
                                    // of id 35 through two separate calls.
                                    AddMonsters(1013, 5, 7);
                                    break;
                                case 1:
                                    AddMonsters(1013, 1, 2);
                                    AddMonsters(35, 2, 3);
                                    AddMonsters(1013, 1, 2);
                                    break;
                                case 2:
                                    AddMonsters(35, 2, 3);
                                    AddMonsters(60, 2, 3);
                                    break;
                                case 3:
                                    AddMonsters(60, 5);
                                    break;
                            }
                        }
                        else if (myQuest.story >= 50)
                        {
                            switch (LetsRandom(4))
                            {
                                case 0:
                                    AddMonsters(37, 2, 3);
                                    AddMonsters(33, 1, 2);
                                    AddMonsters(15, 2);
                                    break;
                                case 1:
                                    AddMonsters(33, 2);
                                    AddMonsters(37, 3);
                                    break;
                                case 2:
                                    AddMonsters(37, 4, 5);
                                    break;
                                case 3:
                                    AddMonsters(15, 2, 3);
                                    AddMonsters(33, 2, 3);
                                    break;
                            }
                        }
                        else if (myQuest.story >= 25)
                        {
                            // This tier has only three lineups, so the bound drops to 3.
                            switch (LetsRandom(3))
                            {
                                case 0:
                                    AddMonsters(89, 4, 5);
                                    break;
                                case 1:
                                    AddMonsters(1010, 1, 2);
                                    AddMonsters(1005, 3);
                                    AddMonsters(1010, 1, 2);
                                    break;
                                case 2:
                                    AddMonsters(89, 2, 3);
                                    AddMonsters(1005, 2, 3);
                                    break;
                            }
                        }
                        else if (myQuest.story >= 10)
                        {
                            switch (LetsRandom(4))
                            {
                                case 0:
                                    AddMonsters(1031, 2, 3);
                                    AddMonsters(95, 2, 3);
                                    break;
                                case 1:
                                    AddMonsters(1031, 5, 7);
                                    break;
                                case 2:
                                    AddMonsters(1033, 2, 3);
                                    AddMonsters(1031, 2, 3);
                                    break;
                                case 3:
                                    AddMonsters(83, 3);
                                    AddMonsters(1031, 2, 3);
                                    break;
                            }
                        }
                        else
                        {
                            // Below story 10 on obs 3 there are five lineups. Case 3 lowers
                            // monsterlimit to 4 before its three adds.
                            switch (LetsRandom(5))
                            {
                                case 0:
                                    AddMonsters(1002, 2, 4);
                                    break;
                                case 1:
                                    AddMonsters(81, 2);
                                    AddMonsters(88, 2);
                                    break;
                                case 2:
                                    AddMonsters(1002, 2);
                                    AddMonsters(1036, 1, 2);
                                    break;
                                case 3:
                                    mySys.monsterlimit = 4;
                                    AddMonsters(1002, 1, 2);
                                    AddMonsters(81, 1, 2);
                                    AddMonsters(1036, 2);
                                    break;
                                case 4:
                                    AddMonsters(1036, 3);
                                    break;
                            }
                        }
                    }
                    else if (obs == 8)
                    {
                        // obs 8 uses background 3. Its story thresholds are the same 75, 65, 50,
                        // 25 and 10 as obs 3, but each tier has its own lineups.
                        LoadBattleBG(3);
                        if (myQuest.story >= 75)
                        {
                            switch (LetsRandom(4))
                            {
                                case 0:
                                    AddMonsters(110, 5);
                                    break;
                                case 1:
                                    AddMonsters(64, 2, 3);
                                    AddMonsters(58, 3);
                                    break;
                                case 2:
                                    AddMonsters(110, 2);
                                    AddMonsters(80, 2);
                                    break;
                                case 3:
                                    AddMonsters(80, 3);
                                    AddMonsters(64, 2);
                                    break;
                            }
                        }
                        else if (myQuest.story >= 65)
                        {
                            switch (LetsRandom(4))
                            {
                                case 0:
                                    AddMonsters(57, 3, 5);
                                    break;
                                case 1:
                                    AddMonsters(57, 2, 3);
                                    AddMonsters(117, 2, 3);
                                    break;
                                case 2:
                                    AddMonsters(35, 4, 5);
                                    break;
                                case 3:
                                    AddMonsters(117, 2, 3);
                                    AddMonsters(35, 2, 3);
                                    break;
                            }
                        }
                        else if (myQuest.story >= 50)
                        {
                            switch (LetsRandom(3))
                            {
                                case 0:
                                    AddMonsters(37, 2, 3);
                                    AddMonsters(108, 2);
                                    break;
                                case 1:
                                    AddMonsters(106, 3);
                                    AddMonsters(108, 1);
                                    break;
                                case 2:
                                    AddMonsters(108, 3);
                                    AddMonsters(37, 1);
                                    break;
                            }
                        }
                        else if (myQuest.story >= 25)
                        {
                            // Story 25 to 49 on obs 8 has five lineups, drawn with LetsRandom(5).
                            switch (LetsRandom(5))
                            {
                                case 0:
                                    AddMonsters(1, 2);
                                    AddMonsters(91, 1);
                                    AddMonsters(13, 2);
                                    break;
                                case 1:
                                    AddMonsters(13, 5);
                                    break;
                                case 2:
                                    AddMonsters(91, 3);
                                    AddMonsters(1, 2);
                                    break;
                                case 3:
                                    AddMonsters(91, 2);
                                    AddMonsters(13, 3);
                                    break;
                                case 4:
                                    AddMonsters(89, 2, 3);
                                    AddMonsters(91, 3);
                                    break;
                            }
                        }
                        else if (myQuest.story >= 10)
                        {
                            switch (LetsRandom(3))
                            {
                                case 0:
                                    AddMonsters(1033, 4, 6);
                                    break;
                                case 1:
                                    AddMonsters(1033, 3);
                                    AddMonsters(85, 2);
                                    break;
                                case 2:
                                    AddMonsters(86, 2, 3);
                                    AddMonsters(85, 2, 3);
                                    break;
                            }
                        }
                        else
                        {
                            switch (LetsRandom(4))
                            {
                                case 0:
                                    AddMonsters(1033, 1, 3);
                                    AddMonsters(88, 2);
                                    break;
                                case 1:
                                    AddMonsters(1033, 2, 4);
                                    break;
                                case 2:
                                    AddMonsters(105, 3, 4);
                                    break;
                                case 3:
                                    AddMonsters(105, 2);
                                    AddMonsters(1036, 2);
                                    break;
                            }
                        }
                    }
                    else if (obs == 6)
                    {
                        // obs 6 uses background 4. This set has no story-10 tier, so story 10
                        // through 24 goes straight to the final table along with stories below 10.
                        LoadBattleBG(4);
                        if (myQuest.story >= 75)
                        {
                            // At story 75 or more on obs 6 there is no random draw: the only call
                            // is AddMonsters(115, 1).
                            AddMonsters(115, 1);
                        }
                        else if (myQuest.story >= 65)
                        {
                            switch (LetsRandom(4))
                            {
                                case 0:
                                    AddMonsters(1023, 5, 6);
                                    break;
                                case 1:
                                    AddMonsters(1023, 2, 3);
                                    AddMonsters(117, 2);
                                    AddMonsters(1013, 1, 2);
                                    break;
                                case 2:
                                    AddMonsters(1013, 1, 3);
                                    AddMonsters(117, 1, 3);
                                    AddMonsters(1013, 1, 3);
                                    break;
                                case 3:
                                    AddMonsters(1023, 3, 4);
                                    AddMonsters(1013, 3, 4);
                                    break;
                            }
                        }
                        else if (myQuest.story >= 50)
                        {
                            switch (LetsRandom(4))
                            {
                                case 0:
                                    AddMonsters(1016, 7, 9);
                                    break;
                                case 1:
                                    AddMonsters(1016, 3, 4);
                                    AddMonsters(1007, 2, 3);
                                    break;
                                case 2:
                                    AddMonsters(15, 2, 3);
                                    AddMonsters(45, 3);
                                    break;
                                case 3:
                                    AddMonsters(1016, 2, 3);
                                    AddMonsters(45, 2);
                                    AddMonsters(1007, 1, 2);
                                    break;
                            }
                        }
                        else if (myQuest.story >= 25)
                        {
                            switch (LetsRandom(3))
                            {
                                case 0:
                                    AddMonsters(1010, 2, 3);
                                    AddMonsters(102, 3);
                                    break;
                                case 1:
                                    AddMonsters(1005, 3, 4);
                                    AddMonsters(1010, 3, 4);
                                    break;
                                case 2:
                                    AddMonsters(102, 2, 3);
                                    AddMonsters(1005, 2, 3);
                                    break;
                            }
                        }
                        else
                        {
                            switch (LetsRandom(4))
                            {
                                case 0:
                                    AddMonsters(1033, 5, 7);
                                    break;
                                case 1:
                                    AddMonsters(83, 2, 3);
                                    AddMonsters(95, 2, 3);
                                    break;
                                case 2:
                                    AddMonsters(1033, 2, 3);
                                    AddMonsters(95, 2, 3);
                                    break;
                                case 3:
                                    AddMonsters(83, 3);
                                    AddMonsters(1033, 3);
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Any obs value other than 3, 8 and 6 lands here, including 0. obs 5
                        // changes only the background, to 8, and every other value gets 2. The
                        // tables below are shared by all of them.
                        if (obs == 5)
                            LoadBattleBG(8);
                        else
                            LoadBattleBG(2);

                        if (myQuest.story >= 75)
                        {
                            switch (LetsRandom(4))
                            {
                                case 0:
                                    AddMonsters(64, 3);
                                    AddMonsters(62, 2);
                                    break;
                                case 1:
                                    AddMonsters(74, 2);
                                    AddMonsters(62, 3);
                                    break;
                                case 2:
                                    AddMonsters(64, 2, 3);
                                    AddMonsters(110, 3);
                                    break;
                                case 3:
                                    AddMonsters(74, 2, 4);
                                    break;
                            }
                        }
                        else if (myQuest.story >= 65)
                        {
                            switch (LetsRandom(4))
                            {
                                case 0:
                                    AddMonsters(5, 4, 5);
                                    break;
                                case 1:
                                    AddMonsters(35, 2, 3);
                                    AddMonsters(82, 2, 3);
                                    AddMonsters(5, 1);
                                    break;
                                case 2:
                                    AddMonsters(1013, 2, 3);
                                    AddMonsters(82, 1, 2);
                                    AddMonsters(1013, 2, 3);
                                    break;
                                case 3:
                                    AddMonsters(5, 1, 2);
                                    AddMonsters(35, 1, 2);
                                    AddMonsters(82, 1, 2);
                                    AddMonsters(1013, 1);
                                    break;
                            }
                        }
                        else if (myQuest.story >= 50)
                        {
                            switch (LetsRandom(4))
                            {
                                case 0:
                                    AddMonsters(1016, 6, 8);
                                    break;
                                case 1:
                                    AddMonsters(33, 2);
                                    AddMonsters(15, 3);
                                    break;
                                case 2:
                                    AddMonsters(1016, 2, 3);
                                    AddMonsters(33, 3);
                                    break;
                                case 3:
                                    AddMonsters(15, 3);
                                    AddMonsters(1016, 3, 4);
                                    break;
                            }
                        }
                        else if (myQuest.story >= 25)
                        {
                            switch (LetsRandom(4))
                            {
                                case 0:
                                    AddMonsters(1, 2);
                                    AddMonsters(91, 1);
                                    AddMonsters(13, 2);
                                    break;
                                case 1:
                                    AddMonsters(13, 5);
                                    break;
                                case 2:
                                    AddMonsters(91, 3);
                                    AddMonsters(1, 1, 2);
                                    break;
                                case 3:
                                    AddMonsters(91, 2);
                                    AddMonsters(13, 3);
                                    break;
                            }
                        }
                        else if (myQuest.story >= 10)
                        {
                            switch (LetsRandom(3))
                            {
                                case 0:
                                    AddMonsters(1031, 3, 7);
                                    break;
                                case 1:
                                    AddMonsters(95, 3, 4);
                                    break;
                                case 2:
                                    AddMonsters(1031, 2, 3);
                                    AddMonsters(95, 2);
                                    break;
                            }
                        }
                        else
                        {
                            // The lowest tier here has six lineups. Case 1 sets monsterlimit to 3,
                            // and cases 2 and 4 set it to 4, each before adding.
                            switch (LetsRandom(6))
                            {
                                case 0:
                                    AddMonsters(1000, 2, 5);
                                    break;
                                case 1:
                                    mySys.monsterlimit = 3;
                                    AddMonsters(1000, 1, 2);
                                    AddMonsters(81, 1, 2);
                                    break;
                                case 2:
                                    mySys.monsterlimit = 4;
                                    AddMonsters(81, 1, 3);
                                    AddMonsters(0, 1, 2);
                                    break;
                                case 3:
                                    AddMonsters(1000, 2);
                                    AddMonsters(1035, 1, 2);
                                    break;
                                case 4:
                                    mySys.monsterlimit = 4;
                                    AddMonsters(1000, 1, 2);
                                    AddMonsters(0, 1, 2);
                                    AddMonsters(1035, 1, 2);
                                    break;
                                case 5:
                                    AddMonsters(0, 2);
                                    AddMonsters(1035, 2);
                                    break;
                            }
                        }
                    }
                }
            }
                                          
            // Maps 10–13 share one region. Scripted fights load background 13 and random fights
            // load 5. The map switch after all region blocks loads 5 again for maps 10, 11 and 12,
            // including in their scripted fights, while map 13 keeps what this block loaded.
            if (myQuest.map == 10 || myQuest.map == 11 || myQuest.map == 12 || myQuest.map == 13)
            {
                if (mySys.battle != 0)
                {
                    // Outside gamemode 5 the scripted fight adds id 18 and switches to song 11. In
                    // gamemode 5 it adds id 2140 instead and leaves the battle song from the top
                    // in place. Several later regions follow the same two-way split.
                    if (mySys.gamemode != 5)
                    {
                        LoadBattleBG(13);
                        AddMonsters(18, 1);
                        mySys.newSong = 11;
                        myBattle.song = 11;
                    }
                    else
                    {
                        LoadBattleBG(13);
                        AddMonster(2140);
                    }
                }
                else
                {
                    LoadBattleBG(5);
                    
                                        // Reputation 16 or more selects this eight-lineup table,
                                        // and lower values select the one after it. Both are drawn
                                        // with LetsRandom(8).
                                        if (myQuest.reputation[mySys.whichreputation] >= 16)
                    {
                        switch (LetsRandom(8))
                        {
                            case 0:
                                AddMonsters(1002, 3, 4);
                                break;
                            case 1:
                                AddMonsters(1002, 2);
                                AddMonsters(14, 1, 2);
                                break;
                            case 2:
                                AddMonsters(103, 2);
                                AddMonsters(1002, 2);
                                break;
                            case 3:
                                AddMonsters(14, 1, 2);
                                AddMonsters(12, 2);
                                break;
                            case 4:
                                AddMonsters(103, 1);
                                AddMonsters(16, 2);
                                AddMonsters(85, 1);
                                break;
                            case 5:
                                AddMonsters(83, 2);
                                AddMonsters(85, 1);
                                break;
                            case 6:
                                AddMonsters(14, 2);
                                AddMonsters(85, 2);
                                break;
                            case 7:
                                AddMonsters(16, 1);
                                AddMonsters(103, 2, 3);
                                break;
                        }
                    }
                                        else
                    {
                        switch (LetsRandom(8))
                        {
                            case 0:
                                AddMonsters(1002, 3, 4);
                                AddMonsters(14, 1, 2);
                                break;
                            case 1:
                                // Case 1 is the only lineup in this table that lowers
                                // monsterlimit, setting it to 4 before its three adds.
                                mySys.monsterlimit = 4;
                                AddMonsters(14, 1, 2);
                                AddMonsters(12, 1, 2);
                                AddMonsters(10, 2);
                                break;
                            case 2:
                                AddMonsters(103, 2);
                                AddMonsters(83, 2);
                                break;
                            case 3:
                                AddMonsters(83, 2);
                                AddMonsters(16, 2);
                                break;
                            case 4:
                                AddMonsters(10, 2);
                                AddMonsters(16, 1, 3);
                                break;
                            case 5:
                                AddMonsters(10, 1);
                                AddMonsters(12, 2, 3);
                                break;
                            case 6:
                                AddMonsters(83, 2);
                                AddMonsters(85, 2);
                                break;
                            case 7:
                                AddMonsters(103, 1);
                                AddMonsters(17, 1);
                                AddMonsters(85, 1);
                                break;
                        }
                    }
                }
            }
            
                        // Maps 14 and 18–26. This block loads 16 for maps 14, 20, 23 and 26 and 15
                        // for the rest. The map switch near the end runs later and loads 6 for
                        // those same four maps and 7 for the others, so those later calls are the
                        // last ones.
                        if (myQuest.map == 14 || (myQuest.map >= 18 && myQuest.map <= 26))
            {
                if (myQuest.map == 14 || myQuest.map == 20 || myQuest.map == 23 || myQuest.map == 26)
                {
                    LoadBattleBG(16);
                }
                else
                {
                    LoadBattleBG(15);
                }

                if (mySys.battle != 0)
                {
                    if (mySys.gamemode != 5)
                    {
                        // Outside gamemode 5 the scripted lineup is three single adds, with id
                        // 2010 between two id-24 monsters, and the music switches to 11.
                        AddMonster(24);
                        AddMonster(2010);
                        AddMonster(24);
                        mySys.newSong = 11;
                        myBattle.song = 11;
                    }
                    else
                    {
                        // In gamemode 5 the scripted lineup is nine AddMonster calls: four of id
                        // 1004, then id 127, then four more of id 1004. The song is left
                        // unchanged.
                        AddMonster(1004);
                        AddMonster(1004);
                        AddMonster(1004);
                        AddMonster(1004);
                        AddMonster(127);
                        AddMonster(1004);
                        AddMonster(1004);
                        AddMonster(1004);
                        AddMonster(1004);
                    }
                }
                else
                {
                    
                                        // The threshold here is 20 rather than 16. At 20 or more
                                        // the table has eight lineups. Below 20 it has nine, drawn
                                        // with LetsRandom(9).
                                        if (myQuest.reputation[mySys.whichreputation] >= 20)
                    {

                        switch (LetsRandom(8))
                        {
                            case 0:
                                AddMonsters(3, 1, 3);
                                AddMonsters(20, 2);
                                break;
                            case 1:
                                AddMonsters(1004, 4, 5);
                                break;
                            case 2:
                                AddMonsters(23, 2, 3);
                                AddMonsters(24, 1, 2);
                                break;
                            case 3:
                                AddMonsters(20, 1, 2);
                                AddMonster(21);
                                AddMonster(1006);
                                break;
                            case 4:
                                AddMonsters(24, 2);
                                AddMonster(21);
                                break;
                            case 5:
                                AddMonsters(3, 3);
                                AddMonsters(1004, 2);
                                break;
                            case 6:
                                AddMonsters(1006, 4, 5);
                                break;
                            case 7:
                                AddMonsters(1004, 3);
                                AddMonster(1006);
                                break;
                        }
                    }
                                        else
                    {
                        switch (LetsRandom(9))
                        {
                            case 0:
                                AddMonsters(1004, 6, 8);
                                break;
                            case 1:
                                AddMonsters(24, 2);
                                AddMonsters(1008, 4);
                                break;
                            case 2:
                                AddMonsters(21, 3);
                                break;
                            case 3:
                                AddMonsters(1006, 3);
                                AddMonsters(24, 2);
                                break;
                            case 4:
                                AddMonsters(20, 2);
                                AddMonsters(22, 1);
                                AddMonsters(1004, 2);
                                break;
                            case 5:
                                AddMonsters(1006, 2);
                                AddMonster(21);
                                AddMonster(22);
                                AddMonsters(1004, 2);
                                break;
                            case 6:
                                AddMonsters(23, 3);
                                AddMonster(22);
                                AddMonsters(1008, 2);
                                break;
                            case 7:
                                AddMonsters(1004, 2);
                                AddMonsters(24, 2);
                                AddMonsters(1006, 2);
                                break;
                            case 8:
                                AddMonster(1006);
                                AddMonsters(21, 2);
                                AddMonster(1008);
                                break;
                        }
                    }
                }
            }
                               
            // Maps 15, 16, 17, 80 and 81 all load background 17 here. The final map switch reloads
            // maps 15, 16 and 17 with 1, while 80 and 81 keep 17.
            if (myQuest.map == 15 || myQuest.map == 16 || myQuest.map == 17 || myQuest.map == 80 || myQuest.map == 81)
            {
                LoadBattleBG(17);

                if (mySys.battle != 0)
                {

                    if (mySys.gamemode != 5)
                    {
                        // The scripted lineup outside gamemode 5 puts id 2020 between two id-31
                        // adds and switches to song 11. Gamemode 5 adds only id 128.
                        AddMonsters(31, 1);
                        AddMonster(2020);
                        AddMonsters(31, 1);
                        mySys.newSong = 11;
                        myBattle.song = 11;
                    }
                    else
                    {
                        AddMonster(128);
                    }

                }
                else
                {
                                        // This region compares with <= instead of >=. Reputation
                                        // 20 or lower selects this table, and 21 or higher the
                                        // next. For example, 20 lands here and 21 in the else
                                        // branch.
                                        if (myQuest.reputation[mySys.whichreputation] <= 20)
                    {
                        switch (LetsRandom(8))
                        {
                            case 0:
                                AddMonsters(30, 4);
                                AddMonsters(1010, 2);
                                break;
                            case 1:
                                AddMonsters(68, 2);
                                AddMonsters(32, 2);
                                AddMonster(31);
                                break;
                            case 2:
                                AddMonsters(31, 3);
                                AddMonsters(1012, 4);
                                break;
                            case 3:
                                AddMonsters(36, 2, 3);
                                AddMonsters(39, 2);
                                break;
                            case 4:
                                AddMonsters(68, 2, 3);
                                AddMonsters(38, 2);
                                AddMonster(39);
                                break;
                            case 5:
                                AddMonsters(1010, 3);
                                AddMonsters(39, 2);
                                AddMonsters(1010, 3);
                                break;
                            case 6:
                                AddMonsters(38, 2);
                                AddMonsters(34, 2);
                                break;
                            case 7:
                                AddMonsters(32, 1, 2);
                                AddMonsters(99, 2);
                                break;
                        }
                    }
                                        else
                    {
                        switch (LetsRandom(8))
                        {
                            case 0:
                                // At reputation above 20, case 0 draws a single monster type
                                // through AddMonsters(1010, 6, 10). The other seven cases mix two
                                // or three ids.
                                AddMonsters(1010, 6, 10);
                                break;
                            case 1:
                                AddMonsters(68, 4, 5);
                                break;
                            case 2:
                                AddMonsters(31, 2, 3);
                                AddMonsters(1012, 2, 3);
                                break;
                            case 3:
                                AddMonsters(31, 1, 2);
                                AddMonster(34);
                                AddMonsters(30, 2, 3);
                                break;
                            case 4:
                                AddMonsters(1010, 2);
                                AddMonsters(36, 2);
                                AddMonster(32);
                                break;
                            case 5:
                                AddMonsters(1012, 3, 5);
                                AddMonster(38);
                                break;
                            case 6:
                                AddMonsters(1010, 1, 2);
                                AddMonsters(39, 1, 2);
                                AddMonsters(32, 1, 2);
                                break;
                            case 7:
                                AddMonsters(1012, 2);
                                AddMonster(99);
                                AddMonsters(30, 2);
                                break;
                        }
                    }
                }
            }
            
                        // Maps 29–32. Floor is compared against a fixed list of values, some as
                        // large as 565. A listed value loads background 19, and anything else
                        // loads 18. This happens before the scripted check, so scripted fights
                        // here also use it.
                        if (myQuest.map >= 29 && myQuest.map <= 32)
            {
                if (myQuest.floor == 9 || myQuest.floor == 10 || myQuest.floor == 416 || myQuest.floor == 426 || myQuest.floor == 502 || myQuest.floor == 512
                    || myQuest.floor == 532 || myQuest.floor == 542 || myQuest.floor == 543 || myQuest.floor == 545 || myQuest.floor == 564 || myQuest.floor == 565)
                {
                    LoadBattleBG(19);
                }
                else
                {
                    LoadBattleBG(18);
                }


                if (mySys.battle != 0)
                {
                    if (mySys.gamemode != 5)
                    {
                        // The scripted fight adds id 47 with song 11. In gamemode 5 it adds id
                        // 2150 and keeps the song chosen at the top.
                        AddMonster(47);
                        mySys.newSong = 11;
                        myBattle.song = 11;
                    }
                    else
                    {
                        AddMonster(2150);
                    }
                }
                else
                {

                    
                                        // Both tables for maps 29–32 have nine lineups and use
                                        // LetsRandom(9). Reputation 16 or more takes this one.
                                        if (myQuest.reputation[mySys.whichreputation] >= 16)
                    {
                        switch (LetsRandom(9))
                        {
                            case 0:
                                AddMonsters(1015, 6, 8);
                                break;
                            case 1:
                                AddMonsters(41, 4, 5);
                                break;
                            case 2:
                                AddMonsters(42, 2, 3);
                                AddMonsters(40, 2, 3);
                                break;
                            case 3:
                                AddMonsters(106, 2);
                                AddMonster(1014);
                                AddMonsters(40, 1, 2);
                                break;
                            case 4:
                                AddMonsters(41, 2, 3);
                                AddMonsters(44, 2, 3);
                                break;
                            case 5:
                                AddMonsters(106, 2, 3);
                                AddMonsters(45, 2, 3);
                                break;
                            case 6:
                                AddMonsters(46, 2);
                                AddMonster(40);
                                AddMonsters(106, 2);
                                break;
                            case 7:
                                AddMonsters(1015, 3, 4);
                                AddMonsters(42, 2);
                                AddMonster(40);
                                break;
                            case 8:
                                AddMonster(46);
                                AddMonster(45);
                                AddMonsters(1014, 2);
                                AddMonster(41);
                                break;
                        }
                    }
                                        else
                    {
                        switch (LetsRandom(9))
                        {
                            case 0:
                                AddMonsters(1015, 4);
                                AddMonsters(1014, 2);
                                AddMonsters(1015, 4);
                                break;
                            case 1:
                                AddMonsters(41, 2);
                                AddMonsters(1015, 2);
                                AddMonsters(44, 2);
                                break;
                            case 2:
                                AddMonsters(44, 2);
                                AddMonsters(92, 2);
                                break;
                            case 3:
                                AddMonsters(46, 2, 3);
                                AddMonsters(1014, 4);
                                break;
                            case 4:
                                AddMonsters(45, 2);
                                AddMonsters(92, 1);
                                AddMonsters(1015, 4);
                                break;
                            case 5:
                                AddMonster(46);
                                AddMonsters(45, 2);
                                AddMonsters(44, 2);
                                break;
                            case 6:
                                AddMonsters(46, 3);
                                AddMonsters(41, 2);
                                break;
                            case 7:
                                AddMonsters(92, 2);
                                AddMonsters(1014, 2);
                                AddMonsters(106, 2);
                                break;
                            case 8:
                                // Case 8 of the lower-reputation table is the only lineup here
                                // made of a single AddMonster call, with id 43.
                                AddMonster(43);
                                break;
                        }
                    }
                }
            }
            
                        // Maps 33–42. A true chest[0] is tested first and loads background 20
                        // regardless of floor. Otherwise the listed floor values load 21 and all
                        // others load 24.
                        if (myQuest.map >= 33 && myQuest.map <= 42)
            {
                if (myQuest.chest[0])
                {
                    LoadBattleBG(20);
                }
                else if (myQuest.floor == 9 || myQuest.floor == 10 || myQuest.floor == 20 || myQuest.floor == 526 || myQuest.floor == 527
                    || myQuest.floor == 528 || myQuest.floor == 536 || myQuest.floor == 539 || myQuest.floor == 546 || myQuest.floor == 549
                    || myQuest.floor == 559 || myQuest.floor == 566)
                {
                    LoadBattleBG(21);
                }
                else
                {
                    LoadBattleBG(24);
                }


                if (mySys.battle != 0)
                {
                    if (mySys.gamemode != 5)
                    {
                        // The scripted boss here is id 2050 with song 11. Gamemode 5 uses id 2160
                        // and keeps the battle song.
                        AddMonster(2050);
                        mySys.newSong = 11;
                        myBattle.song = 11;
                    }
                    else
                    {
                        AddMonster(2160);
                    }
                }
                else
                {

                                        // At reputation 16 or more this region has ten lineups,
                                        // drawn with LetsRandom(10). The lower table has nine,
                                        // drawn with LetsRandom(9).
                                        if (myQuest.reputation[mySys.whichreputation] >= 16)
                    {
                        switch (LetsRandom(10))
                        {
                            case 0:
                                AddMonsters(1016, 3, 4);
                                AddMonsters(1017, 3, 4);
                                break;
                            case 1:
                                AddMonsters(52, 5);
                                break;
                            case 2:
                                AddMonsters(77, 2, 3);
                                AddMonsters(1023, 2, 3);
                                break;
                            case 3:
                                AddMonsters(1023, 2, 3);
                                AddMonsters(1017, 4);
                                break;
                            case 4:
                                AddMonsters(77, 1, 2);
                                AddMonsters(50, 2);
                                AddMonsters(54, 1, 2);
                                break;
                            case 5:
                                AddMonsters(1016, 1, 3);
                                AddMonsters(77, 2, 3);
                                AddMonsters(1016, 1, 3);
                                break;
                            case 6:
                                AddMonsters(54, 2);
                                AddMonsters(50, 2, 3);
                                break;
                            case 7:
                                AddMonsters(77, 3);
                                AddMonsters(53, 1, 2);
                                break;
                            case 8:
                                AddMonsters(1017, 5, 6);
                                AddMonsters(77, 1);
                                break;
                            case 9:
                                AddMonsters(52, 2, 3);
                                AddMonsters(77, 3);
                                break;
                        }
                    }
                                        else
                    {
                        switch (LetsRandom(9))
                        {
                            case 0:
                                AddMonsters(1017, 10);
                                break;
                            case 1:
                                AddMonsters(1023, 2);
                                AddMonsters(51, 1);
                                AddMonsters(77, 2);
                                break;
                            case 2:
                                AddMonsters(35, 2, 3);
                                AddMonsters(50, 3);
                                break;
                            case 3:
                                AddMonsters(53, 2);
                                AddMonsters(51, 1);
                                AddMonsters(54, 2);
                                break;
                            case 4:
                                AddMonsters(35, 3);
                                AddMonsters(53, 2);
                                break;
                            case 5:
                                AddMonsters(53, 1);
                                AddMonsters(70, 1);
                                AddMonsters(54, 1);
                                AddMonsters(50, 2);
                                break;
                            case 6:
                                AddMonsters(1016, 3);
                                AddMonsters(51, 2);
                                AddMonsters(1016, 3);
                                break;
                            case 7:
                                AddMonsters(70, 2);
                                AddMonsters(77, 2);
                                break;
                            case 8:
                                AddMonsters(1017, 2);
                                AddMonsters(54, 3);
                                AddMonsters(1017, 2);
                                break;
                        }
                    }
                }
            }
                    
                        // Maps 47–51 load background 38 inside the scripted branch, before its
                        // add. Random fights load 23 for the listed floor values and 22 for all
                        // others.
                        if (myQuest.map >= 47 && myQuest.map <= 51)
            {
                if (mySys.battle != 0)
                {
                    if (mySys.gamemode != 5)
                    {
                        LoadBattleBG(38);
                        AddMonster(2040);
                        mySys.newSong = 11;
                        myBattle.song = 11;
                    }
                    else
                    {
                        LoadBattleBG(38);
                        AddMonster(3020);
                    }
                }
                else
                {
                    if (myQuest.floor == 12 || myQuest.floor == 167 || myQuest.floor == 168 || myQuest.floor == 177 || myQuest.floor == 178
                        || myQuest.floor == 187 || myQuest.floor == 188 || myQuest.floor == 191 || myQuest.floor == 192 || myQuest.floor == 361
                        || myQuest.floor == 363 || myQuest.floor == 371 || myQuest.floor == 373 || myQuest.floor == 374 || myQuest.floor == 375)
                    {
                        LoadBattleBG(23);
                    }
                    else
                    {
                        LoadBattleBG(22);
                    }

                    
                                        // The reputation threshold for this region is 23. The
                                        // table at or above it has eight lineups and the one below
                                        // has nine.
                                        if (myQuest.reputation[mySys.whichreputation] >= 23)
                    {
                        switch (LetsRandom(8))
                        {
                            case 0:
                                AddMonsters(1019, 3, 4);
                                AddMonsters(55, 2, 3);
                                break;
                            case 1:
                                AddMonsters(55, 2);
                                AddMonsters(97, 1, 2);
                                AddMonsters(57, 2);
                                break;
                            case 2:
                                AddMonsters(109, 2, 3);
                                AddMonsters(57, 2, 3);
                                break;
                            case 3:
                                AddMonsters(1018, 2);
                                AddMonsters(56, 2);
                                AddMonsters(1019, 2);
                                break;
                            case 4:
                                AddMonsters(57, 2);
                                AddMonsters(97, 3);
                                break;
                            case 5:
                                AddMonsters(109, 2, 3);
                                AddMonsters(55, 2, 3);
                                break;
                            case 6:
                                AddMonsters(109, 5);
                                break;
                            case 7:
                                AddMonsters(110, 1, 2);
                                AddMonsters(56, 1);
                                AddMonsters(1018, 2, 3);
                                break;
                        }
                    }
                                        else
                    {
                        // Case 8 of the lower table is the only one here built from a single
                        // AddMonsters call, AddMonsters(111, 2).
                        switch (LetsRandom(9))
                        {
                            case 0:
                                AddMonsters(110, 3, 4);
                                AddMonsters(109, 2);
                                break;
                            case 1:
                                AddMonsters(1018, 2);
                                AddMonsters(56, 3);
                                AddMonsters(1019, 2);
                                break;
                            case 2:
                                AddMonsters(57, 2);
                                AddMonsters(109, 3);
                                break;
                            case 3:
                                AddMonsters(97, 3);
                                AddMonsters(58, 2);
                                break;
                            case 4:
                                AddMonsters(1018, 2);
                                AddMonsters(110, 3);
                                AddMonsters(97, 1);
                                break;
                            case 5:
                                AddMonsters(57, 2);
                                AddMonsters(111, 1);
                                AddMonsters(57, 2);
                                break;
                            case 6:
                                AddMonsters(55, 2);
                                AddMonsters(111, 1);
                                AddMonsters(58, 1);
                                break;
                            case 7:
                                AddMonsters(1019, 4);
                                AddMonsters(58, 2);
                                break;
                            case 8:
                                AddMonsters(111, 2);
                                break;
                        }
                    }
                }
            }
            
                        // Maps 52–59. Scripted fights load background 28, with id 2030 between two
                        // id-62 adds outside gamemode 5 and id 2170 alone in gamemode 5.
                        if (myQuest.map >= 52 && myQuest.map <= 59)
            {
                if (mySys.battle != 0)
                {
                    if (mySys.gamemode != 5)
                    {
                        LoadBattleBG(28);
                        AddMonster(62);
                        AddMonster(2030);
                        AddMonster(62);
                        mySys.newSong = 11;
                        myBattle.song = 11;
                    }
                    else
                    {
                        LoadBattleBG(28);
                        AddMonster(2170);
                    }
                }
                else
                {
                    // Both branches of the map-58 test load background 26, so map 58 gets the same
                    // background as maps 52–57 and 59.
                    if (myQuest.map == 58)
                    {
                        LoadBattleBG(26);
                    }
                    else
                    {
                        LoadBattleBG(26);
                    }

                    
                                        // Reputation 22 or more selects this nine-lineup table,
                                        // and lower values the next. Both are drawn with
                                        // LetsRandom(9).
                                        if (myQuest.reputation[mySys.whichreputation] >= 22)
                    {
                        switch (LetsRandom(9))
                        {
                            case 0:
                                AddMonsters(72, 5);
                                break;
                            case 1:
                                AddMonsters(1020, 3);
                                AddMonsters(100, 2);
                                break;
                            case 2:
                                AddMonsters(72, 3);
                                AddMonsters(62, 2);
                                break;
                            case 3:
                                AddMonsters(72, 2);
                                AddMonsters(69, 1);
                                break;
                            case 4:
                                AddMonsters(62, 3);
                                AddMonsters(66, 2);
                                break;
                            case 5:
                                AddMonsters(71, 2);
                                AddMonsters(62, 2);
                                AddMonsters(1020, 2);
                                break;
                            case 6:
                                AddMonsters(72, 2, 3);
                                AddMonsters(100, 2, 3);
                                break;
                            case 7:
                                AddMonsters(64, 2, 3);
                                AddMonsters(66, 1, 2);
                                AddMonsters(71, 2);
                                break;
                            case 8:
                                AddMonsters(71, 1, 2);
                                AddMonsters(62, 4);
                                break;
                        }
                    }
                                        else
                    {
                        switch (LetsRandom(9))
                        {
                            case 0:
                                AddMonsters(1020, 6, 8);
                                break;
                            case 1:
                                AddMonsters(64, 3);
                                AddMonsters(66, 2);
                                break;
                            case 2:
                                AddMonsters(71, 2);
                                AddMonsters(75, 2);
                                AddMonsters(64, 1);
                                break;
                            case 3:
                                AddMonsters(72, 2);
                                AddMonsters(66, 3);
                                break;
                            case 4:
                                AddMonsters(69, 2);
                                AddMonsters(71, 2);
                                break;
                            case 5:
                                AddMonsters(64, 4);
                                AddMonsters(100, 1);
                                break;
                            case 6:
                                AddMonsters(75, 3);
                                AddMonsters(62, 2);
                                break;
                            case 7:
                                AddMonsters(66, 2);
                                AddMonsters(69, 1);
                                AddMonsters(64, 2);
                                break;
                            case 8:
                                AddMonsters(75, 1);
                                AddMonsters(1024, 1);
                                AddMonsters(71, 1);
                                break;
                        }
                    }
                }
            }
            
                        // Maps 60–68. Even-numbered maps in the range load background 31 whatever
                        // the floor. Maps 61, 63, 65 and 67 check the floor list, loading 29 for a
                        // listed value and 30 otherwise. This runs before the scripted check, so
                        // scripted fights use the same background.
                        if (myQuest.map >= 60 && myQuest.map <= 68)
            {
                if (myQuest.map == 60 || myQuest.map == 62 || myQuest.map == 64 || myQuest.map == 66 || myQuest.map == 68)
                {
                    LoadBattleBG(31);
                }
                else
                {
                    if (myQuest.floor == 46 || myQuest.floor == 111 || myQuest.floor == 131 || myQuest.floor == 139 || myQuest.floor == 141
                        || myQuest.floor == 142 || myQuest.floor == 143 || myQuest.floor == 144 || myQuest.floor == 145 || myQuest.floor == 146
                        || myQuest.floor == 392 || myQuest.floor == 394 || myQuest.floor == 561 || myQuest.floor == 572 || myQuest.floor == 595
                        || myQuest.floor == 596 || myQuest.floor == 598 || myQuest.floor == 608 || myQuest.floor == 611 || myQuest.floor == 621
                        || myQuest.floor == 631 || myQuest.floor == 651 || myQuest.floor == 669 || myQuest.floor == 677 || myQuest.floor == 679
                        || myQuest.floor == 687 || myQuest.floor == 688 || myQuest.floor == 689 || myQuest.floor == 726 || myQuest.floor == 727
                        || myQuest.floor == 792 || myQuest.floor == 835 || myQuest.floor == 934 || myQuest.floor == 994 || myQuest.floor == 995
                        || myQuest.floor == 998 || myQuest.floor == 1005 || myQuest.floor == 1014)
                    {
                        LoadBattleBG(29);
                    }
                    else
                    {
                        LoadBattleBG(30);
                    }
                }

                // Only battle values 14 and 15 are handled here. Value 14 adds three single
                // monsters and keeps the battle song. Value 15 adds id 2060 and switches to 11.
                // Any other nonzero value adds nothing.
                if (mySys.battle != 0)
                {
                    switch (mySys.battle)
                    {
                        case 14:
                            AddMonster(121);
                            AddMonster(120);
                            AddMonster(122);
                            break;
                        case 15:
                            AddMonster(2060);
                            mySys.newSong = 11;
                            myBattle.song = 11;
                            break;
                    }
                }
                else
                {
                                        // The threshold is 25. At 25 or more LetsRandom(14) draws
                                        // from fourteen lineups. Below 25, LetsRandom(16) draws
                                        // from the same fourteen plus cases 14 and 15, which add
                                        // id 114 or id 116 with a single AddMonsters call each.
                                        if (myQuest.reputation[mySys.whichreputation] >= 25)
                    {
                        switch (LetsRandom(14))
                        {
                            case 0:
                                AddMonsters(1011, 1, 10);
                                break;
                            case 1:
                                AddMonsters(61, 2, 3);
                                AddMonsters(73, 3);
                                break;
                            case 2:
                                AddMonsters(101, 2, 3);
                                AddMonsters(63, 2, 3);
                                break;
                            case 3:
                                AddMonsters(78, 2);
                                AddMonsters(101, 1);
                                AddMonsters(63, 2);
                                break;
                            case 4:
                                AddMonsters(65, 2);
                                AddMonsters(67, 2);
                                AddMonsters(1011, 1);
                                break;
                            case 5:
                                AddMonsters(76, 2);
                                AddMonsters(79, 2);
                                AddMonsters(67, 1);
                                break;
                            case 6:
                                AddMonsters(76, 3);
                                AddMonsters(63, 2);
                                break;
                            case 7:
                                AddMonsters(65, 1, 2);
                                AddMonsters(76, 1, 2);
                                AddMonsters(79, 1, 2);
                                AddMonsters(101, 2);
                                break;
                            case 8:
                                AddMonsters(73, 2, 3);
                                AddMonsters(76, 2, 3);
                                break;
                            case 9:
                                AddMonsters(73, 1, 2);
                                AddMonsters(78, 2);
                                AddMonsters(67, 2);
                                break;
                            case 10:
                                AddMonsters(78, 2, 3);
                                AddMonsters(101, 2, 3);
                                break;
                            case 11:
                                AddMonsters(79, 3);
                                break;
                            case 12:
                                AddMonsters(61, 2, 3);
                                AddMonsters(63, 2, 3);
                                break;
                            case 13:
                                AddMonsters(76, 2, 3);
                                AddMonsters(67, 2, 3);
                                break;
                        }
                    }
                                        else
                    {
                        switch (LetsRandom(16))
                        {
                            case 0:
                                AddMonsters(1011, 1, 10);
                                break;
                            case 1:
                                AddMonsters(61, 2, 3);
                                AddMonsters(73, 3);
                                break;
                            case 2:
                                AddMonsters(101, 2, 3);
                                AddMonsters(63, 2, 3);
                                break;
                            case 3:
                                AddMonsters(78, 2);
                                AddMonsters(101, 1);
                                AddMonsters(63, 2);
                                break;
                            case 4:
                                AddMonsters(65, 2);
                                AddMonsters(67, 2);
                                AddMonsters(1011, 1);
                                break;
                            case 5:
                                AddMonsters(76, 2);
                                AddMonsters(79, 2);
                                AddMonsters(67, 1);
                                break;
                            case 6:
                                AddMonsters(76, 3);
                                AddMonsters(63, 2);
                                break;
                            case 7:
                                AddMonsters(65, 1, 2);
                                AddMonsters(76, 1, 2);
                                AddMonsters(79, 1, 2);
                                AddMonsters(101, 2);
                                break;
                            case 8:
                                AddMonsters(73, 2, 3);
                                AddMonsters(76, 2, 3);
                                break;
                            case 9:
                                AddMonsters(73, 1, 2);
                                AddMonsters(78, 2);
                                AddMonsters(67, 2);
                                break;
                            case 10:
                                AddMonsters(78, 2, 3);
                                AddMonsters(101, 2, 3);
                                break;
                            case 11:
                                AddMonsters(79, 3);
                                break;
                            case 12:
                                AddMonsters(61, 2, 3);
                                AddMonsters(63, 2, 3);
                                break;
                            case 13:
                                AddMonsters(76, 2, 3);
                                AddMonsters(67, 2, 3);
                                break;
                            case 14:
                                AddMonsters(114, 1);
                                break;
                            case 15:
                                AddMonsters(116, 1);
                                break;
                        }
                    }
                }
            }
            
                        // Map 69 has no random table and no mySys.battle check. Every fight there
                        // loads background 32, adds id 3000 and sets both song values to 13.
                        if (myQuest.map == 69)
            {
                LoadBattleBG(32);
                AddMonster(3000);
                mySys.newSong = 13;
                myBattle.song = 13;
            }
            
                        // Map 70 loads background 14 for every fight. Scripted fights add id 2070
                        // with song 11. Random fights draw one of seven lineups, and case 1 lowers
                        // monsterlimit to 5 first.
                        if (myQuest.map == 70)
            {
                LoadBattleBG(14);
                if (mySys.battle != 0)
                {
                    AddMonsters(2070, 1);
                    mySys.newSong = 11;
                    myBattle.song = 11;
                }
                else
                {
                    switch (LetsRandom(7))
                    {
                        case 0:
                            AddMonsters(1030, 3, 5);
                            break;
                        case 1:
                            mySys.monsterlimit = 5;
                            AddMonsters(1030, 2, 3);
                            AddMonsters(1033, 2, 3);
                            break;
                        case 2:
                            AddMonsters(1033, 3, 4);
                            break;
                        case 3:
                            AddMonsters(105, 2, 4);
                            break;
                        case 4:
                            AddMonsters(105, 2);
                            AddMonsters(88, 2);
                            break;
                        case 5:
                            AddMonsters(88, 2);
                            AddMonsters(86, 1);
                            break;
                        case 6:
                            AddMonsters(1030, 2);
                            AddMonsters(86, 2);
                            break;
                    }
                }
            }
                         
            // Map 71 loads background 33 for every fight. Scripted fights add id 2080 with song
            // 11, and random fights draw one of eight lineups.
            if (myQuest.map == 71)
            {
                LoadBattleBG(33);
                if (mySys.battle != 0)
                {
                    AddMonsters(2080, 1);
                    mySys.newSong = 11;
                    myBattle.song = 11;
                }
                else
                {
                    switch (LetsRandom(8))
                    {
                        case 0:
                            AddMonsters(1001, 5, 8);
                            break;
                        case 1:
                            AddMonsters(7, 2);
                            AddMonsters(102, 2);
                            AddMonsters(1, 1);
                            break;
                        case 2:
                            AddMonsters(112, 2);
                            AddMonsters(84, 1);
                            AddMonsters(1001, 2);
                            break;
                        case 3:
                            AddMonsters(90, 2, 3);
                            AddMonsters(1, 2, 3);
                            break;
                        case 4:
                            AddMonsters(1001, 3, 4);
                            AddMonsters(102, 2);
                            break;
                        case 5:
                            AddMonsters(112, 3);
                            break;
                        case 6:
                            AddMonsters(112, 1, 2);
                            AddMonsters(7, 1, 2);
                            AddMonsters(90, 1, 2);
                            AddMonsters(1, 1);
                            break;
                        case 7:
                            AddMonsters(90, 2, 3);
                            AddMonsters(84, 2);
                            break;
                    }
                }
            }
            
                        // Map 72 loads background 34. The scripted boss, id 2090, is added between
                        // two id-15 monsters, and the song becomes 11.
                        if (myQuest.map == 72)
            {
                LoadBattleBG(34);
                if (mySys.battle != 0)
                {
                    AddMonster(15);
                    AddMonster(2090);
                    AddMonster(15);
                    mySys.newSong = 11;
                    myBattle.song = 11;
                }
                else
                {
                    switch (LetsRandom(7))
                    {
                        case 0:
                            AddMonsters(1007, 2, 3);
                            AddMonsters(15, 2, 3);
                            break;
                        case 1:
                            AddMonsters(15, 3);
                            AddMonsters(1034, 2);
                            break;
                        case 2:
                            AddMonsters(96, 2, 3);
                            AddMonsters(25, 2);
                            break;
                        case 3:
                            AddMonsters(1007, 6);
                            break;
                        case 4:
                            AddMonsters(96, 2, 3);
                            AddMonsters(1032, 4);
                            break;
                        case 5:
                            AddMonsters(1034, 1, 2);
                            AddMonsters(1007, 2, 3);
                            AddMonsters(96, 1, 2);
                            break;
                        case 6:
                            AddMonsters(25, 2, 3);
                            AddMonsters(1032, 2);
                            break;
                    }
                }
            }
            
                        // Maps 73 and 74 load background 35. Of the ten random cases, 7 and 8 make
                        // identical calls, so that one lineup is reached from two of the ten
                        // values LetsRandom(10) can match.
                        if (myQuest.map >= 73 && myQuest.map <= 74)
            {
                LoadBattleBG(35);
                if (mySys.battle != 0)
                {
                    AddMonster(2100);
                    mySys.newSong = 11;
                    myBattle.song = 11;
                }
                else
                {
                    switch (LetsRandom(10))
                    {
                        case 0:
                            AddMonsters(1003, 3, 4);
                            AddMonsters(60, 3);
                            break;
                        case 1:
                            AddMonsters(11, 1);
                            AddMonsters(104, 2);
                            AddMonsters(1003, 3);
                            break;
                        case 2:
                            AddMonsters(87, 2);
                            AddMonsters(11, 1);
                            AddMonsters(60, 2);
                            break;
                        case 3:
                            AddMonsters(60, 2);
                            AddMonsters(104, 2);
                            AddMonsters(117, 1);
                            break;
                        case 4:
                            AddMonsters(87, 2);
                            AddMonsters(117, 3);
                            break;
                        case 5:
                            AddMonsters(60, 5);
                            break;
                        case 6:
                            AddMonsters(11, 2);
                            AddMonsters(117, 2);
                            break;
                        case 7:
                            AddMonsters(104, 3);
                            AddMonsters(60, 1);
                            AddMonsters(1003, 2);
                            break;
                        case 8:
                            AddMonsters(104, 3);
                            AddMonsters(60, 1);
                            AddMonsters(1003, 2);
                            break;
                        case 9:
                            AddMonsters(1003, 6, 10);
                            break;
                    }
                }
            }
            
                        // Maps 75 and 76 load background 36. Scripted fights add id 2110 with song
                        // 11, and random fights draw one of eight lineups.
                        if (myQuest.map == 75 || myQuest.map == 76)
            {
                LoadBattleBG(36);
                if (mySys.battle != 0)
                {
                    AddMonster(2110);
                    mySys.newSong = 11;
                    myBattle.song = 11;
                }
                else
                {
                    switch (LetsRandom(8))
                    {
                        case 0:
                            AddMonsters(113, 2, 3);
                            AddMonsters(118, 2, 3);
                            break;
                        case 1:
                            AddMonsters(98, 3, 4);
                            AddMonster(107);
                            break;
                        case 2:
                            AddMonsters(93, 3);
                            AddMonsters(118, 2);
                            break;
                        case 3:
                            AddMonsters(1021, 2);
                            AddMonsters(93, 2);
                            AddMonsters(1021, 2);
                            break;
                        case 4:
                            AddMonster(107);
                            AddMonsters(1021, 1, 4);
                            AddMonsters(118, 2);
                            break;
                        case 5:
                            AddMonsters(118, 5);
                            break;
                        case 6:
                            AddMonsters(1021, 6, 10);
                            break;
                        case 7:
                            AddMonsters(98, 2, 3);
                            AddMonsters(93, 2);
                            break;
                    }
                }
            }
                        
            
                        // Map 92 has no mySys.battle check, so every fight there is the boss. It
                        // uses id 2120, or id 2180 in gamemode 5, with background 37. Song 18 is
                        // set in both modes, unlike the other gamemode-5 branches, which leave the
                        // song unchanged.
                        if (myQuest.map == 92)
            {
                LoadBattleBG(37);
                if (mySys.gamemode != 5)
                {
                    AddMonster(2120);
                }
                else
                {
                    AddMonster(2180);
                }
                mySys.newSong = 18;
                myBattle.song = 18;
            }
            
                        // Maps 95–99 load background 39. Scripted fights add id 129 and set song
                        // 13. Random fights draw one of eight lineups.
                        if (myQuest.map >= 95 && myQuest.map <= 99)
            {
                LoadBattleBG(39);

                if (mySys.battle != 0)
                {
                    AddMonster(129);
                    mySys.newSong = 13;
                    myBattle.song = 13;
                }
                else
                {
                    switch (LetsRandom(8))
                    {
                        case 0:
                            AddMonsters(29, 2, 3);
                            AddMonsters(101, 3);
                            break;
                        case 1:
                            AddMonsters(29, 1);
                            AddMonsters(28, 2, 3);
                            AddMonsters(29, 2);
                            break;
                        case 2:
                            AddMonsters(19, 2, 3);
                            AddMonsters(29, 3);
                            break;
                        case 3:
                            AddMonsters(19, 1, 2);
                            AddMonsters(27, 2);
                            AddMonsters(28, 2);
                            break;
                        case 4:
                            AddMonsters(27, 3);
                            AddMonsters(29, 2);
                            break;
                        case 5:
                            AddMonsters(101, 2, 3);
                            AddMonsters(28, 3);
                            break;
                        case 6:
                            AddMonsters(101, 2);
                            AddMonsters(79, 2);
                            break;
                        case 7:
                            AddMonsters(79, 3);
                            break;
                    }
                }
            }
            
            if (myQuest.map >= 101 && myQuest.map <= 103)
            {
                // The background follows the map number: 101 loads 40, 102 loads 41 and 103 loads
                // 42.
                switch (myQuest.map)
                {
                    case 101:
                        LoadBattleBG(40);
                        break;
                    case 102:
                        LoadBattleBG(41);
                        break;
                    case 103:
                        LoadBattleBG(42);
                        break;
                }


                // The scripted lineup is four single adds in the order 125, 123, 124, 126, with no
                // song change. The add order sets their slot order, which the layout pass below
                // uses for placement.
                if (mySys.battle != 0)
                {
                    AddMonster(125);
                    AddMonster(123);
                    AddMonster(124);
                    AddMonster(126);
                }
                else
                {
                    switch (LetsRandom(6))
                    {
                        case 0:
                            AddMonsters(49, 5);
                            break;
                        case 1:
                            AddMonsters(26, 2, 4);
                            AddMonsters(48, 3);
                            break;
                        case 2:
                            AddMonsters(49, 2);
                            AddMonsters(48, 2, 3);
                            break;
                        case 3:
                            AddMonsters(59, 3, 5);
                            break;
                        case 4:
                            AddMonsters(49, 2);
                            AddMonsters(59, 2, 3);
                            break;
                        case 5:
                            AddMonsters(26, 5);
                            break;
                    }
                }
            }
            // Runs after every region block, so for the listed maps this is the last LoadBattleBG
            // call, in scripted and random fights alike. For example, map 10's scripted background
            // 13 is followed here by 5. Maps 13, 80 and 81 are not listed and keep their region
            // background.
            switch (myQuest.map)
            {
                case 10:
                    LoadBattleBG(5);
                    break;
                case 11:
                    LoadBattleBG(5);
                    break;
                case 12:
                    LoadBattleBG(5);
                    break;
                case 14:
                    LoadBattleBG(6);
                    break;
                case 15:
                    LoadBattleBG(1);
                    break;
                case 16:
                    LoadBattleBG(1);
                    break;
                case 17:
                    LoadBattleBG(1);
                    break;
                case 18:
                    LoadBattleBG(7);
                    break;
                case 19:
                    LoadBattleBG(7);
                    break;
                case 20:
                    LoadBattleBG(6);
                    break;
                case 21:
                    LoadBattleBG(7);
                    break;
                case 22:
                    LoadBattleBG(7);
                    break;
                case 23:
                    LoadBattleBG(6);
                    break;
                case 24:
                    LoadBattleBG(7);
                    break;
                case 25:
                    LoadBattleBG(7);
                    break;
                case 26:
                    LoadBattleBG(6);
                    break;
            }
            
                        // Any testingmonster value other than 9999 throws away the lineup built
                        // above. The counters and enemycount are reset, all twelve slots are
                        // cleared again, and id 3000 is added alone. The background and songs
                        // chosen earlier are left as they are, and the id added is the fixed 3000
                        // rather than the testingmonster value.
                        if (mySys.testingmonster != 9999)
            {
                mySys.currentMonster = 0;
                mySys.monsterlimit = 10;
                mySys.remainingMonsterSize = 10;
                myBattle.enemycount = 0;
                for (d = 0; d < 12; d++)
                    myMonster[d].Reset();
                AddMonster(3000);
            }
            
                        // Each named slot contributes a height by its size: 0 gives 100, 1 gives
                        // 200, 2 gives 400 and 3 gives 800, each double the last. A size outside
                        // 0–3 adds nothing here and also does not advance the placement loop
                        // below.
                        int totalmonsterheight = 0;

            for (d = 0; d < 12; d++)
            {
                if (myMonster[d].name != "")
                {
                    switch (myMonster[d].size)
                    {
                        case 0:
                            totalmonsterheight = totalmonsterheight + 100;
                            break;
                        case 1:
                            totalmonsterheight = totalmonsterheight + 200;
                            break;
                        case 2:
                            totalmonsterheight = totalmonsterheight + 400;
                            break;
                        case 3:
                            totalmonsterheight = totalmonsterheight + 800;
                            break;
                    }
                }
            }

            
                        // (1024 + 256) / 2 is 640, and the stack starts half its total height
                        // before that, so it is centred on 640. For example, sizes 0, 1, 0 total
                        // 400, so cord starts at 440, the monsters get 440, 540 and 740, and the
                        // stack ends at 840. Two size-3 monsters total 1600, giving a start of
                        // -160.
                        int cord = (1024 + 256) / 2 - (totalmonsterheight / 2);

            for (d = 0; d < 12; d++)
            {
                if (myMonster[d].name != "")
                {
                    // Slots are placed in index order. Each named monster receives the running
                    // cord and then advances it by its own height, so its coordinate marks where
                    // its band begins and the next monster's band follows directly after.
                    myMonster[d].coordinate = cord;
                    switch (myMonster[d].size)
                    {
                        case 0:
                            cord = cord + 100;
                            break;
                        case 1:
                            cord = cord + 200;
                            break;
                        case 2:
                            cord = cord + 400;
                            break;
                        case 3:
                            cord = cord + 800;
                            break;
                    }
                }
            }
            
                        // Called once every coordinate is set and before any HP or stat scaling
                        // below.
                        DetermineMonsterGroups();

            
                        // Counts the party slots whose character has a nonempty name. Unlike the
                        // MP loop at the top, a slot holding 49 is not skipped; it is looked up as
                        // myChar[49] and counted if that entry has a name.
                        int a2 = 0; // Number of characters
            for (d = 0; d < 4; d++)
            {
                if (myChar[myQuest.party[d]].name != "")
                {
                    a2++;
                }
            }


            // The HP multiplier starts at 1 and changes only for random encounters.
            // whichreputation 5 and 12 give 1.2; 6, 7, 8, 13 and 14 give 1.3; and 9 gives 1.4.
            // Every other value, including the listed 3, 4, 10 and 11, leaves it at 1. Scripted
            // fights always keep 1.
            double monsterMultiplier = 1;
            if (mySys.battle == 0)
            {
                switch (mySys.whichreputation)
                {
                    case 3:
                        break;
                    case 4:
                        break;
                    case 5:
                        monsterMultiplier = 1.2;
                        break;
                    case 6:
                        monsterMultiplier = 1.3;
                        break;
                    case 7:
                        monsterMultiplier = 1.3;
                        break;
                    case 8:
                        monsterMultiplier = 1.3;
                        break;
                    case 9:
                        monsterMultiplier = 1.4;
                        break;
                    case 10:
                        break;
                    case 11:
                        break;
                    case 12:
                        monsterMultiplier = 1.2;
                        break;
                    case 13:
                        monsterMultiplier = 1.3;
                        break;
                    case 14:
                        monsterMultiplier = 1.3;
                        break;
                }
            }

            for (d = 0; d < 12; d++)
            {
                if (myMonster[d].name != "")
                {

                    // MaxHP is rebuilt from HP times the multiplier and truncated; for example, HP
                    // 200 at 1.3 gives MaxHP 260. This happens for every named slot even when the
                    // multiplier is 1. GainHP is then called with 999999, far above any MaxHP
                    // produced here.
                    myMonster[d].MaxHP = (int)(myMonster[d].HP * monsterMultiplier);
                    myMonster[d].GainHP(999999);
                }
            }
            
                        // Difficulty 2 scales Str, Mag, Agi and MaxHP by 1.25 with truncation, so
                        // Str 10 becomes 12 and MaxHP 260 becomes 325. As in the pass above,
                        // GainHP(999999) follows the new MaxHP.
                        if (mySys.difficulty == 2)
            {
                for (d = 0; d < 12; d++)
                {
                    if (myMonster[d].name != "")
                    {
                        myMonster[d].Str = (int)(myMonster[d].Str * 1.25f);
                        myMonster[d].Mag = (int)(myMonster[d].Mag * 1.25f);
                        myMonster[d].Agi = (int)(myMonster[d].Agi * 1.25f);
                        myMonster[d].MaxHP = (int)(myMonster[d].MaxHP * 1.25f);
                        myMonster[d].GainHP(999999);
                    }
                }
            }
            // Difficulty 3 scales the same four stats by 0.75, so Str 10 becomes 7 and MaxHP 260
            // becomes 195. HP is assigned MaxHP directly instead of through GainHP, so it drops to
            // the new lower maximum.
            if (mySys.difficulty == 3)
            {
                for (d = 0; d < 12; d++)
                {
                    if (myMonster[d].name != "")
                    {
                        myMonster[d].Str = (int)(myMonster[d].Str * 0.75f);
                        myMonster[d].Mag = (int)(myMonster[d].Mag * 0.75f);
                        myMonster[d].Agi = (int)(myMonster[d].Agi * 0.75f);
                        myMonster[d].MaxHP = (int)(myMonster[d].MaxHP * 0.75f);
                        myMonster[d].HP = myMonster[d].MaxHP;
                    }
                }
            }
            // Difficulty 4 scales by 1.5, so Str 11 becomes 16 (16.5 truncated) and MaxHP 260
            // becomes 390, with HP set equal to it. The three difficulty blocks test different
            // values, so at most one runs; any other difficulty value leaves the stats as they
            // are.
            if (mySys.difficulty == 4)
            {
                for (d = 0; d < 12; d++)
                {
                    if (myMonster[d].name != "")
                    {
                        myMonster[d].Str = (int)(myMonster[d].Str * 1.5f);
                        myMonster[d].Mag = (int)(myMonster[d].Mag * 1.5f);
                        myMonster[d].Agi = (int)(myMonster[d].Agi * 1.5f);
                        myMonster[d].MaxHP = (int)(myMonster[d].MaxHP * 1.5f);
                        myMonster[d].HP = myMonster[d].MaxHP;
                    }
                }
            }
            
                        // Gamemode 5 before story 75 multiplies MaxHP by 1.2 again, after any
                        // difficulty scaling. For example, 260 becomes 390 at difficulty 4 and
                        // then 468. This loop has no name check, so it also runs over slots with
                        // an empty name.
                        if (mySys.gamemode == 5)
            {
                if (myQuest.story < 75)
                    for (d = 0; d < 12; d++)
                    {
                        myMonster[d].MaxHP = (int)(myMonster[d].MaxHP * 1.2f);
                        myMonster[d].HP = myMonster[d].MaxHP;
                    }
            }
            
                        // Experience and gold are summed over all twelve slots without a name
                        // check, so every slot adds whatever xp and gold it holds.
                        int monsterxp = 0, monstergold = 0;
            for (d = 0; d < 12; d++)
            {
                monsterxp = monsterxp + myMonster[d].xp;
                monstergold = monstergold + myMonster[d].gold;
            }

            // Adds ten percent to experience, truncated, and leaves gold unchanged; 90 becomes 99.
            // In gamemode 3 the result is then quadrupled, and the order changes the total. For
            // example, 95 becomes 104 and then 416, while quadrupling first would give 418.
            monsterxp = (int)(monsterxp * 1.10);
            
                        if (mySys.gamemode == 3)
            {
                monsterxp = monsterxp * 4;
            }

            
                        // Gamemode 4 calls TestLVs with seven arguments of 40. The call comes
                        // after the reward is computed and before SetReward receives it.
                        if (mySys.gamemode == 4)
            {
                TestLVs(40, 40, 40, 40, 40, 40, 40);
            }

            // SetReward receives the final experience after the ten percent and any gamemode 3
            // bonus, and the gold sum, which gets no bonus.
            myBattle.SetReward(monsterxp, monstergold);
            
                        // This is the last write to escapeable: scripted fights cannot be escaped
                        // and random ones can, whatever was set earlier.
                        if (mySys.battle != 0)
            {
                myBattle.escapeable = false;
            }
            else
            {
                myBattle.escapeable = true;
            }
            // In gamemode 2, scripted fights zero myBattle.xp. This runs after SetReward, so it is
            // the last write to xp in this method.
            if (mySys.battle != 0 && mySys.gamemode == 2)
            {
                myBattle.xp = 0;
            }
            
        }
    }
}
