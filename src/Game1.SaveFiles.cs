/*
 * Builds the text shown for a highlighted save slot and writes game state to the storage device: a
 * settings file, one of five slot files, and a shared epitaph file of best results. Both write
 * methods take the IAsyncResult of a storage-device selector and finish it with EndShowSelector.
 * They then open the game's container through OpenContainer, which blocks until the container is
 * ready, and write fields in sequence with BinaryWriter. After a slot file is written,
 * StorageDeviceSelected copies the same state into myTempSave, so DetermineSaveDescriptions can
 * describe the slot without reading the file again. DetermineEpitaphs refreshes myEpitaph from the
 * current quest and characters, and the slot save merges it into the stored epitaph file by
 * keeping the larger value of each entry. When a device or file step throws, the callbacks reset
 * the current menu, show an error message and set mySys.modeint to 29.
 */
using System;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Content;

namespace Cthulhu_Saves_the_World
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        //=================================================================================================
        public void DetermineSaveDescriptions()
        {
            // Holds three description lines: chapter title, party summary and mode text. Each
            // starts empty, so any case below that assigns nothing leaves that line blank.
            string[] mpStringArray = new string[3];
            for (int mpInt = 0; mpInt < 3; mpInt++)
            {
                mpStringArray[mpInt] = "";
            }
            // The highlighted entry of the current menu is used directly as the slot index into
            // myTempSave, so the menu's entries must line up with the slots. A slot whose exists
            // flag is false only gets the empty-file text.
            if (myTempSave[myMenu[mySys.currentmenu].current].exists == true)
            {
                if (myTempSave[myMenu[mySys.currentmenu].current].story <= 5)
                {
                    if (myTempSave[myMenu[mySys.currentmenu].current].gamemode != 5)
                    {
                        mpStringArray[0] = "Chapter 1 - The Fall of Cthulhu";
                    }
                    else
                    {
                        mpStringArray[0] = "Chapter 1 - Cthulhu's Angels";
                    }
                }
                if (myTempSave[myMenu[mySys.currentmenu].current].story >= 6 && myTempSave[myMenu[mySys.currentmenu].current].story <= 9)
                {
                    if (myTempSave[myMenu[mySys.currentmenu].current].gamemode != 5)
                    {
                        mpStringArray[0] = "Chapter 2 - The Shrine of Heroes";
                    }
                    else
                    {
                        mpStringArray[0] = "Chapter 2 - The Shrine of Villains";
                    }
                }
                if (myTempSave[myMenu[mySys.currentmenu].current].story >= 10 && myTempSave[myMenu[mySys.currentmenu].current].story <= 20)
                {
                    if (myTempSave[myMenu[mySys.currentmenu].current].gamemode != 5)
                    {
                        mpStringArray[0] = "Chapter 3 - Terror in Dunwitch";
                    }
                    else
                    {
                        mpStringArray[0] = "Chapter 3 - Interdimensional ally";
                    }

                }
                if (myTempSave[myMenu[mySys.currentmenu].current].story >= 25 && myTempSave[myMenu[mySys.currentmenu].current].story <= 30)
                {
                    if (myTempSave[myMenu[mySys.currentmenu].current].gamemode != 5)
                    {
                        mpStringArray[0] = "Chapter 4 - A ghostly journey";
                    }
                    else
                    {
                        mpStringArray[0] = "Chapter 4 - Bad Fashion";
                    }
                }
                if (myTempSave[myMenu[mySys.currentmenu].current].story >= 35 && myTempSave[myMenu[mySys.currentmenu].current].story <= 45)
                {
                    if (myTempSave[myMenu[mySys.currentmenu].current].gamemode != 5)
                    {
                        mpStringArray[0] = "Chapter 5 - Regarding cows";
                    }
                    else
                    {
                        mpStringArray[0] = "Chapter 5 - More than a cow";
                    }
                }
                if (myTempSave[myMenu[mySys.currentmenu].current].story >= 50 && myTempSave[myMenu[mySys.currentmenu].current].story <= 60)
                {
                    if (myTempSave[myMenu[mySys.currentmenu].current].gamemode != 5)
                    {
                        mpStringArray[0] = "Chapter 6 - Plague, plague, everywhere";
                    }
                    else
                    {
                        mpStringArray[0] = "Chapter 6 - Santa?!";
                    }
                }
                if (myTempSave[myMenu[mySys.currentmenu].current].story >= 65 && myTempSave[myMenu[mySys.currentmenu].current].story <= 70)
                {
                    if (myTempSave[myMenu[mySys.currentmenu].current].gamemode != 5)
                    {
                        mpStringArray[0] = "Chapter 7 - Volcano!";
                    }
                    else
                    {
                        mpStringArray[0] = "Chapter 7 - Concerning Dragons";
                    }
                }
                if (myTempSave[myMenu[mySys.currentmenu].current].story >= 75 && myTempSave[myMenu[mySys.currentmenu].current].story <= 80)
                {
                    if (myTempSave[myMenu[mySys.currentmenu].current].gamemode != 5)
                    {
                        mpStringArray[0] = "Chapter 8 - Return to Innsmouth!";
                    }
                    else
                    {
                        mpStringArray[0] = "Chapter 8 - Mother knows best";
                    }
                }
                // This test has no upper bound, so every story value of 85 or above shows the
                // chapter 9 title.
                if (myTempSave[myMenu[mySys.currentmenu].current].story >= 85)
                {
                    if (myTempSave[myMenu[mySys.currentmenu].current].gamemode != 5)
                    {
                        mpStringArray[0] = "Chapter 9 - R'lyeh!";
                    }
                    else
                    {
                        mpStringArray[0] = "Chapter 9 - The Overthrow of Narrative";
                    }
                }
                // Reached for story values that fall into one of the gaps between the ranges
                // above.
                if (mpStringArray[0] == "")
                {
                    mpStringArray[0] = "Some chapter";
                }
                // Builds a comma-separated summary of the four party slots. Each member appears as
                // its name, " L" and its level, both looked up in the slot's per-character arrays
                // by the character index stored in the party slot.
                string mpStringOfCharacters = "";
                for (int mpPartySize = 0; mpPartySize < 4; mpPartySize++)
                {
                    // A party slot holding 49 is skipped and adds no text.
                    if (myTempSave[myMenu[mySys.currentmenu].current].party[mpPartySize] != 49)
                    {
                        if (mpPartySize != 0)
                        {
                            mpStringOfCharacters += ", ";
                        }
                        // Example: if party[0] is 2 and party[1] is 5, with LV[2] = 12 and LV[5] =
                        // 9, the text becomes name[2] + " L12, " + name[5] + " L9".
                        mpStringOfCharacters += myTempSave[myMenu[mySys.currentmenu].current].name[myTempSave[myMenu[mySys.currentmenu].current].party[mpPartySize]] + " L" + Convert.ToString(myTempSave[myMenu[mySys.currentmenu].current].LV[myTempSave[myMenu[mySys.currentmenu].current].party[mpPartySize]]);
                    }
                }
                mpStringArray[1] = mpStringOfCharacters;
                // Only gamemodes 1 and 2 fill the third line, so any other mode, including 5,
                // leaves it empty. In mode 1 a difficulty outside 1–4 also leaves it empty. The
                // numbers are not ordered by hardness: 3 is Easy, 1 Normal, 2 Hard and 4 Insanity.
                switch (myTempSave[myMenu[mySys.currentmenu].current].gamemode)
                {
                    case 1: // story
                        switch (myTempSave[myMenu[mySys.currentmenu].current].difficulty)
                        {
                            case 1:
                                mpStringArray[2] = "Normal Mode";
                                break;
                            case 2:
                                mpStringArray[2] = "Hard Mode";
                                break;
                            case 3:
                                mpStringArray[2] = "Easy Mode";
                                break;
                            case 4:
                                mpStringArray[2] = "Insanity Mode";
                                break;
                        }
                        break;

                    case 2: // score attack
                        mpStringArray[2] = "Score Attack Mode, Score = " + Convert.ToString(myTempSave[myMenu[mySys.currentmenu].current].score);
                        break;
                }
                myTextBox.Change("", mpStringArray[0], mpStringArray[1], mpStringArray[2]);
            }
            else
            {
                // An empty slot shows this single line, with no chapter, party or mode text.
                myTextBox.Change("", "Empty File");
            }
            // Runs after either branch, so the text box is refitted to whichever text was just
            // set.
            FitBoxReal();
        }
        //=================================================================================================
        static StorageContainer OpenContainer(StorageDevice storageDevice, string saveGameName)
        {
            // Blocks the calling thread until the container is open. The begin call gets no
            // callback or state, and the wait handle is waited on before EndOpenContainer collects
            // the result.
            IAsyncResult iar = storageDevice.BeginOpenContainer(saveGameName, null, null);
            iar.AsyncWaitHandle.WaitOne();
            StorageContainer sc = storageDevice.EndOpenContainer(iar);
            // If EndOpenContainer throws, this line is not reached and the exception passes to the
            // caller's catch. Both callers here dispose the returned container through a using
            // block.
            iar.AsyncWaitHandle.Close();
            return sc;
        }
        //=================================================================================================
        private void SaveSettings(IAsyncResult result)
        {
            // Finishes the selector request and writes the display, volume and control settings to
            // a file named Settings in the game's container.
            bool error = false;
            try
            {
                // An exception here goes to the outer catch. A null device skips the inner block
                // entirely, so in this method no message is shown and the mode is left unchanged.
                StorageDevice device = StorageDevice.EndShowSelector(result);
                // Set as soon as the selector returns, before the device is checked for null.
                mySys.devicechosen = true;
                if (device != null)
                {
                    try
                    {
                        // Both write methods open the container under this same name, so the
                        // settings, slot and epitaph files share one container.
                        using (StorageContainer StorageContainer = OpenContainer(device, "Cthulhu Saves the World"))
                        {
                            string filename = "";

                            filename = "Settings";

                            MySettings.ICustomConfirm = KeystoInt(MySettings.CustomConfirm);
                            MySettings.ICustomCancel = KeystoInt(MySettings.CustomCancel);
                            MySettings.ICustomMenu = KeystoInt(MySettings.CustomMenu);
                            MySettings.ICustomFly = KeystoInt(MySettings.CustomFly);
                            MySettings.ICustomQuitMenu = KeystoInt(MySettings.CustomQuitMenu);
                            MySettings.ICustomRunToggle = KeystoInt(MySettings.CustomRunToggle);
                            MySettings.ICustomUp = KeystoInt(MySettings.CustomUp);
                            MySettings.ICustomLeft = KeystoInt(MySettings.CustomLeft);
                            MySettings.ICustomRight = KeystoInt(MySettings.CustomRight);
                            MySettings.ICustomDown = KeystoInt(MySettings.CustomDown);


                            // The six controller bindings go through the same conversion with
                            // ButtontoInt. There are six of them, against ten keyboard bindings,
                            // and the file keeps these counts.
                            MySettings.ICustomXConfirm = ButtontoInt(MySettings.CustomXConfirm);
                            MySettings.ICustomXCancel = ButtontoInt(MySettings.CustomXCancel);
                            MySettings.ICustomXMenu = ButtontoInt(MySettings.CustomXMenu);
                            MySettings.ICustomXFly = ButtontoInt(MySettings.CustomXFly);
                            MySettings.ICustomXQuitMenu = ButtontoInt(MySettings.CustomXQuitMenu);
                            MySettings.ICustomXToggleRun = ButtontoInt(MySettings.CustomXToggleRun);
                            // FileMode.Create replaces any existing Settings file, so each save
                            // rewrites it whole.
                            using (Stream stream = StorageContainer.OpenFile(filename, FileMode.Create, FileAccess.Write))
                            {
                                using (BinaryWriter writer = new BinaryWriter(stream))
                                {
                                    // BinaryWriter writes raw values with no names or markers. The
                                    // file can only be read back by taking the same fields in this
                                    // order and with the same types: screen mode and size, volume,
                                    // battle-music flag, two custom-control flags, ten keyboard
                                    // codes, six controller codes, then sound-effect volume.
                                    writer.Write(MySettings.isFullScreen);
                                    writer.Write(MySettings.screenwidth);
                                    writer.Write(MySettings.screenheight);
                                    writer.Write(MySettings.volume);
                                    writer.Write(MySettings.skipbattlemusic);

                                    writer.Write(MySettings.usecustomkeyboardcontrols);
                                    writer.Write(MySettings.usecustomcontrollercontrols);

                                    writer.Write(MySettings.ICustomConfirm);
                                    writer.Write(MySettings.ICustomCancel);
                                    writer.Write(MySettings.ICustomMenu);
                                    writer.Write(MySettings.ICustomFly);
                                    writer.Write(MySettings.ICustomQuitMenu);
                                    writer.Write(MySettings.ICustomRunToggle);
                                    writer.Write(MySettings.ICustomUp);
                                    writer.Write(MySettings.ICustomLeft);
                                    writer.Write(MySettings.ICustomRight);
                                    writer.Write(MySettings.ICustomDown);

                                    writer.Write(MySettings.ICustomXConfirm);
                                    writer.Write(MySettings.ICustomXCancel);
                                    writer.Write(MySettings.ICustomXMenu);
                                    writer.Write(MySettings.ICustomXFly);
                                    writer.Write(MySettings.ICustomXQuitMenu);
                                    writer.Write(MySettings.ICustomXToggleRun);

                                    // Sound-effect volume is the last value in the file, after all
                                    // the control codes.
                                    writer.Write(MySettings.soundeffectvolume);
                                    
                                }
                            }
                            // Reached only after the writer and stream have been disposed, so the
                            // file contents are flushed before the success message and jingle.
                            myMenu[mySys.currentmenu].Reset();
                            myTextBox.Change("", "Settings saved!");
                            SoSaveJingle.Play();
                            FitBoxReal();
                            // Mode 22 follows a successful settings save, while the failure paths
                            // set 29.
                            mySys.modeint = 22;

                        }

                    }
                    catch
                    {
                        // Covers failures in opening the container, opening the file or writing.
                        // The player sees the same message as for a failed device choice.
                        error = true;
                        myMenu[mySys.currentmenu].Reset();
                        myTextBox.Change("", "Sorry, there was an error choosing a hard drive/memory unit. Please try again.");
                        FitBoxReal();
                        mySys.modeint = 29;
                    }
                }
            }
            catch
            {
                // Covers an exception from EndShowSelector itself, with the same response as the
                // inner catch.
                error = true;
                myMenu[mySys.currentmenu].Reset();
                myTextBox.Change("", "Sorry, there was an error choosing a hard drive/memory unit. Please try again.");
                FitBoxReal();
                mySys.modeint = 29;
            }
        }

        private void StorageDeviceSelected(IAsyncResult result)
        {
            // Writes the current game to the slot chosen by mySys.whichSave, copies it into
            // myTempSave, then merges and rewrites the epitaph file, all within one opened
            // container.
            bool error = false;
            try
            {
                // If this throws, control goes straight to the outer catch, and neither
                // devicechosen nor chest flag 141 is changed.
                StorageDevice device = StorageDevice.EndShowSelector(result);
                mySys.devicechosen = true;

                // Chest flag 141 is set to match the commentary setting just before saving, so the
                // chest array stored in the slot records it.
                if (mySys.CommentaryOn == true)
                {
                    myQuest.chest[141] = true;
                }
                else
                {
                    myQuest.chest[141] = false;
                }
                
                // Unlike SaveSettings, a null device here shows the error message and sets mode
                // 29.
                if (device != null)
                {
                    try
                    {
                        // The whole save, slot file plus epitaph merge, happens inside this one
                        // container, which is disposed at the end of the using block.
                        using (StorageContainer StorageContainer = OpenContainer(device, "Cthulhu Saves the World"))
                        {
                            string filename = "";
                            // Slots 0–4 map to Save1–Save5. whichSave has to stay in that range,
                            // because it also indexes myTempSave further down.
                            switch (mySys.whichSave)
                            {
                                case 0:
                                    filename = "Save1";
                                    break;
                                case 1:
                                    filename = "Save2";
                                    break;
                                case 2:
                                    filename = "Save3";
                                    break;
                                case 3:
                                    filename = "Save4";
                                    break;
                                case 4:
                                    filename = "Save5";
                                    break;
                            }
                            // FileMode.Create overwrites the slot file completely on each save.
                            using (Stream stream = StorageContainer.OpenFile(filename, FileMode.Create, FileAccess.Write))
                            {
                                using (BinaryWriter writer = new BinaryWriter(stream))
                                {
                                    // The field order and types below are the slot file format.
                                    // Nothing marks where a field starts, so a reader must take
                                    // exactly the same sequence. The version comes first, and its
                                    // value decides further down whether the extra equipment block
                                    // is present.
                                    writer.Write(mySys.version);
                                    writer.Write(myQuest.map);
                                    // Coordinate index 1 is written before index 0. The copy into
                                    // myTempSave below stores index 1 as x and index 0 as y.
                                    writer.Write(myQuest.cordinates[1]);
                                    writer.Write(myQuest.cordinates[0]);
                                    writer.Write(myQuest.story);
                                    writer.Write(mySys.difficulty);
                                    writer.Write(mySys.gamemode);
                                    writer.Write(myQuest.healthpotion);
                                    writer.Write(myQuest.gold);
                                    writer.Write(myQuest.floor);
                                    writer.Write(mySys.IsFlying);
                                    writer.Write(myQuest.OneUp);

                                    // The counts are fixed: 4 party slots, 300 chest flags, 100
                                    // reputation values, then the first 50 weapon and first 45
                                    // armor entries. Changing any count shifts every later field
                                    // in the file.
                                    for (int k = 0; k < 4; k++)
                                        writer.Write(myQuest.party[k]);

                                    for (int k = 0; k < 300; k++)
                                        writer.Write(myQuest.chest[k]);

                                    for (int k = 0; k < 100; k++)
                                        writer.Write(myQuest.reputation[k]);
                                        
                                    for (int k = 0; k < 50; k++)
                                        writer.Write(myQuest.equipmentWep[k]);
                                    for (int k = 0; k < 45; k++)
                                        writer.Write(myQuest.equipmentArm[k]);

                                    // Characters 0–7 are written here and characters 8–19 near the
                                    // end of the file, with the same per-character layout. Because
                                    // of this split, the score, teleport flags and version-2
                                    // equipment lie between the two groups.
                                    for (int k = 0; k < 8; k++)
                                    {
                                        writer.Write(myChar[k].LV);
                                        writer.Write(myChar[k].XP);
                                        writer.Write(myChar[k].Nextlevel);
                                        writer.Write(myChar[k].Str);
                                        writer.Write(myChar[k].Mag);
                                        writer.Write(myChar[k].Agi);
                                        writer.Write(myChar[k].Vit);
                                        writer.Write(myChar[k].Will);
                                        writer.Write(myChar[k].HP);
                                        writer.Write(myChar[k].MaxHP);
                                        writer.Write(myChar[k].MP);
                                        writer.Write(myChar[k].MaxMP);
                                        writer.Write(myChar[k].Hits);
                                        writer.Write(myChar[k].WeaponNumber);
                                        writer.Write(myChar[k].ArmorNumber);

                                        // The four effect arrays are interleaved by index (tech,
                                        // spell, unite and passive for i = 0, then for i = 1, and
                                        // so on), not written one whole array after another.
                                        for (int i = 0; i < 50; i++)
                                        {
                                            writer.Write(myChar[k].TechEffect[i]);
                                            writer.Write(myChar[k].SpellEffect[i]);
                                            writer.Write(myChar[k].UniteEffect[i]);
                                            writer.Write(myChar[k].Passive[i]);
                                        }
                                        //--------------
                                        writer.Write(myChar[k].name);
                                        writer.Write(myChar[k].WeaponName);
                                        writer.Write(myChar[k].ArmorName);

                                        // BinaryWriter writes each string with a length prefix, so
                                        // its byte size varies and every later offset depends on
                                        // the names. The three name arrays are interleaved by
                                        // index, like the effects.
                                        for (int i = 0; i < 50; i++)
                                        {
                                            writer.Write(myChar[k].TechName[i]);
                                            writer.Write(myChar[k].SpellName[i]);
                                            writer.Write(myChar[k].UniteName[i]);
                                        }
                                        //-------------
                                        writer.Write(myChar[k].tauntlevel);
                                        // After the taunt level come the element boosts in a fixed
                                        // order from Fire to Heal, then the party-membership flag.
                                        writer.Write(myChar[k].MPVictory);
                                        writer.Write(myChar[k].FireBoost);
                                        writer.Write(myChar[k].AquaBoost);
                                        writer.Write(myChar[k].ElecBoost);
                                        writer.Write(myChar[k].EarthBoost);
                                        writer.Write(myChar[k].WindBoost);
                                        writer.Write(myChar[k].DarkBoost);
                                        writer.Write(myChar[k].LightBoost);
                                        writer.Write(myChar[k].PoisBoost);
                                        writer.Write(myChar[k].HealBoost);
                                        writer.Write(myChar[k].IsInParty);
                                    }
                                    // Score and the 50 teleport flags follow the first eight
                                    // characters.
                                    writer.Write(myQuest.score);
                                    for (int k = 0; k < 50; k++)
                                        writer.Write(myQuest.canTeleport[k]); 
                                    // Version 2 and later add weapon entries 50–99 and armor
                                    // entries 45–99. A version 1 file lacks these 105 values, so
                                    // its second character group starts earlier.
                                    if (mySys.version >= 2)
                                    {
                                        for (int k = 50; k < 100; k++)
                                            writer.Write(myQuest.equipmentWep[k]);
                                        for (int k = 45; k < 100; k++)
                                            writer.Write(myQuest.equipmentArm[k]);
                                    }

                                    // Characters 8–19, twelve in all, repeat the layout of the
                                    // first loop exactly and end the file.
                                    for (int k = 8; k < 20; k++) 
                                    {
                                        writer.Write(myChar[k].LV);
                                        writer.Write(myChar[k].XP);
                                        writer.Write(myChar[k].Nextlevel);
                                        writer.Write(myChar[k].Str);
                                        writer.Write(myChar[k].Mag);
                                        writer.Write(myChar[k].Agi);
                                        writer.Write(myChar[k].Vit);
                                        writer.Write(myChar[k].Will);
                                        writer.Write(myChar[k].HP);
                                        writer.Write(myChar[k].MaxHP);
                                        writer.Write(myChar[k].MP);
                                        writer.Write(myChar[k].MaxMP);
                                        writer.Write(myChar[k].Hits);
                                        writer.Write(myChar[k].WeaponNumber);
                                        writer.Write(myChar[k].ArmorNumber);

                                        for (int i = 0; i < 50; i++)
                                        {
                                            writer.Write(myChar[k].TechEffect[i]);
                                            writer.Write(myChar[k].SpellEffect[i]);
                                            writer.Write(myChar[k].UniteEffect[i]);
                                            writer.Write(myChar[k].Passive[i]);
                                        }
                                        //--------------
                                        writer.Write(myChar[k].name);
                                        writer.Write(myChar[k].WeaponName);
                                        writer.Write(myChar[k].ArmorName);

                                        for (int i = 0; i < 50; i++)
                                        {
                                            writer.Write(myChar[k].TechName[i]);
                                            writer.Write(myChar[k].SpellName[i]);
                                            writer.Write(myChar[k].UniteName[i]);
                                        }
                                        //-------------
                                        writer.Write(myChar[k].tauntlevel);
                                        writer.Write(myChar[k].MPVictory);
                                        writer.Write(myChar[k].FireBoost);
                                        writer.Write(myChar[k].AquaBoost);
                                        writer.Write(myChar[k].ElecBoost);
                                        writer.Write(myChar[k].EarthBoost);
                                        writer.Write(myChar[k].WindBoost);
                                        writer.Write(myChar[k].DarkBoost);
                                        writer.Write(myChar[k].LightBoost);
                                        writer.Write(myChar[k].PoisBoost);
                                        writer.Write(myChar[k].HealBoost);
                                        writer.Write(myChar[k].IsInParty);
                                    }
                                
                                }
                            }

                            // The slot's in-memory copy is filled from the same sources as the
                            // file, so DetermineSaveDescriptions can show the new save at once
                            // without reading the file back.
                            myTempSave[mySys.whichSave].exists = true;
                            myTempSave[mySys.whichSave].version = mySys.version;
                            myTempSave[mySys.whichSave].newmap = myQuest.map;
                            myTempSave[mySys.whichSave].newx = myQuest.cordinates[1];
                            myTempSave[mySys.whichSave].newy = myQuest.cordinates[0];
                            myTempSave[mySys.whichSave].story = myQuest.story;
                            myTempSave[mySys.whichSave].difficulty = mySys.difficulty;
                            myTempSave[mySys.whichSave].gamemode = mySys.gamemode;
                            myTempSave[mySys.whichSave].healthpotion = myQuest.healthpotion;
                            myTempSave[mySys.whichSave].gold = myQuest.gold;
                            myTempSave[mySys.whichSave].floor = myQuest.floor;
                            myTempSave[mySys.whichSave].IsFlying = mySys.IsFlying;
                            myTempSave[mySys.whichSave].OneUp = myQuest.OneUp;

                            // Party, chest and reputation are copied element by element, with the
                            // same counts as the file: 4, 300 and 100.
                            for (int k = 0; k < 4; k++)
                                myTempSave[mySys.whichSave].party[k] = myQuest.party[k];

                            for (int k = 0; k < 300; k++)
                                myTempSave[mySys.whichSave].chest[k] = myQuest.chest[k];

                            for (int k = 0; k < 100; k++)
                                myTempSave[mySys.whichSave].reputation[k] = myQuest.reputation[k];

                            // All 20 characters are copied in one loop here, unlike the file,
                            // which splits them into two groups. The per-index effect and name
                            // arrays become two-dimensional [character, index] tables.
                            for (int k = 0; k < 20; k++)
                            {
                                myTempSave[mySys.whichSave].LV[k] = myChar[k].LV;
                                myTempSave[mySys.whichSave].XP[k] = myChar[k].XP;
                                myTempSave[mySys.whichSave].NextLevel[k] = myChar[k].Nextlevel;
                                myTempSave[mySys.whichSave].Str[k] = myChar[k].Str;
                                myTempSave[mySys.whichSave].Mag[k] = myChar[k].Mag;
                                myTempSave[mySys.whichSave].Agi[k] = myChar[k].Agi;
                                myTempSave[mySys.whichSave].Vit[k] = myChar[k].Vit;
                                myTempSave[mySys.whichSave].Will[k] = myChar[k].Will;
                                myTempSave[mySys.whichSave].HP[k] = myChar[k].HP;
                                myTempSave[mySys.whichSave].MaxHP[k] = myChar[k].MaxHP;
                                myTempSave[mySys.whichSave].MP[k] = myChar[k].MP;
                                myTempSave[mySys.whichSave].MaxMP[k] = myChar[k].MaxMP;
                                myTempSave[mySys.whichSave].Hits[k] = myChar[k].Hits;
                                myTempSave[mySys.whichSave].WeaponNumber[k] = myChar[k].WeaponNumber;
                                myTempSave[mySys.whichSave].ArmorNumber[k] = myChar[k].ArmorNumber;

                                for (int i = 0; i < 50; i++)
                                {
                                    myTempSave[mySys.whichSave].TechEffect[k, i] = myChar[k].TechEffect[i];
                                    myTempSave[mySys.whichSave].SpellEffect[k, i] = myChar[k].SpellEffect[i];
                                    myTempSave[mySys.whichSave].UniteEffect[k, i] = myChar[k].UniteEffect[i];
                                    myTempSave[mySys.whichSave].Passive[k, i] = myChar[k].Passive[i];
                                }
                                //--------------
                                myTempSave[mySys.whichSave].name[k] = myChar[k].name;
                                myTempSave[mySys.whichSave].WeaponName[k] = myChar[k].WeaponName;
                                myTempSave[mySys.whichSave].ArmorName[k] = myChar[k].ArmorName;

                                for (int i = 0; i < 50; i++)
                                {
                                    myTempSave[mySys.whichSave].TechName[k, i] = myChar[k].TechName[i];
                                    myTempSave[mySys.whichSave].SpellName[k, i] = myChar[k].SpellName[i];
                                    myTempSave[mySys.whichSave].UniteName[k, i] = myChar[k].UniteName[i];
                                }
                                //-------------
                                myTempSave[mySys.whichSave].tauntlevel[k] = myChar[k].tauntlevel;
                                myTempSave[mySys.whichSave].MPVictory[k] = myChar[k].MPVictory;
                                myTempSave[mySys.whichSave].FireBoost[k] = myChar[k].FireBoost;
                                myTempSave[mySys.whichSave].AquaBoost[k] = myChar[k].AquaBoost;
                                myTempSave[mySys.whichSave].ElecBoost[k] = myChar[k].ElecBoost;
                                myTempSave[mySys.whichSave].WindBoost[k] = myChar[k].WindBoost;
                                myTempSave[mySys.whichSave].DarkBoost[k] = myChar[k].DarkBoost;
                                myTempSave[mySys.whichSave].LightBoost[k] = myChar[k].LightBoost;
                                myTempSave[mySys.whichSave].PoisBoost[k] = myChar[k].PoisBoost;
                                myTempSave[mySys.whichSave].HealBoost[k] = myChar[k].HealBoost;
                                myTempSave[mySys.whichSave].IsInParty[k] = myChar[k].IsInParty;
                            }

                            myTempSave[mySys.whichSave].score = myQuest.score;
                            for (int k = 0; k < 50; k++)
                                myTempSave[mySys.whichSave].canTeleport[k] = myQuest.canTeleport[k];
                            // Uses the same version test as the file write.
                            if (mySys.version >= 2)
                            {
                                for (int k = 50; k < 100; k++)
                                    myTempSave[mySys.whichSave].equipmentWep[k] = myQuest.equipmentWep[k];
                                for (int k = 45; k < 100; k++)
                                    myTempSave[mySys.whichSave].equipmentArm[k] = myQuest.equipmentArm[k];
                            }
                            // Must run before the merge below, because it refreshes myEpitaph from
                            // the current story, difficulty, characters and chest flags.
                            DetermineEpitaphs();

                            filename = "Epitaph";
                            // The epitaph file is shared by all slots and holds 40 achievement
                            // integers followed by the top score, 41 Int32 values in all. If the
                            // file is shorter, ReadInt32 throws, and the catch below reports the
                            // error after the slot file has already been written.
                            if (StorageContainer.FileExists(filename))
                            {
                                using (Stream stream = StorageContainer.OpenFile(filename, FileMode.Open, FileAccess.Read))
                                {
                                    using (BinaryReader reader = new BinaryReader(stream))
                                    {
                                        for (int k = 0; k < 40; k++)
                                            myTempEpitaph.achievements[k] = reader.ReadInt32();
                                        myTempEpitaph.topscore = reader.ReadInt32();
                                    }
                                }
                            }
                            else
                            {
                                // With no file yet, every stored value starts at zero, so the
                                // merge below takes each current value that is greater than zero.
                                for (int k = 0; k < 40; k++)
                                    myTempEpitaph.achievements[k] = 0;
                                myTempEpitaph.topscore = 0;
                            }

                            // Each entry keeps the larger of the stored and the current value, so
                            // a weaker later run never lowers a recorded best. Example: a stored
                            // achievements[3] of 500 stays 500 when the current value is 300, and
                            // becomes 800 when the current value is 800.
                            for (int k = 0; k < 40; k++)
                            {
                                if (myEpitaph.achievements[k] > myTempEpitaph.achievements[k])
                                {
                                    myTempEpitaph.achievements[k] = myEpitaph.achievements[k];
                                }
                            }
                            // The top score is merged by the same larger-value rule.
                            if (myEpitaph.topscore > myTempEpitaph.topscore)
                            {
                                myTempEpitaph.topscore = myEpitaph.topscore;
                            }
                            

                            filename = "Epitaph";

                            // The merged values are written back in the same 41-value layout that
                            // was read, replacing the old file.
                            using (Stream stream = StorageContainer.OpenFile(filename, FileMode.Create, FileAccess.Write))
                            {
                                using (BinaryWriter writer = new BinaryWriter(stream))
                                {
                                    for (int k = 0; k < 40; k++)
                                        writer.Write(myTempEpitaph.achievements[k]);
                                    writer.Write(myTempEpitaph.topscore);
                                }
                            }

                            // Reached only if the slot file and the epitaph file were both written
                            // without an exception.
                            myMenu[mySys.currentmenu].Reset();
                            myTextBox.Change("", "Save successfully created!", "Don't forget that you can save at any time by selecting save on the main menu!");
                            SoSaveJingle.Play();
                            FitBoxReal();
                            // Mode 5 follows a successful slot save.
                            mySys.modeint = 5;
                        }
                    }
                    catch
                    {
                        // Any exception from the container, the slot file, or the epitaph read or
                        // write lands here. Work already done, such as an overwritten slot file or
                        // an updated myTempSave entry, is not undone.
                        error = true;
                        myMenu[mySys.currentmenu].Reset();
                        myTextBox.Change("", "Sorry, there was an error choosing a hard drive/memory unit. Please try again.");
                        FitBoxReal();
                        mySys.modeint = 29;
                    }
                }
                else
                {
                    myMenu[mySys.currentmenu].Reset();
                    myTextBox.Change("", "Sorry, there was an error choosing a hard drive/memory unit. Please try again.");
                    FitBoxReal();
                    mySys.modeint = 29;
                }
            }
            catch
            {
                // Reached when EndShowSelector throws, before any file is touched.
                myMenu[mySys.currentmenu].Reset();
                myTextBox.Change("", "Sorry, there was an error choosing a hard drive/memory unit. Please try again.");
                FitBoxReal();
                mySys.modeint = 29;
            }
        }
        //-------------------------------------------------------------------------
        public void DetermineEpitaphs() // this function just runs the end and takes what is valuable in it to update myEpitaph
        {
            // Victory means story 105 or more, and only then is a difficulty rank stored in entry
            // 0: easy 1, normal 2, hard 3, insanity 4, so a larger value means a harder clear. A
            // difficulty outside 1–4 leaves entry 0 as it was.
            if (myQuest.story >= 105) // victory
            {
                if (mySys.difficulty == 1) // normal
                {
                    myEpitaph.achievements[0] = 2;
                }
                if (mySys.difficulty == 2) // hard
                {
                    myEpitaph.achievements[0] = 3;
                }
                if (mySys.difficulty == 3) // easy
                {
                    myEpitaph.achievements[0] = 1;
                }
                if (mySys.difficulty == 4) // insanity
                {
                    myEpitaph.achievements[0] = 4;
                }
                // Only gamemode 3 records the first character's level in entry 4 on victory, and
                // other modes leave entry 4 unchanged.
                switch (mySys.gamemode) //modify for gamemode
                {
                    case 3: // GLH
                        myEpitaph.achievements[4] = myChar[0].LV;
                        break;
                    default:
                        break;
                }
            }
            else // defeat
            {
                // Defeat clears both victory entries in myEpitaph. The larger-value merge done
                // when saving still keeps any earlier clear already stored in the epitaph file.
                myEpitaph.achievements[0] = 0;
                myEpitaph.achievements[4] = 0;
            }
            // Entry 1 is a progress rank. Each test below overwrites the one before it, so the
            // last threshold reached wins. Example: story 40 passes the 5, 9, 25 and 35 tests and
            // ends at 4, and story 100 ends at 9.
            myEpitaph.achievements[1] = 0;
            if (myQuest.story >= 5) // ch. 2
                myEpitaph.achievements[1] = 1;
            if (myQuest.story >= 9) // ch. 3
                myEpitaph.achievements[1] = 2;
            if (myQuest.story >= 25) // ch. 4
                myEpitaph.achievements[1] = 3;
            if (myQuest.story >= 35) // ch. 5
                myEpitaph.achievements[1] = 4;
            if (myQuest.story >= 50) // ch. 6
                myEpitaph.achievements[1] = 5;
            if (myQuest.story >= 65) // ch. 7
                myEpitaph.achievements[1] = 6;
            if (myQuest.story >= 75) // ch. 8
                myEpitaph.achievements[1] = 7;
            if (myQuest.story >= 85) // ch. 9
                myEpitaph.achievements[1] = 8;
            if (myQuest.story >= 100)
                myEpitaph.achievements[1] = 9;
            if (myQuest.story >= 105) //ch. 9 complete
                myEpitaph.achievements[1] = 10;
            // Chest flag 107 sets the progress rank to 11, whatever the story value.
            if (myQuest.chest[107]) //new game+
                myEpitaph.achievements[1] = 11;
            
            // Entries 2, 3 and 5 take current values directly: the first character's level, the
            // score and the gold.
            myEpitaph.achievements[2] = myChar[0].LV; //LV
            myEpitaph.achievements[3] = myQuest.score; // score
            myEpitaph.achievements[5] = myQuest.gold; //gold


            // Chest flags 130–140 map one-to-one onto entries 6–16. An entry is only ever set to 1
            // here and never cleared, so once raised it stays raised in myEpitaph.
            if (myQuest.chest[130])
                myEpitaph.achievements[6] = 1;
            if (myQuest.chest[131])
                myEpitaph.achievements[7] = 1;
            if (myQuest.chest[132])
                myEpitaph.achievements[8] = 1;
            if (myQuest.chest[133])
                myEpitaph.achievements[9] = 1;
            if (myQuest.chest[134])
                myEpitaph.achievements[10] = 1;
            if (myQuest.chest[135])
                myEpitaph.achievements[11] = 1;
            if (myQuest.chest[136])
                myEpitaph.achievements[12] = 1;
            if (myQuest.chest[137])
                myEpitaph.achievements[13] = 1;
            if (myQuest.chest[138])
                myEpitaph.achievements[14] = 1;
            if (myQuest.chest[139])
                myEpitaph.achievements[15] = 1;
            if (myQuest.chest[140])
                myEpitaph.achievements[16] = 1;
        }
    }
}
