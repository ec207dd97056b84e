/*
 * Reads and writes the game's persistent data through XNA storage: player settings, five save
 * slots and an achievement record. Loading happens in two stages. The storage selector callbacks
 * parse binary files into temporary holders (TempSettings, myTempSave, myTempEpitaph), and the
 * values are copied into the live state (MySettings, myQuest, myChar, mySys, myEpitaph) only after
 * that. LetsActuallyLoad expects StorageDeviceSelectedreadAll to have filled myTempSave and
 * mySys.whichSave to name a slot. Each reader consumes fields in a fixed order with no markers, so
 * files must be written in exactly that order, and newer save versions append sections after the
 * base ones. CreateEpitaph merges the in-memory achievements into the stored file and writes it
 * back.
 */
using System;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;

namespace Cthulhu_Saves_the_World
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        #region Loading
        /// <summary>
        /// Callback for the storage selector. It reads the settings file into TempSettings, copies
        /// the values into MySettings, converts the stored key and button codes, and applies both
        /// volumes. If the device is null or the file is missing, nothing changes. An exception
        /// during the read itself happens before any MySettings field is touched, and the empty
        /// catches swallow it, so the previous settings stay in effect.
        /// </summary>
        void LoadSettings(IAsyncResult result)
        {
            string filename = "";
            int artwork = 0;
            string TheMessage = "";
            try
            {
                // Get the selected storage device.
                StorageDevice device = StorageDevice.EndShowSelector(result);
                // A null device means no device was chosen; the method then does nothing and the
                // current settings remain.
                if (device != null)
                {
                    // Open a storage container.
                    using (StorageContainer container = OpenContainer(device, "Cthulhu Saves the World"))
                    {
                        // The file is read field by field in a fixed order: one bool, three
                        // Int32s, three bools, sixteen Int32 control codes and a final Int32
                        // volume. A complete file is therefore 4 one-byte bools plus 20 four-byte
                        // integers, 84 bytes in all. Reading past the end throws, and the inner
                        // catch swallows it.
                        filename = "Settings";
                        if (container.FileExists(filename))
                        {
                            try
                            {
                                // Values are read into TempSettings rather than MySettings, so a
                                // file that is cut short fails before any live setting changes.
                                using (Stream stream = container.OpenFile(filename, FileMode.Open, FileAccess.Read))
                                {
                                    using (BinaryReader reader = new BinaryReader(stream))
                                    {
                                        // This order must match the writer of the file byte for
                                        // byte; inserting or moving a field shifts every later
                                        // value.
                                        TempSettings.isFullScreen = reader.ReadBoolean();
                                        TempSettings.screenwidth = reader.ReadInt32();
                                        TempSettings.screenheight = reader.ReadInt32();
                                        TempSettings.volume = reader.ReadInt32();
                                        TempSettings.skipbattlemusic = reader.ReadBoolean();
                                        TempSettings.usecustomkeyboardcontrols = reader.ReadBoolean();
                                        TempSettings.usecustomcontrollercontrols = reader.ReadBoolean();
                                        TempSettings.ICustomConfirm = reader.ReadInt32();
                                        TempSettings.ICustomCancel = reader.ReadInt32();
                                        TempSettings.ICustomMenu = reader.ReadInt32();
                                        TempSettings.ICustomFly = reader.ReadInt32();
                                        TempSettings.ICustomQuitMenu = reader.ReadInt32();
                                        TempSettings.ICustomRunToggle = reader.ReadInt32();
                                        TempSettings.ICustomUp = reader.ReadInt32();
                                        TempSettings.ICustomLeft = reader.ReadInt32();
                                        TempSettings.ICustomRight = reader.ReadInt32();
                                        TempSettings.ICustomDown = reader.ReadInt32();
                                        TempSettings.ICustomXConfirm = reader.ReadInt32();
                                        TempSettings.ICustomXCancel = reader.ReadInt32();
                                        TempSettings.ICustomXMenu = reader.ReadInt32();
                                        TempSettings.ICustomXFly = reader.ReadInt32();
                                        TempSettings.ICustomXQuitMenu = reader.ReadInt32();
                                        TempSettings.ICustomXToggleRun = reader.ReadInt32();
                                        TempSettings.soundeffectvolume = reader.ReadInt32();
                                    }
                                }

                                // This copy is reached only after the whole file was read without
                                // error, so MySettings receives a complete set.
                                MySettings.isFullScreen = TempSettings.isFullScreen;
                                MySettings.screenwidth = TempSettings.screenwidth;
                                MySettings.screenheight = TempSettings.screenheight;
                                MySettings.volume = TempSettings.volume;
                                MySettings.skipbattlemusic = TempSettings.skipbattlemusic;
                                MySettings.usecustomkeyboardcontrols = TempSettings.usecustomkeyboardcontrols;
                                MySettings.usecustomcontrollercontrols = TempSettings.usecustomcontrollercontrols;
                                MySettings.ICustomConfirm = TempSettings.ICustomConfirm;
                                MySettings.ICustomCancel = TempSettings.ICustomCancel;
                                MySettings.ICustomMenu = TempSettings.ICustomMenu;
                                MySettings.ICustomFly = TempSettings.ICustomFly;
                                MySettings.ICustomQuitMenu = TempSettings.ICustomQuitMenu;
                                MySettings.ICustomRunToggle = TempSettings.ICustomRunToggle;
                                MySettings.ICustomUp = TempSettings.ICustomUp;
                                MySettings.ICustomLeft = TempSettings.ICustomLeft;
                                MySettings.ICustomRight = TempSettings.ICustomRight;
                                MySettings.ICustomDown = TempSettings.ICustomDown;
                                MySettings.ICustomXConfirm = TempSettings.ICustomXConfirm;
                                MySettings.ICustomXCancel = TempSettings.ICustomXCancel;
                                MySettings.ICustomXMenu = TempSettings.ICustomXMenu;
                                MySettings.ICustomXFly = TempSettings.ICustomXFly;
                                MySettings.ICustomXQuitMenu = TempSettings.ICustomXQuitMenu;
                                MySettings.ICustomXToggleRun = TempSettings.ICustomXToggleRun;

                                // Each stored integer is converted back into a typed binding,
                                // keyboard codes through InttoKeys and controller codes through
                                // InttoButton, filling the Custom fields beside their integer
                                // counterparts.
                                MySettings.CustomConfirm = InttoKeys(MySettings.ICustomConfirm);
                                MySettings.CustomCancel = InttoKeys(MySettings.ICustomCancel);
                                MySettings.CustomMenu = InttoKeys(MySettings.ICustomMenu);
                                MySettings.CustomFly = InttoKeys(MySettings.ICustomFly);
                                MySettings.CustomQuitMenu = InttoKeys(MySettings.ICustomQuitMenu);
                                MySettings.CustomRunToggle = InttoKeys(MySettings.ICustomRunToggle);
                                MySettings.CustomUp = InttoKeys(MySettings.ICustomUp);
                                MySettings.CustomLeft = InttoKeys(MySettings.ICustomLeft);
                                MySettings.CustomRight = InttoKeys(MySettings.ICustomRight);
                                MySettings.CustomDown = InttoKeys(MySettings.ICustomDown);
                                MySettings.CustomXConfirm = InttoButton(MySettings.ICustomXConfirm);
                                MySettings.CustomXCancel = InttoButton(MySettings.ICustomXCancel);
                                MySettings.CustomXMenu = InttoButton(MySettings.ICustomXMenu);
                                MySettings.CustomXFly = InttoButton(MySettings.ICustomXFly);
                                MySettings.CustomXQuitMenu = InttoButton(MySettings.ICustomXQuitMenu);
                                MySettings.CustomXToggleRun = InttoButton(MySettings.ICustomXToggleRun);
                                MySettings.soundeffectvolume = TempSettings.soundeffectvolume;


                                // Volumes are stored as integers and scaled by a tenth, so a
                                // stored 7 becomes 0.7f; a stored 10 gives 1.0f, the top of the
                                // range these two properties accept.
                                MediaPlayer.Volume = (float)MySettings.volume * 0.1f;
                                SoundEffect.MasterVolume = (float)MySettings.soundeffectvolume * 0.1f;
                            }
                            catch
                            {

                            }
                        }
                        else
                        {


                        }
                    }
                }
                else
                {
                   

                }

            }
            catch
            {


            }
        }

        /// <summary>
        /// Callback that reads all five save slots and the epitaph into their temporary holders,
        /// builds the slot menu and then chooses the next mode from mySys.mode. Presence of each
        /// slot is recorded in myTempSave[i].exists. A slot whose file fails to parse is marked
        /// absent and its file is deleted. A null device, or any exception outside a slot's own
        /// try, shows an error message and sets mySys.modeint instead.
        /// </summary>
        void StorageDeviceSelectedreadAll(IAsyncResult result)
        {
            string filename = "";
            int artwork = 0;
            string TheMessage = "";
            try
            {
                // Get the selected storage device.
                StorageDevice device = StorageDevice.EndShowSelector(result);
                if (device != null)
                {
                    // Open a storage container.
                    using (StorageContainer container = OpenContainer(device, "Cthulhu Saves the World"))
                    {

                        //Load save data
                        for (int i = 0; i < 5; i++)
                        {
                            // The slot index maps to a file name with a one-based number: i = 0
                            // reads "Save1" and i = 4 reads "Save5". The same index selects
                            // myTempSave[i].
                            switch (i)
                            {
                                case 0:
                                    {
                                        filename = "Save1";
                                        break;
                                    }
                                case 1:
                                    {
                                        filename = "Save2";
                                        break;
                                    }
                                case 2:
                                    {
                                        filename = "Save3";
                                        break;
                                    }
                                case 3:
                                    {
                                        filename = "Save4";
                                        break;
                                    }
                                case 4:
                                    {
                                        filename = "Save5";
                                        break;
                                    }
                            }

                            if (container.FileExists(filename))
                            {
                                try
                                {
                                    // exists is set before parsing, and the catch below clears it
                                    // again if any read fails, so it ends true only for a slot
                                    // that parsed completely.
                                    myTempSave[i].exists = true;
                                    using (Stream stream = container.OpenFile(filename, FileMode.Open, FileAccess.Read))
                                    {
                                        using (BinaryReader reader = new BinaryReader(stream))
                                        {
                                            // The version is read first because it decides which
                                            // appended sections follow at the end of the file.
                                            myTempSave[i].version = reader.ReadInt32();
                                            myTempSave[i].newmap = reader.ReadInt32();
                                            myTempSave[i].newx = reader.ReadInt32();
                                            myTempSave[i].newy = reader.ReadInt32();
                                            myTempSave[i].story = reader.ReadInt32();
                                            myTempSave[i].difficulty = reader.ReadInt32();
                                            myTempSave[i].gamemode = reader.ReadInt32();
                                            myTempSave[i].healthpotion = reader.ReadInt32();
                                            myTempSave[i].gold = reader.ReadInt32();
                                            myTempSave[i].floor = reader.ReadInt32();
                                            myTempSave[i].IsFlying = reader.ReadBoolean();
                                            myTempSave[i].OneUp = reader.ReadInt32();
                                            // The base header is ten Int32 fields, one bool, OneUp
                                            // and four party entries. After it come 300 chest
                                            // flags, 100 reputation values, 50 equipmentWep and 45
                                            // equipmentArm entries. That is 40 + 1 + 4 + 16 + 300
                                            // + 400 + 200 + 180 = 1141 bytes before the first
                                            // character record.
                                            for (int j = 0; j < 4; j++)
                                            {
                                                myTempSave[i].party[j] = reader.ReadInt32();
                                            }

                                            for (int j = 0; j < 300; j++)
                                            {
                                                myTempSave[i].chest[j] = reader.ReadBoolean();
                                            }
                                            for (int j = 0; j < 100; j++)
                                            {
                                                myTempSave[i].reputation[j] = reader.ReadInt32();
                                            }
                                            for (int j = 0; j < 50; j++)
                                            {
                                                myTempSave[i].equipmentWep[j] = reader.ReadInt32();
                                            }
                                            for (int j = 0; j < 45; j++)
                                            {
                                                myTempSave[i].equipmentArm[j] = reader.ReadInt32();
                                            }
                                            // A base file holds eight character records. Each has
                                            // 15 Int32 stats, 50 rows of four Int32 effect values
                                            // (800 bytes), three strings, 50 rows of three
                                            // strings, tauntlevel, ten doubles and IsInParty.
                                            // Strings carry length prefixes, so a record has no
                                            // fixed size, and a damaged length either throws or
                                            // shifts every later read.
                                            for (int j = 0; j < 8; j++)
                                            {
                                                myTempSave[i].LV[j] = reader.ReadInt32();
                                                myTempSave[i].XP[j] = reader.ReadInt32();
                                                myTempSave[i].NextLevel[j] = reader.ReadInt32();
                                                myTempSave[i].Str[j] = reader.ReadInt32();
                                                myTempSave[i].Mag[j] = reader.ReadInt32();
                                                myTempSave[i].Agi[j] = reader.ReadInt32();
                                                myTempSave[i].Vit[j] = reader.ReadInt32();
                                                myTempSave[i].Will[j] = reader.ReadInt32();
                                                myTempSave[i].HP[j] = reader.ReadInt32();
                                                myTempSave[i].MaxHP[j] = reader.ReadInt32();
                                                myTempSave[i].MP[j] = reader.ReadInt32();
                                                myTempSave[i].MaxMP[j] = reader.ReadInt32();
                                                myTempSave[i].Hits[j] = reader.ReadInt32();
                                                myTempSave[i].WeaponNumber[j] = reader.ReadInt32();
                                                myTempSave[i].ArmorNumber[j] = reader.ReadInt32();
                                                for (int k = 0; k < 50; k++)
                                                {
                                                    // Effect values are interleaved per row: for k = 0
                                                    // the TechEffect, SpellEffect, UniteEffect and
                                                    // Passive entries all come before any value for k =
                                                    // 1.
                                                    myTempSave[i].TechEffect[j, k] = reader.ReadInt32();
                                                    myTempSave[i].SpellEffect[j, k] = reader.ReadInt32();
                                                    myTempSave[i].UniteEffect[j, k] = reader.ReadInt32();
                                                    myTempSave[i].Passive[j, k] = reader.ReadInt32();

                                                }
                                                // BinaryReader.ReadString reads a 7-bit-encoded
                                                // length prefix followed by UTF-8 bytes, the format
                                                // BinaryWriter.Write(string) produces.
                                                myTempSave[i].name[j] = reader.ReadString();
                                                myTempSave[i].WeaponName[j] = reader.ReadString();
                                                myTempSave[i].ArmorName[j] = reader.ReadString();
                                                for (int k = 0; k < 50; k++)
                                                {
                                                    // Names are interleaved per row the same way, three
                                                    // strings for each k before moving to the next.
                                                    myTempSave[i].TechName[j, k] = reader.ReadString();
                                                    myTempSave[i].SpellName[j, k] = reader.ReadString();
                                                    myTempSave[i].UniteName[j, k] = reader.ReadString();
                                                }
                                                myTempSave[i].tauntlevel[j] = reader.ReadInt32();
                                                // Each of these ten doubles takes eight bytes, and
                                                // the trailing IsInParty bool takes one.
                                                myTempSave[i].MPVictory[j] = reader.ReadDouble();
                                                myTempSave[i].FireBoost[j] = reader.ReadDouble();
                                                myTempSave[i].AquaBoost[j] = reader.ReadDouble();
                                                myTempSave[i].ElecBoost[j] = reader.ReadDouble();
                                                myTempSave[i].EarthBoost[j] = reader.ReadDouble();
                                                myTempSave[i].WindBoost[j] = reader.ReadDouble();
                                                myTempSave[i].DarkBoost[j] = reader.ReadDouble();
                                                myTempSave[i].LightBoost[j] = reader.ReadDouble();
                                                myTempSave[i].PoisBoost[j] = reader.ReadDouble();
                                                myTempSave[i].HealBoost[j] = reader.ReadDouble();
                                                myTempSave[i].IsInParty[j] = reader.ReadBoolean();

                                            }
                                            // score and the 50 canTeleport flags close the base
                                            // layout; everything after them depends on the version
                                            // read at the start.
                                            myTempSave[i].score = reader.ReadInt32();

                                            for (int j = 0; j < 50; j++)
                                            {
                                                myTempSave[i].canTeleport[j] = reader.ReadBoolean();
                                            }

                                            // Version 2 appends the rest of the equipment arrays,
                                            // weapons 50 to 99 and armor 45 to 99, so both arrays
                                            // reach 100 entries. A version 1 file ends before this
                                            // block, and those entries keep whatever myTempSave
                                            // already held.
                                            if (myTempSave[i].version >= 2)
                                            {
                                                for (int j = 50; j < 100; j++)
                                                {
                                                    myTempSave[i].equipmentWep[j] = reader.ReadInt32();
                                                }
                                                for (int j = 45; j < 100; j++)
                                                {
                                                    myTempSave[i].equipmentArm[j] = reader.ReadInt32();
                                                }
                                            }

                                            // Version 3 appends twelve more character records,
                                            // indices 8 to 19, in the same per-record layout as
                                            // the first eight. A version 3 file therefore contains
                                            // the version 2 block followed by this one, in that
                                            // order.
                                            if (myTempSave[i].version >= 3)
                                            {
                                                for (int j = 8; j < 20; j++)
                                                {
                                                    myTempSave[i].LV[j] = reader.ReadInt32();
                                                    myTempSave[i].XP[j] = reader.ReadInt32();
                                                    myTempSave[i].NextLevel[j] = reader.ReadInt32();
                                                    myTempSave[i].Str[j] = reader.ReadInt32();
                                                    myTempSave[i].Mag[j] = reader.ReadInt32();
                                                    myTempSave[i].Agi[j] = reader.ReadInt32();
                                                    myTempSave[i].Vit[j] = reader.ReadInt32();
                                                    myTempSave[i].Will[j] = reader.ReadInt32();
                                                    myTempSave[i].HP[j] = reader.ReadInt32();
                                                    myTempSave[i].MaxHP[j] = reader.ReadInt32();
                                                    myTempSave[i].MP[j] = reader.ReadInt32();
                                                    myTempSave[i].MaxMP[j] = reader.ReadInt32();
                                                    myTempSave[i].Hits[j] = reader.ReadInt32();
                                                    myTempSave[i].WeaponNumber[j] = reader.ReadInt32();
                                                    myTempSave[i].ArmorNumber[j] = reader.ReadInt32();
                                                    for (int k = 0; k < 50; k++)
                                                    {
                                                        myTempSave[i].TechEffect[j, k] = reader.ReadInt32();
                                                        myTempSave[i].SpellEffect[j, k] = reader.ReadInt32();
                                                        myTempSave[i].UniteEffect[j, k] = reader.ReadInt32();
                                                        myTempSave[i].Passive[j, k] = reader.ReadInt32();

                                                    }
                                                    myTempSave[i].name[j] = reader.ReadString();
                                                    myTempSave[i].WeaponName[j] = reader.ReadString();
                                                    myTempSave[i].ArmorName[j] = reader.ReadString();
                                                    for (int k = 0; k < 50; k++)
                                                    {
                                                        myTempSave[i].TechName[j, k] = reader.ReadString();
                                                        myTempSave[i].SpellName[j, k] = reader.ReadString();
                                                        myTempSave[i].UniteName[j, k] = reader.ReadString();
                                                    }
                                                    myTempSave[i].tauntlevel[j] = reader.ReadInt32();
                                                    myTempSave[i].MPVictory[j] = reader.ReadDouble();
                                                    myTempSave[i].FireBoost[j] = reader.ReadDouble();
                                                    myTempSave[i].AquaBoost[j] = reader.ReadDouble();
                                                    myTempSave[i].ElecBoost[j] = reader.ReadDouble();
                                                    myTempSave[i].EarthBoost[j] = reader.ReadDouble();
                                                    myTempSave[i].WindBoost[j] = reader.ReadDouble();
                                                    myTempSave[i].DarkBoost[j] = reader.ReadDouble();
                                                    myTempSave[i].LightBoost[j] = reader.ReadDouble();
                                                    myTempSave[i].PoisBoost[j] = reader.ReadDouble();
                                                    myTempSave[i].HealBoost[j] = reader.ReadDouble();
                                                    myTempSave[i].IsInParty[j] = reader.ReadBoolean();
                                                }
                                            }

                                        }
                                    }
                                }

                                catch
                                {
                                    // Any failure while parsing a slot, such as a file shorter
                                    // than its version implies, marks the slot empty and deletes
                                    // its file, so the next scan no longer finds it. Fields read
                                    // before the failure remain in myTempSave[i].
                                    myTempSave[i].exists = false;
                                    container.DeleteFile(filename);
                                }
                            }
                            else
                            {
                                // A missing file also marks the slot empty; the other fields of
                                // myTempSave[i] are left untouched.
                                myTempSave[i].exists = false;

                            }
                        }

                        // The epitaph holds 40 Int32 achievement values followed by an Int32 top
                        // score, 164 bytes. It is read outside the per-slot try, so a failure here
                        // reaches the outer catch and its error screen.
                        filename = "Epitaph";
                        if (container.FileExists(filename))
                        {
                            using (Stream stream = container.OpenFile(filename, FileMode.Open, FileAccess.Read))
                            {
                                using (BinaryReader reader = new BinaryReader(stream))
                                {
                                    for (int i = 0; i < 40; i++)
                                    {
                                        myTempEpitaph.achievements[i] = reader.ReadInt32();
                                    }
                                    myTempEpitaph.topscore = reader.ReadInt32();
                                }
                            }

                        }
                        else
                        {
                            // Without a stored epitaph the temporary copy is zeroed, so
                            // achievements and top score start from nothing.
                            for (int i = 0; i < 40; i++)
                            {
                                myTempEpitaph.achievements[i] = 0;
                            }
                            myTempEpitaph.topscore = 0;
                        }


                    }

                    // The slot menu is built after the container has been disposed, and
                    // DetermineSaveDescriptions is called once myTempSave has been filled.
                    myMenu[mySys.currentmenu].Reset();
                    myMenu[mySys.currentmenu].UpDown("Slot A", "Slot B", "Slot C", "Slot D", "Slot E");
                    myMenu[mySys.currentmenu].SetXY(720, 110);

                    //Display save descriptions;
                    DetermineSaveDescriptions();

                    // On the title screen the slot menu is replaced by the title menu, and
                    // achievement values and the top score from the loaded epitaph are copied into
                    // myEpitaph. In map mode the slot menu stays and only modeint changes.
                    if (mySys.mode == "Title")
                    {
                        for (int i = 0; i < 20; i++)
                        {
                            myEpitaph.achievements[i] = myTempEpitaph.achievements[i];
                        }
                        myEpitaph.topscore = myTempEpitaph.topscore;

                        myMenu[mySys.currentmenu].Reset();
                        myMenu[mySys.currentmenu].UpDown("New Game", "Continue", "Bonuses", "Options & Credits", "Quit");
                        myMenu[mySys.currentmenu].SetXY(720, 110);
                        myMenu[mySys.currentmenu].ExtraBig();
                        myTextBox.Change("", "Begin a new game! An undead RPG adventure of epic proportions awaits!");
                        mySys.modeint = 1;
                    }

                    if (mySys.mode == "Map")
                    {
                        // In map mode a successful read sets modeint to 3.
                        mySys.modeint = 3;
                    }
                }
                else
                {
                    //Return to previous menu;
                    myTextBox.Change("", "Sorry, there was an error choosing a hard drive/memory unit. Please try again.");
                    FitBoxReal();
                    myMenu[mySys.currentmenu].Reset();
                    // The general path sets modeint to 29. The two mode checks below override it
                    // for the title and map screens, so 29 remains only when mySys.mode is neither
                    // of them.
                    mySys.modeint = 29;

                    // On the title screen the message is replaced with one stating that a device
                    // is required, and modeint is set to 13, the same value the outer catch uses.
                    if (mySys.mode == "Title")
                    {
                        myMenu[mySys.currentmenu].Reset();
                        myTextBox.Change("", "Sorry, there was an error loading your data. A storage device is necessary to play.", "Please try again.");
                        FitBoxReal();
                        mySys.modeint = 13;
                    }

                    if (mySys.mode == "Map")
                    {
                        // In map mode a missing device sets modeint to 2 instead.
                        mySys.modeint = 2;
                    }
                }
               


            }
            catch
            {
                // Any exception not caught per slot ends here, including one from EndShowSelector,
                // OpenContainer or the epitaph read. It shows the same message and sets modeint to
                // 13 whatever mySys.mode is.
                myMenu[mySys.currentmenu].Reset();
                myTextBox.Change("", "Sorry, there was an error loading your data. A storage device is necessary to play.", "Please try again.");
                FitBoxReal();
                mySys.modeint = 13;
            }
        }
        /// <summary>
        /// Copies the slot chosen by mySys.whichSave from myTempSave into the live quest, system
        /// and character state. It then adjusts a few values by game mode, version and chest flags,
        /// and enters map mode. Characters are first reset with InitiateChar so that any field the
        /// save does not carry starts from those values. whichSave must index a slot that
        /// StorageDeviceSelectedreadAll has filled.
        /// </summary>
        public void LetsActuallyLoad()
        {
            // Twelve characters are reset here. For a save older than version 3 only indices 0 to
            // 7 are overwritten below, so 8 to 11 keep what InitiateChar set.
            myChar[0].InitiateChar("Cthulhu", 3);
            myChar[1].InitiateChar("Umi", 4);
            myChar[2].InitiateChar("Sharpe", 10);
            myChar[3].InitiateChar("October", 12);
            myChar[4].InitiateChar("Paws", 18);
            myChar[5].InitiateChar("Dacre", 24);
            myChar[6].InitiateChar("Ember", 33);
            myChar[7].InitiateChar("SARA", 40);
            myChar[8].InitiateChar("DEM", 40);
            myChar[9].InitiateChar("Elona", 4);
            myChar[10].InitiateChar("Umi", 10);
            myChar[11].InitiateChar("Molly", 12);

            // myQuest.map is given a fixed value, while the saved map number goes into
            // mySys.newmap together with newx and newy.
            myQuest.map = 77;

            // mySys.version holds the save's version until near the end of this method, where it
            // is set to 4; the version checks in between see the file's value.
            mySys.version = myTempSave[mySys.whichSave].version;
            mySys.newmap = myTempSave[mySys.whichSave].newmap;
            mySys.newx = myTempSave[mySys.whichSave].newx;
            mySys.newy = myTempSave[mySys.whichSave].newy;
            myQuest.story = myTempSave[mySys.whichSave].story;
            mySys.difficulty = myTempSave[mySys.whichSave].difficulty;
            mySys.gamemode = myTempSave[mySys.whichSave].gamemode;



            myQuest.healthpotion = myTempSave[mySys.whichSave].healthpotion;
            myQuest.gold = myTempSave[mySys.whichSave].gold;
            myQuest.floor = myTempSave[mySys.whichSave].floor;
            mySys.IsFlying = myTempSave[mySys.whichSave].IsFlying;

            myQuest.OneUp = myTempSave[mySys.whichSave].OneUp;

            for (int i = 0; i < 4; i++)
            {
                myQuest.party[i] = myTempSave[mySys.whichSave].party[i];
            }

            for (int i = 0; i < 300; i++)
            {
                myQuest.chest[i] = myTempSave[mySys.whichSave].chest[i];
            }
            for (int i = 0; i < 100; i++)
            {
                myQuest.reputation[i] = myTempSave[mySys.whichSave].reputation[i];
            }
            for (int i = 0; i < 50; i++)
            {
                myQuest.equipmentWep[i] = myTempSave[mySys.whichSave].equipmentWep[i];
            }
            for (int i = 0; i < 45; i++)
            {
                myQuest.equipmentArm[i] = myTempSave[mySys.whichSave].equipmentArm[i];
            }

            // This follows the same rule as the reader: the upper equipment entries are taken only
            // from saves of version 2 or later.
            if (mySys.version >= 2)
            {
                for (int i = 50; i < 100; i++)
                {
                    myQuest.equipmentWep[i] = myTempSave[mySys.whichSave].equipmentWep[i];
                }
                for (int i = 45; i < 100; i++)
                {
                    myQuest.equipmentArm[i] = myTempSave[mySys.whichSave].equipmentArm[i];
                }
            }

            // The first eight characters are copied for every version. Each [character, row] table
            // in the save is flattened into that character's own 50-entry arrays.
            for (int i = 0; i < 8; i++)
            {
                myChar[i].LV = myTempSave[mySys.whichSave].LV[i];
                myChar[i].XP = myTempSave[mySys.whichSave].XP[i];
                myChar[i].Nextlevel = myTempSave[mySys.whichSave].NextLevel[i];
                myChar[i].Str = myTempSave[mySys.whichSave].Str[i];
                myChar[i].Mag = myTempSave[mySys.whichSave].Mag[i];
                myChar[i].Agi = myTempSave[mySys.whichSave].Agi[i];
                myChar[i].Vit = myTempSave[mySys.whichSave].Vit[i];
                myChar[i].Will = myTempSave[mySys.whichSave].Will[i];
                myChar[i].HP = myTempSave[mySys.whichSave].HP[i];
                myChar[i].MaxHP = myTempSave[mySys.whichSave].MaxHP[i];
                myChar[i].MP = myTempSave[mySys.whichSave].MP[i];
                myChar[i].MaxMP = myTempSave[mySys.whichSave].MaxMP[i];
                myChar[i].Hits = myTempSave[mySys.whichSave].Hits[i];
                myChar[i].WeaponNumber = myTempSave[mySys.whichSave].WeaponNumber[i];
                myChar[i].ArmorNumber = myTempSave[mySys.whichSave].ArmorNumber[i];

                for (int j = 0; j < 50; j++)
                {
                    myChar[i].TechEffect[j] = myTempSave[mySys.whichSave].TechEffect[i, j];
                    myChar[i].SpellEffect[j] = myTempSave[mySys.whichSave].SpellEffect[i, j];
                    myChar[i].UniteEffect[j] = myTempSave[mySys.whichSave].UniteEffect[i, j];
                    myChar[i].Passive[j] = myTempSave[mySys.whichSave].Passive[i, j];

                }

                myChar[i].name = myTempSave[mySys.whichSave].name[i];
                myChar[i].WeaponName = myTempSave[mySys.whichSave].WeaponName[i];
                myChar[i].ArmorName = myTempSave[mySys.whichSave].ArmorName[i];
                for (int k = 0; k < 50; k++)
                {
                    myChar[i].TechName[k] = myTempSave[mySys.whichSave].TechName[i, k];
                    myChar[i].SpellName[k] = myTempSave[mySys.whichSave].SpellName[i, k];
                    myChar[i].UniteName[k] = myTempSave[mySys.whichSave].UniteName[i, k];
                }

                myChar[i].tauntlevel = myTempSave[mySys.whichSave].tauntlevel[i];
                myChar[i].MPVictory = myTempSave[mySys.whichSave].MPVictory[i];
                myChar[i].FireBoost = myTempSave[mySys.whichSave].FireBoost[i];
                myChar[i].AquaBoost = myTempSave[mySys.whichSave].AquaBoost[i];
                myChar[i].ElecBoost = myTempSave[mySys.whichSave].ElecBoost[i];
                myChar[i].EarthBoost = myTempSave[mySys.whichSave].EarthBoost[i];
                myChar[i].WindBoost = myTempSave[mySys.whichSave].WindBoost[i];
                myChar[i].DarkBoost = myTempSave[mySys.whichSave].DarkBoost[i];
                myChar[i].LightBoost = myTempSave[mySys.whichSave].LightBoost[i];
                myChar[i].PoisBoost = myTempSave[mySys.whichSave].PoisBoost[i];
                myChar[i].HealBoost = myTempSave[mySys.whichSave].HealBoost[i];

                myChar[i].IsInParty = myTempSave[mySys.whichSave].IsInParty[i];

            }

            // Characters 8 to 19 are copied only from saves of version 3 or later, matching where
            // the reader stored them.
            if (myTempSave[mySys.whichSave].version >= 3)
            {
                for (int i = 8; i < 20; i++)
                {
                    myChar[i].LV = myTempSave[mySys.whichSave].LV[i];
                    myChar[i].XP = myTempSave[mySys.whichSave].XP[i];
                    myChar[i].Nextlevel = myTempSave[mySys.whichSave].NextLevel[i];
                    myChar[i].Str = myTempSave[mySys.whichSave].Str[i];
                    myChar[i].Mag = myTempSave[mySys.whichSave].Mag[i];
                    myChar[i].Agi = myTempSave[mySys.whichSave].Agi[i];
                    myChar[i].Vit = myTempSave[mySys.whichSave].Vit[i];
                    myChar[i].Will = myTempSave[mySys.whichSave].Will[i];
                    myChar[i].HP = myTempSave[mySys.whichSave].HP[i];
                    myChar[i].MaxHP = myTempSave[mySys.whichSave].MaxHP[i];
                    myChar[i].MP = myTempSave[mySys.whichSave].MP[i];
                    myChar[i].MaxMP = myTempSave[mySys.whichSave].MaxMP[i];
                    myChar[i].Hits = myTempSave[mySys.whichSave].Hits[i];
                    myChar[i].WeaponNumber = myTempSave[mySys.whichSave].WeaponNumber[i];
                    myChar[i].ArmorNumber = myTempSave[mySys.whichSave].ArmorNumber[i];

                    for (int j = 0; j < 50; j++)
                    {
                        myChar[i].TechEffect[j] = myTempSave[mySys.whichSave].TechEffect[i, j];
                        myChar[i].SpellEffect[j] = myTempSave[mySys.whichSave].SpellEffect[i, j];
                        myChar[i].UniteEffect[j] = myTempSave[mySys.whichSave].UniteEffect[i, j];
                        myChar[i].Passive[j] = myTempSave[mySys.whichSave].Passive[i, j];

                    }

                    myChar[i].name = myTempSave[mySys.whichSave].name[i];
                    myChar[i].WeaponName = myTempSave[mySys.whichSave].WeaponName[i];
                    myChar[i].ArmorName = myTempSave[mySys.whichSave].ArmorName[i];
                    for (int k = 0; k < 50; k++)
                    {
                        myChar[i].TechName[k] = myTempSave[mySys.whichSave].TechName[i, k];
                        myChar[i].SpellName[k] = myTempSave[mySys.whichSave].SpellName[i, k];
                        myChar[i].UniteName[k] = myTempSave[mySys.whichSave].UniteName[i, k];
                    }

                    myChar[i].tauntlevel = myTempSave[mySys.whichSave].tauntlevel[i];
                    myChar[i].MPVictory = myTempSave[mySys.whichSave].MPVictory[i];
                    myChar[i].FireBoost = myTempSave[mySys.whichSave].FireBoost[i];
                    myChar[i].AquaBoost = myTempSave[mySys.whichSave].AquaBoost[i];
                    myChar[i].ElecBoost = myTempSave[mySys.whichSave].ElecBoost[i];
                    myChar[i].EarthBoost = myTempSave[mySys.whichSave].EarthBoost[i];
                    myChar[i].WindBoost = myTempSave[mySys.whichSave].WindBoost[i];
                    myChar[i].DarkBoost = myTempSave[mySys.whichSave].DarkBoost[i];
                    myChar[i].LightBoost = myTempSave[mySys.whichSave].LightBoost[i];
                    myChar[i].PoisBoost = myTempSave[mySys.whichSave].PoisBoost[i];
                    myChar[i].HealBoost = myTempSave[mySys.whichSave].HealBoost[i];

                    myChar[i].IsInParty = myTempSave[mySys.whichSave].IsInParty[i];
                }
            }

            // score and the 50 teleport flags are copied for every version.
            myQuest.score = myTempSave[mySys.whichSave].score;

            for (int i = 0; i < 50; i++)
            {
                myQuest.canTeleport[i] = myTempSave[mySys.whichSave].canTeleport[i];
            }

            // Only the first eight characters receive EquipmentEffect; gamemode 5 passes true and
            // every other mode passes false.
            for (int i = 0; i < 8; i++)
            {
                if (mySys.gamemode == 5)
                {
                    myChar[i].EquipmentEffect(true); //SCRAMBLE EQUIPMENT
                }
                else
                {
                    myChar[i].EquipmentEffect(false); //Normal Equipment
                }
            }

            // In gamemode 2 all 100 reputation values are cleared after loading, whatever the save
            // held.
            if (mySys.gamemode == 2)
            {
                for (int i = 0; i < 100; i++)
                {
                    myQuest.reputation[i] = 0;
                }
            }

            if (myQuest.story == 105 && mySys.newmap == 69)
            {
                myQuest.story = 100;
            }

            // A story value of 105 is loaded as 100 on any map; for example, a save at story 105
            // on map 69 resumes at story 100.
            if (myQuest.story == 105)
            {
                myQuest.story = 100;
            }

            // gamemode 4 passes 40 for each of the seven TestLVs arguments, and every other mode
            // passes zeros.
            switch (mySys.gamemode)
            {
                case 4:
                    {
                        TestLVs(40, 40, 40, 40, 40, 40, 40);
                        break;
                    }
                default:
                    {
                        TestLVs(0, 0, 0, 0, 0, 0, 0);
                        break;
                    }
            }

            // CommentaryOn is derived from chest flag 141 on each load rather than stored as a
            // field of its own.
            if (myQuest.chest[141] == true)
            {
                mySys.CommentaryOn = true;
            }
            else
            {
                mySys.CommentaryOn = false;
            }

            // When chest flag 107 is set but character 8 is not in the party, and gamemode is not
            // 5, character 8 is rebuilt with InitiateChar and added to the party. This runs after
            // the version 3 copy, so it replaces whatever the save held for that character.
            if (myQuest.chest[107] == true && myChar[8].IsInParty == false && mySys.gamemode != 5)
            {
                myChar[8].InitiateChar("DEM", 40);
                myChar[8].IsInParty = true;
                myChar[8].EquipmentEffect(false);
            }

            // Saves of version 3 or older get reputation entries 15 and 16 set to 25 and 15.
            if (mySys.version <= 3)
            {
                myQuest.reputation[15] = 25;
                myQuest.reputation[16] = 15;
            }

            // The in-memory version is set to 4 after every version check has run, so later code
            // sees 4 whichever version was loaded.
            mySys.version = 4;

            //Go to map
            LoadNewMap();
            // LoadNewMap runs first, then the mode changes to "Map" with "Move" controls, and
            // SwitchMap is called last, once that state is in place.
            mySys.mode = "Map";
            mySys.controlmode = "Move";
            SwitchMap();
        }
        #endregion

        #region Saving

        /// <summary>
        /// Selector callback that merges the in-memory achievements and top score with those
        /// already stored, then writes the result back. An achievement stays set if either copy
        /// holds 1, and the higher top score wins, so saving never clears progress that exists only
        /// in the stored file. There is no try/catch here, so a storage exception leaves this
        /// method; a null device writes nothing.
        /// </summary>
        void CreateEpitaph(IAsyncResult result)
        {
            string filename = "";
            StorageDevice device = StorageDevice.EndShowSelector(result);
            if (device != null)
            {


                using (StorageContainer container = OpenContainer(device, "Cthulhu Saves the World"))
                {

                    //First we read the stored epitaph into the temporary copy;
                    filename = "Epitaph";
                    if (container.FileExists(filename))
                    {
                        // The stored file is read with the same 40-plus-one Int32 layout the
                        // loader uses, and a file shorter than 164 bytes throws here.
                        using (Stream stream = container.OpenFile(filename, FileMode.Open, FileAccess.Read))
                        {
                            using (BinaryReader reader = new BinaryReader(stream))
                            {
                                for (int i = 0; i < 40; i++)
                                {
                                   myTempEpitaph.achievements[i] = reader.ReadInt32();
                                }
                                myTempEpitaph.topscore = reader.ReadInt32();
                            }
                        }

                    }
                    else
                    {
                        // Without a stored file the merge starts from zeros. Live achievements
                        // equal to 1 are written as 1, any other live value is written as 0, and
                        // the top score becomes the larger of 0 and the live score.
                        for (int i = 0; i < 40; i++)
                        {
                            myTempEpitaph.achievements[i] = 0;
                        }
                        myTempEpitaph.topscore = 0;
                    }

                    // Only the value 1 is carried over: stored 0 with live 1 gives 1, and stored 1
                    // with live 0 stays 1.
                    for (int i = 0; i < 40; i++)
                    {
                        if (myEpitaph.achievements[i] == 1)
                        {
                            myTempEpitaph.achievements[i] = 1;
                        }
                    }

                    // The top score keeps the larger of the two values: stored 500 with live 320
                    // keeps 500, while stored 200 with live 320 writes 320.
                    if (myEpitaph.topscore > myTempEpitaph.topscore)
                    {
                        myTempEpitaph.topscore = myEpitaph.topscore;
                    }


                    //Then we save it back out after. The Temp is basically just a check to make sure we didn't overwrite achievements offline;
                    filename = "Epitaph";
                    // FileMode.Create replaces any existing file. The write must therefore contain
                    // all 40 achievements and the score, in the order the readers expect, 164
                    // bytes.
                    using (Stream stream = container.OpenFile(filename, FileMode.Create, FileAccess.Write))
                    {
                        using (BinaryWriter writer = new BinaryWriter(stream))
                        {
                            for (int i = 0; i < 40; i++)
                            {
                                // The Int32 cast selects the four-byte Write overload, matching
                                // the ReadInt32 calls on the reading side.
                                writer.Write((Int32)myTempEpitaph.achievements[i]);
                            }
                            writer.Write((Int32)myTempEpitaph.topscore);
                        }
                    }
                }
            }
            else
            {
               

            }
        }
        #endregion

        #region Find local player
        /// <summary>
        /// Always returns false, whichever player index is passed.
        /// </summary>
        public static bool CanPlayerBuyGame(PlayerIndex player)
        {
            return false;
        }
        #endregion
    }
}
