/*
 * Runs the field pause menu and the screens reached from it. mySys.controlmode is "Menu" and
 * mySys.modeint picks the screen: 0 pause, 7/8/9/11 status pages, 12 to 14 equipment, 15 teleport,
 * 1 and 25 pillar save and party change, 3/5/2/29 saving, and 17 to 20 the shop. myMenu[0] is
 * reused for the pause items, the party names, the towns or the party choices, so each screen
 * rebuilds it when entered. ChosenMember maps the highlighted name in myMenu[0] back to a
 * character index, which means the equipment screens rely on myMenu[0] still holding the party
 * list. Party slot value 49 marks an empty place, and BackToWalking is the common way out.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Storage;

namespace Cthulhu_Saves_the_World
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        // the pause menu: the items that TextBox page 28 names (party chats do not survive in the code)
        public void PauseMenu()
        {
            // Setting currentmenu to 0 makes the choice index in MenuInput read myMenu[0].
            mySys.currentmenu = 0;
            myMenu[0].Reset();
            myMenu[0].UpDown("Status", "Fight", "Equipment", "Save", "Teleport");
            myMenu[0].SetXY(180, 260);
            mySys.controlmode = "Menu";
            mySys.modeint = 0;
        }

        // the party's names on myMenu[0], as LetsStatus and the equipment screens read them
        public void PartyMenu()
        {
            mySys.currentmenu = 0;
            myMenu[0].Reset();
            // Names are packed to the front. For example, party {0, 49, 3, 49} gives the names of
            // characters 0 and 3, n = 2, and bottomChoice 1. An empty party leaves bottomChoice at
            // -1.
            string[] names = { "", "", "", "" };
            int n = 0;
            for (int i = 0; i < 4; i++)
            {
                if (myQuest.party[i] != 49 && myChar[myQuest.party[i]].name != "")
                {
                    names[n] = myChar[myQuest.party[i]].name;
                    n++;
                }
            }
            myMenu[0].UpDown(names[0], names[1], names[2], names[3]);
            myMenu[0].bottomChoice = n - 1;
            myMenu[0].SetXY(180, 150);
        }

        // the party member that myMenu[0] has highlighted, as Draw finds it
        public int ChosenMember()
        {
            // The loop keeps the first character whose name matches, because the member == 49 test
            // stops later matches from overwriting it. If nothing matches, 49 is returned.
            int member = 49;
            for (int p = 0; p < 50; p++)
            {
                if (myChar[p].name == myMenu[0].myChoice & member == 49)
                    member = p;
            }
            // In gamemode 5, a choice of character 1 is redirected to character 10.
            if (member == 1 & mySys.gamemode == 5)
                member = 10;
            return member;
        }

        public void BackToWalking()
        {
            atpillar = false;
            myMenu[mySys.currentmenu].Reset();
            mySys.currentmenu = 0;
            // At story 105 the menu closes into dialogue 688 instead, and the control mode is left
            // for QuickDialogue to set.
            if (myQuest.story == 105)
            {
                QuickDialogue(688);
            }
            else
            {
                mySys.controlmode = "Move";
                mySys.modeint = 0;
            }
        }

        public void MenuInput()
        {
            int choice = myMenu[mySys.currentmenu].current + myMenu[mySys.currentmenu].topChoice;
            switch (mySys.modeint)
            {
                case 0:     // pause menu
                    MenuCursor();
                    if (CheckControl("Confirm", false))
                    {
                        // The choice is matched by its label text, not its position.
                        switch (myMenu[0].choices[choice])
                        {
                            case "Status":
                                PartyMenu();
                                DeterminePassiveNames();
                                mySys.page = 0;
                                mySys.modeint = 7;
                                break;
                            case "Fight":
                                // When whichreputation is 999, Fight does nothing. Otherwise
                                // forcebattle is set and walking resumes.
                                if (mySys.whichreputation != 999)
                                {
                                    mySys.forcebattle = true;
                                    BackToWalking();
                                }
                                break;
                            case "Equipment":
                                PartyMenu();
                                mySys.modeint = 12;
                                break;
                            case "Save":
                                StorageDevice.BeginShowSelector(StorageDeviceSelectedreadAll, "GetDevice for Player One");
                                break;
                            case "Teleport":
                                TeleportMenu();
                                break;
                        }
                    }
                    else if (CheckControl("Cancel", false) || CheckControl("Menu", false))
                    {
                        BackToWalking();
                    }
                    break;
                case 7:     // status pages
                case 8:
                case 9:
                case 11:
                    // When MenuCursor returns true, the page goes back to the first one.
                    if (MenuCursor())
                        mySys.page = 0;
                    if (CheckControl("Right", false))
                    {
                        mySys.page = 0;
                        // Right cycles 7 → 8 → 9 → 11 → 7 (techs, spells and passives after the
                        // first page), and Left cycles the other way. Each change starts at page
                        // 0.
                        switch (mySys.modeint)
                        {
                            case 7: mySys.modeint = 8; break;
                            case 8: mySys.modeint = 9; break;
                            case 9: mySys.modeint = 11; break;
                            case 11: mySys.modeint = 7; break;
                        }
                    }
                    if (CheckControl("Left", false))
                    {
                        mySys.page = 0;
                        switch (mySys.modeint)
                        {
                            case 7: mySys.modeint = 11; break;
                            case 8: mySys.modeint = 7; break;
                            case 9: mySys.modeint = 8; break;
                            case 11: mySys.modeint = 9; break;
                        }
                    }
                    if (CheckControl("Confirm", false))
                    {
                        int member = ChosenMember();
                        // A page shows six entries, and Confirm looks at the first entry of the
                        // next page. For example, on page 1 that is index 12. If that entry is
                        // empty or the index reaches 50, the pages wrap to 0. On screen 7 the
                        // entry is always empty, so Confirm only resets the page.
                        int next = (mySys.page + 1) * 6;
                        string entry = "";
                        if (next < 50 && mySys.modeint == 8) entry = myChar[member].TechName[next];
                        if (next < 50 && mySys.modeint == 9) entry = myChar[member].SpellName[next];
                        if (next < 50 && mySys.modeint == 11) entry = myChar[member].PassiveNames[next];
                        if (entry != "" && entry != null)
                            mySys.page++;
                        else
                            mySys.page = 0;
                    }
                    if (CheckControl("Cancel", false))
                    {
                        mySys.page = 0;
                        PauseMenu();
                    }
                    break;
                case 12:    // who changes equipment
                    MenuCursor();
                    if (CheckControl("Confirm", false))
                    {
                        // The weapon or armour choice goes on myMenu[1], leaving the party list in
                        // myMenu[0] for ChosenMember.
                        mySys.currentmenu = 1;
                        myMenu[1].Reset();
                        myMenu[1].UpDown("Weapon", "Armor");
                        myMenu[1].SetXY(180, 150);
                        mySys.modeint = 13;
                    }
                    else if (CheckControl("Cancel", false))
                    {
                        PauseMenu();
                    }
                    break;
                case 13:    // weapon or armour
                    MenuCursor();
                    if (CheckControl("Confirm", false))
                    {
                        // Row 0 of myMenu[1] means weapons. The list of items is built in
                        // myMenu[2].
                        EquipmentMenu(ChosenMember(), myMenu[1].current == 0);
                        mySys.currentmenu = 2;
                        mySys.modeint = 14;
                    }
                    else if (CheckControl("Cancel", false))
                    {
                        mySys.currentmenu = 0;
                        mySys.modeint = 12;
                    }
                    break;
                case 14:    // an owned item to equip
                    MenuCursor();
                    // An empty row, as when nothing can be equipped, is ignored.
                    if (CheckControl("Confirm", false) && myMenu[2].choices[choice] != "")
                    {
                        int member = ChosenMember();
                        if (myMenu[1].current == 0)
                        {
                            // Item 0 means nothing equipped. The old item goes back into stock and
                            // the new one is taken out. For example, swapping weapon 3 for weapon
                            // 5 with one of each owned leaves 3 at 2 and 5 at 0.
                            if (myChar[member].WeaponNumber != 0)
                                myQuest.equipmentWep[myChar[member].WeaponNumber]++;
                            myChar[member].WeaponNumber = myMenu[2].choiceids[choice];
                            myQuest.equipmentWep[myChar[member].WeaponNumber]--;
                        }
                        else
                        {
                            if (myChar[member].ArmorNumber != 0)
                                myQuest.equipmentArm[myChar[member].ArmorNumber]++;
                            myChar[member].ArmorNumber = myMenu[2].choiceids[choice];
                            myQuest.equipmentArm[myChar[member].ArmorNumber]--;
                        }
                        // The member's stats are recalculated from the new equipment, with the
                        // gamemode 5 variant when that mode is active.
                        myChar[member].EquipmentEffect(mySys.gamemode == 5);
                        SoEquipStuff.Play();
                        // The screen returns to the weapon or armour choice. myMenu[2] is rebuilt
                        // the next time Confirm is pressed there, so the changed stock shows.
                        mySys.currentmenu = 1;
                        mySys.modeint = 13;
                    }
                    else if (CheckControl("Cancel", false))
                    {
                        mySys.currentmenu = 1;
                        mySys.modeint = 13;
                    }
                    break;
                case 15:    // teleport
                    MenuCursor();
                    if (CheckControl("Confirm", false))
                    {
                        // choiceids holds the town's fixed index, because TeleportMenu leaves out
                        // towns that cannot be reached and list positions shift.
                        int town = myMenu[0].choiceids[choice];
                        switch (town)
                        {
                            case 0: SetLocation(9, 19, 45); break;
                            case 1: SetLocation(14, 7, 29); break;
                            case 2: SetLocation(27, 2, 42); break;
                            case 3: SetLocation(43, 4, 39); break;
                            case 4: SetLocation(46, 21, 66); break;
                            case 5: SetLocation(52, 33, 55); break;
                            case 6: SetLocation(95, 42, 13); break;
                        }
                        // Walking is restored first, and then the map switch is animated.
                        BackToWalking();
                        AnimateSwitchMap();
                    }
                    else if (CheckControl("Cancel", false))
                    {
                        PauseMenu();
                    }
                    break;
                case 1:     // Save / Cancel, at a pillar of light or at the end of the game
                    MenuCursor();
                    // atpillar is set true on every frame of this screen unless the story is at
                    // 105. This is what lets PillarOrWalking offer a party change after the save.
                    atpillar = myQuest.story != 105;
                    // Row 0 is Save. Any other row, or Cancel, skips saving.
                    if (CheckControl("Confirm", false) && choice == 0)
                        StorageDevice.BeginShowSelector(StorageDeviceSelectedreadAll, "GetDevice for Player One");
                    else if (CheckControl("Confirm", false) || CheckControl("Cancel", false))
                        PillarOrWalking();
                    break;
                case 25:    // a new party chosen at a pillar of light
                    MenuCursor();
                    if (CheckControl("Confirm", false))
                    {
                        // The pick fills the first empty (49) slot of newparty and becomes
                        // unavailable, so PartyChoices drops it from the list.
                        int picked = myMenu[0].choiceids[choice];
                        int k = 0;
                        while (mySys.newparty[k] != 49) k++;
                        mySys.newparty[k] = picked;
                        mySys.availableforparty[picked] = false;
                        // The party is committed once a fourth member is chosen or nobody is left
                        // to choose. Unfilled places stay 49.
                        if (k == 3 || !PartyChoices())
                        {
                            for (int i = 0; i < 4; i++)
                                myQuest.party[i] = mySys.newparty[i];
                            InitializePartyLocation();
                            DetermineUnites();
                            BackToWalking();
                        }
                    }
                    else if (CheckControl("Cancel", false))
                    {
                        // Cancel removes the last member chosen and makes that character available
                        // again. With nobody chosen, it leaves with myQuest.party unchanged, since
                        // the party is only written on commit.
                        int k = 3;
                        while (k >= 0 && mySys.newparty[k] == 49) k--;
                        if (k < 0)
                        {
                            BackToWalking();
                        }
                        else
                        {
                            mySys.availableforparty[mySys.newparty[k]] = true;
                            mySys.newparty[k] = 49;
                            PartyChoices();
                        }
                    }
                    break;
                case 3:     // the slot to save in
                    if (MenuCursor())
                        DetermineSaveDescriptions();
                    if (CheckControl("Confirm", false))
                    {
                        // Only current is used here, not topChoice, so the slot is the visible
                        // row.
                        mySys.whichSave = myMenu[mySys.currentmenu].current;
                        StorageDevice.BeginShowSelector(StorageDeviceSelected, "GetDevice for Player One");
                    }
                    else if (CheckControl("Cancel", false))
                    {
                        BackToWalking();
                    }
                    break;
                case 17:    // the shop
                case 18:
                case 19:
                case 20:
                    ShopInput();
                    break;
                case 5:     // saved
                    // After a save, PillarOrWalking runs, so a save at a pillar can lead into the
                    // party change.
                    if (CheckControl("Confirm", false) || CheckControl("Cancel", false))
                        PillarOrWalking();
                    break;
                case 2:     // a storage error
                case 29:
                    if (CheckControl("Confirm", false) || CheckControl("Cancel", false))
                        BackToWalking();
                    break;
            }
        }

        bool atpillar = false;

        // a pillar of light changes the party when more than four characters have joined (TextBox page 30)
        public void PillarOrWalking()
        {
            // availableforparty is rebuilt on every call from IsInParty and a non-empty name, and
            // the matches are counted.
            int joined = 0;
            for (int i = 0; i < 50; i++)
            {
                mySys.availableforparty[i] = myChar[i].IsInParty && myChar[i].name != "";
                if (mySys.availableforparty[i]) joined++;
            }
            // The new-party screen opens only when at a pillar and more than four characters
            // qualify. For example, 5 opens selection and 4 returns straight to walking.
            if (!atpillar || joined <= 4)
            {
                atpillar = false;
                BackToWalking();
                return;
            }
            atpillar = false;
            // All four places start empty before selection.
            for (int i = 0; i < 4; i++)
                mySys.newparty[i] = 49;
            mySys.currentmenu = 0;
            mySys.controlmode = "Menu";
            mySys.modeint = 25;
            PartyChoices();
            myTextBox.Change("", "Choose the members of your new party.");
            FitBoxReal();
        }

        // the characters still to choose from; false when none is left
        public bool PartyChoices()
        {
            myMenu[0].Reset();
            int n = 0;
            for (int i = 0; i < 50; i++)
            {
                if (mySys.availableforparty[i])
                {
                    // choices and choiceids are filled in step, so the n-th row maps back to
                    // character i.
                    myMenu[0].choices[n] = myChar[i].name;
                    myMenu[0].choiceids[n++] = i;
                }
            }
            // Math.Max keeps bottomChoice at 0 when no character is listed.
            myMenu[0].bottomChoice = Math.Max(0, n - 1);
            myMenu[0].SetXY(180, 150);
            return n > 0;
        }

        // the owned weapons or armour that a member can equip, their numbers in choiceids
        public void EquipmentMenu(int member, bool weapons)
        {
            myMenu[2].Reset();
            myMenu[2].SetXY(180, 150);
            int n = 0;
            // Item numbers start at 1 because 0 means no item.
            for (int i = 1; i < 100; i++)
            {
                if ((weapons && myQuest.equipmentWep[i] > 0) || (!weapons && myQuest.equipmentArm[i] > 0))
                {
                    // fakeChar is scratch: only the item being tested is put on it, so its name
                    // and EquippedBy describe that item alone.
                    fakeChar.WeaponNumber = weapons ? i : 0;
                    fakeChar.ArmorNumber = weapons ? 0 : i;
                    fakeChar.EquipmentEffect(mySys.gamemode == 5);
                    // An item is listed if EquippedBy is empty or names this member, so items
                    // reserved for other characters are hidden.
                    if (fakeChar.EquippedBy == "" || fakeChar.EquippedBy == myChar[member].name)
                    {
                        myMenu[2].choices[n] = weapons ? fakeChar.WeaponName : fakeChar.ArmorName;
                        myMenu[2].choiceids[n] = i;
                        n++;
                    }
                }
            }
            myMenu[2].bottomChoice = Math.Max(0, n - 1);
        }

        // the towns visited, or TextBox page 4
        public void TeleportMenu()
        {
            // The array order gives the town index used by canTeleport and by the SetLocation
            // cases on screen 15.
            string[] towns = { "Miskatonia", "Dunwitch", "Providence", "Kingsport", "Alhazred", "Innsmouth", "Grand Library" };
            myMenu[0].Reset();
            int n = 0;
            for (int i = 0; i < 7; i++)
            {
                if (myQuest.canTeleport[i])
                {
                    myMenu[0].choices[n] = towns[i];
                    myMenu[0].choiceids[n] = i;
                    n++;
                }
            }
            // With no town reachable, modeint is left unchanged and only the dialogue is shown.
            if (n == 0)
            {
                QuickDialogue(4);
                return;
            }
            myMenu[0].bottomChoice = n - 1;
            myMenu[0].SetXY(180, 150);
            mySys.modeint = 15;
            myTextBox.Change("", "Where would you like to teleport?");
            FitBoxReal();
        }
    }
}
