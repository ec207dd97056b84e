/*
 * Handles one interaction with the cell in front of the player. It finds which creature slot, if
 * any, stands on the faced cell and turns that creature back toward the player. It then tries any
 * door at the tested cell and dispatches on the current map number to dialogue, one-time chests,
 * toggled switches and tile-based messages. Most chest branches follow one pattern: a flag in
 * myQuest.chest is read and set, a reward is added to myQuest or myChar, and the text box is
 * filled before the control mode becomes "Talk". Story progress in myQuest.story and the value of
 * mySys.gamemode choose between alternative lines and rewards, and a last pass after the map
 * switch checks a few tile values on maps 95 to 99.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;

namespace Cthulhu_Saves_the_World
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Runs one interaction attempt at the cell testx, testy. The creature search works only
        /// from myLiving[0]'s own coordinates and facing, while every test against map data uses
        /// testx and testy, so the caller must pass the faced cell for the creature and tile checks
        /// to refer to the same place. Inside one map case the if blocks are independent rather
        /// than chained with else, so a creature line, a tile line and a chest can all be triggered
        /// by the same call when their conditions hold together, and they run in source order.
        /// </summary>
        public void ACheckForEvent(int testx, int testy)
        {
            // Holds the myLiving slot of the creature on the faced cell, or 999 when there is
            // none. 999 matches none of the creature cases in the map switch below, because they
            // all test small slot numbers, so an empty cell gives no creature dialogue. For
            // example, facing a bare wall leaves this at 999 for the whole call.
            int creatureAtFacingSpace = 999;

            // The search starts at slot 4. Slot 0 is the player and serves as the reference point,
            // and slots 1 to 3 are never tested as a creature that could be talked to.
            int otherLivingCharacters = 4;
            // Covers slots 4 through 49, which is 46 passes. The loop does not stop at the first
            // hit, so when two slots stand on the same faced cell the higher index wins: slots 6
            // and 31 both matching leave 31.
            while (otherLivingCharacters < 50)
            {
                // The facing is read again on each pass, though it cannot change inside the loop.
                // A facing outside 0 to 3 matches no case, so the sentinel stays 999 and nothing
                // is found.
                switch (myLiving[0].facing)
                {
                    case 0:
                        {
                            // Facing 0 tests the cell one step higher in coordinates[1] with the
                            // same coordinates[0]. With the player at (12, 7), a creature at (12,
                            // 8) matches and one at (12, 6) does not.
                            if ((myLiving[0].coordinates[0] == myLiving[otherLivingCharacters].coordinates[0]) && (myLiving[0].coordinates[1] + 1 == myLiving[otherLivingCharacters].coordinates[1]))
                            {
                                // Overwrites any earlier match, which is why the last matching
                                // slot in index order is the one kept.
                                creatureAtFacingSpace = otherLivingCharacters;
                            }
                            break;
                        }

                    case 1:
                        {
                            // Facing 1 mirrors facing 0 and tests one step lower in
                            // coordinates[1]. With the player at (12, 7) the match is (12, 6).
                            if ((myLiving[0].coordinates[0] == myLiving[otherLivingCharacters].coordinates[0]) && (myLiving[0].coordinates[1] - 1 == myLiving[otherLivingCharacters].coordinates[1]))
                            {
                                creatureAtFacingSpace = otherLivingCharacters;
                            }
                            break;
                        }

                    case 2:
                        {
                            // Facing 2 tests one step lower in coordinates[0]. With the player at
                            // (12, 7) the match is (11, 7).
                            if ((myLiving[0].coordinates[0] - 1 == myLiving[otherLivingCharacters].coordinates[0]) && (myLiving[0].coordinates[1] == myLiving[otherLivingCharacters].coordinates[1]))
                            {
                                creatureAtFacingSpace = otherLivingCharacters;
                            }
                            break;
                        }

                    case 3:
                        {
                            // Facing 3 tests one step higher in coordinates[0]. With the player at
                            // (12, 7) the match is (13, 7).
                            if ((myLiving[0].coordinates[0] + 1 == myLiving[otherLivingCharacters].coordinates[0]) && (myLiving[0].coordinates[1] == myLiving[otherLivingCharacters].coordinates[1]))
                            {
                                creatureAtFacingSpace = otherLivingCharacters;
                            }
                            break;
                        }
                }
                // Moves to the next slot. The loop condition ends the search after slot 49 whether
                // or not anything matched.
                otherLivingCharacters++;
            }

            // This block is skipped when no creature was found. That also keeps myLiving from
            // being indexed at 999.
            if (creatureAtFacingSpace != 999)
            {
                // A creature whose facechar is true keeps its current facing. Only creatures with
                // facechar false are turned toward the player.
                if (!myLiving[creatureAtFacingSpace].facechar)
                {
                    // The creature receives the opposite of the player's facing, pairing 0 with 1
                    // and 2 with 3, so the two end up facing each other. A player facing 2 leaves
                    // the creature facing 3.
                    switch (myLiving[0].facing)
                    {
                        case 0:
                            {
                                // The player faces 0, so the creature is set to 1.
                                myLiving[creatureAtFacingSpace].facing = 1;
                                break;
                            }

                        case 1:
                            {
                                // The player faces 1, so the creature is set to 0.
                                myLiving[creatureAtFacingSpace].facing = 0;
                                break;
                            }

                        case 2:
                            {
                                // The player faces 2, so the creature is set to 3.
                                myLiving[creatureAtFacingSpace].facing = 3;
                                break;
                            }

                        case 3:
                            {
                                // The player faces 3, so the creature is set to 2.
                                myLiving[creatureAtFacingSpace].facing = 2;
                                break;
                            }
                    }
                }
            }

            // OpenDoors runs on every call, before the map dispatch, whatever map is loaded and
            // whether or not a creature was found. A door at testx, testy is therefore handled
            // even on maps whose case below is empty. The third argument is passed as true here.
            OpenDoors(testx, testy, true);

            // Each case holds the events for one value of myQuest.map. A map number with no case,
            // or with an empty case, gets no map-specific event from this switch, although the
            // tile pass after the switch still runs for maps 95 to 99.
            switch (myQuest.map)
            {

                case 1:
                    {
                        // Creature dialogue is keyed by slot index in myLiving, so the same slot
                        // number leads to different lines on different maps. Putting a creature in
                        // a different slot changes which line it speaks. On map 1, slots 30 to 34
                        // each have their own line.
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(749);
                                    break;
                                }

                            case 31:
                                {
                                    QuickDialogue(750);
                                    break;
                                }

                            case 32:
                                {
                                    QuickDialogue(754);
                                    break;
                                }

                            case 33:
                                {
                                    QuickDialogue(756);
                                    break;
                                }

                            case 34:
                                {
                                    QuickDialogue(757);
                                    break;
                                }
                        }
                        // The first chest on map 1 answers only when the tested cell is exactly
                        // (101, 88). The flag chest[10] marks it as taken, and a cell one step
                        // away triggers nothing here.
                        if ((testx == 101) && (testy == 88))
                        {
                            // Only an untaken chest pays out. Once chest[10] is true, later
                            // interactions go to EmptyChest and the 1-Ups are not added again.
                            if (!myQuest.chest[10])
                            {
                                // The flag is set before any other step, so DetermineChests below
                                // already runs with this chest marked as opened.
                                myQuest.chest[10] = true;
                                // The sound plays only on the first opening. The else branch
                                // leaves sound to EmptyChest.
                                SoOpenChest.Play();
                                DetermineChests();
                                // mySys.page is set to 99999 before the text box is filled, as in
                                // the other chest rewards in this method.
                                mySys.page = 99999;
                                // Change takes "" as its first argument, followed by the lines to
                                // show. This reward uses two lines: the item and a short
                                // explanation of 1-Ups.
                                myTextBox.Change("", "You got 3 x 1-Ups!", "You can use 1-Ups to reset a failed battle!");
                                // Adds three 1-Ups to the running count, so a player holding 1
                                // ends with 4.
                                myQuest.OneUp += 3;
                                // Runs after Change, so it works on the text just set.
                                FitBoxReal();
                                // The control mode becomes "Talk" only after the text and the
                                // reward are in place.
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                // A second visit reaches this branch. Neither the flag nor the
                                // inventory changes here.
                                EmptyChest();
                            }
                        }
                        // The second chest on map 1 sits at (37, 24) and uses flag chest[14]. Its
                        // reward depends on mySys.gamemode.
                        if ((testx == 37) && (testy == 24))
                        {
                            if (!myQuest.chest[14])
                            {
                                myQuest.chest[14] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                // Outside gamemode 5 this chest gives a weapon. In gamemode 5 it
                                // gives a character bromide instead.
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You got an Iron Sword!");
                                    // Raises the weapon counter at index 2 by one, so a player who
                                    // already had one holds 2.
                                    myQuest.equipmentWep[2] += 1;
                                }
                                else
                                {
                                    // In gamemode 5 a second flag, chest[130], records the
                                    // bromide. chest[14] is still set above in both modes, so the
                                    // chest cannot be looted twice in either mode.
                                    myQuest.chest[130] = true;
                                    // The three lines after "" name the bromide, say where
                                    // bromides can be viewed, and remind the player to save.
                                    myTextBox.Change("", "You got a bromide of Umi!", "Character bromides can be viewed via the Bonuses menu from the Title menu.", "Don't forget to save your game to keep all found bromides!");
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 2 has no events of its own here. Doors are still handled by the earlier
                // OpenDoors call.
                case 2:
                    {
                        break;
                    }

                // Map 3 has one creature line, for slot 30, and one chest.
                case 3:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(753);
                                    break;
                                }
                        }
                        // The chest at (18, 11) uses flag chest[11] and gives armour, or a bromide
                        // in gamemode 5.
                        if ((testx == 18) && (testy == 11))
                        {
                            if (!myQuest.chest[11])
                            {
                                myQuest.chest[11] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You got a Fleece Tunic!");
                                    // Raises the armour counter at index 2 by one. Armour is
                                    // counted in equipmentArm, apart from weapons in equipmentWep.
                                    myQuest.equipmentArm[2] += 1;
                                }
                                else
                                {
                                    // In gamemode 5 the bromide flag is chest[131], the next value
                                    // after map 1's chest[130].
                                    myQuest.chest[131] = true;
                                    myTextBox.Change("", "You got a bromide of Sharpe!", "Character bromides can be viewed via the Bonuses menu from the Title menu.", "Don't forget to save your game to keep all found bromides!");
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 4 has only one chest and no creature dialogue.
                case 4:
                    {
                        if ((testx == 11) && (testy == 30))
                        {
                            if (!myQuest.chest[12])
                            {
                                myQuest.chest[12] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                // The text states the count that the next line adds.
                                myTextBox.Change("", "You got 5 Potions!");
                                // Adds five potions, so a player holding 2 ends with 7.
                                myQuest.healthpotion += 5;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 5 has a single chest at (62, 23), flagged by chest[13].
                case 5:
                    {
                        if ((testx == 62) && (testy == 23))
                        {
                            if (!myQuest.chest[13])
                            {
                                myQuest.chest[13] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 75 Gold!");
                                // Adds 75 gold once. With 100 gold before opening, the player has
                                // 175 afterwards.
                                myQuest.gold += 75;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 6 produces no event of its own.
                case 6:
                    {
                        break;
                    }

                // Map 7 has a single chest at (26, 47), flagged by chest[15].
                case 7:
                    {
                        if ((testx == 26) && (testy == 47))
                        {
                            if (!myQuest.chest[15])
                            {
                                myQuest.chest[15] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 150 Gold!");
                                // Adds 150 gold, taking 175 to 325.
                                myQuest.gold += 150;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 8 has only a line for the creature in slot 30.
                case 8:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(755);
                                    break;
                                }
                        }
                        break;
                    }

                // Map 9 has the widest set of creature lines, for slots 4 to 13 and 30 to 32. Some
                // of them depend on chest flags.
                case 9:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 4:
                                {
                                    QuickDialogue(103);
                                    break;
                                }

                            case 5:
                                {
                                    QuickDialogue(104);
                                    break;
                                }

                            case 6:
                                {
                                    QuickDialogue(106);
                                    break;
                                }

                            case 7:
                                {
                                    QuickDialogue(107);
                                    break;
                                }

                            case 8:
                                {
                                    QuickDialogue(108);
                                    break;
                                }

                            case 9:
                                {
                                    QuickDialogue(108);
                                    break;
                                }

                            case 10:
                                {
                                    QuickDialogue(159);
                                    break;
                                }

                            // Slot 11's line follows progress through three flags in turn,
                            // chest[7], chest[8] and chest[9].
                            case 11:
                                {
                                    if (!myQuest.chest[7])
                                    {
                                        QuickDialogue(114);
                                    }
                                    else
                                    {
                                        if (!myQuest.chest[8])
                                        {
                                            QuickDialogue(120);
                                        }
                                        else
                                        {
                                            if (!myQuest.chest[9])
                                            {
                                                QuickDialogue(122);
                                            }
                                            else
                                            {
                                                // Only when all three flags are set does gamemode
                                                // matter: 126 outside gamemode 5, 1542 in it.
                                                if (mySys.gamemode != 5)
                                                {
                                                    QuickDialogue(126);
                                                }
                                                else
                                                {
                                                    QuickDialogue(1542);
                                                }
                                            }
                                        }
                                    }

                                    break;
                                }

                            case 12:
                                {
                                    QuickDialogue(128);
                                    break;
                                }

                            case 13:
                                {
                                    QuickDialogue(1543);
                                    break;
                                }

                            case 30:
                                {
                                    QuickDialogue(758);
                                    break;
                                }

                            case 31:
                                {
                                    QuickDialogue(763);
                                    break;
                                }

                            case 32:
                                {
                                    QuickDialogue(764);
                                    break;
                                }
                        }
                        break;
                    }

                // Map 10 has one creature line and two chests.
                case 10:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(767);
                                    break;
                                }
                        }
                        // The chest at (49, 66) uses flag chest[17].
                        if ((testx == 49) && (testy == 66))
                        {
                            if (!myQuest.chest[17])
                            {
                                myQuest.chest[17] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 250 Gold!");
                                // Adds 250 gold once.
                                myQuest.gold += 250;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        // The chest at (16, 11) uses flag chest[18] and gives potions.
                        if ((testx == 16) && (testy == 11))
                        {
                            if (!myQuest.chest[18])
                            {
                                myQuest.chest[18] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 3 Potions!");
                                // Adds three potions, taking 4 to 7.
                                myQuest.healthpotion += 3;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 11 combines creature lines, a stretch of four cells with one line, a
                // one-shot flag that changes the map, and a stat chest.
                case 11:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(768);
                                    break;
                                }

                            case 31:
                                {
                                    QuickDialogue(769);
                                    break;
                                }
                        }
                        if ((testx >= 43) && (testx <= 46) && (testy == 22))
                        {
                            QuickDialogue(802);
                        }
                        // The cell (36, 19) uses chest[5] with no else branch, so after the first
                        // use a repeat visit does nothing in this block.
                        if ((testx == 36) && (testy == 19))
                        {
                            if (!myQuest.chest[5])
                            {
                                myQuest.chest[5] = true;
                                ModifyMap();
                                SoOpenChest.Play();
                                QuickDialogue(5);
                            }
                        }
                        // The chest at (30, 59) uses flag chest[19] and raises a stat instead of
                        // adding an item.
                        if ((testx == 30) && (testy == 59))
                        {
                            if (!myQuest.chest[19])
                            {
                                myQuest.chest[19] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got a Hero Badge!", "Everyone's Strength has permanently gone up by 10!");
                                // This loop covers myChar indices 0 to 7, eight entries.
                                for (var i = 0; i < 8; i += 1)
                                {
                                    // Each of the eight entries gains 10 Strength permanently. A
                                    // character at 35 Str goes to 45.
                                    myChar[i].Str += 10;
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 12 has two chests, each with a gamemode 5 alternative.
                case 12:
                    {
                        if ((testx == 46) && (testy == 37))
                        {
                            if (!myQuest.chest[20])
                            {
                                myQuest.chest[20] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You got a Steel Sword!");
                                    // Raises the weapon counter at index 4 by one.
                                    myQuest.equipmentWep[4] += 1;
                                }
                                else
                                {
                                    // The bromide flag here is chest[132].
                                    myQuest.chest[132] = true;
                                    myTextBox.Change("", "You got a bromide of October!", "Character bromides can be viewed via the Bonuses menu from the Title menu.", "Don't forget to save your game to keep all found bromides!");
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        // The chest at (20, 75) uses flag chest[21]. It gives a weapon, or 750
                        // gold in gamemode 5.
                        if ((testx == 20) && (testy == 75))
                        {
                            if (!myQuest.chest[21])
                            {
                                myQuest.chest[21] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You got an Aqua Trident!");
                                    // Raises the weapon counter at index 17. The chest on map 37
                                    // raises this same index.
                                    myQuest.equipmentWep[17] += 1;
                                }
                                else
                                {
                                    // In gamemode 5 the gold is added before the text is set. The
                                    // order makes no visible difference because FitBoxReal and the
                                    // mode change come after both.
                                    myQuest.gold += 750;
                                    myTextBox.Change("", "You got 750 gold!");
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 13 has one creature line and a four-cell row that can start a cutscene.
                case 13:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(770);
                                    break;
                                }
                        }
                        // The check covers row 8 and x 38, 39, 40 or 41. Any of those four cells
                        // gives the same result.
                        if ((testy == 8) && ((((testx == 38) || (testx == 39)) || (testx == 40)) || (testx == 41)))
                        {
                            if (myQuest.story == 8 && mySys.gamemode != 5)
                            {
                                LoadNewCutscene(5);
                                myCutscene.SetCutscene(5);
                                QuickDialogue(175);
                            }
                            else
                            {
                                QuickDialogue(194);
                            }

                        }
                        break;
                    }

                // Map 14 has a grid of sixteen text cells, an animated-tile message, and three
                // chests.
                case 14:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(771);
                                    break;
                                }
                        }
                        // The sixteen cells form a 4 by 4 grid: x at 57, 60, 63 and 66, and y at
                        // 18, 21, 24 and 27. Each cell has its own line, starting with 848 here.
                        if ((testx == 57) && (testy == 18))
                        {
                            QuickDialogue(848);
                        }
                        // The line numbers jump from 848 to 851 and then climb by one per cell,
                        // from 851 at (60, 18) through 865 at (66, 27).
                        if ((testx == 60) && (testy == 18))
                        {
                            QuickDialogue(851);
                        }
                        if ((testx == 63) && (testy == 18))
                        {
                            QuickDialogue(852);
                        }
                        if ((testx == 66) && (testy == 18))
                        {
                            QuickDialogue(853);
                        }
                        if ((testx == 57) && (testy == 21))
                        {
                            QuickDialogue(854);
                        }
                        if ((testx == 60) && (testy == 21))
                        {
                            QuickDialogue(855);
                        }
                        if ((testx == 63) && (testy == 21))
                        {
                            QuickDialogue(856);
                        }
                        if ((testx == 66) && (testy == 21))
                        {
                            QuickDialogue(857);
                        }
                        if ((testx == 57) && (testy == 24))
                        {
                            QuickDialogue(858);
                        }
                        if ((testx == 60) && (testy == 24))
                        {
                            QuickDialogue(859);
                        }
                        if ((testx == 63) && (testy == 24))
                        {
                            QuickDialogue(860);
                        }
                        if ((testx == 66) && (testy == 24))
                        {
                            QuickDialogue(861);
                        }
                        if ((testx == 57) && (testy == 27))
                        {
                            QuickDialogue(862);
                        }
                        if ((testx == 60) && (testy == 27))
                        {
                            QuickDialogue(863);
                        }
                        if ((testx == 63) && (testy == 27))
                        {
                            QuickDialogue(864);
                        }
                        if ((testx == 66) && (testy == 27))
                        {
                            QuickDialogue(865);
                        }
                        // Looks the tested tile up in an animation table. The table is chosen by
                        // myDungeon.tilemap for the current map, and the tile value comes from the
                        // map grid, which is indexed row first as [testy, testx]. With testx 30
                        // and testy 12 the grid is read at [12, 30].
                        if (myDungeon.animated[myDungeon.tilemap[myQuest.map]][myDungeon.map[myQuest.map][testy, testx]] == 1)
                        {
                            if (myDungeon.map[myQuest.map][testy, testx] != 322 && myDungeon.map[myQuest.map][testy, testx] != 330 && myDungeon.map[myQuest.map][testy, testx] != 332 && myDungeon.map[myQuest.map][testy, testx] != 1071 && myDungeon.map[myQuest.map][testy, testx] != 1081 && myDungeon.map[myQuest.map][testy, testx] != 1075 && myDungeon.map[myQuest.map][testy, testx] != 1085 && myDungeon.map[myQuest.map][testy, testx] != 1802 && myDungeon.map[myQuest.map][testy, testx] != 1804 && myDungeon.map[myQuest.map][testy, testx] != 1806 && myDungeon.map[myQuest.map][testy, testx] != 1808)
                            {
                                QuickDialogue(202);
                            }
                        }
                        // The chest at (67, 18) sits one step right of the grid cell (66, 18).
                        // Only the exact cell tested decides which of the two answers.
                        if ((testx == 67) && (testy == 18))
                        {
                            if (!myQuest.chest[23])
                            {
                                myQuest.chest[23] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You got a Zombie Tunic!");
                                    // Raises the armour counter at index 4.
                                    myQuest.equipmentArm[4] += 1;
                                }
                                else
                                {
                                    // The bromide flag here is chest[133].
                                    myQuest.chest[133] = true;
                                    myTextBox.Change("", "You got a bromide of Paws!", "Character bromides can be viewed via the Bonuses menu from the Title menu.", "Don't forget to save your game to keep all found bromides!");
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        // The chest at (43, 41) uses flag chest[24].
                        if ((testx == 43) && (testy == 41))
                        {
                            if (!myQuest.chest[24])
                            {
                                myQuest.chest[24] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You got a Sharp Blade!");
                                    // Raises the weapon counter at index 26.
                                    myQuest.equipmentWep[26] += 1;
                                }
                                else
                                {
                                    // The bromide flag here is chest[134].
                                    myQuest.chest[134] = true;
                                    myTextBox.Change("", "You got a bromide of Dacre!", "Character bromides can be viewed via the Bonuses menu from the Title menu.", "Don't forget to save your game to keep all found bromides!");
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        // The chest at (31, 55) uses flag chest[25] and gives three potions.
                        if ((testx == 31) && (testy == 55))
                        {
                            if (!myQuest.chest[25])
                            {
                                myQuest.chest[25] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 3 Potions!");
                                myQuest.healthpotion += 3;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 15 has one creature line and two chests with no gamemode alternative.
                case 15:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(777);
                                    break;
                                }
                        }
                        if ((testx == 54) && (testy == 48))
                        {
                            if (!myQuest.chest[30])
                            {
                                myQuest.chest[30] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got a Bull Whip!");
                                // Raises the weapon counter at index 36, in both modes.
                                myQuest.equipmentWep[36] += 1;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 71) && (testy == 19))
                        {
                            if (!myQuest.chest[31])
                            {
                                myQuest.chest[31] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got a 1-Up!");
                                // Adds a single 1-Up.
                                myQuest.OneUp += 1;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 16 has one creature line and three chests.
                case 16:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(778);
                                    break;
                                }
                        }
                        if ((testx == 45) && (testy == 31))
                        {
                            if (!myQuest.chest[32])
                            {
                                myQuest.chest[32] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 1500 gold!");
                                // Adds 1500 gold, taking 325 to 1825.
                                myQuest.gold += 1500;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 59) && (testy == 32))
                        {
                            if (!myQuest.chest[33])
                            {
                                myQuest.chest[33] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                // In gamemode 5 this chest gives a weapon, index 58, instead of
                                // armour, index 6. The two modes write to different arrays.
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You got an Astral Tunic!");
                                    myQuest.equipmentArm[6] += 1;
                                }
                                else
                                {
                                    myQuest.equipmentWep[58] += 1;
                                    myTextBox.Change("", "You got a Cat Claw!");
                                }

                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 28) && (testy == 33))
                        {
                            if (!myQuest.chest[34])
                            {
                                myQuest.chest[34] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 4 potions!");
                                // Adds four potions.
                                myQuest.healthpotion += 4;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 17 has three chests, one of which raises Will.
                case 17:
                    {
                        if ((testx == 54) && (testy == 67))
                        {
                            if (!myQuest.chest[35])
                            {
                                myQuest.chest[35] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You got a Multi Blade!");
                                    // Outside gamemode 5, raises the weapon counter at index 27.
                                    myQuest.equipmentWep[27] += 1;
                                }
                                else
                                {
                                    myTextBox.Change("", "You got a Magic Club!");
                                    // In gamemode 5, raises the weapon counter at index 55
                                    // instead.
                                    myQuest.equipmentWep[55] += 1;
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 10) && (testy == 78))
                        {
                            if (!myQuest.chest[36])
                            {
                                myQuest.chest[36] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 1800 gold!");
                                // Adds 1800 gold.
                                myQuest.gold += 1800;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 34) && (testy == 40))
                        {
                            if (!myQuest.chest[37])
                            {
                                myQuest.chest[37] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                // The two modes differ in reach as well as text: outside gamemode
                                // 5 only myChar[0] gains Will, while in gamemode 5 the loop raises
                                // all 50 entries.
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You found a little statue of Cthulhu!", "Cthulhu is pleased!", "His will increases by 20!");
                                    // Only index 0 changes, so a Will of 30 becomes 50 and no
                                    // other character is affected.
                                    myChar[0].Will += 20;
                                }
                                else
                                {
                                    myTextBox.Change("", "You find friendship bracelets!", "Everyone's Will goes up 20 points!");
                                    // Walks myChar indices 0 to 49 with no party check, so every
                                    // entry in that range gains 20 Will, even one with no
                                    // character in it.
                                    for (var i = 0; i < 50; i += 1)
                                    {
                                        myChar[i].Will += 20;
                                    }
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 18 has three two-cell text spots, story-dependent creature lines, the
                // animated-tile check, and one plain text cell.
                case 18:
                    {
                        if ((testx >= 24) && (testx <= 25) && (testy == 24))
                        {
                            QuickDialogue(866);
                        }
                        if ((testx >= 50) && (testx <= 51) && (testy == 70))
                        {
                            QuickDialogue(867);
                        }
                        if ((testx >= 34) && (testx <= 35) && (testy == 24))
                        {
                            QuickDialogue(868);
                        }
                        switch (creatureAtFacingSpace)
                        {
                            case 5:
                                {
                                    if (myQuest.story < 25)
                                    {
                                        QuickDialogue(305);
                                    }
                                    else
                                    {
                                        QuickDialogue(309);
                                    }

                                    break;
                                }

                            case 6:
                                {
                                    QuickDialogue(310);
                                    break;
                                }
                        }

                        if (myDungeon.animated[myDungeon.tilemap[myQuest.map]][myDungeon.map[myQuest.map][testy, testx]] == 1)
                        {
                            if (myDungeon.map[myQuest.map][testy, testx] != 322 && myDungeon.map[myQuest.map][testy, testx] != 330 && myDungeon.map[myQuest.map][testy, testx] != 332 && myDungeon.map[myQuest.map][testy, testx] != 1071 && myDungeon.map[myQuest.map][testy, testx] != 1081 && myDungeon.map[myQuest.map][testy, testx] != 1075 && myDungeon.map[myQuest.map][testy, testx] != 1085 && myDungeon.map[myQuest.map][testy, testx] != 1802 && myDungeon.map[myQuest.map][testy, testx] != 1804 && myDungeon.map[myQuest.map][testy, testx] != 1806 && myDungeon.map[myQuest.map][testy, testx] != 1808)
                            {
                                QuickDialogue(202);
                            }
                        }
                        if ((testx == 27) && (testy == 67))
                        {
                            QuickDialogue(203);
                        }
                        break;
                    }

                // Map 19 has one two-cell text spot, one story-dependent creature line, and the
                // animated-tile check.
                case 19:
                    {
                        if ((testx >= 15) && (testx <= 16) && (testy == 3))
                        {
                            QuickDialogue(869);
                        }
                        switch (creatureAtFacingSpace)
                        {
                            case 5:
                                {
                                    if (myQuest.story < 25)
                                    {
                                        QuickDialogue(311);
                                    }
                                    else
                                    {
                                        QuickDialogue(314);
                                    }

                                    break;
                                }
                        }
                        if (myDungeon.animated[myDungeon.tilemap[myQuest.map]][myDungeon.map[myQuest.map][testy, testx]] == 1)
                        {
                            if (myDungeon.map[myQuest.map][testy, testx] != 322 && myDungeon.map[myQuest.map][testy, testx] != 330 && myDungeon.map[myQuest.map][testy, testx] != 332 && myDungeon.map[myQuest.map][testy, testx] != 1071 && myDungeon.map[myQuest.map][testy, testx] != 1081 && myDungeon.map[myQuest.map][testy, testx] != 1075 && myDungeon.map[myQuest.map][testy, testx] != 1085 && myDungeon.map[myQuest.map][testy, testx] != 1802 && myDungeon.map[myQuest.map][testy, testx] != 1804 && myDungeon.map[myQuest.map][testy, testx] != 1806 && myDungeon.map[myQuest.map][testy, testx] != 1808)
                            {
                                QuickDialogue(202);
                            }
                        }
                        break;
                    }

                // Map 20 has one creature line, the animated-tile check, and two chests.
                case 20:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(773);
                                    break;
                                }
                        }
                        if (myDungeon.animated[myDungeon.tilemap[myQuest.map]][myDungeon.map[myQuest.map][testy, testx]] == 1)
                        {
                            if (myDungeon.map[myQuest.map][testy, testx] != 322 && myDungeon.map[myQuest.map][testy, testx] != 330 && myDungeon.map[myQuest.map][testy, testx] != 332 && myDungeon.map[myQuest.map][testy, testx] != 1071 && myDungeon.map[myQuest.map][testy, testx] != 1081 && myDungeon.map[myQuest.map][testy, testx] != 1075 && myDungeon.map[myQuest.map][testy, testx] != 1085 && myDungeon.map[myQuest.map][testy, testx] != 1802 && myDungeon.map[myQuest.map][testy, testx] != 1804 && myDungeon.map[myQuest.map][testy, testx] != 1806 && myDungeon.map[myQuest.map][testy, testx] != 1808)
                            {
                                QuickDialogue(202);
                            }
                        }
                        if ((testx == 48) && (testy == 52))
                        {
                            if (!myQuest.chest[26])
                            {
                                myQuest.chest[26] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got an Alchemist Dress!");
                                // Raises the armour counter at index 13.
                                myQuest.equipmentArm[13] += 1;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 10) && (testy == 11))
                        {
                            if (!myQuest.chest[27])
                            {
                                myQuest.chest[27] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got two 1-Ups!");
                                // Adds two 1-Ups.
                                myQuest.OneUp += 2;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 21 has seven two-cell text spots, a shared creature line, and the
                // animated-tile check.
                case 21:
                    {
                        if ((testx >= 15) && (testx <= 16) && (testy == 65))
                        {
                            QuickDialogue(870);
                        }
                        if ((testx >= 46) && (testx <= 47) && (testy == 65))
                        {
                            QuickDialogue(876);
                        }
                        if ((testx >= 56) && (testx <= 57) && (testy == 65))
                        {
                            QuickDialogue(877);
                        }
                        // Two of the spots sit on row 64 and the rest on rows 65 and 24. Each
                        // range covers exactly two x values.
                        if ((testx >= 71) && (testx <= 72) && (testy == 64))
                        {
                            QuickDialogue(878);
                        }
                        if ((testx >= 78) && (testx <= 79) && (testy == 64))
                        {
                            QuickDialogue(881);
                        }
                        if ((testx >= 17) && (testx <= 18) && (testy == 24))
                        {
                            QuickDialogue(882);
                        }
                        if ((testx >= 65) && (testx <= 66) && (testy == 24))
                        {
                            QuickDialogue(890);
                        }
                        if ((creatureAtFacingSpace == 5) || (creatureAtFacingSpace == 6))
                        {
                            QuickDialogue(315);
                        }
                        if (myDungeon.animated[myDungeon.tilemap[myQuest.map]][myDungeon.map[myQuest.map][testy, testx]] == 1)
                        {
                            if (myDungeon.map[myQuest.map][testy, testx] != 322 && myDungeon.map[myQuest.map][testy, testx] != 330 && myDungeon.map[myQuest.map][testy, testx] != 332 && myDungeon.map[myQuest.map][testy, testx] != 1071 && myDungeon.map[myQuest.map][testy, testx] != 1081 && myDungeon.map[myQuest.map][testy, testx] != 1075 && myDungeon.map[myQuest.map][testy, testx] != 1085 && myDungeon.map[myQuest.map][testy, testx] != 1802 && myDungeon.map[myQuest.map][testy, testx] != 1804 && myDungeon.map[myQuest.map][testy, testx] != 1806 && myDungeon.map[myQuest.map][testy, testx] != 1808)
                            {
                                QuickDialogue(202);
                            }
                        }
                        break;
                    }

                // Map 22 has two text spots on row 3, a line for slot 5, and the animated-tile
                // check.
                case 22:
                    {
                        if ((testx >= 5) && (testx <= 6) && (testy == 3))
                        {
                            QuickDialogue(891);
                        }
                        if ((testx >= 12) && (testx <= 13) && (testy == 3))
                        {
                            QuickDialogue(892);
                        }
                        if (creatureAtFacingSpace == 5)
                        {
                            QuickDialogue(317);
                        }
                        if (myDungeon.animated[myDungeon.tilemap[myQuest.map]][myDungeon.map[myQuest.map][testy, testx]] == 1)
                        {
                            if (myDungeon.map[myQuest.map][testy, testx] != 322 && myDungeon.map[myQuest.map][testy, testx] != 330 && myDungeon.map[myQuest.map][testy, testx] != 332 && myDungeon.map[myQuest.map][testy, testx] != 1071 && myDungeon.map[myQuest.map][testy, testx] != 1081 && myDungeon.map[myQuest.map][testy, testx] != 1075 && myDungeon.map[myQuest.map][testy, testx] != 1085 && myDungeon.map[myQuest.map][testy, testx] != 1802 && myDungeon.map[myQuest.map][testy, testx] != 1804 && myDungeon.map[myQuest.map][testy, testx] != 1806 && myDungeon.map[myQuest.map][testy, testx] != 1808)
                            {
                                QuickDialogue(202);
                            }
                        }
                        break;
                    }

                // Map 23 has one creature line and the animated-tile check.
                case 23:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(774);
                                    break;
                                }
                        }
                        if (myDungeon.animated[myDungeon.tilemap[myQuest.map]][myDungeon.map[myQuest.map][testy, testx]] == 1)
                        {
                            if (myDungeon.map[myQuest.map][testy, testx] != 322 && myDungeon.map[myQuest.map][testy, testx] != 330 && myDungeon.map[myQuest.map][testy, testx] != 332 && myDungeon.map[myQuest.map][testy, testx] != 1071 && myDungeon.map[myQuest.map][testy, testx] != 1081 && myDungeon.map[myQuest.map][testy, testx] != 1075 && myDungeon.map[myQuest.map][testy, testx] != 1085 && myDungeon.map[myQuest.map][testy, testx] != 1802 && myDungeon.map[myQuest.map][testy, testx] != 1804 && myDungeon.map[myQuest.map][testy, testx] != 1806 && myDungeon.map[myQuest.map][testy, testx] != 1808)
                            {
                                QuickDialogue(202);
                            }
                        }
                        break;
                    }

                // Map 24 has seven two-cell text spots and the animated-tile check, with no
                // creature lines.
                case 24:
                    {
                        if ((testx >= 26) && (testx <= 27) && (testy == 29))
                        {
                            QuickDialogue(893);
                        }
                        if ((testx >= 38) && (testx <= 39) && (testy == 29))
                        {
                            QuickDialogue(894);
                        }
                        if ((testx >= 56) && (testx <= 57) && (testy == 28))
                        {
                            QuickDialogue(895);
                        }
                        // The spots at x 39 to 40 and x 42 to 43 on row 60 are separate and do not
                        // overlap, so no single cell triggers both.
                        if ((testx >= 39) && (testx <= 40) && (testy == 60))
                        {
                            QuickDialogue(896);
                        }
                        if ((testx >= 42) && (testx <= 43) && (testy == 60))
                        {
                            QuickDialogue(898);
                        }
                        if ((testx >= 12) && (testx <= 13) && (testy == 60))
                        {
                            QuickDialogue(899);
                        }
                        if ((testx >= 12) && (testx <= 13) && (testy == 68))
                        {
                            QuickDialogue(900);
                        }
                        if (myDungeon.animated[myDungeon.tilemap[myQuest.map]][myDungeon.map[myQuest.map][testy, testx]] == 1)
                        {
                            if (myDungeon.map[myQuest.map][testy, testx] != 322 && myDungeon.map[myQuest.map][testy, testx] != 330 && myDungeon.map[myQuest.map][testy, testx] != 332 && myDungeon.map[myQuest.map][testy, testx] != 1071 && myDungeon.map[myQuest.map][testy, testx] != 1081 && myDungeon.map[myQuest.map][testy, testx] != 1075 && myDungeon.map[myQuest.map][testy, testx] != 1085 && myDungeon.map[myQuest.map][testy, testx] != 1802 && myDungeon.map[myQuest.map][testy, testx] != 1804 && myDungeon.map[myQuest.map][testy, testx] != 1806 && myDungeon.map[myQuest.map][testy, testx] != 1808)
                            {
                                QuickDialogue(202);
                            }
                        }
                        break;
                    }

                // Map 25 has three text spots, the animated-tile check, and two chests.
                case 25:
                    {
                        if ((testx >= 60) && (testx <= 61) && (testy == 56))
                        {
                            QuickDialogue(901);
                        }
                        if ((testx >= 28) && (testx <= 29) && (testy == 61))
                        {
                            QuickDialogue(902);
                        }
                        if ((testx >= 39) && (testx <= 40) && (testy == 61))
                        {
                            QuickDialogue(903);
                        }
                        if (myDungeon.animated[myDungeon.tilemap[myQuest.map]][myDungeon.map[myQuest.map][testy, testx]] == 1)
                        {
                            if (myDungeon.map[myQuest.map][testy, testx] != 322 && myDungeon.map[myQuest.map][testy, testx] != 330 && myDungeon.map[myQuest.map][testy, testx] != 332 && myDungeon.map[myQuest.map][testy, testx] != 1071 && myDungeon.map[myQuest.map][testy, testx] != 1081 && myDungeon.map[myQuest.map][testy, testx] != 1075 && myDungeon.map[myQuest.map][testy, testx] != 1085 && myDungeon.map[myQuest.map][testy, testx] != 1802 && myDungeon.map[myQuest.map][testy, testx] != 1804 && myDungeon.map[myQuest.map][testy, testx] != 1806 && myDungeon.map[myQuest.map][testy, testx] != 1808)
                            {
                                QuickDialogue(202);
                            }
                        }
                        if ((testx == 8) && (testy == 24))
                        {
                            if (!myQuest.chest[28])
                            {
                                myQuest.chest[28] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You got a Bane Sword!");
                                    // Raises the weapon counter at index 5.
                                    myQuest.equipmentWep[5] += 1;
                                }
                                else
                                {
                                    // The bromide flag here is chest[135].
                                    myQuest.chest[135] = true;
                                    myTextBox.Change("", "You got a bromide of Ember!", "Character bromides can be viewed via the Bonuses menu from the Title menu.", "Don't forget to save your game to keep all found bromides!");
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 59) && (testy == 63))
                        {
                            if (!myQuest.chest[29])
                            {
                                myQuest.chest[29] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 1200 Gold!");
                                // Adds 1200 gold.
                                myQuest.gold += 1200;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 26 has one creature line and the animated-tile check.
                case 26:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(775);
                                    break;
                                }
                        }
                        if (myDungeon.animated[myDungeon.tilemap[myQuest.map]][myDungeon.map[myQuest.map][testy, testx]] == 1)
                        {
                            if (myDungeon.map[myQuest.map][testy, testx] != 322 && myDungeon.map[myQuest.map][testy, testx] != 330 && myDungeon.map[myQuest.map][testy, testx] != 332 && myDungeon.map[myQuest.map][testy, testx] != 1071 && myDungeon.map[myQuest.map][testy, testx] != 1081 && myDungeon.map[myQuest.map][testy, testx] != 1075 && myDungeon.map[myQuest.map][testy, testx] != 1085 && myDungeon.map[myQuest.map][testy, testx] != 1802 && myDungeon.map[myQuest.map][testy, testx] != 1804 && myDungeon.map[myQuest.map][testy, testx] != 1806 && myDungeon.map[myQuest.map][testy, testx] != 1808)
                            {
                                QuickDialogue(202);
                            }
                        }
                        break;
                    }

                // Map 27 has lines for slots 5 to 8 only.
                case 27:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 5:
                                {
                                    QuickDialogue(222);
                                    break;
                                }

                            case 6:
                                {

                                    QuickDialogue(223);
                                    break;
                                }

                            case 7:
                                {

                                    QuickDialogue(225);
                                    break;
                                }

                            case 8:
                                {

                                    QuickDialogue(228);
                                    break;
                                }
                        }
                        break;
                    }

                // Map 28 has one creature line, one text cell, and a range of slots whose line
                // depends on story and gamemode.
                case 28:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(781);
                                    break;
                                }
                        }
                        if ((testx == 29) && (testy == 15))
                        {
                            QuickDialogue(803);
                        }
                        // Slots 5 to 10 inclusive all share the lines chosen below, six slots in
                        // all.
                        if ((creatureAtFacingSpace >= 5) && (creatureAtFacingSpace <= 10))
                        {
                            // Three story bands: below 40, 40 to 49, and 50 or higher. The first
                            // two split further by gamemode. At story 45 in gamemode 5 the line is
                            // 1449, and at story 55 it is 458 in either mode.
                            if (myQuest.story < 40)
                            {
                                if (mySys.gamemode != 5)
                                {
                                    QuickDialogue(426);
                                }
                                else
                                {
                                    QuickDialogue(1253);
                                }
                            }
                            else
                            {
                                if (myQuest.story < 50)
                                {
                                    if (mySys.gamemode != 5)
                                    {
                                        QuickDialogue(456);
                                    }
                                    else
                                    {
                                        QuickDialogue(1449);
                                    }
                                }
                                else
                                {
                                    QuickDialogue(458);
                                }
                            }
                        }
                        break;
                    }

                // Map 29 has two chests and two switches that can be toggled.
                case 29:
                    {
                        if ((testx == 73) && (testy == 40))
                        {
                            if (!myQuest.chest[38])
                            {
                                myQuest.chest[38] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You got a Warp Trident!");
                                    // Raises the weapon counter at index 19.
                                    myQuest.equipmentWep[19] += 1;
                                }
                                else
                                {
                                    // The bromide flag here is chest[136].
                                    myQuest.chest[136] = true;
                                    myTextBox.Change("", "You got a bromide of Elona!", "Character bromides can be viewed via the Bonuses menu from the Title menu.", "Don't forget to save your game to keep all found bromides!");
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 42) && (testy == 56))
                        {
                            if (!myQuest.chest[39])
                            {
                                myQuest.chest[39] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 1000 Gold!");
                                // Adds 1000 gold.
                                myQuest.gold += 1000;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 63) && (testy == 26))
                        {
                            if (!myQuest.chest[1])
                            {
                                myQuest.chest[1] = true;
                                QuickDialogue(2);
                            }
                            else
                            {
                                myQuest.chest[1] = false;
                                QuickDialogue(3);
                            }
                            // ModifyMap runs after the flip in both branches, so it always sees
                            // the new value of chest[1].
                            ModifyMap();
                        }
                        // The cell (57, 45) works the same way with chest[22]. The two toggles are
                        // independent of each other.
                        if ((testx == 57) && (testy == 45))
                        {
                            if (!myQuest.chest[22])
                            {
                                myQuest.chest[22] = true;
                                QuickDialogue(2);
                            }
                            else
                            {
                                myQuest.chest[22] = false;
                                QuickDialogue(3);
                            }
                            ModifyMap();
                        }
                        break;
                    }

                // Map 30 has two chests and two toggles, one of which advances the story.
                case 30:
                    {
                        if ((testx == 26) && (testy == 63))
                        {
                            if (!myQuest.chest[40])
                            {
                                myQuest.chest[40] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 3 Potions!");
                                myQuest.healthpotion += 3;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 47) && (testy == 42))
                        {
                            if (!myQuest.chest[41])
                            {
                                myQuest.chest[41] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You got a Laser Sword!");
                                    // Raises the weapon counter at index 7.
                                    myQuest.equipmentWep[7] += 1;
                                }
                                else
                                {
                                    myTextBox.Change("", "You got a Vampire Whip!");
                                    // In gamemode 5, raises the weapon counter at index 38
                                    // instead.
                                    myQuest.equipmentWep[38] += 1;
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        // The toggle at (62, 5) flips chest[2].
                        if ((testx == 62) && (testy == 5))
                        {
                            if (!myQuest.chest[2])
                            {
                                myQuest.chest[2] = true;
                                // Turning it on while story is exactly 40 moves the story to 41.
                                // Turning it off later does not move the story back, and at any
                                // other story value the story is left alone.
                                if (myQuest.story == 40)
                                {
                                    myQuest.story = 41;
                                }
                                QuickDialogue(2);
                            }
                            else
                            {
                                myQuest.chest[2] = false;
                                QuickDialogue(3);
                            }
                            // ModifyMap runs after both the flag flip and any story change.
                            ModifyMap();
                        }
                        // The toggle at (30, 18) flips chest[3] and does not affect the story.
                        if ((testx == 30) && (testy == 18))
                        {
                            if (!myQuest.chest[3])
                            {
                                myQuest.chest[3] = true;
                                QuickDialogue(2);
                            }
                            else
                            {
                                myQuest.chest[3] = false;
                                QuickDialogue(3);
                            }
                            ModifyMap();
                        }
                        break;
                    }

                // Map 31 has three chests and one toggle.
                case 31:
                    {
                        if ((testx == 44) && (testy == 14))
                        {
                            if (!myQuest.chest[42])
                            {
                                myQuest.chest[42] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got a Zap Tome!");
                                // Raises the armour counter at index 33. This item is counted with
                                // armour, not weapons.
                                myQuest.equipmentArm[33] += 1;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 52) && (testy == 79))
                        {
                            if (!myQuest.chest[43])
                            {
                                myQuest.chest[43] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 3500 Gold!");
                                // Adds 3500 gold.
                                myQuest.gold += 3500;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 76) && (testy == 34))
                        {
                            if (!myQuest.chest[44])
                            {
                                myQuest.chest[44] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You got an Alien Tunic!");
                                    // Raises the armour counter at index 7.
                                    myQuest.equipmentArm[7] += 1;
                                }
                                else
                                {
                                    myTextBox.Change("", "You got 3 x 1-Ups!");
                                    // In gamemode 5, adds three 1-Ups instead.
                                    myQuest.OneUp += 3;
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        // The toggle at (42, 46) flips chest[4], then ModifyMap runs.
                        if ((testx == 42) && (testy == 46))
                        {
                            if (!myQuest.chest[4])
                            {
                                myQuest.chest[4] = true;
                                QuickDialogue(2);
                            }
                            else
                            {
                                myQuest.chest[4] = false;
                                QuickDialogue(3);
                            }
                            ModifyMap();
                        }
                        break;
                    }

                // Map 32 produces no event of its own.
                case 32:
                    {
                        break;
                    }

                // Map 33 has one creature line and two chests.
                case 33:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(786);
                                    break;
                                }
                        }
                        // The chest at (71, 41) uses flag chest[45]. Map 34 checks the same flag
                        // at the same cell.
                        if ((testx == 71) && (testy == 41))
                        {
                            if (!myQuest.chest[45])
                            {
                                myQuest.chest[45] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 10,000 Gold!");
                                // Adds 10000 gold once across maps 33 and 34 together, because
                                // they share the flag.
                                myQuest.gold += 10000;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        // The chest at (26, 39) uses chest[46], which is also shared with map 34.
                        if ((testx == 26) && (testy == 39))
                        {
                            if (!myQuest.chest[46])
                            {
                                myQuest.chest[46] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got two 1-Ups!");
                                myQuest.OneUp += 2;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 34 repeats map 33's two chests with the same flags and coordinates, so
                // opening either map's copy marks both as taken. It also adds a third chest of its
                // own.
                case 34:
                    {
                        if ((testx == 71) && (testy == 41))
                        {
                            if (!myQuest.chest[45])
                            {
                                myQuest.chest[45] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 10,000 Gold!");
                                myQuest.gold += 10000;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 26) && (testy == 39))
                        {
                            if (!myQuest.chest[46])
                            {
                                myQuest.chest[46] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got two 1-Ups!");
                                myQuest.OneUp += 2;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        // The chest at (70, 15) uses flag chest[47] and appears only on map 34.
                        if ((testx == 70) && (testy == 15))
                        {
                            if (!myQuest.chest[47])
                            {
                                myQuest.chest[47] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got a Swim Dress!");
                                // Raises the armour counter at index 17.
                                myQuest.equipmentArm[17] += 1;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 35 has two chests, whose flags and cells map 36 repeats.
                case 35:
                    {
                        if ((testx == 24) && (testy == 54))
                        {
                            if (!myQuest.chest[48])
                            {
                                myQuest.chest[48] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You got a Rebirth Sword!");
                                    // Raises the weapon counter at index 9.
                                    myQuest.equipmentWep[9] += 1;
                                }
                                else
                                {
                                    // The bromide flag here is chest[137].
                                    myQuest.chest[137] = true;
                                    myTextBox.Change("", "You got a bromide of Dark Umi!", "Character bromides can be viewed via the Bonuses menu from the Title menu.", "Don't forget to save your game to keep all found bromides!");
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 70) && (testy == 46))
                        {
                            if (!myQuest.chest[49])
                            {
                                myQuest.chest[49] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You got a Holy Blade!");
                                    // Raises the weapon counter at index 31.
                                    myQuest.equipmentWep[31] += 1;
                                }
                                else
                                {
                                    myTextBox.Change("", "You got a Mighty Club!");
                                    // In gamemode 5, raises the weapon counter at index 56
                                    // instead.
                                    myQuest.equipmentWep[56] += 1;
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 36 uses the same cells and the same flags, chest[48] and chest[49], as map
                // 35. A chest taken on either map is empty on the other.
                case 36:
                    {
                        if ((testx == 24) && (testy == 54))
                        {
                            if (!myQuest.chest[48])
                            {
                                myQuest.chest[48] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You got a Rebirth Sword!");
                                    myQuest.equipmentWep[9] += 1;
                                }
                                else
                                {
                                    myQuest.chest[137] = true;
                                    myTextBox.Change("", "You got a bromide of Dark Umi!", "Character bromides can be viewed via the Bonuses menu from the Title menu.", "Don't forget to save your game to keep all found bromides!");
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 70) && (testy == 46))
                        {
                            if (!myQuest.chest[49])
                            {
                                myQuest.chest[49] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You got a Holy Blade!");
                                    myQuest.equipmentWep[31] += 1;
                                }
                                else
                                {
                                    myTextBox.Change("", "You got a Mighty Club!");
                                    myQuest.equipmentWep[56] += 1;
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 37 has two chests, whose flags and cells map 38 repeats.
                case 37:
                    {
                        if ((testx == 70) && (testy == 48))
                        {
                            if (!myQuest.chest[50])
                            {
                                myQuest.chest[50] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You got an Aqua Trident!");
                                    // Raises the weapon counter at index 17, the same index map
                                    // 12's chest[21] raises.
                                    myQuest.equipmentWep[17] += 1;
                                }
                                else
                                {
                                    myTextBox.Change("", "You got 15,000 gold!");
                                    // In gamemode 5, adds 15000 gold instead.
                                    myQuest.gold += 15000;
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 27) && (testy == 43))
                        {
                            if (!myQuest.chest[51])
                            {
                                myQuest.chest[51] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 5 potions!");
                                myQuest.healthpotion += 5;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 38 repeats chest[50] and chest[51] from map 37 at the same cells and adds
                // chest[52].
                case 38:
                    {
                        if ((testx == 70) && (testy == 48))
                        {
                            if (!myQuest.chest[50])
                            {
                                myQuest.chest[50] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You got an Aqua Trident!");
                                    myQuest.equipmentWep[17] += 1;
                                }
                                else
                                {
                                    myTextBox.Change("", "You got 15,000 gold!");
                                    myQuest.gold += 15000;
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 27) && (testy == 43))
                        {
                            if (!myQuest.chest[51])
                            {
                                myQuest.chest[51] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 5 potions!");
                                myQuest.healthpotion += 5;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 17) && (testy == 60))
                        {
                            if (!myQuest.chest[52])
                            {
                                myQuest.chest[52] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got a Liquid Tome!");
                                // Raises the armour counter at index 34.
                                myQuest.equipmentArm[34] += 1;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 39 has only a line for slot 30.
                case 39:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(787);
                                    break;
                                }
                        }
                        break;
                    }

                // Map 40 has one toggle driven by chest[0]. Map 42 uses the same flag at the same
                // cell, and map 41 uses it at a different cell.
                case 40:
                    {
                        if ((testx == 20) && (testy == 14))
                        {
                            if (!myQuest.chest[0])
                            {
                                myQuest.chest[0] = true;
                                QuickDialogue(0);
                            }
                            else
                            {
                                myQuest.chest[0] = false;
                                QuickDialogue(1);
                            }
                            // Unlike the toggles on maps 29 to 31, this one plays the chest sound
                            // on every use, after the flip.
                            SoOpenChest.Play();
                            ModifyMap();
                        }
                        break;
                    }

                // Map 41 tests (20, 28), not (20, 14), but flips the same chest[0] as maps 40 and
                // 42. A change made here shows up on those maps too.
                case 41:
                    {
                        if ((testx == 20) && (testy == 28))
                        {
                            if (!myQuest.chest[0])
                            {
                                myQuest.chest[0] = true;
                                QuickDialogue(0);
                            }
                            else
                            {
                                myQuest.chest[0] = false;
                                QuickDialogue(1);
                            }
                            SoOpenChest.Play();
                            ModifyMap();
                        }
                        break;
                    }

                // Map 42 repeats map 40's toggle at (20, 14) on chest[0].
                case 42:
                    {
                        if ((testx == 20) && (testy == 14))
                        {
                            if (!myQuest.chest[0])
                            {
                                myQuest.chest[0] = true;
                                QuickDialogue(0);
                            }
                            else
                            {
                                myQuest.chest[0] = false;
                                QuickDialogue(1);
                            }
                            SoOpenChest.Play();
                            ModifyMap();
                        }
                        break;
                    }

                // Map 43 has lines for slots 5 to 9. Slots 7 to 9 change at story 65.
                case 43:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 5:
                                {
                                    QuickDialogue(247);
                                    break;
                                }

                            case 6:
                                {
                                    QuickDialogue(249);
                                    break;
                                }

                            case 7:
                                {
                                    if (myQuest.story < 65)
                                    {
                                        QuickDialogue(250);
                                    }
                                    else
                                    {
                                        QuickDialogue(251);
                                    }

                                    break;
                                }

                            case 8:
                                {
                                    if (myQuest.story < 65)
                                    {
                                        QuickDialogue(252);
                                    }
                                    else
                                    {
                                        QuickDialogue(253);
                                    }

                                    break;
                                }

                            case 9:
                                {
                                    if (myQuest.story < 65)
                                    {
                                        QuickDialogue(254);
                                    }
                                    else
                                    {
                                        // Slot 9 at story 65 or later also depends on gamemode:
                                        // 255 outside gamemode 5 and 1479 in it.
                                        if (mySys.gamemode != 5)
                                        {
                                            QuickDialogue(255);
                                        }
                                        else
                                        {
                                            QuickDialogue(1479);
                                        }
                                    }

                                    break;
                                }
                        }
                        break;
                    }

                // Map 44 has lines for slots 5 to 7. Slot 5 depends on story and gamemode.
                case 44:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 5:
                                {
                                    if (myQuest.story < 65)
                                    {
                                        QuickDialogue(275);
                                    }
                                    else
                                    {
                                        if (mySys.gamemode != 5)
                                        {
                                            QuickDialogue(276);
                                        }
                                        else
                                        {
                                            QuickDialogue(1455);
                                        }
                                    }

                                    break;
                                }

                            case 6:
                                {
                                    QuickDialogue(279);
                                    break;
                                }

                            case 7:
                                {
                                    QuickDialogue(279);
                                    break;
                                }
                        }
                        break;
                    }

                // Map 45 gives slot 5 the same later-story lines as map 44, 276 or 1455, with no
                // story check.
                case 45:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 5:
                                {
                                    if (mySys.gamemode != 5)
                                    {
                                        QuickDialogue(276);
                                    }
                                    else
                                    {
                                        QuickDialogue(1455);
                                    }

                                    break;
                                }

                            case 6:
                                {
                                    QuickDialogue(279);
                                    break;
                                }

                            case 7:
                                {
                                    QuickDialogue(284);
                                    break;
                                }
                        }
                        break;
                    }

                // Map 46 has lines for slots 5 and 6 and one chest.
                case 46:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 5:
                                {
                                    QuickDialogue(285);
                                    break;
                                }

                            case 6:
                                {
                                    QuickDialogue(286);
                                    break;
                                }
                        }
                        if ((testx == 57) && (testy == 41))
                        {
                            // The flag for this chest is chest[111].
                            if (!myQuest.chest[111])
                            {
                                myQuest.chest[111] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 3 potions!");
                                myQuest.healthpotion += 3;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 47 has one creature line and three chests.
                case 47:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(788);
                                    break;
                                }
                        }
                        if ((testx == 75) && (testy == 16))
                        {
                            if (!myQuest.chest[53])
                            {
                                myQuest.chest[53] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You got a Flame Sword!");
                                    // Raises the weapon counter at index 11.
                                    myQuest.equipmentWep[11] += 1;
                                }
                                else
                                {
                                    myTextBox.Change("", "You got 10,000 gold!");
                                    // In gamemode 5, adds 10000 gold instead.
                                    myQuest.gold += 10000;
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 50) && (testy == 77))
                        {
                            if (!myQuest.chest[54])
                            {
                                myQuest.chest[54] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You got a Fire Blade!");
                                    // Raises the weapon counter at index 32.
                                    myQuest.equipmentWep[32] += 1;
                                }
                                else
                                {
                                    // The bromide flag here is chest[138].
                                    myQuest.chest[138] = true;
                                    myTextBox.Change("", "You got a bromide of Molly!", "Character bromides can be viewed via the Bonuses menu from the Title menu.", "Don't forget to save your game to keep all found bromides!");
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 70) && (testy == 38))
                        {
                            if (!myQuest.chest[55])
                            {
                                myQuest.chest[55] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 4 potions!");
                                // Adds four potions.
                                myQuest.healthpotion += 4;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 48 has three chests.
                case 48:
                    {
                        if ((testx == 31) && (testy == 80))
                        {
                            if (!myQuest.chest[56])
                            {
                                myQuest.chest[56] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You got a Power Tunic!");
                                    // Raises the armour counter at index 9.
                                    myQuest.equipmentArm[9] += 1;
                                }
                                else
                                {
                                    myTextBox.Change("", "You got 4 x 1-Ups!");
                                    // In gamemode 5, adds four 1-Ups instead.
                                    myQuest.OneUp += 4;
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 35) && (testy == 47))
                        {
                            if (!myQuest.chest[57])
                            {
                                myQuest.chest[57] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 2 potions!");
                                // Adds two potions.
                                myQuest.healthpotion += 2;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 77) && (testy == 66))
                        {
                            if (!myQuest.chest[58])
                            {
                                myQuest.chest[58] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got a Volcanic Tome!");
                                // Raises the armour counter at index 36.
                                myQuest.equipmentArm[36] += 1;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 49 has three gold chests worth 15000, 20000 and 25000, 60000 in all if every
                // one is opened.
                case 49:
                    {
                        if ((testx == 43) && (testy == 33))
                        {
                            if (!myQuest.chest[59])
                            {
                                myQuest.chest[59] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 15,000 gold!");
                                // Adds 15000 gold.
                                myQuest.gold += 15000;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 64) && (testy == 70))
                        {
                            if (!myQuest.chest[60])
                            {
                                myQuest.chest[60] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 20,000 gold!");
                                // Adds 20000 gold.
                                myQuest.gold += 20000;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 96) && (testy == 14))
                        {
                            if (!myQuest.chest[61])
                            {
                                myQuest.chest[61] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 25,000 gold!");
                                // Adds 25000 gold.
                                myQuest.gold += 25000;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 50 has two chests, one of them raising stats.
                case 50:
                    {
                        if ((testx == 71) && (testy == 76))
                        {
                            if (!myQuest.chest[62])
                            {
                                myQuest.chest[62] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You got a Rocket Claw!");
                                    // Raises the weapon counter at index 43.
                                    myQuest.equipmentWep[43] += 1;
                                }
                                else
                                {
                                    // The bromide flag here is chest[139].
                                    myQuest.chest[139] = true;
                                    myTextBox.Change("", "You got a bromide of DEM!", "Character bromides can be viewed via the Bonuses menu from the Title menu.", "Don't forget to save your game to keep all found bromides!");
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 13) && (testy == 15))
                        {
                            if (!myQuest.chest[63])
                            {
                                myQuest.chest[63] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got some rings of power!", "Everyone's strength and magic goes up by 10!");
                                // Covers myChar indices 0 to 49 with no party check.
                                for (var i = 0; i < 50; i += 1)
                                {
                                    myChar[i].Str += 10;
                                    // Both Strength and Magic rise by 10 for every entry in the
                                    // loop, so 40 Str and 25 Mag become 50 and 35.
                                    myChar[i].Mag += 10;
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 51 has only a line for slot 30.
                case 51:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(789);
                                    break;
                                }
                        }
                        break;
                    }

                // Map 52 has two creature lines and three cells that share one line.
                case 52:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 5:
                                {
                                    QuickDialogue(333);
                                    break;
                                }

                            case 30:
                                {
                                    QuickDialogue(790);
                                    break;
                                }
                        }
                        if ((((testx == 15) && (testy == 33)) || ((testx == 23) && (testy == 33))) || ((testx == 57) && (testy == 10)))
                        {
                            QuickDialogue(334);
                        }
                        break;
                    }

                case 53:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 5:
                                {
                                    QuickDialogue(332);
                                    break;
                                }
                        }
                        // Only (15, 33) and (23, 33) are tested here. The third cell from map 52,
                        // (57, 10), is not.
                        if ((((testx == 15) && (testy == 33)) || ((testx == 23) && (testy == 33))))
                        {
                            QuickDialogue(334);
                        }
                        break;
                    }

                // Map 54 has one creature line and three chests.
                case 54:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(791);
                                    break;
                                }
                        }
                        if ((testx == 37) && (testy == 65))
                        {
                            if (!myQuest.chest[67])
                            {
                                myQuest.chest[67] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You got a Curse Sword!");
                                    // Raises the weapon counter at index 13, the same index map
                                    // 74's chest[99] raises.
                                    myQuest.equipmentWep[13] += 1;
                                }
                                else
                                {
                                    myTextBox.Change("", "You got 4 potions!");
                                    // In gamemode 5, adds four potions instead.
                                    myQuest.healthpotion += 4;
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 86) && (testy == 63))
                        {
                            if (!myQuest.chest[68])
                            {
                                myQuest.chest[68] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 1 gold!");
                                // Adds a single gold piece, taking 1825 to 1826.
                                myQuest.gold += 1;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 60) && (testy == 28))
                        {
                            if (!myQuest.chest[69])
                            {
                                myQuest.chest[69] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You got a Chaos Trident!");
                                    // Raises the weapon counter at index 24.
                                    myQuest.equipmentWep[24] += 1;
                                }
                                else
                                {
                                    myTextBox.Change("", "You got 20,000 gold!");
                                    // In gamemode 5, adds 20000 gold instead.
                                    myQuest.gold += 20000;
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 55 has three chests and one toggle that calls SwitchMap.
                case 55:
                    {
                        if ((testx == 16) && (testy == 86))
                        {
                            if (!myQuest.chest[70])
                            {
                                myQuest.chest[70] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You got an Energy Hilt!");
                                    // Outside gamemode 5, raises the armour counter at index 28.
                                    myQuest.equipmentArm[28] += 1;
                                }
                                else
                                {
                                    myTextBox.Change("", "You got a Brain Basher!");
                                    // In gamemode 5, raises a weapon counter, index 57, instead.
                                    myQuest.equipmentWep[57] += 1;
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 40) && (testy == 70))
                        {
                            if (!myQuest.chest[71])
                            {
                                myQuest.chest[71] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got five 1-Ups!");
                                // Adds five 1-Ups.
                                myQuest.OneUp += 5;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 64) && (testy == 22))
                        {
                            if (!myQuest.chest[72])
                            {
                                myQuest.chest[72] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got a Giant Whip!");
                                // Raises the weapon counter at index 39, in both modes.
                                myQuest.equipmentWep[39] += 1;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 49) && (testy == 3))
                        {
                            if (!myQuest.chest[64])
                            {
                                myQuest.chest[64] = true;
                                SwitchMap();
                                QuickDialogue(204);
                            }
                            else
                            {
                                myQuest.chest[64] = false;
                                SwitchMap();
                                QuickDialogue(205);
                            }
                            // The sound plays after either branch, on every use of this toggle.
                            SoOpenChest.Play();
                        }
                        break;
                    }

                // Map 56 has three chests and a SwitchMap toggle on chest[65].
                case 56:
                    {
                        if ((testx == 20) && (testy == 55))
                        {
                            if (!myQuest.chest[73])
                            {
                                myQuest.chest[73] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got three 1-Ups!");
                                // Adds three 1-Ups.
                                myQuest.OneUp += 3;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 68) && (testy == 81))
                        {
                            if (!myQuest.chest[74])
                            {
                                myQuest.chest[74] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 75,000 gold!");
                                // Adds 75000 gold.
                                myQuest.gold += 75000;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 80) && (testy == 4))
                        {
                            if (!myQuest.chest[75])
                            {
                                myQuest.chest[75] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got a Cultist Robe!");
                                // Raises the armour counter at index 43.
                                myQuest.equipmentArm[43] += 1;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 75) && (testy == 83))
                        {
                            if (!myQuest.chest[65])
                            {
                                myQuest.chest[65] = true;
                                SwitchMap();
                                QuickDialogue(204);
                            }
                            else
                            {
                                myQuest.chest[65] = false;
                                SwitchMap();
                                QuickDialogue(205);
                            }
                            SoOpenChest.Play();
                        }
                        break;
                    }

                // Map 57 has two chests and a SwitchMap toggle on chest[66].
                case 57:
                    {
                        if ((testx == 31) && (testy == 46))
                        {
                            if (!myQuest.chest[76])
                            {
                                myQuest.chest[76] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 65,000 gold!");
                                // Adds 65000 gold.
                                myQuest.gold += 65000;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 57) && (testy == 79))
                        {
                            if (!myQuest.chest[77])
                            {
                                myQuest.chest[77] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You got an Anti-Matter Claw!");
                                    // Raises the weapon counter at index 44. Map 63's chest[83]
                                    // raises the same index in both modes.
                                    myQuest.equipmentWep[44] += 1;
                                }
                                else
                                {
                                    // The bromide flag here is chest[140].
                                    myQuest.chest[140] = true;
                                    myTextBox.Change("", "You got a bromide of SARA!", "Character bromides can be viewed via the Bonuses menu from the Title menu.", "Don't forget to save your game to keep all found bromides!");
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 64) && (testy == 38))
                        {
                            if (!myQuest.chest[66])
                            {
                                myQuest.chest[66] = true;
                                SwitchMap();
                                QuickDialogue(204);
                            }
                            else
                            {
                                myQuest.chest[66] = false;
                                SwitchMap();
                                QuickDialogue(205);
                            }
                            SoOpenChest.Play();
                        }
                        break;
                    }

                // Map 58 produces no event of its own.
                case 58:
                    {
                        break;
                    }

                // Map 59 has only a line for slot 30.
                case 59:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(792);
                                    break;
                                }
                        }
                        break;
                    }

                // Map 60 has only a line for slot 30.
                case 60:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(794);
                                    break;
                                }
                        }
                        break;
                    }

                // Map 61 has two chests with no gamemode alternative.
                case 61:
                    {
                        if ((testx == 47) && (testy == 62))
                        {
                            if (!myQuest.chest[78])
                            {
                                myQuest.chest[78] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got a Cthulhu's Sword!");
                                // Raises the weapon counter at index 14.
                                myQuest.equipmentWep[14] += 1;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 80) && (testy == 75))
                        {
                            if (!myQuest.chest[79])
                            {
                                myQuest.chest[79] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got a Cthulhu's Tunic!");
                                // Raises the armour counter at index 10.
                                myQuest.equipmentArm[10] += 1;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 62 has only a line for slot 30.
                case 62:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(795);
                                    break;
                                }
                        }
                        break;
                    }

                // Map 63 has four chests with no gamemode alternative.
                case 63:
                    {
                        if ((testx == 27) && (testy == 114))
                        {
                            if (!myQuest.chest[80])
                            {
                                myQuest.chest[80] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got five 1-Ups!");
                                // Adds five 1-Ups.
                                myQuest.OneUp += 5;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 52) && (testy == 31))
                        {
                            if (!myQuest.chest[81])
                            {
                                myQuest.chest[81] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got a Chaos Blade!");
                                // Raises the weapon counter at index 34.
                                myQuest.equipmentWep[34] += 1;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 95) && (testy == 25))
                        {
                            if (!myQuest.chest[82])
                            {
                                myQuest.chest[82] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 5 potions!");
                                myQuest.healthpotion += 5;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 100) && (testy == 74))
                        {
                            if (!myQuest.chest[83])
                            {
                                myQuest.chest[83] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got an Anti-Matter Claw!");
                                // Raises the weapon counter at index 44 in both modes, unlike map
                                // 57's chest[77], which does so only outside gamemode 5.
                                myQuest.equipmentWep[44] += 1;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 64 has only a line for slot 30.
                case 64:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(796);
                                    break;
                                }
                        }
                        break;
                    }

                // Map 65 has three chests.
                case 65:
                    {
                        if ((testx == 32) && (testy == 99))
                        {
                            if (!myQuest.chest[84])
                            {
                                myQuest.chest[84] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got a Black Tome!");
                                // Raises the armour counter at index 38.
                                myQuest.equipmentArm[38] += 1;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 84) && (testy == 60))
                        {
                            if (!myQuest.chest[85])
                            {
                                myQuest.chest[85] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 99,999 gold!");
                                // Adds 99999 gold, the largest single gold reward outside map 98.
                                myQuest.gold += 99999;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 104) && (testy == 28))
                        {
                            if (!myQuest.chest[86])
                            {
                                myQuest.chest[86] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got an Insanity Staff!");
                                // Raises the weapon counter at index 48.
                                myQuest.equipmentWep[48] += 1;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 66 produces no event of its own.
                case 66:
                    {
                        break;
                    }

                // Map 67 has one creature line and four chests, two of them raising stats.
                case 67:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(797);
                                    break;
                                }
                        }
                        if ((testx == 29) && (testy == 63))
                        {
                            if (!myQuest.chest[87])
                            {
                                myQuest.chest[87] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got fifteen 1-Ups!");
                                // Adds fifteen 1-Ups.
                                myQuest.OneUp += 15;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 63) && (testy == 41))
                        {
                            if (!myQuest.chest[88])
                            {
                                myQuest.chest[88] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You find 7 strange cookies that you immediately eat!", "Everyone's Max HP goes up by 30!");
                                // Covers myChar indices 0 to 49 with no party check.
                                for (var i = 0; i < 50; i += 1)
                                {
                                    myChar[i].MaxHP += 30;
                                    // HP is raised by the same 30 as MaxHP, so a character at 100
                                    // of 150 ends at 130 of 180 and the gap below the maximum
                                    // stays the same.
                                    myChar[i].HP += 30;
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 102) && (testy == 84))
                        {
                            if (!myQuest.chest[89])
                            {
                                myQuest.chest[89] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 15 potions!");
                                // Adds fifteen potions.
                                myQuest.healthpotion += 15;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 105) && (testy == 44))
                        {
                            if (!myQuest.chest[90])
                            {
                                myQuest.chest[90] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got nothing!", "The disappointment makes you stronger!", "Everyone's strength, magic, agility, vitality, and will goes up by 15!");
                                // Covers myChar indices 0 to 49, raising five stats on each.
                                for (var i = 0; i < 50; i += 1)
                                {
                                    myChar[i].Str += 15;
                                    myChar[i].Mag += 15;
                                    myChar[i].Agi += 15;
                                    myChar[i].Vit += 15;
                                    // Strength, Magic, Agility, Vitality and Will each rise by 15.
                                    // A character at 20 in each stat ends at 35 in all five.
                                    myChar[i].Will += 15;
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 68 produces no event of its own.
                case 68:
                    {
                        break;
                    }

                // Map 69 has only a line for slot 30.
                case 69:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(798);
                                    break;
                                }
                        }
                        break;
                    }

                // Map 70 has lines for slots 4, 30 and 31.
                case 70:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 4:
                                {
                                    QuickDialogue(161);
                                    break;
                                }

                            case 30:
                                {
                                    QuickDialogue(765);
                                    break;
                                }

                            case 31:
                                {
                                    QuickDialogue(766);
                                    break;
                                }
                        }
                        break;
                    }

                // Map 71 has one creature line and two chests.
                case 71:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(782);
                                    break;
                                }
                        }
                        if ((testx == 27) && (testy == 4))
                        {
                            if (!myQuest.chest[91])
                            {
                                myQuest.chest[91] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You got a Granite Blade!");
                                    // Raises the weapon counter at index 29.
                                    myQuest.equipmentWep[29] += 1;
                                }
                                else
                                {
                                    myTextBox.Change("", "You got a Toxic Tome!");
                                    // In gamemode 5, raises an armour counter, index 32, instead
                                    // of a weapon.
                                    myQuest.equipmentArm[32] += 1;
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 72) && (testy == 22))
                        {
                            if (!myQuest.chest[92])
                            {
                                myQuest.chest[92] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                // The item is added before QuickDialogue(206) runs. This chest
                                // sets no text or control mode itself and leaves the text to that
                                // line.
                                myQuest.equipmentArm[31] += 1;
                                QuickDialogue(206);
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 72 has one creature line, a CheckTombstone call, and four chests.
                case 72:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(784);
                                    break;
                                }
                        }
                        // CheckTombstone receives the tested cell on every interaction on this
                        // map, before any of the chest checks run.
                        CheckTombstone(testx, testy);
                        if ((testx == 103) && (testy == 36))
                        {
                            if (!myQuest.chest[93])
                            {
                                myQuest.chest[93] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You got a Mystic Hilt!");
                                    // Raises the armour counter at index 24.
                                    myQuest.equipmentArm[24] += 1;
                                }
                                else
                                {
                                    myTextBox.Change("", "You got 2 potions!");
                                    // In gamemode 5, adds two potions instead.
                                    myQuest.healthpotion += 2;
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 64) && (testy == 7))
                        {
                            if (!myQuest.chest[94])
                            {
                                myQuest.chest[94] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                if (mySys.gamemode != 5)
                                {
                                    myQuest.equipmentWep[41] += 1;
                                    QuickDialogue(208);
                                }
                                else
                                {
                                    myQuest.OneUp += 1;
                                    myTextBox.Change("", "You got a 1-Up!");
                                    FitBoxReal();
                                    mySys.controlmode = "Talk";
                                }
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 39) && (testy == 21))
                        {
                            if (!myQuest.chest[95])
                            {
                                myQuest.chest[95] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got a Snake Whip!");
                                // Raises the weapon counter at index 37.
                                myQuest.equipmentWep[37] += 1;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 43) && (testy == 66))
                        {
                            if (!myQuest.chest[96])
                            {
                                myQuest.chest[96] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 9,999 gold!");
                                // Adds 9999 gold.
                                myQuest.gold += 9999;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 73 has one creature line and two chests.
                case 73:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(799);
                                    break;
                                }
                        }
                        if ((testx == 75) && (testy == 6))
                        {
                            if (!myQuest.chest[97])
                            {
                                myQuest.chest[97] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got a Radiant Dress!");
                                // Raises the armour counter at index 19.
                                myQuest.equipmentArm[19] += 1;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 24) && (testy == 38))
                        {
                            if (!myQuest.chest[98])
                            {
                                myQuest.chest[98] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You got a Glass Hilt!");
                                    // Raises the armour counter at index 27.
                                    myQuest.equipmentArm[27] += 1;
                                }
                                else
                                {
                                    myTextBox.Change("", "You got 15,000 gold!");
                                    // In gamemode 5, adds 15000 gold instead.
                                    myQuest.gold += 15000;
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 74 has three chests. One of them adds to maximum HP and MP in gamemode 5.
                case 74:
                    {
                        if ((testx == 40) && (testy == 35))
                        {
                            if (!myQuest.chest[99])
                            {
                                myQuest.chest[99] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "You got a Curse Sword!");
                                    // Raises the weapon counter at index 13.
                                    myQuest.equipmentWep[13] += 1;
                                }
                                else
                                {
                                    myTextBox.Change("", "You find a bottle of health water!", "Everyone's maximum HP & MP increases by 10!");
                                    // Covers myChar indices 0 to 49.
                                    for (var i = 0; i < 50; i += 1)
                                    {
                                        // Entries whose MaxHP is 0 are skipped, so only entries
                                        // with a nonzero maximum gain anything.
                                        if (myChar[i].MaxHP != 0)
                                        {
                                            // MaxHP is raised before GainHP(10) is called, so any
                                            // limit GainHP applies already includes the extra 10.
                                            // A character at 80 of 100 ends with a maximum of 110.
                                            myChar[i].MaxHP += 10;
                                            myChar[i].GainHP(10);
                                            // MaxMP is raised before GainMP(10) in the same way.
                                            myChar[i].MaxMP += 10;
                                            myChar[i].GainMP(10);
                                        }
                                    }
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 18) && (testy == 15))
                        {
                            if (!myQuest.chest[100])
                            {
                                myQuest.chest[100] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myQuest.equipmentWep[39] += 1;
                                QuickDialogue(210);
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 76) && (testy == 122))
                        {
                            if (!myQuest.chest[101])
                            {
                                myQuest.chest[101] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 4 potions!");
                                // Adds four potions.
                                myQuest.healthpotion += 4;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 75 has one creature line and one chest.
                case 75:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(800);
                                    break;
                                }
                        }
                        if ((testx == 85) && (testy == 16))
                        {
                            if (!myQuest.chest[102])
                            {
                                myQuest.chest[102] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 5 potions!");
                                // Adds five potions.
                                myQuest.healthpotion += 5;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 76 has two chests.
                case 76:
                    {
                        if ((testx == 88) && (testy == 110))
                        {
                            if (!myQuest.chest[103])
                            {
                                myQuest.chest[103] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                if (mySys.gamemode != 5)
                                {
                                    myQuest.equipmentArm[29] += 1;
                                    QuickDialogue(212);
                                }
                                else
                                {
                                    myTextBox.Change("", "You get a Zompire Claw!");
                                    myQuest.equipmentWep[61] += 1;
                                    FitBoxReal();
                                    mySys.controlmode = "Talk";
                                }
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 75) && (testy == 86))
                        {
                            if (!myQuest.chest[104])
                            {
                                myQuest.chest[104] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 80,000 gold!");
                                // Adds 80000 gold.
                                myQuest.gold += 80000;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 77 produces no event of its own.
                case 77:
                    {
                        break;
                    }

                // Map 78 has the most text cells: three single cells, sixteen two-cell spots, and
                // creature lines for slots 5 to 19 and 30 to 33.
                case 78:
                    {
                        if ((testx == 12) && (testy == 54))
                        {
                            if (mySys.gamemode != 5)
                            {
                                QuickDialogue(22);
                            }
                            else
                            {
                                QuickDialogue(1458);
                            }
                        }
                        // The cell (66, 9) gives the same pair as slot 10 below, 139 or 1459.
                        // Looking at that cell and talking to that creature show the same line.
                        if ((testx == 66) && (testy == 9))
                        {
                            if (mySys.gamemode != 5)
                            {
                                QuickDialogue(139);
                            }
                            else
                            {
                                QuickDialogue(1459);
                            }
                        }
                        if ((testx == 15) && (testy == 54))
                        {
                            QuickDialogue(1537);
                        }
                        if ((testx >= 35) && (testx <= 36) && (testy == 30))
                        {
                            QuickDialogue(804);
                        }
                        if ((testx >= 38) && (testx <= 39) && (testy == 30))
                        {
                            QuickDialogue(806);
                        }
                        if ((testx >= 41) && (testx <= 42) && (testy == 30))
                        {
                            QuickDialogue(808);
                        }
                        if ((testx >= 44) && (testx <= 45) && (testy == 30))
                        {
                            QuickDialogue(810);
                        }
                        if ((testx >= 47) && (testx <= 48) && (testy == 30))
                        {
                            QuickDialogue(812);
                        }
                        if ((testx >= 50) && (testx <= 51) && (testy == 30))
                        {
                            QuickDialogue(814);
                        }
                        if ((testx >= 53) && (testx <= 54) && (testy == 30))
                        {
                            QuickDialogue(816);
                        }
                        if ((testx >= 56) && (testx <= 57) && (testy == 30))
                        {
                            QuickDialogue(818);
                        }
                        // Row 34 has three spots and row 38 has three more, in the same x columns
                        // 35, 38 and 41 as row 30.
                        if ((testx >= 35) && (testx <= 36) && (testy == 34))
                        {
                            QuickDialogue(820);
                        }
                        if ((testx >= 38) && (testx <= 39) && (testy == 34))
                        {
                            QuickDialogue(822);
                        }
                        if ((testx >= 41) && (testx <= 42) && (testy == 34))
                        {
                            QuickDialogue(829);
                        }
                        if ((testx >= 35) && (testx <= 36) && (testy == 38))
                        {
                            QuickDialogue(834);
                        }
                        if ((testx >= 38) && (testx <= 39) && (testy == 38))
                        {
                            QuickDialogue(836);
                        }
                        if ((testx >= 41) && (testx <= 42) && (testy == 38))
                        {
                            QuickDialogue(838);
                        }
                        if ((testx >= 18) && (testx <= 19) && (testy == 16))
                        {
                            QuickDialogue(840);
                        }
                        if ((testx >= 75) && (testx <= 76) && (testy == 39))
                        {
                            QuickDialogue(842);
                        }
                        if ((testx >= 78) && (testx <= 79) && (testy == 39))
                        {
                            QuickDialogue(843);
                        }
                        if ((testx >= 58) && (testx <= 59) && (testy == 7))
                        {
                            QuickDialogue(1062);
                        }
                        // Slots 5 to 19 and 30 to 33 all have lines on this map. Slots 8, 10 and
                        // 13 also depend on gamemode.
                        switch (creatureAtFacingSpace)
                        {
                            case 5:
                                {
                                    QuickDialogue(130);
                                    break;
                                }

                            case 6:
                                {
                                    QuickDialogue(131);
                                    break;
                                }

                            case 7:
                                {
                                    QuickDialogue(134);
                                    break;
                                }

                            case 8:
                                {
                                    if (mySys.gamemode != 5)
                                    {
                                        QuickDialogue(136);
                                    }
                                    else
                                    {
                                        QuickDialogue(1460);
                                    }

                                    break;
                                }

                            case 9:
                                {
                                    QuickDialogue(138);
                                    break;
                                }

                            case 10:
                                {
                                    if (mySys.gamemode != 5)
                                    {
                                        QuickDialogue(139);
                                    }
                                    else
                                    {
                                        QuickDialogue(1459);
                                    }

                                    break;
                                }

                            case 11:
                                {
                                    QuickDialogue(141);
                                    break;
                                }

                            case 12:
                                {
                                    QuickDialogue(142);
                                    break;
                                }

                            case 13:
                                {
                                    if (mySys.gamemode != 5)
                                    {
                                        QuickDialogue(143);
                                    }
                                    else
                                    {
                                        QuickDialogue(1540);
                                    }

                                    break;
                                }

                            case 14:
                                {
                                    QuickDialogue(147);
                                    break;
                                }

                            case 15:
                                {
                                    QuickDialogue(149);
                                    break;
                                }

                            case 16:
                                {
                                    QuickDialogue(150);
                                    break;
                                }

                            case 17:
                                {
                                    // The controller text is chosen when the last input came from
                                    // a controller. Otherwise the keyboard text is used.
                                    if (mySys.lastcontrolmethod == mySys.inputmode.CONTROLLER)
                                    {
                                        if (MySettings.usecustomcontrollercontrols)
                                        {
                                            // With custom controller controls, the custom button's
                                            // name is used. Convert.ToString on the setting gives
                                            // its text form, framed as "the ... button".
                                            myTextBox.custombuttons[0] = "the " + System.Convert.ToString(MySettings.CustomXQuitMenu) + " button";
                                        }
                                        else
                                        {
                                            // Without custom controls, the name is that of
                                            // Buttons.Start, so the text reads "the Start button".
                                            myTextBox.custombuttons[0] = "the " + System.Convert.ToString(Buttons.Start) + " button";
                                        }
                                    }
                                    else
                                    {
                                        if (MySettings.usecustomkeyboardcontrols)
                                        {
                                            // With custom keyboard controls, the custom key's name
                                            // is framed as "the ... key".
                                            myTextBox.custombuttons[0] = "the " + System.Convert.ToString(MySettings.CustomQuitMenu) + " key";
                                        }
                                        else
                                        {
                                            // Without custom controls, Keys.Escape converts to
                                            // "Escape", giving "the Escape key".
                                            myTextBox.custombuttons[0] = "the " + System.Convert.ToString(Keys.Escape) + " key";
                                        }
                                    }
                                    QuickDialogue(151);
                                    break;
                                }

                            case 18:
                                {
                                    QuickDialogue(152);
                                    break;
                                }

                            case 19:
                                {
                                    QuickDialogue(153);
                                    break;
                                }

                            case 30:
                                {
                                    QuickDialogue(759);
                                    break;
                                }

                            case 31:
                                {
                                    QuickDialogue(760);
                                    break;
                                }

                            case 32:
                                {
                                    QuickDialogue(761);
                                    break;
                                }

                            case 33:
                                {
                                    QuickDialogue(762);
                                    break;
                                }
                        }
                        break;
                    }

                // Map 79 has two text spots on row 7, a line for slot 5, and a chest on row 7.
                case 79:
                    {
                        if ((testx >= 68) && (testx <= 69) && (testy == 7))
                        {
                            QuickDialogue(1061);
                        }
                        if ((testx >= 58) && (testx <= 59) && (testy == 7))
                        {
                            QuickDialogue(844);
                        }
                        if (creatureAtFacingSpace == 5)
                        {
                            if (mySys.gamemode != 5)
                            {
                                QuickDialogue(154);
                            }
                            else
                            {
                                QuickDialogue(1467);
                            }
                        }
                        if ((testx == 60) && (testy == 7))
                        {
                            if (!myQuest.chest[16])
                            {
                                myQuest.chest[16] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 2 x 1-Ups!");
                                // Adds two 1-Ups.
                                myQuest.OneUp += 2;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 80 has only a line for slot 30.
                case 80:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(776);
                                    break;
                                }
                        }
                        break;
                    }

                // Map 81 has only a line for slot 30.
                case 81:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(779);
                                    break;
                                }
                        }
                        break;
                    }

                // Map 82 has text spots on several rows, three single cells with their own lines,
                // and creature lines for slots 6 to 11 and 30.
                case 82:
                    {
                        if ((testx == 6) && (testy == 13))
                        {
                            QuickDialogue(990);
                        }
                        if ((testx >= 8) && (testx <= 9) && (testy == 13))
                        {
                            QuickDialogue(992);
                        }
                        if ((testx >= 19) && (testx <= 20) && (testy == 50))
                        {
                            QuickDialogue(993);
                        }
                        if ((testx >= 32) && (testx <= 33) && (testy == 46))
                        {
                            QuickDialogue(994);
                        }
                        if ((testx >= 36) && (testx <= 37) && (testy == 46))
                        {
                            QuickDialogue(995);
                        }
                        if ((testx >= 41) && (testx <= 42) && (testy == 46))
                        {
                            QuickDialogue(996);
                        }
                        if ((testx >= 49) && (testx <= 50) && (testy == 14))
                        {
                            QuickDialogue(997);
                        }
                        if ((testx >= 51) && (testx <= 52) && (testy == 14))
                        {
                            QuickDialogue(998);
                        }
                        // The cell (14, 15) shows the same 139 or 1459 pair used on maps 78 and
                        // 87.
                        if ((testx == 14) && (testy == 15))
                        {
                            if (mySys.gamemode != 5)
                            {
                                QuickDialogue(139);
                            }
                            else
                            {
                                QuickDialogue(1459);
                            }
                        }
                        if ((testx == 49) && (testy == 30))
                        {
                            QuickDialogue(236);
                        }
                        if ((testx == 25) && (testy == 32))
                        {
                            if (mySys.gamemode != 5)
                            {
                                QuickDialogue(240);
                            }
                            else
                            {
                                QuickDialogue(1471);
                            }
                        }
                        switch (creatureAtFacingSpace)
                        {
                            case 6:
                                {
                                    QuickDialogue(230);
                                    break;
                                }

                            case 7:
                                {
                                    if (mySys.gamemode != 5)
                                    {
                                        QuickDialogue(231);
                                    }
                                    else
                                    {
                                        QuickDialogue(1474);
                                    }

                                    break;
                                }

                            // Slot 8 has an empty case, so talking to it gives no line from this
                            // switch. The creature is still turned toward the player earlier.
                            case 8:
                                {
                                    break;
                                }

                            case 9:
                                {
                                    if (mySys.gamemode != 5)
                                    {
                                        QuickDialogue(237);
                                    }
                                    else
                                    {
                                        QuickDialogue(1472);
                                    }

                                    break;
                                }

                            // Slot 10 likewise gives no line here.
                            case 10:
                                {
                                    break;
                                }

                            case 11:
                                {
                                    QuickDialogue(242);
                                    break;
                                }

                            case 30:
                                {
                                    QuickDialogue(780);
                                    break;
                                }
                        }
                        break;
                    }

                // Map 83 has eight two-cell spots, three single text cells, and creature lines
                // that mostly change at story 75.
                case 83:
                    {
                        if ((testx >= 39) && (testx <= 40) && (testy == 48))
                        {
                            QuickDialogue(1039);
                        }
                        if ((testx >= 42) && (testx <= 43) && (testy == 48))
                        {
                            QuickDialogue(1041);
                        }
                        if ((testx >= 33) && (testx <= 34) && (testy == 15))
                        {
                            QuickDialogue(1042);
                        }
                        if ((testx >= 36) && (testx <= 37) && (testy == 15))
                        {
                            QuickDialogue(1043);
                        }
                        if ((testx >= 19) && (testx <= 20) && (testy == 16))
                        {
                            QuickDialogue(1048);
                        }
                        if ((testx >= 22) && (testx <= 23) && (testy == 16))
                        {
                            QuickDialogue(1049);
                        }
                        if ((testx >= 15) && (testx <= 16) && (testy == 38))
                        {
                            QuickDialogue(1050);
                        }
                        if ((testx >= 17) && (testx <= 18) && (testy == 38))
                        {
                            QuickDialogue(1051);
                        }
                        if ((testx == 17) && (testy == 25))
                        {
                            QuickDialogue(303);
                        }
                        if ((testx == 45) && (testy == 33))
                        {
                            QuickDialogue(236);
                        }
                        // The cell (51, 15) gives the same story-dependent pair, 294 or 295, as
                        // slot 6 below.
                        if ((testx == 51) && (testy == 15))
                        {
                            if (myQuest.story < 75)
                            {
                                QuickDialogue(294);
                            }
                            else
                            {
                                QuickDialogue(295);
                            }
                        }
                        switch (creatureAtFacingSpace)
                        {
                            case 5:
                                {
                                    if (myQuest.story < 75)
                                    {
                                        QuickDialogue(287);
                                    }
                                    else
                                    {
                                        QuickDialogue(293);
                                    }

                                    break;
                                }

                            case 6:
                                {
                                    if (myQuest.story < 75)
                                    {
                                        QuickDialogue(294);
                                    }
                                    else
                                    {
                                        QuickDialogue(295);
                                    }

                                    break;
                                }

                            case 7:
                                {
                                    QuickDialogue(296);
                                    break;
                                }

                            case 8:
                                {
                                    QuickDialogue(298);
                                    break;
                                }

                            // Slots 9 and 11 have empty cases and give no line here.
                            case 9:
                                {
                                    break;
                                }

                            case 10:
                                {
                                    // Slot 10 changes at story 75: 318 before, 320 after.
                                    if (myQuest.story < 75)
                                    {
                                        QuickDialogue(318);
                                    }
                                    else
                                    {
                                        QuickDialogue(320);
                                    }

                                    break;
                                }

                            case 11:
                                {
                                    break;
                                }

                            case 12:
                                {
                                    // Slot 12 changes at story 75: 323 before, 327 after.
                                    if (myQuest.story < 75)
                                    {
                                        QuickDialogue(323);
                                    }
                                    else
                                    {
                                        QuickDialogue(327);
                                    }

                                    break;
                                }
                        }
                        break;
                    }

                // Map 84 has three text spots and a line for slot 5.
                case 84:
                    {
                        if ((testx >= 16) && (testx <= 17) && (testy == 3))
                        {
                            QuickDialogue(999);
                        }
                        if ((testx >= 57) && (testx <= 58) && (testy == 44))
                        {
                            QuickDialogue(1000);
                        }
                        if ((testx >= 60) && (testx <= 61) && (testy == 44))
                        {
                            QuickDialogue(1002);
                        }
                        if (creatureAtFacingSpace == 5)
                        {
                            QuickDialogue(243);
                        }
                        break;
                    }

                // Map 85 has two text spots on row 15 and nothing else.
                case 85:
                    {
                        if ((testx >= 3) && (testx <= 4) && (testy == 15))
                        {
                            QuickDialogue(1052);
                        }
                        if ((testx >= 6) && (testx <= 7) && (testy == 15))
                        {
                            QuickDialogue(1053);
                        }
                        break;
                    }

                // Map 86 has one text spot and a line for slot 5 that changes at story 40: 421
                // below it, 425 from 40 on.
                case 86:
                    {
                        if ((testx >= 24) && (testx <= 25) && (testy == 15))
                        {
                            QuickDialogue(1005);
                        }
                        if (creatureAtFacingSpace == 5)
                        {
                            if (myQuest.story < 40)
                            {
                                QuickDialogue(421);
                            }
                            else
                            {
                                QuickDialogue(425);
                            }
                        }
                        break;
                    }

                // Map 87 has one creature line, fifteen text cells and spots, three more single
                // cells, story-dependent slots 8 to 12, and two chests.
                case 87:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 30:
                                {
                                    QuickDialogue(785);
                                    break;
                                }
                        }
                        if ((testx >= 42) && (testx <= 43) && (testy == 21))
                        {
                            QuickDialogue(1008);
                        }
                        if ((testx >= 44) && (testx <= 45) && (testy == 21))
                        {
                            QuickDialogue(1009);
                        }
                        if ((testx == 48) && (testy == 21))
                        {
                            QuickDialogue(1010);
                        }
                        if ((testx >= 51) && (testx <= 52) && (testy == 21))
                        {
                            QuickDialogue(1012);
                        }
                        if ((testx >= 55) && (testx <= 56) && (testy == 21))
                        {
                            QuickDialogue(1018);
                        }
                        if ((testx >= 58) && (testx <= 59) && (testy == 21))
                        {
                            QuickDialogue(1020);
                        }
                        if ((testx >= 17) && (testx <= 18) && (testy == 49))
                        {
                            QuickDialogue(1021);
                        }
                        if ((testx == 22) && (testy == 49))
                        {
                            QuickDialogue(1022);
                        }
                        if ((testx >= 24) && (testx <= 25) && (testy == 49))
                        {
                            QuickDialogue(1023);
                        }
                        if ((testx == 8) && (testy == 65))
                        {
                            QuickDialogue(1024);
                        }
                        if ((testx >= 12) && (testx <= 13) && (testy == 65))
                        {
                            QuickDialogue(1027);
                        }
                        if ((testx >= 55) && (testx <= 56) && (testy == 48))
                        {
                            QuickDialogue(1028);
                        }
                        // The spans at x 49 to 50 and x 52 to 53 on row 65 give 1033 and 1031. The
                        // line numbers are not in x order.
                        if ((testx >= 49) && (testx <= 50) && (testy == 65))
                        {
                            QuickDialogue(1033);
                        }
                        if ((testx >= 52) && (testx <= 53) && (testy == 65))
                        {
                            QuickDialogue(1031);
                        }
                        if ((testx >= 62) && (testx <= 63) && (testy == 65))
                        {
                            QuickDialogue(1032);
                        }
                        // The cell (22, 24) changes at story 65: 256 before, 257 after.
                        if ((testx == 22) && (testy == 24))
                        {
                            if (myQuest.story < 65)
                            {
                                QuickDialogue(256);
                            }
                            else
                            {
                                QuickDialogue(257);
                            }
                        }
                        // The cell (51, 26) gives the shared 139 or 1459 pair.
                        if ((testx == 51) && (testy == 26))
                        {
                            if (mySys.gamemode != 5)
                            {
                                QuickDialogue(139);
                            }
                            else
                            {
                                QuickDialogue(1459);
                            }
                        }
                        if ((testx == 49) && (testy == 50))
                        {
                            QuickDialogue(236);
                        }
                        switch (creatureAtFacingSpace)
                        {
                            case 8:
                                {
                                    if (myQuest.story < 65)
                                    {
                                        QuickDialogue(258);
                                    }
                                    else
                                    {
                                        QuickDialogue(259);
                                    }
                                    break;
                                }

                            case 9:
                                {
                                    if (myQuest.story < 65)
                                    {
                                        QuickDialogue(260);
                                    }
                                    else
                                    {
                                        QuickDialogue(261);
                                    }

                                    break;
                                }

                            // Slot 10 has an empty case and gives no line here.
                            case 10:
                                {
                                    break;
                                }

                            case 11:
                                {
                                    if (myQuest.story < 60)
                                    {
                                        QuickDialogue(265);
                                    }
                                    else
                                    {
                                        if (myQuest.story < 65)
                                        {
                                            QuickDialogue(266);
                                        }
                                        else
                                        {
                                            QuickDialogue(268);
                                        }
                                    }

                                    break;
                                }

                            case 12:
                                {
                                    if (myQuest.story < 65)
                                    {
                                        QuickDialogue(270);
                                    }
                                    else
                                    {
                                        QuickDialogue(271);
                                    }

                                    break;
                                }
                        }
                        if ((testx == 58) && (testy == 6))
                        {
                            if (!myQuest.chest[109])
                            {
                                myQuest.chest[109] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 15,000 gold!");
                                // Adds 15000 gold.
                                myQuest.gold += 15000;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        // The chest at (61, 65) sits between the spans ending at x 53 and starting
                        // at x 62 on row 65, so it does not overlap either text spot.
                        if ((testx == 61) && (testy == 65))
                        {
                            if (!myQuest.chest[110])
                            {
                                myQuest.chest[110] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 3 potions!");
                                myQuest.healthpotion += 3;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 88 has five text cells on row 20 and a line for slot 7.
                case 88:
                    {
                        if ((testx >= 42) && (testx <= 43) && (testy == 20))
                        {
                            QuickDialogue(1034);
                        }
                        if ((testx >= 45) && (testx <= 46) && (testy == 20))
                        {
                            QuickDialogue(1035);
                        }
                        if ((testx >= 50) && (testx <= 51) && (testy == 20))
                        {
                            QuickDialogue(1036);
                        }
                        if ((testx >= 53) && (testx <= 54) && (testy == 20))
                        {
                            QuickDialogue(1037);
                        }
                        if ((testx == 58) && (testy == 20))
                        {
                            QuickDialogue(1038);
                        }
                        switch (creatureAtFacingSpace)
                        {
                            case 7:
                                {
                                    QuickDialogue(273);
                                    break;
                                }
                        }
                        break;
                    }

                // Map 89 has a text spot, two single cells, a line for slot 6, and one chest.
                case 89:
                    {
                        if ((testx >= 25) && (testx <= 26) && (testy == 44))
                        {
                            QuickDialogue(1054);
                        }
                        if ((testx == 44) && (testy == 51))
                        {
                            QuickDialogue(329);
                        }
                        if ((testx == 43) && (testy == 7))
                        {
                            if (myQuest.story < 80)
                            {
                                QuickDialogue(585);
                            }
                            else
                            {
                                if (mySys.gamemode != 5)
                                {
                                    QuickDialogue(331);
                                }
                                else
                                {
                                    QuickDialogue(1457);
                                }
                            }
                        }
                        switch (creatureAtFacingSpace)
                        {
                            case 6:
                                {
                                    QuickDialogue(330);
                                    break;
                                }
                        }
                        if ((testx == 46) && (testy == 22))
                        {
                            if (!myQuest.chest[112])
                            {
                                myQuest.chest[112] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got a 1-Up!");
                                // Adds a single 1-Up.
                                myQuest.OneUp += 1;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 90 has one text cell and one two-cell spot on row 5.
                case 90:
                    {
                        if ((testx == 35) && (testy == 5))
                        {
                            QuickDialogue(1057);
                        }
                        if ((testx >= 40) && (testx <= 41) && (testy == 5))
                        {
                            QuickDialogue(1058);
                        }
                        break;
                    }

                // Map 91 has two chests.
                case 91:
                    {
                        if ((testx == 16) && (testy == 30))
                        {
                            if (!myQuest.chest[105])
                            {
                                myQuest.chest[105] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 200 gold!");
                                // Adds 200 gold.
                                myQuest.gold += 200;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 30) && (testy == 29))
                        {
                            if (!myQuest.chest[106])
                            {
                                myQuest.chest[106] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 4 potions!");
                                myQuest.healthpotion += 4;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 92 has a single event over a block of cells rather than one cell.
                case 92:
                    {
                        // The block spans x 32 to 34 and y 25 to 26, six cells, and any of them
                        // triggers it.
                        if ((testx >= 32) && (testx <= 34) && (testy >= 25) && (testy <= 26))
                        {
                            if (!myQuest.chest[107])
                            {
                                myQuest.chest[107] = true;
                                DetermineChests();
                                mySys.page = 99999;
                                QuickDialogue(214);
                            }
                            else
                            {
                                if (mySys.gamemode != 5)
                                {
                                    myTextBox.Change("", "Here rests the legendary hero, DEM.", "To find out more, play Breath of Death VII: The Beginning!");
                                }
                                else
                                {
                                    myTextBox.Change("", "Here rests the legendary hero, SARA.", "To find out more, play Breath of Death VII: The Beginning!");
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                        }
                        break;
                    }

                // Map 93 has one text spot and a chest that raises Will.
                case 93:
                    {
                        if ((testx >= 40) && (testx <= 41) && (testy == 35))
                        {
                            QuickDialogue(1060);
                        }
                        if ((testx == 48) && (testy == 39))
                        {
                            if (!myQuest.chest[113])
                            {
                                myQuest.chest[113] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got a smelly fish!", "You resist its nauseating stench!", "Everyone's will goes up by 10 points!");
                                for (var i = 0; i < 50; i += 1)
                                {
                                    // Every entry from index 0 to 49 gains 10 Will, taking 30 to
                                    // 40.
                                    myChar[i].Will += 10;
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 94 produces no event of its own.
                case 94:
                    {
                        break;
                    }

                // Map 95 has no case events. Its tile values are checked after this switch
                // instead.
                case 95:
                    {
                        break;
                    }

                // Map 96 has one chest. Its tile values are also checked after this switch.
                case 96:
                    {
                        if ((testx == 70) && (testy == 47))
                        {
                            if (!myQuest.chest[150])
                            {
                                myQuest.chest[150] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 10 Potions!");
                                // Adds ten potions.
                                myQuest.healthpotion += 10;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 97 has two chests. The stat one applies only to characters in the party.
                case 97:
                    {
                        if ((testx == 30) && (testy == 29))
                        {
                            if (!myQuest.chest[151])
                            {
                                myQuest.chest[151] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got a long and boring book!", "Everyone's Max HP goes up by 20!");
                                for (var i = 0; i < 50; i += 1)
                                {
                                    // Only entries with IsInParty true change, so characters
                                    // outside the party keep their old MaxHP.
                                    if (myChar[i].IsInParty)
                                    {
                                        myChar[i].MaxHP += 20;
                                        // MaxHP is raised before GainHP(20), so a party member at
                                        // 90 of 100 ends with a maximum of 120.
                                        myChar[i].GainHP(20);
                                    }
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 77) && (testy == 17))
                        {
                            if (!myQuest.chest[152])
                            {
                                myQuest.chest[152] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 10 x 1-Ups!", "You can use 1-Ups to reset a failed battle!");
                                // Adds ten 1-Ups.
                                myQuest.OneUp += 10;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 98 has three chests: maximum MP, gold, and stats.
                case 98:
                    {
                        if ((testx == 7) && (testy == 19))
                        {
                            if (!myQuest.chest[153])
                            {
                                myQuest.chest[153] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got a book that discusses advanced magic techniques!", "Everyone's Max MP goes up 20 points!");
                                // Here FitBoxReal is called before the stat loop, not after the
                                // rewards as in most chests. The text is already set at this
                                // point, so the stat changes do not alter what it sees.
                                FitBoxReal();
                                for (var i = 0; i < 50; i += 1)
                                {
                                    // Only party members gain the extra MP.
                                    if (myChar[i].IsInParty)
                                    {
                                        myChar[i].MaxMP += 20;
                                        // MaxMP is raised before GainMP(20), so the gain is
                                        // applied against the larger maximum.
                                        myChar[i].GainMP(20);
                                    }
                                }
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 21) && (testy == 59))
                        {
                            if (!myQuest.chest[154])
                            {
                                myQuest.chest[154] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You got 100,000 gold!");
                                // Adds 100000 gold, the largest single gold reward here.
                                myQuest.gold += 100000;
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 58) && (testy == 25))
                        {
                            if (!myQuest.chest[155])
                            {
                                myQuest.chest[155] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You find potions of ultimate power!", "Everyone's Strength & Magic goes up 20 points!");
                                for (var i = 0; i < 50; i += 1)
                                {
                                    // Only party members gain the extra Strength and Magic.
                                    if (myChar[i].IsInParty)
                                    {
                                        myChar[i].Str += 20;
                                        // Strength and Magic each rise by 20, taking 50 and 35 to
                                        // 70 and 55.
                                        myChar[i].Mag += 20;
                                    }
                                }
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        break;
                    }

                // Map 99 has only a line for slot 5. Its tile values are checked after this
                // switch.
                case 99:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 5:
                                {
                                    QuickDialogue(1412);
                                    break;
                                }
                        }
                        break;
                    }

                // Map 100 produces no event of its own.
                case 100:
                    {
                        break;
                    }

                // Map 101 has only a line for slot 5.
                case 101:
                    {
                        switch (creatureAtFacingSpace)
                        {
                            case 5:
                                {
                                    QuickDialogue(1557);
                                    break;
                                }
                        }
                        break;
                    }

                // Map 102 has two chests that give nothing, plus lines for slots 5 and 6.
                case 102:
                    {
                        if ((testx == 93) && (testy == 36))
                        {
                            // The flag chest[168] is still set and DetermineChests still runs, so
                            // this chest counts as opened even though no reward is added.
                            if (!myQuest.chest[168])
                            {
                                myQuest.chest[168] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You find nothing!", "I guess another hero has already looted this chest.");
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        if ((testx == 9) && (testy == 31))
                        {
                            // chest[169] is handled the same way: it is marked opened and shows
                            // the same text, with no reward.
                            if (!myQuest.chest[169])
                            {
                                myQuest.chest[169] = true;
                                SoOpenChest.Play();
                                DetermineChests();
                                mySys.page = 99999;
                                myTextBox.Change("", "You find nothing!", "I guess another hero has already looted this chest.");
                                FitBoxReal();
                                mySys.controlmode = "Talk";
                            }
                            else
                            {
                                EmptyChest();
                            }
                        }
                        switch (creatureAtFacingSpace)
                        {
                            case 5:
                                {
                                    QuickDialogue(1558);
                                    break;
                                }

                            case 6:
                                {
                                    QuickDialogue(1559);
                                    break;
                                }
                        }
                        break;
                    }
            }

            // Runs after the map switch for maps 95 to 99 inclusive, in addition to any case those
            // maps have above.
            if (myQuest.map >= 95 && myQuest.map <= 99)
            {

                if ((myDungeon.map[myQuest.map][testy, testx] == 791) || (myDungeon.map[myQuest.map][testy, testx] == 792))
                {
                    QuickDialogue(1446);
                }
                if ((myDungeon.map[myQuest.map][testy, testx] == 931) || (myDungeon.map[myQuest.map][testy, testx] == 932))
                {
                    QuickDialogue(1447);
                }
                if ((myDungeon.map[myQuest.map][testy, testx] == 811) || (myDungeon.map[myQuest.map][testy, testx] == 812))
                {
                    QuickDialogue(1448);
                }
            }

        }

    }

}
