/*
 * Runs the shop screens. In mode 17 a top menu on myMenu[0] picks buying or selling and weapons or
 * armour. ShopList then fills myMenu[1] with the matching items and moves into mode 18, 19 or 20.
 * In those modes the cursor, the fly key and Confirm drive ShopDescription and the buy or sell
 * step, with fakeChar reset and given one item at a time so its cost and name can be read.
 * myMenu[0] keeps its cursor while myMenu[1] is active, so the weapons flag is recomputed from it
 * on every frame. Cancel returns from a list to mode 17, and from mode 17 to walking.
 */
using System;
using System.IO;
using Microsoft.Xna.Framework;

namespace Cthulhu_Saves_the_World
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        // the shop on Map/Menu modeint 17 (built by DialogueFlow on myMenu[0]): 18 buy, 19 sell weapons, 20 sell armour
        public void ShopInput()
        {
            // Absolute row in the active menu: the on-screen cursor plus the scroll offset, so
            // cursor 2 with topChoice 4 is entry 6.
            int choice = myMenu[mySys.currentmenu].current + myMenu[mySys.currentmenu].topChoice;
            // Rows 0 and 2 of the top menu (buy and sell weapons) mean weapons, rows 1 and 3 mean
            // armour; this is read from myMenu[0] even while the list on myMenu[1] is the active
            // menu.
            bool weapons = myMenu[0].current + myMenu[0].topChoice == 0 || myMenu[0].current + myMenu[0].topChoice == 2;
            switch (mySys.modeint)
            {
                case 17:
                    MenuCursor();
                    if (CheckControl("Confirm", false))
                    {
                        switch (choice)
                        {
                            case 0:
                            case 1:
                                ShopList(true, weapons);
                                break;
                            case 2:
                            case 3:
                                ShopList(false, weapons);
                                break;
                            case 4:
                                BackToWalking();
                                break;
                        }
                    }
                    else if (CheckControl("Cancel", false))
                    {
                        BackToWalking();
                    }
                    break;
                case 18:
                case 19:
                case 20:
                    // Only the buy list compares, and the fly key is read as held, so comparing
                    // lasts exactly as long as the key is down.
                    bool compare = mySys.modeint == 18 && CheckControl("Fly", true);
                    // Redraws when the cursor moved or the fly key went down or up, so starting or
                    // ending a comparison needs no cursor move.
                    if (MenuCursor() || compare != mySys.compareequipment)
                    {
                        mySys.compareequipment = compare;
                        ShopDescription(weapons);
                    }
                    // A blank row, as on an empty sell list, ignores Confirm.
                    if (CheckControl("Confirm", false) && myMenu[1].choices[choice] != "")
                    {
                        // fakeChar is a scratch character holding only this item, so the cost read
                        // after EquipmentEffect belongs to this item alone.
                        fakeChar.Reset();
                        fakeChar.WeaponNumber = weapons ? myMenu[1].choiceids[choice] : 0;
                        fakeChar.ArmorNumber = weapons ? 0 : myMenu[1].choiceids[choice];
                        fakeChar.EquipmentEffect(mySys.gamemode == 5);
                        // owned refers to the party's count array for this kind, indexed by item
                        // id, so the ++ and -- below change myQuest's own array.
                        int[] owned = weapons ? myQuest.equipmentWep : myQuest.equipmentArm;
                        if (mySys.modeint == 18)
                        {
                            // Exact gold is enough: 60 gold buys a 60-gold item and leaves 0.
                            if (myQuest.gold < fakeChar.EquipmentCost)
                            {
                                myTextBox.Change("", "You don't have enough gold!");
                                FitBoxReal();
                            }
                            else
                            {
                                myQuest.gold -= fakeChar.EquipmentCost;
                                owned[myMenu[1].choiceids[choice]]++;
                                SoBuyStuff.Play();
                                myTextBox.Change("", "You bought " + myMenu[1].choices[choice] + "!");
                                FitBoxReal();
                            }
                        }
                        else
                        {
                            // Selling returns a third of the cost, rounded down by integer
                            // division: a cost of 100 gives 33, a cost of 2 gives 0.
                            myQuest.gold += fakeChar.EquipmentCost / 3;
                            owned[myMenu[1].choiceids[choice]]--;
                            SoBuyStuff.Play();
                            // The name is kept first because ShopList rewrites myMenu[1], and
                            // after the last copy is sold this row holds another item or nothing.
                            string sold = myMenu[1].choices[choice];
                            // Rebuilding also calls ShopDescription, so the sold message is set
                            // after it to stay on screen.
                            ShopList(false, weapons);
                            myTextBox.Change("", "You sold " + sold + "!");
                            FitBoxReal();
                        }
                    }
                    else if (CheckControl("Cancel", false))
                    {
                        // Leaving the list clears comparing and hands the cursor back to
                        // myMenu[0], whose row is unchanged.
                        mySys.compareequipment = false;
                        mySys.currentmenu = 0;
                        mySys.modeint = 17;
                        myTextBox.Change("", "What would you like to buy?");
                        FitBoxReal();
                    }
                    break;
            }
        }

        // for sale: every item priced up to this shop's highest price (Content/Shops.txt); to sell: what the party owns
        public void ShopList(bool buying, bool weapons)
        {
            // The price cap comes from the second field of the last uncommented Shops.txt line
            // whose first field equals the map number; with no such line it stays 0 and the buy
            // list is empty.
            int highest = 0;
            foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, Content.RootDirectory, "Shops.txt")))
            {
                if (!line.StartsWith("#") && line.Split('|')[0] == Convert.ToString(myQuest.map))
                    highest = Convert.ToInt32(line.Split('|')[1]);
            }
            // Cursor and scroll are saved before Reset so the sell list can keep its place after a
            // sale.
            int current = myMenu[1].current;
            int top = myMenu[1].topChoice;
            myMenu[1].Reset();
            int n = 0;
            // Item ids 1 to 99 are tried; 0 is the empty value put in the other equipment slot.
            for (int i = 1; i < 100; i++)
            {
                fakeChar.Reset();
                fakeChar.WeaponNumber = weapons ? i : 0;
                fakeChar.ArmorNumber = weapons ? 0 : i;
                fakeChar.EquipmentEffect(mySys.gamemode == 5);
                int owned = weapons ? myQuest.equipmentWep[i] : myQuest.equipmentArm[i];
                // A buy entry needs a cost above 0 and at most the cap, so with a cap of 500 an
                // item costing 450 is listed but one costing 600 or 0 is not; a sell entry needs
                // at least one owned.
                if ((buying && fakeChar.EquipmentCost > 0 && fakeChar.EquipmentCost <= highest) || (!buying && owned > 0))
                {
                    myMenu[1].choices[n] = weapons ? fakeChar.WeaponName : fakeChar.ArmorName;
                    // choiceids maps each row back to its item id, which the buy and sell steps
                    // and ShopDescription index.
                    myMenu[1].choiceids[n++] = i;
                }
            }
            // An empty list still gets bottomChoice 0.
            myMenu[1].bottomChoice = Math.Max(0, n - 1);
            myMenu[1].SetXY(180, 250);
            if (!buying && n > 0)
            {
                // Clamps the saved place to the shorter list. With top 3 and cursor 4 and 6
                // entries left, top becomes min(3,1)=1 and the cursor min(4,6-1-1)=4, the last
                // entry. Buy lists keep Reset's cursor.
                myMenu[1].topChoice = Math.Min(top, Math.Max(0, n - 5));
                myMenu[1].current = Math.Min(current, n - 1 - myMenu[1].topChoice);
            }
            mySys.currentmenu = 1;
            // Mode 18 buys, 19 sells weapons and 20 sells armour; ShopInput reads the mode to
            // choose between buying and selling.
            mySys.modeint = buying ? 18 : (weapons ? 19 : 20);
            ShopDescription(weapons);
        }

        // the highlighted item priced, or, holding the fly key, what the member who can use it has equipped
        public void ShopDescription(bool weapons)
        {
            int choice = myMenu[1].current + myMenu[1].topChoice;
            // A blank highlighted row gets the nothing-to-sell text and no item lookup.
            if (myMenu[1].choices[choice] == "")
            {
                myTextBox.Change("", "Nothing to sell.");
                FitBoxReal();
                return;
            }
            if (mySys.compareequipment)
            {
                fakeChar.Reset();
                fakeChar.WeaponNumber = weapons ? myMenu[1].choiceids[choice] : 0;
                fakeChar.ArmorNumber = weapons ? 0 : myMenu[1].choiceids[choice];
                fakeChar.EquipmentEffect(mySys.gamemode == 5);
                // The first named party member among the 50 characters whose name matches the
                // item's EquippedBy is compared; with no match, the plain description below
                // follows.
                for (int p = 0; p < 50; p++)
                {
                    if (myChar[p].name != "" && myChar[p].name == fakeChar.EquippedBy && myChar[p].IsInParty)
                    {
                        EquipmentDescriptions(weapons ? 2 : 3, weapons ? myChar[p].WeaponName : myChar[p].ArmorName);
                        return;
                    }
                }
            }
            // Kind 1 is used in the buy list and kind 4 in either sell list.
            EquipmentDescriptions(mySys.modeint == 18 ? 1 : 4, myMenu[1].choices[choice]);
        }
    }
}
