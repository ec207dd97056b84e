/*
 * Runs the title screen's bonuses through mySys.modeint: BonusesMenu lays out menu 0 with four
 * entries and sets mode 50, and BonusesInput hands each mode to its screen, namely the epitaph
 * (8), the bromides (51), the bestiary categories (27) and monsters (28), the commentary switch
 * (52) and the credits (9). Menu 0 is reused for each list, while the bestiary keeps its monsters
 * in menu 1 and shows the highlighted one through myMonster[0], rebuilt by BestiaryMonster.
 * LoadCredits fills MyCredits from a text file, laying out positions that the credits mode reads
 * to know when the roll has ended.
 */
using System;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Storage;

namespace Cthulhu_Saves_the_World
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        // Title modeint 50: the bonuses
        public void BonusesMenu()
        {
            mySys.currentmenu = 0;
            myMenu[0].Reset();
            myMenu[0].UpDown("Necronomicon", "Bromides", "Bestiary", "Director's Cut");
            myMenu[0].SetXY(720, 110);
            myTextBox.Change("", "The Necronomicon holds your epitaph. Bromides are found in chests. The bestiary tells of every monster.");
            FitBoxReal();
            mySys.modeint = 50;
        }

        public void BonusesInput()
        {
            // The highlighted entry is current + topChoice, read once from whichever menu is
            // current.
            int choice = myMenu[mySys.currentmenu].current + myMenu[mySys.currentmenu].topChoice;
            switch (mySys.modeint)
            {
                case 50:
                    MenuCursor();
                    if (CheckControl("Confirm", false))
                    {
                        switch (choice)
                        {
                            case 0:
                                // The epitaph starts a storage device selection with
                                // StorageDeviceSelectedreadAll as its callback and sits in mode 8
                                // while it runs, with the text box emptied first.
                                StorageDevice.BeginShowSelector(StorageDeviceSelectedreadAll, "GetDevice for Player One");
                                myMenu[0].Reset();
                                myTextBox.ResetBox();
                                mySys.modeint = 8;
                                break;
                            case 1:
                                string[] heroes = { "Cthulhu", "Umi", "Sharpe", "October", "Paws", "Dacre", "Ember", "Elona", "Dark Umi", "Molly", "DEM", "SARA" };
                                myMenu[0].Reset();
                                for (int i = 0; i < 12; i++)
                                {
                                    // bromide i is found in the chest that DetermineEpitaphs keeps as achievement i + 5
                                    if (i == 0 || myEpitaph.achievements[i + 5] == 1)
                                        myMenu[0].choices[i] = heroes[i];
                                    else
                                        myMenu[0].choices[i] = "???";
                                }
                                myMenu[0].bottomChoice = 11;
                                myMenu[0].SetXY(100, 110);
                                LoadBattleBG(0);
                                mySys.modeint = 51;
                                break;
                            case 2:
                                myMenu[0].Reset();
                                myMenu[0].UpDown("Medium A", "Medium B", "Small", "Large & Huge");
                                myMenu[0].SetXY(100, 110);
                                myMonster[0].Reset();
                                LoadBattleBG(0);
                                mySys.modeint = 27;
                                break;
                            case 3:
                                myMenu[0].Reset();
                                myMenu[0].UpDown("Commentary Off", "Commentary On");
                                myMenu[0].SetXY(720, 110);
                                // The cursor starts on the current setting, 1 when commentary is
                                // on.
                                myMenu[0].current = mySys.CommentaryOn ? 1 : 0;
                                myTextBox.Change("", "With the director's commentary on, a new game has the director's notes to find along the way.");
                                FitBoxReal();
                                mySys.modeint = 52;
                                break;
                        }
                    }
                    else if (CheckControl("Cancel", false))
                    {
                        // Leaving the bonuses also starts a selection with the same callback
                        // before TitleDescription restores the title.
                        StorageDevice.BeginShowSelector(StorageDeviceSelectedreadAll, "GetDevice for Player One");
                        TitleDescription();
                    }
                    break;
                case 8:     // the epitaph
                case 51:    // the bromides
                    if (mySys.modeint == 51)
                        MenuCursor();
                    // The bromide list moves its cursor and leaves only on Cancel; the epitaph has
                    // no cursor and leaves on Confirm or Cancel.
                    if (CheckControl("Cancel", false) || (mySys.modeint == 8 && CheckControl("Confirm", false)))
                        BonusesMenu();
                    break;
                case 27:    // bestiary categories
                    MenuCursor();
                    if (CheckControl("Confirm", false))
                    {
                        // Each category is an id range with low included and high not: Medium A
                        // 0-64, Medium B 65-999, Small 1000-1999, Large & Huge 2000-3999.
                        int low = 0, high = 65;
                        switch (choice)
                        {
                            case 1: low = 65; high = 1000; break;
                            case 2: low = 1000; high = 2000; break;
                            case 3: low = 2000; high = 4000; break;
                        }
                        myMenu[1].Reset();
                        int n = 0;
                        // Every id in the range is built in TestMonster and kept only if it has a
                        // name, so gaps leave no blank entries; if no names are found,
                        // bottomChoice becomes -1.
                        for (int id = low; id < high; id++)
                        {
                            TestMonster.CreateMonster(id);
                            if (TestMonster.name != "")
                            {
                                myMenu[1].choices[n] = TestMonster.name;
                                myMenu[1].choiceids[n++] = id;
                            }
                        }
                        myMenu[1].bottomChoice = n - 1;
                        myMenu[1].SetXY(100, 110);
                        mySys.currentmenu = 1;
                        mySys.modeint = 28;
                        BestiaryMonster();
                    }
                    else if (CheckControl("Cancel", false))
                    {
                        BonusesMenu();
                    }
                    break;
                case 28:    // a monster of the bestiary; left and right: sane or insane
                    if (MenuCursor())
                        BestiaryMonster();
                    if (CheckControl("Left", false) || CheckControl("Right", false))
                    {
                        // Sanity is one shared flag: it is flipped for the monster shown and
                        // reapplied by BestiaryMonster, so later monsters keep the chosen state.
                        mySys.bestiarysanity = !mySys.bestiarysanity;
                        myMonster[0].sanity = mySys.bestiarysanity;
                    }
                    if (CheckControl("Cancel", false))
                    {
                        // Cancel returns to menu 0, which still holds the categories because the
                        // monster list went into menu 1.
                        mySys.currentmenu = 0;
                        mySys.modeint = 27;
                    }
                    break;
                case 52:    // the director's cut
                    MenuCursor();
                    if (CheckControl("Confirm", false))
                    {
                        // Only Confirm changes the setting; Cancel keeps the old one.
                        mySys.CommentaryOn = choice == 1;
                        BonusesMenu();
                    }
                    else if (CheckControl("Cancel", false))
                    {
                        BonusesMenu();
                    }
                    break;
                case 9:     // the credits
                    // The credits end on either button, or once the camera passes 40 beyond
                    // MyCredits[159], which LoadCredits places at or just below the last line
                    // whatever the file's length; CameraYMove is cleared before returning.
                    if (CheckControl("Confirm", false) || CheckControl("Cancel", false) || mySys.CameraY > MyCredits[159].ycor + 40)
                    {
                        mySys.CameraYMove = 0;
                        OptionsAndCredits();
                    }
                    break;
            }
        }

        public void BestiaryMonster()
        {
            // The id comes from menu 1's highlighted entry, and the shared sanity flag is
            // reapplied on each rebuild.
            myMonster[0].CreateMonster(myMenu[1].choiceids[myMenu[1].current + myMenu[1].topChoice]);
            myMonster[0].sanity = mySys.bestiarysanity;
        }

        // the credits' lines, "type|name" in Content/Credits.txt (type 1: a heading), laid out below the screen
        public void LoadCredits()
        {
            string[] lines = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, Content.RootDirectory, "Credits.txt"));
            int y = 720;
            // All 160 entries are created even past the file's end, so no entry is null; lines
            // without a '|' get the current y but no name and don't advance it.
            for (int l = 0; l < 160; l++)
            {
                MyCredits[l] = new Credits();
                if (l < lines.Length && lines[l].Contains("|"))
                {
                    // Only the first two fields are kept, and a non-numeric type makes
                    // Convert.ToInt32 throw a FormatException.
                    MyCredits[l].type = Convert.ToInt32(lines[l].Split('|')[0]);
                    MyCredits[l].name = lines[l].Split('|')[1];
                    // Names are centred on x 640, so a name 200 wide starts at 540.
                    MyCredits[l].xcor = 640 - (int)font.MeasureString(MyCredits[l].name).X / 2;
                    // Any nonzero type after the first line adds a gap of 60 above it. Example:
                    // 1|A, 0|B and 1|C get y 720, 780, then 900 after the gap.
                    if (MyCredits[l].type != 0 && l > 0)
                        y += 60;
                    MyCredits[l].ycor = y;
                    y += 60;
                }
                else
                {
                    MyCredits[l].ycor = y;
                }
            }
        }
    }
}
