/*
 * Handles the title screens. MenuCursor moves the active menu and reports movement, and TitleInput
 * switches on mySys.modeint to act on Confirm and Cancel. TitleMenu rebuilds myMenu[currentmenu]
 * for a new mode, and TitleDescription writes the text for the highlighted row. Choosing a
 * difficulty leads to NewGame, which resets the quest and characters and puts the party on its
 * first map in Map mode. Each screen change sets modeint before describing it, because
 * TitleDescription picks its text from modeint. The options and bonuses modes are handed to their
 * own input methods.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Storage;

namespace Cthulhu_Saves_the_World
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        // up and down on the current menu; true when the cursor moved
        public bool MenuCursor()
        {
            // Up is tested first, so with Up and Down both pressed in one frame only Up moves.
            if (CheckControl("Up", false))
            {
                myMenu[mySys.currentmenu].MoveUp();
                return true;
            }
            if (CheckControl("Down", false))
            {
                myMenu[mySys.currentmenu].MoveDown();
                return true;
            }
            return false;
        }

        /// <summary>
        /// The absolute row is taken once before the switch, so a menu rebuilt during this call is
        /// read again only on the next frame.
        /// </summary>
        public void TitleInput()
        {
            int choice = myMenu[mySys.currentmenu].current + myMenu[mySys.currentmenu].topChoice;
            switch (mySys.modeint)
            {
                case 0:     // press start
                case 13:    // storage error: try again
                    if (CheckControl("Confirm", false) || CheckControl("Quit", false))
                    {
                        // lastcontrolmethod is 0 when a gamepad button fired the CheckControl call
                        // above, and then gamepad 0 becomes the one Update reads each frame.
                        if (mySys.lastcontrolmethod == 0)
                            mySys.controller = 0;
                        // Mode 99 has no case here, so title input does nothing until modeint is
                        // changed elsewhere; the TitleDescription call below then finds no text
                        // case and only refits the box.
                        mySys.modeint = 99;
                        StorageDevice.BeginShowSelector(StorageDeviceSelectedreadAll, "GetDevice for Player One");
                        TitleDescription();
                    }
                    break;
                case 1:     // main menu
                    if (MenuCursor())
                        TitleDescription();
                    if (CheckControl("Confirm", false))
                    {
                        switch (choice)
                        {
                            case 0:
                                // New game opens the difficulty menu with a fifth row, Extra
                                // Modes, which leads to mode 14.
                                TitleMenu(10, "Normal", "Easy", "Hard", "Insanity", "Extra Modes");
                                break;
                            case 1:
                                // The load menu is built here rather than with TitleMenu because
                                // its text comes from DetermineSaveDescriptions, which has no case
                                // in TitleDescription.
                                myMenu[mySys.currentmenu].Reset();
                                myMenu[mySys.currentmenu].UpDown("Slot A", "Slot B", "Slot C", "Slot D", "Slot E");
                                myMenu[mySys.currentmenu].SetXY(720, 110);
                                mySys.modeint = 3;
                                DetermineSaveDescriptions();
                                break;
                            case 2:
                                BonusesMenu();
                                break;
                            case 3:
                                OptionsAndCredits();
                                break;
                            case 4:
                                Exit();
                                break;
                        }
                    }
                    break;
                case 3:     // the slot to load
                    if (MenuCursor())
                        DetermineSaveDescriptions();
                    // The slot is the cursor row alone, 0 to 4 for Slot A to E, and a slot whose
                    // temporary save does not exist ignores Confirm.
                    if (CheckControl("Confirm", false) && myTempSave[myMenu[mySys.currentmenu].current].exists)
                    {
                        mySys.whichSave = myMenu[mySys.currentmenu].current;
                        mySys.modeint = 99;
                        LetsActuallyLoad();
                    }
                    else if (CheckControl("Cancel", false))
                    {
                        // Cancel shows the storage selector again, the same step taken from the
                        // press-start screen.
                        StorageDevice.BeginShowSelector(StorageDeviceSelectedreadAll, "GetDevice for Player One");
                        TitleDescription();
                    }
                    break;
                case 10:    // difficulty
                case 53:    // difficulty after an extra mode
                    if (MenuCursor())
                        TitleDescription();
                    if (CheckControl("Confirm", false))
                    {
                        // Row 4 exists only in mode 10's five-row menu; mode 53's menu has four
                        // rows.
                        if (choice == 4)
                        {
                            TitleMenu(14, "Cthulhu's Angels", "Score Attack", "Highlander", "Cthulhu Regains Power");
                        }
                        else
                        {
                            // Mode 10 sets game mode 1. Mode 53 keeps the mode chosen on the
                            // extra-modes screen, and backing out to mode 10 replaces that mode
                            // here.
                            if (mySys.modeint == 10)
                                mySys.gamemode = 1;
                            // Menu order differs from the stored values (Normal 1, Easy 3, Hard 2,
                            // Insanity 4), so picking Easy on row 1 stores difficulty 3.
                            switch (choice)
                            {
                                case 0: mySys.difficulty = 1; break;
                                case 1: mySys.difficulty = 3; break;
                                case 2: mySys.difficulty = 2; break;
                                case 3: mySys.difficulty = 4; break;
                            }
                            NewGame();
                        }
                    }
                    else if (CheckControl("Cancel", false))
                    {
                        if (mySys.modeint == 10)
                        {
                            StorageDevice.BeginShowSelector(StorageDeviceSelectedreadAll, "GetDevice for Player One");
                            TitleDescription();
                        }
                        else
                        {
                            TitleMenu(14, "Cthulhu's Angels", "Score Attack", "Highlander", "Cthulhu Regains Power");
                        }
                    }
                    break;
                case 15:    // options and credits
                case 16:
                case 22:
                case 25:
                case 26:
                case 29:
                    OptionsInput();
                    break;
                case 8:     // bonuses and credits
                case 9:
                case 27:
                case 28:
                case 50:
                case 51:
                case 52:
                    BonusesInput();
                    break;
                case 14:    // extra modes
                    if (MenuCursor())
                        TitleDescription();
                    if (CheckControl("Confirm", false))
                    {
                        switch (choice)
                        {
                            // Each row sets gamemode now, before the difficulty is chosen: row 0
                            // gives 5, and rows 1 to 3 give 2 to 4.
                            case 0: mySys.gamemode = 5; break;
                            case 1: mySys.gamemode = 2; break;
                            case 2: mySys.gamemode = 3; break;
                            case 3: mySys.gamemode = 4; break;
                        }
                        // Difficulty is asked again as mode 53, without the Extra Modes row.
                        TitleMenu(53, "Normal", "Easy", "Hard", "Insanity");
                    }
                    else if (CheckControl("Cancel", false))
                    {
                        TitleMenu(10, "Normal", "Easy", "Hard", "Insanity", "Extra Modes");
                    }
                    break;
            }
        }

        // a title menu and its description
        public void TitleMenu(int modeint, params string[] choices)
        {
            myMenu[mySys.currentmenu].Reset();
            myMenu[mySys.currentmenu].UpDown(choices);
            myMenu[mySys.currentmenu].SetXY(720, 110);
            // modeint is set before TitleDescription, which chooses its text from it.
            mySys.modeint = modeint;
            TitleDescription();
        }

        // the text box under a title menu tells of the highlighted choice
        public void TitleDescription()
        {
            int choice = myMenu[mySys.currentmenu].current + myMenu[mySys.currentmenu].topChoice;
            // Modes without a case here leave the text box as it was, but FitBoxReal still runs.
            switch (mySys.modeint)
            {
                case 1:
                    switch (choice)
                    {
                        case 0: myTextBox.Change("", "Begin a new game! An undead RPG adventure of epic proportions awaits!"); break;
                        case 1: myTextBox.Change("", "Continue a saved game."); break;
                        case 2: myTextBox.Change("", "The Necronomicon, the bromides and the bestiary."); break;
                        case 3: myTextBox.Change("", "Options, controls and credits."); break;
                        case 4: myTextBox.Change("", "Quit the game."); break;
                    }
                    break;
                case 10:
                case 53:
                    myTextBox.Change("", "Choose the difficulty of your adventure: Normal, Easy, Hard or Insanity.");
                    break;
                case 14:
                    myTextBox.Change("", "Choose an extra mode: Cthulhu's Angels, Score Attack, Highlander or Cthulhu Regains Power.");
                    break;
            }
            FitBoxReal();
        }

        // a new game: the heroes made as LetsActuallyLoad makes them, Cthulhu alone in the party,
        // on the Beach Cliffs east of the first story event, entered as LetsActuallyLoad enters a map
        public void NewGame()
        {
            string[] heroes = { "Cthulhu", "Umi", "Sharpe", "October", "Paws", "Dacre", "Ember", "SARA", "DEM", "Elona", "Umi", "Molly" };
            int[] levels = { 3, 4, 10, 12, 18, 24, 33, 40, 40, 4, 10, 12 };
            myQuest.Reset();
            // All 50 characters are replaced, then only the first 12 get a name and level, pairing
            // heroes[i] with levels[i].
            for (int i = 0; i < 50; i++)
                myChar[i] = new Character();
            for (int i = 0; i < 12; i++)
                myChar[i].InitiateChar(heroes[i], levels[i]);
            // Party slots 1 to 3 get 49, the index of the last character, which stays a fresh
            // Character with no InitiateChar.
            for (int i = 1; i < 4; i++)
                myQuest.party[i] = 49;
            // Cthulhu is the only character marked as in the party and the only one given weapon 1
            // and armour 1.
            myChar[0].IsInParty = true;
            myChar[0].WeaponNumber = 1;
            myChar[0].ArmorNumber = 1;
            // Equipment effects are applied to the first eight characters only.
            for (int i = 0; i < 8; i++)
                myChar[i].EquipmentEffect(mySys.gamemode == 5);

            // The map number is set before the location and LoadNewMap; the mode then switches to
            // Map with Move control before SwitchMap.
            myQuest.map = 77;
            SetLocation(1, 55, 92);
            LoadNewMap();
            mySys.mode = "Map";
            mySys.controlmode = "Move";
            SwitchMap();
        }
    }
}
