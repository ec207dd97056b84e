/*
 * Advances a scripted conversation by one step each time DialogueFlow is called, using the page
 * number in mySys.page to choose what happens before the next page of text appears. A case may
 * move to the next page, jump elsewhere, change story progress in myQuest, step or end a cutscene,
 * start a special battle, move the party to another location, add characters and items, or open a
 * shop or save menu. The page value from before the switch is kept. If the switch changed it, the
 * text box is reset and loaded with the dialogue for the new page; if not, mySys.finishmessage is
 * set to true instead. Branches on mySys.gamemode, myQuest.story, myQuest.map and party membership
 * choose between alternate page sequences, and several gamemode 5 branches jump to pages numbered
 * above 1460.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;

namespace Cthulhu_Saves_the_World
{
    /// <summary>
    /// This is the main type for your game.
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Takes no arguments and returns nothing. All input is shared state on Game1 (mySys,
        /// myQuest, myChar, myCutscene, myMenu, myTextBox, MySettings), and all output is written
        /// back to that state. One call runs at most one case body, and the comparison after the
        /// switch then runs once.
        /// </summary>
        public void DialogueFlow()
        {
            // Snapshot of the page before any case runs. The check after the switch compares
            // against it to decide whether this call moved the conversation. For example, entering
            // on page 6 leaves mySys.page at 7, so the two differ and page 7's dialogue is loaded.
            int default5mypagenum = mySys.page;
            // Some case labels are out of numeric order: the 710 to 724 block comes after 741, and
            // 1063 to 1068 come before 990. C# matches case labels by value, so their position has
            // no effect. A page with no label skips the switch entirely and reaches the final
            // check with its value unchanged.
            switch(mySys.page)
            {
            // Page 2 acts only when story progress is exactly 41. It then sets story to 45 and
            // jumps to page 462. With any other story value page 2 stays, so the final check marks
            // the message finished.
            case 2:
                if (myQuest.story == 41)
                {
                    myQuest.story = 45;
                    mySys.page = 462;
                }
                break;
            // This is the commonest step. Adding one makes the next call handle the following
            // page, so pages 6 and 7 chain to 7 and then 8.
            case 6:
                mySys.page += 1;
                break;
            case 7:
                mySys.page += 1;
                break;
            // Page 8 advances to 9 and also calls NextCutscene, keeping the cutscene in step with
            // the text. Pages 11, 13 and 17 below do the same.
            case 8:
                mySys.page += 1;
                myCutscene.NextCutscene();
                break;
            // Pages 9 and 10 only advance. Page 11 follows with the next cutscene step.
            case 9:
                mySys.page += 1;
                break;
            case 10:
                mySys.page += 1;
                break;
            case 11:
                mySys.page += 1;
                myCutscene.NextCutscene();
                break;
            // Pages 12 to 16 advance one by one, with a cutscene step at 13. Page 17 takes another
            // step.
            case 12:
                mySys.page += 1;
                break;
            case 13:
                mySys.page += 1;
                myCutscene.NextCutscene();
                break;
            case 14:
                mySys.page += 1;
                break;
            case 15:
                mySys.page += 1;
                break;
            case 16:
                mySys.page += 1;
                break;
            case 17:
                mySys.page += 1;
                myCutscene.NextCutscene();
                break;
            case 18:
                mySys.page += 1;
                break;
            case 19:
                mySys.page += 1;
                break;
            case 20:
                mySys.page += 1;
                break;
            // Page 21 closes the opening run: story becomes 1, the cutscene ends, and the page
            // jumps to 156. Page 156 forwards to 24 on the next call, and leaving 24 builds the
            // cancel-input label used by page 25.
            case 21:
                myQuest.story = 1;
                EndCutscene();
                mySys.page = 156;
                break;
            // Page 22 opens the shop. It puts controlmode into 'Menu' with modeint 17, rebuilds
            // menu 0 with five entries, and sets the buy prompt in the text box. Adding one gives
            // page 23. Because the page changed, the final block then also resets the box and
            // loads page 23's dialogue, after this Change call.
            case 22:
                mySys.controlmode = "Menu";
                mySys.currentmenu = 0;
                mySys.modeint = 17;
                // Reset runs before UpDown, so the five entries are placed on a menu that was just
                // reset.
                myMenu[0].Reset();
                myMenu[0].UpDown("Buy Weapons", "Buy Armor", "Sell Weapons", "Sell Armor", "Exit");
                // currentmenu was set to 0 two lines above, so this indexes the same menu 0 as the
                // lines around it.
                myMenu[mySys.currentmenu].SetXY(180, 250);
                myMenu[0].Big();
                // FitBoxReal is called here right after Change, and again by the final block once
                // page 23's dialogue is loaded.
                myTextBox.Change("", "What would you like to buy?");
                FitBoxReal();
                mySys.page += 1;
                break;
            // Page 156 only relays. It forwards to 24, so the step after page 21 shows 156's
            // dialogue first and 24's on the following call.
            case 156:
                mySys.page = 24;
                break;
            // Page 24 builds the name of the cancel input and stores it in custombuttons[0].
            // Because it runs when leaving 24, the label is ready when the final block loads page
            // 25.
            case 24:
                // A lastcontrolmethod of 0 picks the gamepad wording ('button'); any other value
                // picks the keyboard wording ('key').
                if (mySys.lastcontrolmethod == 0)
                {
                    // With custom controller controls on, the player's mapped cancel setting is
                    // converted to text. Otherwise the fixed default button is used.
                    if (MySettings.usecustomcontrollercontrols)
                    {
                        myTextBox.custombuttons[0] = "the " + Convert.ToString(MySettings.CustomXCancel) + " button";
                    }
                    else
                    {
                        // An enum value turns into its member name through Convert.ToString, so
                        // the default gamepad label reads 'the B button'.
                        myTextBox.custombuttons[0] = "the " + Convert.ToString(Buttons.B) + " button";
                    }
                }
                else
                {
                    // The keyboard side makes the same choice between the mapped cancel key and a
                    // fixed default.
                    if (MySettings.usecustomkeyboardcontrols)
                    {
                        myTextBox.custombuttons[0] = "the " + Convert.ToString(MySettings.CustomCancel) + " key";
                    }
                    else
                    {
                        // The default keyboard label becomes 'the LeftShift key', because the Keys
                        // member name is used as it stands.
                        myTextBox.custombuttons[0] = "the " + Convert.ToString(Keys.LeftShift) + " key";
                    }
                }
                // The label is written before the page moves, so custombuttons[0] is already set
                // when Dialogue(25) runs in the final block.
                mySys.page += 1;
                break;
            case 25:
                mySys.page += 1;
                break;
            case 26:
                mySys.page += 1;
                break;
            // Page 27 repeats the page 24 pattern for the menu input. The defaults here are Y on a
            // gamepad and Tab on a keyboard. Page 158 below repeats this same block.
            case 27:
                if (mySys.lastcontrolmethod == 0)
                {
                    if (MySettings.usecustomcontrollercontrols)
                    {
                        myTextBox.custombuttons[0] = "the " + Convert.ToString(MySettings.CustomXMenu) + " button";
                    }
                    else
                    {
                        myTextBox.custombuttons[0] = "the " + Convert.ToString(Buttons.Y) + " button";
                    }
                }
                else
                {
                    if (MySettings.usecustomkeyboardcontrols)
                    {
                        myTextBox.custombuttons[0] = "the " + Convert.ToString(MySettings.CustomMenu) + " key";
                    }
                    else
                    {
                        // Default keyboard text is 'the Tab key'. The custom branch above uses
                        // whatever text Convert.ToString gives for the mapped menu setting.
                        myTextBox.custombuttons[0] = "the " + Convert.ToString(Keys.Tab) + " key";
                    }
                }
                mySys.page += 1;
                break;
            case 28:
                mySys.page += 1;
                break;
            // Page 29 jumps to 34, so 30 to 33 are skipped on this path. Their cases still advance
            // normally if one of those pages is entered some other way.
            case 29:
                mySys.page = 34;
                break;
            case 30:
                mySys.page += 1;
                break;
            case 31:
                mySys.page += 1;
                break;
            case 32:
                mySys.page += 1;
                break;
            case 33:
                mySys.page += 1;
                break;
            case 34:
                mySys.page += 1;
                break;
            case 35:
                mySys.page += 1;
                break;
            case 36:
                mySys.page += 1;
                break;
            case 37:
                mySys.page += 1;
                break;
            // Page 38 advances to 39, which has no case in this switch, so a later call on 39
            // leaves the page and sets finishmessage. The run resumes at 40 only if the page is
            // set there some other way.
            case 38:
                mySys.page += 1;
                break;
            case 40:
                mySys.page += 1;
                break;
            case 41:
                mySys.page += 1;
                break;
            // Page 42 starts special battle 1 and does not move the page here. Unless
            // SpecialBattle itself changes mySys.page, the final check sets finishmessage to true.
            case 42:
                SpecialBattle(1);
                break;
            case 43:
                mySys.page += 1;
                break;
            case 44:
                mySys.page += 1;
                myCutscene.NextCutscene();
                break;
            // Pages 45 to 47 advance. Page 48 steps the cutscene, and 49 to 64 then advance
            // plainly up to 65.
            case 45:
                mySys.page += 1;
                break;
            case 46:
                mySys.page += 1;
                break;
            case 47:
                mySys.page += 1;
                break;
            case 48:
                mySys.page += 1;
                myCutscene.NextCutscene();
                break;
            case 49:
                mySys.page += 1;
                break;
            case 50:
                mySys.page += 1;
                break;
            case 51:
                mySys.page += 1;
                break;
            case 52:
                mySys.page += 1;
                break;
            case 53:
                mySys.page += 1;
                break;
            case 54:
                mySys.page += 1;
                break;
            case 55:
                mySys.page += 1;
                break;
            case 56:
                mySys.page += 1;
                break;
            case 57:
                mySys.page += 1;
                break;
            case 58:
                mySys.page += 1;
                break;
            case 59:
                mySys.page += 1;
                break;
            case 60:
                mySys.page += 1;
                break;
            case 61:
                mySys.page += 1;
                break;
            case 62:
                mySys.page += 1;
                break;
            case 63:
                mySys.page += 1;
                break;
            case 64:
                mySys.page += 1;
                break;
            // Page 65 adds character 1: story becomes 2, IsInParty is set, and the counts in
            // equipmentWep[15] and equipmentArm[11] each rise by one.
            case 65:
                myQuest.story = 2;
                // The party slot is written only when gamemode is not 3. IsInParty on the next
                // line is set in every mode, so in gamemode 3 the character is flagged without a
                // slot entry.
                if (mySys.gamemode != 3)
                {
                    myQuest.party[1] = 1;
                }
                myChar[1].IsInParty = true;
                myQuest.equipmentWep[15] += 1;
                myQuest.equipmentArm[11] += 1;
                // SwitchMap runs before EndCutscene here. The page then goes to 158, which builds
                // the menu-input label and forwards to 66.
                SwitchMap();
                EndCutscene();
                mySys.page = 158;
                break;
            // Page 158 is a copy of the page 27 label logic, but it jumps to 66 instead of adding
            // one. Page 66 has no case of its own, so the next call on 66 leaves the page alone.
            case 158:
                if (mySys.lastcontrolmethod == 0)
                {
                    if (MySettings.usecustomcontrollercontrols)
                    {
                        myTextBox.custombuttons[0] = "the " + Convert.ToString(MySettings.CustomXMenu) + " button";
                    }
                    else
                    {
                        myTextBox.custombuttons[0] = "the " + Convert.ToString(Buttons.Y) + " button";
                    }
                }
                else
                {
                    if (MySettings.usecustomkeyboardcontrols)
                    {
                        myTextBox.custombuttons[0] = "the " + Convert.ToString(MySettings.CustomMenu) + " key";
                    }
                    else
                    {
                        myTextBox.custombuttons[0] = "the " + Convert.ToString(Keys.Tab) + " key";
                    }
                }
                mySys.page = 66;
                break;
            case 67:
                mySys.page += 1;
                break;
            // Page 68 only sets story to 3 and stays, so the final check marks the message
            // finished.
            case 68:
                myQuest.story = 3;
                break;
            // Pages 69 to 72 each step the cutscene before advancing, one step per page. Pages 73
            // to 83 then advance plainly.
            case 69:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 70:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 71:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 72:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 73:
                mySys.page += 1;
                break;
            case 74:
                mySys.page += 1;
                break;
            case 75:
                mySys.page += 1;
                break;
            case 76:
                mySys.page += 1;
                break;
            case 77:
                mySys.page += 1;
                break;
            case 78:
                mySys.page += 1;
                break;
            case 79:
                mySys.page += 1;
                break;
            case 80:
                mySys.page += 1;
                break;
            case 81:
                mySys.page += 1;
                break;
            case 82:
                mySys.page += 1;
                break;
            case 83:
                mySys.page += 1;
                break;
            // Page 84 sets story to 4, switches map and starts special battle 2, then ends the
            // cutscene. No page change is made here.
            case 84:
                myQuest.story = 4;
                SwitchMap();
                SpecialBattle(2);
                EndCutscene();
                break;
            case 85:
                mySys.page += 1;
                break;
            case 86:
                mySys.page += 1;
                break;
            case 87:
                mySys.page += 1;
                break;
            // Pages 88, 157 and 89 form a relay. 88 goes to 157, 157 comes back to 89, and 89 has
            // an empty case, so the flow halts on 89.
            case 88:
                mySys.page = 157;
                break;
            // This case is empty, so page 89 stays and the final check sets finishmessage to true.
            case 89:

                break;
            case 157:
                mySys.page = 89;
                break;
            case 90:
                mySys.page += 1;
                break;
            // Pages 91 and 93 step the cutscene. The even pages between them only advance.
            case 91:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 92:
                mySys.page += 1;
                break;
            case 93:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 94:
                mySys.page += 1;
                break;
            case 95:
                mySys.page += 1;
                break;
            // Page 96 starts special battle 3 and then ends the cutscene, without moving the page.
            case 96:
                SpecialBattle(3);
                EndCutscene();
                break;
            case 97:
                mySys.page += 1;
                break;
            case 98:
                mySys.page += 1;
                break;
            case 99:
                mySys.page += 1;
                break;
            case 100:
                mySys.page += 1;
                break;
            case 101:
                mySys.page += 1;
                break;
            // Page 102 sets story to 5 and stops the flow on this page.
            case 102:
                myQuest.story = 5;
                break;
            // Under gamemode 5 page 104 does not advance, so repeated calls stay on 104 with
            // finishmessage true. Every other mode moves on to 105. Pages 128, 132, 134, 226, 261,
            // 298, 311, 318, 320, 423 and several in the 800s use the same test.
            case 104:
                if (mySys.gamemode != 5)
                {
                    mySys.page += 1;
                }
                break;
            case 108:
                mySys.page += 1;
                break;
            case 109:
                mySys.page += 1;
                break;
            case 110:
                mySys.page += 1;
                break;
            // Page 111 forks on gamemode. Mode 5 jumps to page 1462, which has no case here; any
            // other mode continues at 112.
            case 111:
                if (mySys.gamemode != 5)
                {
                    mySys.page += 1;
                }
                else
                {
                    mySys.page = 1462;
                }
                break;
            case 112:
                mySys.page += 1;
                break;
            // Page 113 has no case, so 112 advancing into it ends that run. Page 114 starts
            // another run up to 118.
            case 114:
                mySys.page += 1;
                break;
            case 115:
                mySys.page += 1;
                break;
            case 116:
                mySys.page += 1;

                break;
            case 117:
                mySys.page += 1;
                break;
            case 118:
                mySys.page += 1;
                break;
            // Page 119 only sets chest flag 7 and leaves the page, so finishmessage becomes true.
            case 119:
                myQuest.chest[7] = true;
                break;
            case 122:
                mySys.page += 1;
                break;
            case 123:
                mySys.page += 1;
                break;
            case 124:
                mySys.page += 1;
                break;
            // Page 125 sets chest flag 9 and adds one to the count in equipmentWep[3], then stops
            // without changing the page.
            case 125:
                myQuest.chest[9] = true;
                myQuest.equipmentWep[3] += 1;
                break;
            case 126:
                mySys.page += 1;
                break;
            case 128:
                if (mySys.gamemode != 5)
                {
                    mySys.page += 1;
                }
                break;
            case 131:
                mySys.page += 1;
                break;
            case 132:
                if (mySys.gamemode != 5)
                {
                    mySys.page += 1;
                }
                break;
            case 134:
                if (mySys.gamemode != 5)
                {
                    mySys.page += 1;
                }
                break;
            // Page 136 never lowers story progress. A value below 6 is raised to 6, and 6 or more
            // is left alone. For example, story 4 becomes 6 while story 9 stays 9. The page itself
            // is not changed either way.
            case 136:
                if (myQuest.story < 6)
                {
                    myQuest.story = 6;
                }
                break;
            // Page 138 jumps to 1463 only under gamemode 5. Pages 1463 and 1464 then advance to
            // 1465 and 1466. In other modes it stays, ending the flow.
            case 138:
                if (mySys.gamemode == 5)
                {
                    mySys.page = 1463;
                }
                break;
            // Page 139 advances to 140 before SaveSpot runs, so mySys.page already holds 140
            // during the save call. Page 140 has no case here.
            case 139:
                mySys.page += 1;
                SaveSpot();
                break;
            case 143:
                mySys.page += 1;
                break;
            case 144:
                mySys.page += 1;
                break;
            case 145:
                mySys.page += 1;
                break;
            case 147:
                mySys.page += 1;
                break;
            // Page 152 jumps forward to 744, which runs through 747 and stops on 748.
            case 152:
                mySys.page = 744;
                break;
            case 154:
                mySys.page += 1;
                break;
            case 161:
                mySys.page += 1;
                break;
            // Page 162 advances and also calls Set on myLiving[5].
            case 162:
                mySys.page += 1;
                // The casts fix the argument types as byte, byte and ushort for this call.
                myLiving[5].Set((byte)30, (byte)41, (ushort)11);
                break;
            case 163:
                mySys.page += 1;
                break;
            case 164:
                mySys.page += 1;
                break;
            // Page 165 runs special battle 4, sets chest flag 8 and switches map, all without
            // moving the page.
            case 165:
                SpecialBattle(4);
                myQuest.chest[8] = true;
                SwitchMap();
                break;
            case 166:
                mySys.page += 1;
                break;
            case 167:
                mySys.page += 1;
                break;
            case 169:
                mySys.page += 1;
                break;
            // Page 170 sets story to 7 and stays. Pages 171 to 173 advance into 174, which sets
            // story to 8.
            case 170:
                myQuest.story = 7;
                break;
            case 171:
                mySys.page += 1;
                break;
            case 172:
                mySys.page += 1;
                break;
            case 173:
                mySys.page += 1;
                break;
            case 174:
                myQuest.story = 8;
                break;
            case 175:
                mySys.page += 1;
                break;
            case 176:
                mySys.page += 1;
                // Pages 176 to 178 each step the cutscene while advancing. Page 180 then closes
                // the scene.
                myCutscene.NextCutscene();
                break;
            case 177:
                mySys.page += 1;
                myCutscene.NextCutscene();
                break;
            case 178:
                mySys.page += 1;
                myCutscene.NextCutscene();
                break;
            case 179:
                mySys.page += 1;
                break;
            // Page 180 starts special battle 5, then sets story to 9, switches map and ends the
            // cutscene, leaving the page where it is.
            case 180:
                SpecialBattle(5);
                myQuest.story = 9;
                SwitchMap();
                EndCutscene();
                break;
            // Page 181 adds character 2 the same way page 65 adds character 1: the party slot
            // depends on gamemode not being 3, and IsInParty is set regardless. Unlike page 65,
            // this case advances, to 182.
            case 181:
                if (mySys.gamemode != 3)
                {
                    myQuest.party[2] = 2;
                }
                myChar[2].IsInParty = true;
                myQuest.equipmentWep[25] += 1;
                myQuest.equipmentArm[21] += 1;
                SwitchMap();
                mySys.page += 1;
                break;
            case 182:
                mySys.page += 1;
                break;
            case 183:
                mySys.page += 1;
                break;
            case 184:
                mySys.page += 1;
                break;
            case 185:
                mySys.page += 1;
                break;
            case 186:
                mySys.page += 1;
                break;
            case 187:
                mySys.page += 1;
                break;
            case 188:
                mySys.page += 1;
                break;
            case 189:
                mySys.page += 1;
                break;
            case 190:
                mySys.page += 1;
                break;
            case 191:
                mySys.page += 1;
                break;
            case 192:
                mySys.page += 1;
                break;
            case 195:
                mySys.page += 1;
                break;
            // Page 196 jumps to 689. Page 689 has no case here, so the call after that stops on
            // it.
            case 196:
                mySys.page = 689;
                break;
            // Page 202 jumps to 1470 when character 11 is in the party and otherwise stays put.
            // Page 1470 has no case in this switch.
            case 202:
                if (myChar[11].IsInParty == true)
                {
                    mySys.page = 1470;
                }
                break;
            // Page 203 opens the same shop as page 22 but sets page 23 directly, because adding
            // one would give 204. Pages 236, 329 and 1458 are further copies that also set 23.
            case 203:
                mySys.controlmode = "Menu";
                mySys.currentmenu = 0;
                mySys.modeint = 17;
                myMenu[0].Reset();
                myMenu[0].UpDown("Buy Weapons", "Buy Armor", "Sell Weapons", "Sell Armor", "Exit");
                myMenu[mySys.currentmenu].SetXY(180, 250);
                myMenu[0].Big();
                myTextBox.Change("", "What would you like to buy?");
                FitBoxReal();
                mySys.page = 23;
                break;
            // Pages 206 to 214 alternate. Each even page advances, and each odd page from 207 to
            // 213 starts special battle 10 without moving. Page 215 then starts battle 6.
            case 206:
                mySys.page += 1;
                break;
            case 207:
                SpecialBattle(10);
                break;
            case 208:
                mySys.page += 1;
                break;
            case 209:
                SpecialBattle(10);
                break;
            case 210:
                mySys.page += 1;
                break;
            case 211:
                SpecialBattle(10);
                break;
            case 212:
                mySys.page += 1;
                break;
            case 213:
                SpecialBattle(10);
                break;
            case 214:
                mySys.page += 1;
                break;
            case 215:
                SpecialBattle(6);
                break;
            // Page 216 jumps to 1485, which has no case here.
            case 216:
                mySys.page = 1485;
                break;
            case 217:
                mySys.page += 1;
                break;
            case 218:
                mySys.page += 1;
                break;
            case 219:
                mySys.page += 1;
                break;
            case 223:
                mySys.page += 1;
                break;
            case 225:
                mySys.page += 1;
                break;
            case 226:
                if (mySys.gamemode != 5)
                {
                    mySys.page += 1;
                }
                break;
            // Page 228 advances only while story is below 40. At 40 or above it stays and the flow
            // ends on 228.
            case 228:
                if (myQuest.story < 40)
                {
                    mySys.page += 1;
                }
                break;
            case 231:
                mySys.page += 1;
                break;
            case 232:
                mySys.page += 1;
                break;
            case 233:
                mySys.page += 1;
                break;
            case 234:
                mySys.page += 1;
                break;
            // Page 236 is another copy of the shop setup that lands on page 23. Page 23 has no
            // case, so a call made while on 23 only sets finishmessage.
            case 236:
                mySys.controlmode = "Menu";
                mySys.currentmenu = 0;
                mySys.modeint = 17;
                myMenu[0].Reset();
                myMenu[0].UpDown("Buy Weapons", "Buy Armor", "Sell Weapons", "Sell Armor", "Exit");
                myMenu[mySys.currentmenu].SetXY(180, 250);
                myMenu[0].Big();
                myTextBox.Change("", "What would you like to buy?");
                FitBoxReal();
                mySys.page = 23;
                break;
            case 237:
                mySys.page += 1;
                break;
            case 238:
                mySys.page += 1;
                break;
            case 240:
                mySys.page += 1;
                break;
            // Page 243 forks like 111. Gamemode 5 jumps to 1545, which advances to 1546; other
            // modes go to 244.
            case 243:
                if (mySys.gamemode != 5)
                {
                    mySys.page += 1;
                }
                else
                {
                    mySys.page = 1545;
                }
                break;
            case 244:
                mySys.page += 1;
                break;
            case 245:
                mySys.page += 1;
                break;
            // Page 247 advances while story is below 65. From 65 up it stays on 247.
            case 247:
                if (myQuest.story < 65)
                {
                    mySys.page += 1;
                }
                break;
            case 261:
                if (mySys.gamemode != 5)
                {
                    mySys.page += 1;
                }
                break;
            case 262:
                mySys.page += 1;
                break;
            case 263:
                mySys.page += 1;
                break;
            case 266:
                mySys.page += 1;
                break;
            // Pages 268, 270 and 271 each send gamemode 5 to its own page, 1476, 1477 and 1478;
            // none of these has a case here.
            case 268:
                if (mySys.gamemode != 5)
                {
                    mySys.page += 1;
                }
                else
                {
                    mySys.page = 1476;
                }
                break;
            // Page 270 differs from its neighbours: outside gamemode 5 it does not advance, so the
            // flow stops on 270 in those modes.
            case 270:
                if (mySys.gamemode == 5)
                {
                    mySys.page = 1477;
                }
                break;
            case 271:
                if (mySys.gamemode != 5)
                {
                    mySys.page += 1;
                }
                else
                {
                    mySys.page = 1478;
                }
                break;
            // Page 273 advances only once story has reached 75 or more, the reverse of the checks
            // at 228 and 247. For example, story 74 stays on 273 while story 80 moves to 274.
            case 273:
                if (myQuest.story >= 75)
                {
                    mySys.page += 1;
                }
                break;
            // Page 276 loads and selects cutscene 18, then picks the exit by current map. Map 44
            // goes to 277 and any other map to 278. Both targets set a location and end the
            // cutscene on the next call.
            case 276:
                LoadNewCutscene(18);
                myCutscene.SetCutscene(18);
                if (myQuest.map == 44)
                {
                    mySys.page += 1;
                }
                else
                {
                    mySys.page = 278;
                }
                break;
            // SetLocation runs first, then EndCutscene, LoadNewMap and SwitchMap. The page is not
            // moved, so finishmessage becomes true. Pages 1341 and 1342 repeat this sequence with
            // the same arguments.
            case 277:
                SetLocation(45, 35, 52);
                EndCutscene();
                LoadNewMap();
                SwitchMap();
                break;
            // Page 1343 repeats this same sequence and arguments.
            case 278:
                SetLocation(44, 34, 23);
                EndCutscene();
                LoadNewMap();
                SwitchMap();
                break;
            // Pages 280 to 282 advance into 283, which has no case here, so the run stops there.
            case 280:
                mySys.page += 1;
                break;
            case 281:
                mySys.page += 1;
                break;
            case 282:
                mySys.page += 1;
                break;
            // Page 284 loops back to 280, so the 280 to 282 run plays again and once more ends on
            // 283.
            case 284:
                mySys.page = 280;
                break;
            // Gamemode 5 jumps from here to 1482, which has no case; other modes continue at 288.
            case 287:
                if (mySys.gamemode != 5)
                {
                    mySys.page += 1;
                }
                else
                {
                    mySys.page = 1482;
                }
                break;
            case 288:
                mySys.page += 1;
                break;
            case 289:
                mySys.page += 1;
                break;
            case 290:
                mySys.page += 1;
                break;
            case 291:
                mySys.page += 1;
                break;
            // Page 296 sends gamemode 5 to 1483, whose case advances it to 1484.
            case 296:
                if (mySys.gamemode != 5)
                {
                    mySys.page += 1;
                }
                else
                {
                    mySys.page = 1483;
                }
                break;
            case 298:
                if (mySys.gamemode != 5)
                {
                    mySys.page += 1;
                }
                break;
            case 299:
                mySys.page += 1;
                break;
            case 300:
                mySys.page += 1;
                break;
            case 303:
                mySys.page += 1;
                break;
            // Pages 304 and 331 set the page to 140 before calling SaveSpot, the same page that
            // 139 reaches by adding one. Pages 1457 and 1459 repeat this step.
            case 304:
                mySys.page = 140;
                SaveSpot();
                break;
            // Page 305 sends gamemode 5 to 1468, whose case moves on to 1469.
            case 305:
                if (mySys.gamemode != 5)
                {
                    mySys.page += 1;
                }
                else
                {
                    mySys.page = 1468;
                }
                break;
            case 306:
                mySys.page += 1;
                break;
            case 307:
                mySys.page += 1;
                break;

            case 311:
                if (mySys.gamemode != 5)
                {
                    mySys.page += 1;
                }
                break;
            case 312:
                mySys.page += 1;
                break;
            case 315:
                mySys.page += 1;
                break;
            case 318:
                if (mySys.gamemode != 5)
                {
                    mySys.page += 1;
                }
                break;
            case 320:
                if (mySys.gamemode != 5)
                {
                    mySys.page += 1;
                }
                break;
            case 321:
                mySys.page += 1;
                break;
            // Under gamemode 5, page 323 goes to 1480. Page 1480 jumps back to 325, and page 325
            // under gamemode 5 then goes to 1481. So a mode 5 run from 323 visits 1480, 325 and
            // 1481, one call each, while other modes take 323, 324, 325, 326.
            case 323:
                if (mySys.gamemode != 5)
                {
                    mySys.page += 1;
                }
                else
                {
                    mySys.page = 1480;
                }
                break;
            case 324:
                mySys.page += 1;
                break;
            case 325:
                if (mySys.gamemode != 5)
                {
                    mySys.page += 1;
                }
                else
                {
                    mySys.page = 1481;
                }
                break;
            case 327:
                mySys.page += 1;
                break;
            // Page 329 is another copy of the shop setup and lands on page 23.
            case 329:
                mySys.controlmode = "Menu";
                mySys.currentmenu = 0;
                mySys.modeint = 17;
                myMenu[0].Reset();
                myMenu[0].UpDown("Buy Weapons", "Buy Armor", "Sell Weapons", "Sell Armor", "Exit");
                myMenu[mySys.currentmenu].SetXY(180, 250);
                myMenu[0].Big();
                myTextBox.Change("", "What would you like to buy?");
                FitBoxReal();
                mySys.page = 23;
                break;
            // This is the same save step as page 304.
            case 331:
                mySys.page = 140;
                SaveSpot();
                break;
            case 335:
                mySys.page += 1;
                break;
            case 336:
                mySys.page += 1;
                break;
            // From here to 350 the cutscene steps on 337, 340 and 343, with plain advancing pages
            // between them.
            case 337:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 338:
                mySys.page += 1;
                break;
            case 339:
                mySys.page += 1;
                break;
            case 340:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 341:
                mySys.page += 1;
                break;
            case 342:
                mySys.page += 1;
                break;
            case 343:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 344:
                mySys.page += 1;
                break;
            case 345:
                mySys.page += 1;
                break;
            case 346:
                mySys.page += 1;
                break;
            case 347:
                mySys.page += 1;
                break;
            case 348:
                mySys.page += 1;
                break;
            case 349:
                mySys.page += 1;
                break;
            case 350:
                mySys.page += 1;
                break;
            // Page 351 ends the cutscene and sets story to 10 without moving the page.
            case 351:
                EndCutscene();
                myQuest.story = 10;
                break;
            // Pages 352 and 355 step the cutscene again. 356 to 361 then advance plainly up to
            // 362.
            case 352:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 353:
                mySys.page += 1;
                break;
            case 354:
                mySys.page += 1;
                break;
            case 355:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 356:
                mySys.page += 1;
                break;
            case 357:
                mySys.page += 1;
                break;
            case 358:
                mySys.page += 1;
                break;
            case 359:
                mySys.page += 1;
                break;
            case 360:
                mySys.page += 1;
                break;
            case 361:
                mySys.page += 1;
                break;
            // Page 362 calls SetLocation and LoadNewMap before EndCutscene. SwitchMap runs last,
            // after story is set to 15. The page is not moved.
            case 362:
                SetLocation(14, 7, 29);
                LoadNewMap();
                EndCutscene();
                myQuest.story = 15;
                SwitchMap();
                break;
            // Pages 363 to 367 each step the cutscene. 368 to 382 then advance plainly into 383.
            case 363:
                myCutscene.NextCutscene();
                mySys.page += 1;

                break;
            case 364:
                myCutscene.NextCutscene();
                mySys.page += 1;

                break;
            case 365:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 366:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 367:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 368:
                mySys.page += 1;
                break;
            case 369:
                mySys.page += 1;
                break;
            case 370:
                mySys.page += 1;
                break;
            case 371:
                mySys.page += 1;
                break;
            case 372:
                mySys.page += 1;
                break;
            case 373:
                mySys.page += 1;
                break;
            case 374:
                mySys.page += 1;
                break;
            case 375:
                mySys.page += 1;
                break;
            case 376:
                mySys.page += 1;
                break;
            case 377:
                mySys.page += 1;
                break;
            case 378:
                mySys.page += 1;
                break;
            case 379:
                mySys.page += 1;
                break;
            case 380:
                mySys.page += 1;
                break;
            case 381:
                mySys.page += 1;
                break;
            case 382:
                mySys.page += 1;
                break;
            // Page 383 sets story to 20 and adds character 3. The party slot follows the same
            // gamemode 3 rule as pages 65 and 181. The cutscene ends before the map switch.
            case 383:
                myQuest.story = 20;
                if (mySys.gamemode != 3)
                {
                    myQuest.party[3] = 3;
                }
                myChar[3].IsInParty = true;
                myQuest.equipmentWep[35] += 1;
                myQuest.equipmentArm[30] += 1;
                EndCutscene();
                SwitchMap();
                break;
            case 384:
                mySys.page += 1;
                break;
            case 385:
                mySys.page += 1;
                break;
            case 386:
                mySys.page += 1;
                break;
            case 387:
                mySys.page += 1;
                break;
            case 388:
                mySys.page += 1;
                break;
            // Pages 389 and 390 step the cutscene, and 391 leads into the battle at 392.
            case 389:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 390:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 391:
                mySys.page += 1;
                break;
            // Page 392 ends the cutscene first and then starts special battle 7. Pages 474, 534,
            // 563, 605, 662, 670, 1335 and 1373 use the same order.
            case 392:
                EndCutscene();
                SpecialBattle(7);
                break;
            case 393:
                mySys.page += 1;
                break;
            case 394:
                mySys.page += 1;
                break;
            case 395:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 396:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 397:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 398:
                mySys.page += 1;
                break;
            case 399:
                mySys.page += 1;
                break;
            case 400:
                mySys.page += 1;
                break;
            case 401:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 402:
                mySys.page += 1;
                break;
            // Page 403 sets story to 25 and zeroes reputation entry 3.
            case 403:
                myQuest.story = 25;
                myQuest.reputation[3] = 0;
                // GainMP(99999) is called on every myChar index from 0 to 49, in the party or not,
                // so myChar must hold at least 50 entries.
                for (int i = 0; i < 50; i += 1)
                {
                    myChar[i].GainMP(99999);
                }
                // The call order here is SetLocation, LoadNewMap, EndCutscene, then SwitchMap, and
                // the page stays at 403.
                SetLocation(2, 40, 126);
                LoadNewMap();
                EndCutscene();
                SwitchMap();
                break;
            case 404:
                mySys.page += 1;
                break;
            case 405:
                mySys.page += 1;
                break;
            case 406:
                mySys.page += 1;
                break;
            case 407:
                mySys.page += 1;
                break;
            case 408:
                mySys.page += 1;
                break;
            // Page 409 only sets story to 30.
            case 409:
                myQuest.story = 30;
                break;
            case 410:
                mySys.page += 1;
                break;
            case 411:
                mySys.page += 1;
                break;
            case 412:
                mySys.page += 1;
                break;
            case 413:
                mySys.page += 1;
                break;
            // Page 414 starts special battle 8 and stays.
            case 414:
                SpecialBattle(8);
                break;
            // Pages 416 to 419 advance step by step into 420, whose empty case stops the flow.
            case 416:
                mySys.page += 1;
                break;
            case 417:
                mySys.page += 1;
                break;
            case 418:
                mySys.page += 1;
                break;
            case 419:
                mySys.page += 1;
                break;
            // Page 420 is an empty case, so the flow stops on it with finishmessage true.
            case 420:
                break;
            case 421:
                mySys.page += 1;
                break;
            case 422:
                mySys.page += 1;
                break;
            case 423:
                if (mySys.gamemode != 5)
                {
                    mySys.page += 1;
                }
                break;
            // Page 426 loads cutscene 11 and makes it current before advancing. LoadNewCutscene
            // comes before SetCutscene here and at 586, 617, 625, 1253 and 1455.
            case 426:
                LoadNewCutscene(11);
                myCutscene.SetCutscene(11);
                mySys.page += 1;
                break;
            case 427:
                mySys.page += 1;
                break;
            case 428:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 429:
                mySys.page += 1;
                break;
            case 430:
                mySys.page += 1;
                break;
            case 431:
                mySys.page += 1;
                break;
            case 432:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 433:
                mySys.page += 1;
                break;
            case 434:
                mySys.page += 1;
                break;
            case 435:
                mySys.page += 1;
                break;
            case 436:
                mySys.page += 1;
                break;
            case 437:
                mySys.page += 1;
                break;
            case 438:
                mySys.page += 1;
                break;
            case 439:
                mySys.page += 1;
                break;
            case 440:
                mySys.page += 1;
                break;
            case 441:
                mySys.page += 1;
                break;
            case 442:
                mySys.page += 1;
                break;
            case 443:
                mySys.page += 1;
                break;
            case 444:
                mySys.page += 1;
                break;
            case 445:
                mySys.page += 1;
                break;
            case 446:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 447:
                mySys.page += 1;
                break;
            case 448:
                mySys.page += 1;
                break;
            case 449:
                mySys.page += 1;
                break;
            case 450:
                mySys.page += 1;
                break;
            case 451:
                mySys.page += 1;
                break;
            case 452:
                mySys.page += 1;
                break;
            case 453:
                mySys.page += 1;
                break;
            case 454:
                mySys.page += 1;
                break;
            // Page 455 adds character 4 (IsInParty, plus one each of weapon 40 and armor 39), sets
            // story to 40 and changes location. No party slot is written here.
            case 455:
                myChar[4].IsInParty = true;
                myQuest.equipmentWep[40] += 1;
                myQuest.equipmentArm[39] += 1;
                myQuest.story = 40;
                SetLocation(29, 52, 49);
                LoadNewMap();
                EndCutscene();
                SwitchMap();
                // Outside gamemode 3 the page jumps to 459, which advances to 460. Under gamemode
                // 3 it stays at 455, so finishmessage is set.
                if (mySys.gamemode != 3)
                {
                    mySys.page = 459;
                }
                break;
            case 456:
                mySys.page += 1;
                break;
            // Page 457 uses the same SetLocation arguments as 455 but calls AnimateSwitchMap
            // instead, and does not move the page. Page 1449 repeats it.
            case 457:
                SetLocation(29, 52, 49);
                AnimateSwitchMap();
                break;
            case 459:
                mySys.page += 1;
                break;
            // Page 461 changes location with AnimateSwitchMap and stays. Page 1450 repeats these
            // arguments and also advances.
            case 461:
                SetLocation(28, 25, 22);
                AnimateSwitchMap();
                break;
            // Page 462 is the target of the page 2 jump. It advances to 463, which has no case, so
            // the next call stops there.
            case 462:
                mySys.page += 1;
                break;
            // Page 464 steps the cutscene. Pages up to 471 only advance, and 472 steps the
            // cutscene once more before the battle at 474.
            case 464:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 465:
                mySys.page += 1;
                break;
            case 466:
                mySys.page += 1;
                break;
            case 467:
                mySys.page += 1;
                break;
            case 468:
                mySys.page += 1;
                break;
            case 469:
                mySys.page += 1;
                break;
            case 470:
                mySys.page += 1;
                break;
            case 471:
                mySys.page += 1;
                break;
            case 472:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 473:
                mySys.page += 1;
                break;
            // Page 474 ends the cutscene and starts special battle 9.
            case 474:
                EndCutscene();
                SpecialBattle(9);
                break;
            case 475:
                // Pages 475 to 486 advance, with a cutscene step at 479 and another at 486.
                mySys.page += 1;
                break;
            case 476:
                mySys.page += 1;
                break;
            case 477:
                mySys.page += 1;
                break;
            case 478:
                mySys.page += 1;
                break;
            case 479:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 480:
                mySys.page += 1;
                break;
            case 481:
                mySys.page += 1;
                break;
            case 482:
                mySys.page += 1;
                break;
            case 483:
                mySys.page += 1;
                break;
            case 484:
                mySys.page += 1;
                break;
            case 485:
                mySys.page += 1;
                break;
            case 486:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            // Page 487 calls SwitchMap before EndCutscene and still advances, to 488. Page 1278
            // uses the same call order and arguments.
            case 487:
                SetLocation(94, 86, 71);
                LoadNewMap();
                SwitchMap();
                EndCutscene();
                mySys.page += 1;
                break;
            case 488:
                mySys.page += 1;
                break;
            case 489:
                mySys.page += 1;
                break;
            case 490:
                mySys.page += 1;
                break;
            case 491:
                mySys.page += 1;
                break;
            case 492:
                mySys.page += 1;
                break;
            case 493:
                mySys.page += 1;
                break;
            case 494:
                mySys.page += 1;
                break;
            case 495:
                mySys.page += 1;
                break;
            case 496:
                mySys.page += 1;
                break;
            case 497:
                mySys.page += 1;
                break;
            // Page 498 is an empty case and halts the flow.
            case 498:
                break;
            case 499:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 500:
                mySys.page += 1;
                break;
            case 501:
                mySys.page += 1;
                break;
            case 502:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 503:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 504:
                mySys.page += 1;
                break;
            case 505:
                mySys.page += 1;
                break;
            // Page 506 sets story to 55 and changes location. Page 1314 uses the same SetLocation
            // arguments with AnimateSwitchMap instead.
            case 506:
                myQuest.story = 55;
                SetLocation(43, 4, 39);
                LoadNewMap();
                EndCutscene();
                SwitchMap();
                break;
            case 507:
                mySys.page += 1;
                break;
            case 508:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 509:
                mySys.page += 1;
                break;
            case 510:
                mySys.page += 1;
                break;
            case 511:
                mySys.page += 1;
                break;
            case 512:
                mySys.page += 1;
                break;
            case 513:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 514:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 515:
                mySys.page += 1;
                break;
            case 516:
                mySys.page += 1;
                break;
            case 517:
                mySys.page += 1;
                break;
            case 518:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 519:
                mySys.page += 1;
                break;
            case 520:
                mySys.page += 1;
                break;
            case 521:
                mySys.page += 1;
                break;
            // Page 522 sets story to 60 and adds character 5 with one weapon 45 and one armor 40,
            // without writing a party slot, then changes location.
            case 522:
                myQuest.story = 60;
                myChar[5].IsInParty = true;
                myQuest.equipmentWep[45] += 1;
                myQuest.equipmentArm[40] += 1;
                SetLocation(33, 33, 100);
                LoadNewMap();
                EndCutscene();
                SwitchMap();
                break;
            // Page 523 advances to 524, which has no case here. Page 525 starts a separate run
            // with cutscene steps at 526, 528, 530, 532 and 533.
            case 523:
                mySys.page += 1;
                break;
            case 525:
                mySys.page += 1;
                break;
            case 526:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 527:
                mySys.page += 1;
                break;
            case 528:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 529:
                mySys.page += 1;
                break;
            case 530:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 531:
                mySys.page += 1;
                break;
            case 532:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 533:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            // Page 534 ends the cutscene and then starts special battle 11.
            case 534:
                EndCutscene();
                SpecialBattle(11);
                break;
            case 535:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 536:
                mySys.page += 1;
                break;
            case 537:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 538:
                mySys.page += 1;
                break;
            case 539:
                mySys.page += 1;
                break;
            case 540:
                mySys.page += 1;
                break;
            case 541:
                mySys.page += 1;
                break;
            case 542:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 543:
                mySys.page += 1;
                break;
            case 544:
                mySys.page += 1;
                break;
            case 545:
                mySys.page += 1;
                break;
            case 546:
                mySys.page += 1;
                break;
            case 547:
                mySys.page += 1;
                break;
            case 548:
                mySys.page += 1;
                break;
            case 549:
                mySys.page += 1;
                break;
            case 550:
                mySys.page += 1;
                break;
            // Page 551 adds five health potions and changes location without moving the page.
            case 551:
                myQuest.healthpotion += 5;
                SetLocation(94, 140, 97);
                LoadNewMap();
                EndCutscene();
                SwitchMap();
                break;
            case 552:
                mySys.page += 1;
                break;
            case 553:
                mySys.page += 1;
                break;
            case 554:
                mySys.page += 1;
                break;
            // Page 555 sets story to 70 and changes location with AnimateSwitchMap, with no
            // LoadNewMap call before it.
            case 555:
                myQuest.story = 70;
                SetLocation(47, 42, 95);
                AnimateSwitchMap();
                break;
            case 556:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 557:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 558:
                mySys.page += 1;
                break;
            case 559:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 560:
                mySys.page += 1;
                break;
            case 561:
                mySys.page += 1;
                break;
            case 562:
                mySys.page += 1;
                break;
            // Page 563 ends the cutscene before special battle 12. Pages 564 to 574 then advance
            // into 575.
            case 563:
                EndCutscene();
                SpecialBattle(12);
                break;
            case 564:
                mySys.page += 1;
                break;
            case 565:
                mySys.page += 1;
                break;
            case 566:
                mySys.page += 1;
                break;
            case 567:
                mySys.page += 1;
                break;
            case 568:
                mySys.page += 1;
                break;
            case 569:
                mySys.page += 1;
                break;
            case 570:
                mySys.page += 1;
                break;
            case 571:
                mySys.page += 1;
                break;
            case 572:
                mySys.page += 1;
                break;
            case 573:
                mySys.page += 1;
                break;
            case 574:
                mySys.page += 1;
                break;
            // Page 575 sets story to 75 and adds character 6 with weapon 49 only. It calls
            // LoadNewMap before AnimateSwitchMap and then advances to 576.
            case 575:
                myQuest.story = 75;
                myChar[6].IsInParty = true;
                myQuest.equipmentWep[49] += 1;
                SetLocation(94, 103, 63);
                LoadNewMap();
                AnimateSwitchMap();
                mySys.page += 1;
                break;
            // Page 576 fills two label slots: custombuttons[0] names the fly control (defaults X
            // or LeftControl) and custombuttons[1] names confirm (defaults A or Enter). The same
            // four-way choice as page 24 picks gamepad or keyboard, custom or default.
            case 576:
                if (mySys.lastcontrolmethod == 0)
                {
                    if (MySettings.usecustomcontrollercontrols)
                    {
                        myTextBox.custombuttons[0] = "the " + Convert.ToString(MySettings.CustomXFly) + " button";
                        myTextBox.custombuttons[1] = "the " + Convert.ToString(MySettings.CustomXConfirm) + " button";
                    }
                    else
                    {
                        myTextBox.custombuttons[0] = "the " + Convert.ToString(Buttons.X) + " button";
                        myTextBox.custombuttons[1] = "the " + Convert.ToString(Buttons.A) + " button";
                    }
                }
                else
                {
                    if (MySettings.usecustomkeyboardcontrols)
                    {
                        myTextBox.custombuttons[0] = "the " + Convert.ToString(MySettings.CustomFly) + " key";
                        myTextBox.custombuttons[1] = "the " + Convert.ToString(MySettings.CustomConfirm) + " key";
                    }
                    else
                    {
                        // The default keyboard pair reads 'the LeftControl key' and 'the Enter
                        // key'.
                        myTextBox.custombuttons[0] = "the " + Convert.ToString(Keys.LeftControl) + " key";
                        myTextBox.custombuttons[1] = "the " + Convert.ToString(Keys.Enter) + " key";
                    }
                }
                mySys.page += 1;
                break;
            case 577:
                mySys.page += 1;
                break;
            case 578:
                mySys.page += 1;
                break;
            case 579:
                mySys.page += 1;
                break;
            case 580:
                mySys.page += 1;
                break;
            // Page 581 is an empty case and halts the flow.
            case 581:

                break;
            case 582:
                mySys.page += 1;
                break;
            case 583:
                mySys.page += 1;
                break;
            // Page 584 changes location with AnimateSwitchMap and stays.
            case 584:
                SetLocation(52, 33, 55);
                AnimateSwitchMap();
                break;
            case 585:
                mySys.page += 1;
                break;
            case 586:
                // Page 586 loads and selects cutscene 20. Pages 587 to 591 then step it on most
                // pages.
                LoadNewCutscene(20);
                myCutscene.SetCutscene(20);
                mySys.page += 1;
                break;
            case 587:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 588:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 589:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 590:
                mySys.page += 1;
                break;
            case 591:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 592:
                mySys.page += 1;
                break;
            case 593:
                mySys.page += 1;
                break;
            case 594:
                mySys.page += 1;
                break;
            case 595:
                mySys.page += 1;
                break;
            case 596:
                mySys.page += 1;
                break;
            case 597:
                mySys.page += 1;
                break;
            // Page 598 sets story to 80 and repeats the page 403 loop of GainMP(99999) over
            // indices 0 to 49, which again needs at least 50 entries in myChar, then changes
            // location.
            case 598:
                myQuest.story = 80;
                for (int i = 0; i < 50; i += 1)
                {
                    myChar[i].GainMP(99999);
                }
                SetLocation(90, 43, 6);
                LoadNewMap();
                EndCutscene();
                SwitchMap();
                break;
            case 599:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 600:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 601:
                mySys.page += 1;
                break;
            case 602:
                mySys.page += 1;
                break;
            case 603:
                mySys.page += 1;
                break;
            case 604:
                mySys.page += 1;
                break;
            // Page 605 ends the cutscene before special battle 13.
            case 605:
                EndCutscene();
                SpecialBattle(13);
                break;
            case 606:
                mySys.page += 1;
                break;
            case 607:
                mySys.page += 1;
                break;
            case 608:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 609:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 610:
                mySys.page += 1;
                break;
            // Page 611 steps the cutscene and gives character 0 plus 50 to Str, Mag, Agi, Vit and
            // Will, and plus 50 to MaxHP and MaxMP.
            case 611:
                myCutscene.NextCutscene();
                mySys.page += 1;
                myChar[0].Str += 50;
                myChar[0].Mag += 50;
                myChar[0].Agi += 50;
                myChar[0].Vit += 50;
                myChar[0].Will += 50;
                myChar[0].MaxHP += 50;
                myChar[0].MaxMP += 50;
                // HP and MP rise by the same 50 after their maxima do, so a character at 120 of
                // 120 HP ends at 170 of 170.
                myChar[0].HP += 50;
                myChar[0].MP += 50;
                break;
            case 612:
                mySys.page += 1;
                break;
            case 613:
                mySys.page += 1;
                break;
            case 614:
                mySys.page += 1;
                break;
            case 615:
                mySys.page += 1;
                break;
            case 616:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            // Page 617 ends the current cutscene and then loads and selects cutscene 23 before
            // advancing.
            case 617:
                EndCutscene();
                LoadNewCutscene(23);
                myCutscene.SetCutscene(23);
                mySys.page += 1;
                break;
            case 618:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 619:
                mySys.page += 1;
                break;
            case 620:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 621:
                mySys.page += 1;
                break;
            case 622:
                mySys.page += 1;
                break;
            case 623:
                mySys.page += 1;
                break;
            case 624:
                mySys.page += 1;
                break;
            // Page 625 hands over to cutscene 24 in the same way.
            case 625:
                EndCutscene();
                LoadNewCutscene(24);
                myCutscene.SetCutscene(24);
                mySys.page += 1;
                break;
            case 626:
                mySys.page += 1;
                break;
            case 627:
                mySys.page += 1;
                break;
            case 628:
                mySys.page += 1;
                break;
            case 629:
                mySys.page += 1;
                break;
            case 630:
                mySys.page += 1;
                break;
            case 631:
                mySys.page += 1;
                break;
            case 632:
                mySys.page += 1;
                break;
            case 633:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 634:
                mySys.page += 1;
                break;
            case 635:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 636:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 637:
                mySys.page += 1;
                break;
            case 638:
                mySys.page += 1;
                break;
            case 639:
                mySys.page += 1;
                break;
            case 640:
                mySys.page += 1;
                break;
            case 641:
                mySys.page += 1;
                break;
            case 642:
                mySys.page += 1;
                break;
            case 643:
                mySys.page += 1;
                break;
            case 644:
                mySys.page += 1;
                break;
            case 645:
                mySys.page += 1;
                break;
            case 646:
                mySys.page += 1;
                break;
            case 647:
                mySys.page += 1;
                break;
            // Page 648 ends the cutscene and changes location, leaving the page unchanged.
            case 648:
                EndCutscene();
                SetLocation(94, 36, 54);
                LoadNewMap();
                SwitchMap();
                break;
            // Page 649 sets story to 90 between SetLocation and AnimateSwitchMap, and stays.
            case 649:
                SetLocation(60, 29, 117);
                myQuest.story = 90;
                AnimateSwitchMap();
                break;
            case 650:
                mySys.page += 1;
                break;
            case 651:
                mySys.page += 1;
                break;
            case 652:
                mySys.page += 1;
                break;
            case 653:
                mySys.page += 1;
                break;
            case 654:
                mySys.page += 1;
                break;
            // Page 655 starts special battle 14.
            case 655:
                SpecialBattle(14);
                break;
            case 656:
                mySys.page += 1;
                break;
            case 657:
                mySys.page += 1;
                break;
            case 659:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 660:
                mySys.page += 1;
                break;
            case 661:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            // Page 662 ends the cutscene before special battle 15.
            case 662:
                EndCutscene();
                SpecialBattle(15);
                break;
            case 663:
                mySys.page += 1;
                break;
            // Pages 664 and 667 make identical location calls. 664 also advances to 665, while 667
            // stops.
            case 664:
                SetLocation(69, 35, 122);
                AnimateSwitchMap();
                mySys.page += 1;
                break;
            case 665:
                mySys.page += 1;
                break;
            // Page 666 sets story to 100 and stays.
            case 666:
                myQuest.story = 100;
                break;
            case 667:
                SetLocation(69, 35, 122);
                AnimateSwitchMap();
                break;
            case 668:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 669:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            // Page 670 ends the cutscene before special battle 16. 671 to 685 follow with several
            // cutscene steps.
            case 670:
                EndCutscene();
                SpecialBattle(16);
                break;
            case 671:
                mySys.page += 1;
                break;
            case 672:
                mySys.page += 1;
                break;
            case 673:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 674:
                mySys.page += 1;
                break;
            case 675:
                mySys.page += 1;
                break;
            case 676:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 677:
                mySys.page += 1;
                break;
            case 678:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 679:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 680:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 681:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 682:
                mySys.page += 1;
                break;
            case 683:
                mySys.page += 1;
                break;
            case 684:
                mySys.page += 1;
                break;
            case 685:
                mySys.page += 1;
                break;
            // Page 686 ends the cutscene, sets story to 105, changes location without LoadNewMap,
            // and advances to 687.
            case 686:
                EndCutscene();
                myQuest.story = 105;
                SetLocation(69, 37, 88);
                SwitchMap();
                mySys.page += 1;
                // The menu rebuilt here is the one at index mySys.currentmenu, whatever that value
                // is, unlike the shop cases which set currentmenu to 0 first. It becomes a
                // two-entry Save and Cancel menu at 180, 360.
                myMenu[mySys.currentmenu].Reset();
                myMenu[mySys.currentmenu].UpDown("Save", "Cancel");
                myMenu[mySys.currentmenu].SetXY(180, 360);
                // controlmode is switched to 'Menu' with modeint 1. Page 1443 repeats this block
                // without the location change.
                mySys.controlmode = "Menu";
                mySys.modeint = 1;
                break;
            // Page 688 sets mySys.mode to 'Title' with modeint 0. The page is unchanged, so
            // finishmessage becomes true.
            case 688:
                mySys.mode = "Title";
                mySys.modeint = 0;
                break;
            case 691:
                mySys.page += 1;
                break;
            case 692:
                mySys.page += 1;

                break;
            case 693:
                mySys.page += 1;

                break;
            case 694:
                mySys.page += 1;

                break;
            case 696:
                mySys.page += 1;
                break;
            case 697:
                mySys.page += 1;
                break;
            case 700:
                mySys.page += 1;
                break;
            case 701:
                mySys.page += 1;
                break;
            case 702:
                mySys.page += 1;
                break;
            case 704:
                mySys.page += 1;
                break;
            case 707:
                mySys.page += 1;
                break;
            case 708:
                mySys.page += 1;
                break;
            // Pages 726 to 729 advance into 730, which then jumps.
            case 726:
                mySys.page += 1;
                break;
            case 727:
                mySys.page += 1;
                break;
            case 728:
                mySys.page += 1;
                break;
            case 729:
                mySys.page += 1;
                break;
            // Page 730 jumps to 743, which has no case here.
            case 730:
                mySys.page = 743;
                break;
            case 731:
                mySys.page += 1;
                break;
            // Page 732 skips 733 and goes to 734. Page 733 still advances to 734 if it is reached
            // directly.
            case 732:
                mySys.page = 734;
                break;
            case 733:
                mySys.page += 1;
                break;
            case 734:
                mySys.page += 1;
                break;
            case 735:

                mySys.page += 1;
                break;
            case 736:
                mySys.page += 1;
                break;
            case 737:
                mySys.page += 1;
                break;
            case 738:
                mySys.page += 1;
                break;
            case 739:
                mySys.page += 1;
                break;
            case 740:
                mySys.page += 1;
                break;
            case 741:
                mySys.page += 1;
                break;
            // These cases follow 741 in the list but match by value like any other.
            case 710:
                mySys.page += 1;
                break;
            case 717:
                mySys.page += 1;
                break;
            case 718:
                mySys.page += 1;
                break;
            case 719:
                mySys.page += 1;
                break;
            case 720:
                mySys.page += 1;
                break;
            case 721:
                mySys.page += 1;
                break;
            case 722:
                mySys.page += 1;
                break;
            case 723:
                mySys.page += 1;
                break;
            case 724:
                mySys.page += 1;
                break;
            case 712:
                mySys.page += 1;
                break;
            case 714:

                mySys.page += 1;
                break;
            case 715:

                mySys.page += 1;
                break;
            // Page 744 is the target of page 152. It runs through 747 and ends on 748, which has
            // no case.
            case 744:
                mySys.page += 1;

                break;
            case 745:

                mySys.page += 1;
                break;
            case 746:
                mySys.page += 1;

                break;
            case 747:
                mySys.page += 1;
                break;
            case 750:
                mySys.page += 1;

                break;
            case 751:
                mySys.page += 1;

                break;
            // Pages 771, 782, 792, 804, 806 and 808 each advance by one onto a page with no case,
            // so the flow stops one page later.
            case 771:
                mySys.page += 1;
                break;
            case 782:
                mySys.page += 1;
                break;
            case 792:
                mySys.page += 1;
                break;
            case 804:
                mySys.page += 1;
                break;
            case 806:
                mySys.page += 1;
                break;
            case 808:
                mySys.page += 1;
                break;
            // Pages 810, 814 and 822 stop under gamemode 5 and advance in other modes.
            case 810:
                if (mySys.gamemode != 5)
                {
                    mySys.page += 1;
                }
                break;
            case 812:
                mySys.page += 1;
                break;
            case 814:
                if (mySys.gamemode != 5)
                {
                    mySys.page += 1;
                }
                break;
            case 816:
                mySys.page += 1;
                break;
            case 818:
                mySys.page += 1;
                break;
            case 820:
                mySys.page += 1;
                break;
            case 822:
                if (mySys.gamemode != 5)
                {
                    mySys.page += 1;
                }
                break;
            case 823:
                mySys.page += 1;
                break;
            case 824:
                mySys.page += 1;
                break;
            case 825:
                mySys.page += 1;
                break;
            case 826:
                mySys.page += 1;
                break;
            case 827:
                mySys.page += 1;
                break;
            case 829:
                mySys.page += 1;
                break;
            case 830:
                mySys.page += 1;
                break;
            case 831:
                mySys.page += 1;
                break;
            case 832:
                mySys.page += 1;
                break;
            case 834:
                mySys.page += 1;
                break;
            case 836:
                mySys.page += 1;
                break;
            case 838:
                mySys.page += 1;
                break;
            case 840:
                mySys.page += 1;
                break;
            case 844:
                mySys.page += 1;
                break;
            case 845:
                mySys.page += 1;
                break;
            case 847:
                if (mySys.gamemode != 5)
                {
                    mySys.page += 1;
                }
                break;
            case 848:
                mySys.page += 1;
                break;
            case 849:
                mySys.page += 1;
                break;
            // Page 870 branches only outside gamemode 5. With character 4 in the party it goes to
            // 874, otherwise to 871. Under gamemode 5 the page is left alone.
            case 870:
                if (mySys.gamemode != 5)
                {
                    if (myChar[4].IsInParty == true)
                    {
                        mySys.page = 874;
                    }
                    else
                    {
                        mySys.page = 871;
                    }
                }
                break;
            case 871:
                mySys.page += 1;
                break;
            case 872:

                mySys.page += 1;
                break;
            case 874:

                mySys.page += 1;
                break;
            case 878:
                mySys.page += 1;

                break;
            // Pages 879 and 903 use the same gamemode 5 stop as page 104.
            case 879:
                if (mySys.gamemode != 5)
                {
                    mySys.page += 1;
                }
                break;
            case 882:
                mySys.page += 1;
                break;
            case 883:
                mySys.page += 1;
                break;
            case 884:
                mySys.page += 1;
                break;
            case 885:
                mySys.page += 1;
                break;
            // Page 886 goes to 887 in other modes and to 888 under gamemode 5. Page 887 has no
            // case, so that path stops after one more dialogue, while 888 advances to 889.
            case 886:
                if (mySys.gamemode != 5)
                {
                    mySys.page += 1;
                }
                else
                {
                    mySys.page = 888;
                }
                break;
            case 888:
                mySys.page += 1;
                break;
            case 896:
                mySys.page += 1;
                break;
            case 903:
                if (mySys.gamemode != 5)
                {
                    mySys.page += 1;
                }
                break;
            case 904:
                mySys.page += 1;
                break;
            case 955:
                mySys.page += 1;
                break;
            // Page 965 sends gamemode 5 to 1063, and the cases from 1063 to 1068 advance that run
            // to 1069.
            case 965:
                if (mySys.gamemode != 5)
                {
                    mySys.page += 1;
                }
                else
                {
                    mySys.page = 1063;
                }
                break;
            case 966:
                mySys.page += 1;
                break;
            case 967:
                mySys.page += 1;
                break;
            // These cases sit before 990 in the list. Their position does not change which case
            // matches.
            case 1063:
                mySys.page += 1;
                break;
            case 1064:
                mySys.page += 1;
                break;
            case 1065:
                mySys.page += 1;
                break;
            case 1066:
                mySys.page += 1;
                break;
            case 1067:
                mySys.page += 1;
                break;
            case 1068:
                mySys.page += 1;
                break;
            case 990:
                mySys.page += 1;
                break;
            case 1000:
                mySys.page += 1;
                break;
            // Page 1002 stops under gamemode 5 and otherwise advances to 1003.
            case 1002:
                if (mySys.gamemode != 5)
                {
                    mySys.page += 1;
                }
                break;
            case 1003:
                mySys.page += 1;
                break;
            case 1005:
                mySys.page += 1;
                break;
            case 1006:
                mySys.page += 1;
                break;
            case 1010:
                mySys.page += 1;
                break;
            case 1012:
                mySys.page += 1;
                break;
            case 1013:
                mySys.page += 1;
                break;
            case 1014:
                mySys.page += 1;
                break;
            case 1015:
                mySys.page += 1;
                break;
            case 1016:
                mySys.page += 1;
                break;
            case 1018:
                mySys.page += 1;
                break;
            case 1024:
                mySys.page += 1;
                break;
            case 1025:
                mySys.page += 1;
                break;
            case 1028:

                mySys.page += 1;
                break;
            case 1029:
 
                mySys.page += 1;
                break;
            case 1039:
                mySys.page += 1;
                break;
            case 1043:
                mySys.page += 1;
                break;
            case 1044:
                mySys.page += 1;
                break;
            case 1045:
                mySys.page += 1;
                break;
            case 1046:
                mySys.page += 1;
                break;
            case 1054:
                mySys.page += 1;
                break;
            case 1055:
                mySys.page += 1;
                break;
            case 1058:
                mySys.page += 1;
                break;
            // Pages 1070 to 1089 advance, with cutscene steps at 1071, 1072, 1074 and 1076.
            case 1070:
                mySys.page += 1;

                break;
            case 1071:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 1072:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 1073:
                mySys.page += 1;
                break;
            case 1074:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 1075:
                mySys.page += 1;
                break;
            case 1076:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 1077:
                mySys.page += 1;
                break;
            case 1078:
                mySys.page += 1;
                break;
            case 1079:
                mySys.page += 1;
                break;
            case 1080:
                mySys.page += 1;
                break;
            case 1081:
                mySys.page += 1;
                break;
            case 1082:
                mySys.page += 1;
                break;
            case 1083:
                mySys.page += 1;
                break;
            case 1084:
                mySys.page += 1;
                break;
            case 1085:
                mySys.page += 1;
                break;
            case 1086:
                mySys.page += 1;
                break;
            case 1087:
                mySys.page += 1;
                break;
            case 1088:
                mySys.page += 1;
                break;
            case 1089:
                mySys.page += 1;
                break;
            // Page 1090 ends the cutscene and sets story to 1, the value page 21 sets. Page 1091
            // then starts special battle 1, as page 42 does.
            case 1090:
                EndCutscene();
                myQuest.story = 1;
                break;
            case 1091:
                SpecialBattle(1);
                break;
            case 1092:
                mySys.page += 1;
                break;
            case 1093:
                mySys.page += 1;
                break;
            case 1094:
                mySys.page += 1;
                break;
            case 1095:
                mySys.page += 1;
                break;
            case 1096:
                mySys.page += 1;
                break;
            case 1097:
                mySys.page += 1;
                break;
            case 1098:
                mySys.page += 1;
                break;
            case 1099:
                mySys.page += 1;
                break;
            case 1100:
                mySys.page += 1;
                break;
            case 1101:
                mySys.page += 1;
                break;
            case 1102:
                mySys.page += 1;
                break;
            case 1103:
                mySys.page += 1;
                break;
            case 1104:
                mySys.page += 1;
                break;
            // Page 1105 advances and adds one each of weapon 53 and armor 40.
            case 1105:
                mySys.page += 1;
                myQuest.equipmentWep[53] += 1;
                myQuest.equipmentArm[40] += 1;
                break;
            case 1108:
                mySys.page += 1;
                break;
            case 1109:
                mySys.page += 1;
                break;
            case 1110:
                mySys.page += 1;
                break;
            case 1111:
                mySys.page += 1;
                break;
            case 1112:
                mySys.page += 1;
                break;
            case 1113:
                mySys.page += 1;
                break;
            case 1114:
                mySys.page += 1;
                break;
            case 1115:
                mySys.page += 1;
                break;
            case 1116:
                mySys.page += 1;
                break;
            case 1117:
                mySys.page += 1;
                break;
            case 1118:
                mySys.page += 1;
                break;
            case 1119:
                mySys.page += 1;
                break;
            case 1120:
                mySys.page += 1;
                break;
            case 1121:
                mySys.page += 1;
                break;
            // Page 1122 starts special battle 17. Pages 1139 and 1162 start battles 18 and 19 the
            // same way.
            case 1122:
                SpecialBattle(17);
                break;
            case 1123:
                mySys.page += 1;
                break;
            case 1124:
                mySys.page += 1;
                break;
            case 1125:
                mySys.page += 1;
                break;
            case 1126:
                mySys.page += 1;
                break;
            case 1127:
                mySys.page += 1;
                break;
            case 1128:
                mySys.page += 1;
                break;
            case 1129:
                mySys.page += 1;
                break;
            case 1130:
                mySys.page += 1;
                break;
            case 1131:
                mySys.page += 1;
                break;
            case 1132:
                mySys.page += 1;
                break;
            case 1133:
                mySys.page += 1;
                break;
            case 1135:
                mySys.page += 1;
                break;
            case 1136:
                mySys.page += 1;
                break;
            case 1137:
                mySys.page += 1;
                break;
            case 1138:
                mySys.page += 1;
                break;
            case 1139:
                SpecialBattle(18);
                break;
            case 1140:
                mySys.page += 1;
                break;
            case 1141:
                mySys.page += 1;
                break;
            case 1142:
                mySys.page += 1;
                break;
            case 1143:
                mySys.page += 1;
                break;
            case 1144:
                mySys.page += 1;
                break;
            case 1145:
                mySys.page += 1;
                break;
            case 1146:
                mySys.page += 1;
                break;
            case 1147:
                mySys.page += 1;
                break;
            case 1149:
                mySys.page += 1;
                break;
            case 1150:
                mySys.page += 1;
                break;
            // Page 1151 sets story to 8, the value page 174 sets, and stays.
            case 1151:
                myQuest.story = 8;
                break;
            case 1152:
                mySys.page += 1;
                break;
            case 1153:
                mySys.page += 1;
                break;
            case 1154:
                mySys.page += 1;
                break;
            case 1155:
                mySys.page += 1;
                break;
            case 1156:
                mySys.page += 1;
                break;
            case 1157:
                mySys.page += 1;
                break;
            case 1158:
                mySys.page += 1;
                break;
            case 1159:
                mySys.page += 1;
                break;
            case 1160:
                mySys.page += 1;
                break;
            case 1161:
                mySys.page += 1;
                break;
            case 1162:
                SpecialBattle(19);
                break;
            case 1163:
                mySys.page += 1;
                break;
            case 1164:
                mySys.page += 1;
                break;
            case 1165:
                mySys.page += 1;
                break;
            case 1166:
                mySys.page += 1;
                break;
            case 1167:
                mySys.page += 1;
                break;
            case 1168:
                mySys.page += 1;
                break;
            case 1169:
                mySys.page += 1;
                break;
            case 1170:
                mySys.page += 1;
                break;
            case 1171:
                mySys.page += 1;
                break;
            case 1172:
                mySys.page += 1;
                break;
            case 1173:
                mySys.page += 1;
                break;
            case 1174:
                mySys.page += 1;
                break;
            case 1175:
                mySys.page += 1;
                break;
            case 1176:
                mySys.page += 1;
                break;
            case 1177:
                mySys.page += 1;
                break;
            case 1178:
                mySys.page += 1;
                break;
            case 1179:
                mySys.page += 1;
                break;
            case 1180:
                mySys.page += 1;
                break;
            case 1181:
                mySys.page += 1;
                break;
            case 1182:
                mySys.page += 1;
                break;
            case 1183:
                mySys.page += 1;
                break;
            case 1184:
                mySys.page += 1;
                break;
            case 1185:
                mySys.page += 1;
                break;
            // Page 1186 detours through 1445, which returns to 1187, so 1445's dialogue is shown
            // between 1186 and 1187.
            case 1186:
                mySys.page = 1445;
                break;
            case 1445:
                mySys.page = 1187;
                break;
            case 1187:
                mySys.page += 1;
                break;
            case 1188:
                mySys.page += 1;
                break;
            case 1189:
                mySys.page += 1;
                break;
            case 1190:
                mySys.page += 1;
                break;
            case 1191:
                mySys.page += 1;
                break;
            case 1193:
                mySys.page += 1;
                break;
            case 1194:
                mySys.page += 1;
                break;
            case 1195:
                mySys.page += 1;
                break;
            case 1196:
                mySys.page += 1;
                break;
            // Page 1197 sets story to 15, the value page 362 sets.
            case 1197:
                myQuest.story = 15;
                break;
            case 1198:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 1199:
                mySys.page += 1;
                break;
            case 1200:
                myCutscene.NextCutscene();
                mySys.page += 1;

                break;
            case 1201:
                mySys.page += 1;
                break;
            case 1202:
                mySys.page += 1;

                break;
            case 1203:
                mySys.page += 1;

                break;
            case 1204:
                mySys.page += 1;

                break;
            case 1205:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 1206:
                mySys.page += 1;
                break;
            case 1207:
                mySys.page += 1;
                break;
            case 1208:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 1209:
                mySys.page += 1;
                break;
            case 1210:
                mySys.page += 1;
                break;
            case 1211:
                mySys.page += 1;
                break;
            case 1212:
                mySys.page += 1;
                break;
            // Page 1213 sets story to 20 and adds character 11 directly into party slot 3 with no
            // gamemode test. Page 383, by contrast, writes character 3 to that slot only outside
            // gamemode 3.
            case 1213:
                myQuest.story = 20;
                myChar[11].IsInParty = true;
                myQuest.party[3] = 11;
                myQuest.equipmentArm[47] += 1;
                myQuest.equipmentWep[49] += 1;
                // EquipmentEffect(true) is called on character 11 after the armor 47 and weapon 49
                // counts are raised.
                myChar[11].EquipmentEffect(true);
                EndCutscene();
                SwitchMap();
                break;
            case 1214:
                mySys.page += 1;
                break;
            case 1215:
                mySys.page += 1;
                break;
            case 1216:
                mySys.page += 1;

                break;
            case 1217:
                mySys.page += 1;
                break;
            case 1218:
                mySys.page += 1;
                break;
            case 1219:
                mySys.page += 1;
                break;
            // Page 1220 starts special battle 20.
            case 1220:
                SpecialBattle(20);
                break;
            case 1221:
                mySys.page += 1;
                break;
            case 1222:
 
                mySys.page += 1;
                break;
            case 1223:

                mySys.page += 1;
                break;
            case 1224:
 
                mySys.page += 1;
                break;
            case 1225:
                mySys.page += 1;
                break;
            case 1226:
                mySys.page += 1;
                break;
            case 1228:
                mySys.page += 1;
                break;
            case 1229:
                mySys.page += 1;
                break;
            case 1230:
                mySys.page += 1;
                break;
            // Page 1231 sets story to 30, the value page 409 sets.
            case 1231:
                myQuest.story = 30;
                break;
            case 1232:
                mySys.page += 1;
                break;
            case 1233:
                mySys.page += 1;
                break;
            case 1234:
                mySys.page += 1;
                break;
            case 1235:
                mySys.page += 1;
                break;
            case 1236:
                mySys.page += 1;
                break;
            case 1237:
                mySys.page += 1;
                break;
            case 1238:
                mySys.page += 1;
                break;
            case 1239:
                mySys.page += 1;
                break;
            case 1240:
                mySys.page += 1;
                break;
            case 1241:
                mySys.page += 1;
                break;
            case 1242:
                mySys.page += 1;
                break;
            case 1243:
                mySys.page += 1;
                break;
            case 1244:
                SpecialBattle(21);
                break;
            case 1245:
                mySys.page += 1;
                break;
            case 1246:
                mySys.page += 1;
                break;
            case 1247:
                mySys.page += 1;
                break;
            case 1248:
                mySys.page += 1;
                break;
            case 1249:
                mySys.page += 1;
                break;
            case 1250:
                mySys.page += 1;
                break;
            case 1251:
                mySys.page += 1;
                break;
            // Page 1253 loads and selects cutscene 33 and advances.
            case 1253:
                LoadNewCutscene(33);
                myCutscene.SetCutscene(33);
                mySys.page += 1;
                break;
            case 1254:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 1255:
                myCutscene.NextCutscene();
                mySys.page += 1;

                break;
            case 1256:
                mySys.page += 1;

                break;
            case 1257:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 1258:
                mySys.page += 1;
                break;
            case 1259:
                mySys.page += 1;
                break;
            case 1260:
                mySys.page += 1;
                break;
            case 1261:
                mySys.page += 1;
                break;
            case 1262:
                mySys.page += 1;
                break;
            case 1263:
                mySys.page += 1;
                break;
            // Page 1264 sets story to 45 and ends the cutscene before changing location with the
            // same arguments as pages 455 and 457.
            case 1264:
                myQuest.story = 45;
                EndCutscene();
                SetLocation(29, 52, 49);
                LoadNewMap();
                SwitchMap();
                break;
            case 1265:
                mySys.page += 1;
                break;
            case 1266:
                mySys.page += 1;

                break;
            case 1267:
                mySys.page += 1;

                break;
            case 1268:
                mySys.page += 1;

                break;
            case 1269:
                mySys.page += 1;

                break;
            case 1270:
                mySys.page += 1;

                break;
            case 1271:
 
                mySys.page += 1;
                break;
            case 1272:
                mySys.page += 1;

                break;
            // Page 1273 starts special battle 22.
            case 1273:
                SpecialBattle(22);
                break;
            case 1274:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 1275:
                mySys.page += 1;

                break;
            case 1276:
                myCutscene.NextCutscene();
                mySys.page += 1;

                break;
            case 1277:
                mySys.page += 1;
                break;
            // This uses the same location sequence and call order as page 487, with EndCutscene
            // after SwitchMap, and then advances.
            case 1278:
                SetLocation(94, 86, 71);
                LoadNewMap();
                SwitchMap();
                EndCutscene();
                mySys.page += 1;
                break;
            case 1279:
 
                mySys.page += 1;

                break;
            case 1280:
                mySys.page += 1;

                break;
            case 1281:
                mySys.page += 1;

                break;
            case 1282:

                mySys.page += 1;

                break;
            case 1283:

                mySys.page += 1;

                break;
            case 1284:

                mySys.page += 1;

                break;
            case 1285:

                mySys.page += 1;

                break;
            case 1286:

                mySys.page += 1;
                break;
            case 1287:
                mySys.page += 1;
                break;
            case 1289:
                mySys.page += 1;
                break;
            case 1290:
 
                mySys.page += 1;

                break;
            case 1291:
 
                mySys.page += 1;

                break;
            case 1292:
 
                mySys.page += 1;

                break;
            case 1293:
 
                mySys.page += 1;

                break;
            case 1294:
 
                mySys.page += 1;

                break;
            case 1296:
                mySys.page += 1;
                break;
            case 1297:
                mySys.page += 1;
                break;
            case 1298:
                mySys.page += 1;
                break;
            case 1300:
                mySys.page += 1;
                break;
            case 1301:
                mySys.page += 1;
                break;
            case 1302:
                mySys.page += 1;
                break;
            case 1303:
                mySys.page += 1;
                break;
            case 1304:
                mySys.page += 1;
                break;
            case 1305:
                mySys.page += 1;
                break;
            case 1306:

                mySys.page += 1;

                break;
            case 1307:

                mySys.page += 1;

                break;
            case 1308:

                mySys.page += 1;

                break;
            case 1309:
 
                mySys.page += 1;

                break;
            // Page 1310 starts special battle 23.
            case 1310:
                SpecialBattle(23);
                break;
            case 1311:

                mySys.page += 1;

                break;
            case 1312:
                mySys.page += 1;
                break;
            case 1313:

                mySys.page += 1;
 
                break;
            case 1314:
                SetLocation(43, 4, 39);
                AnimateSwitchMap();
                mySys.page += 1;
                break;
            case 1315:

                mySys.page += 1;

                break;
            // Page 1316 calls GainMP(999999) only for characters whose IsInParty is true, unlike
            // the loops at 403 and 598. It then adds five health potions and advances.
            case 1316:
                for (int i = 0; i < 50; i++)
                {
                    if (myChar[i].IsInParty == true)
                    {
                        myChar[i].GainMP(999999);
                    }
                }
                myQuest.healthpotion += 5;
                mySys.page += 1;
                break;
            case 1317:
                mySys.page += 1;
                break;
            case 1318:

                mySys.page += 1;

                break;
            case 1319:
 
                mySys.page += 1;
                break;
            case 1320:
 
                mySys.page += 1;

                break;
            case 1321:

                mySys.page += 1;
                break;
            case 1322:

                mySys.page += 1;

                break;
            case 1323:

                mySys.page += 1;

                break;
            case 1324:

                mySys.page += 1;

                break;
            case 1325:

                mySys.page += 1;
                break;
            case 1326:
                mySys.page += 1;
                break;
            case 1327:
                mySys.page += 1;
                break;
            case 1328:
                mySys.page += 1;
                break;
            case 1330:
                mySys.page += 1;
                break;
            case 1331:
                mySys.page += 1;
                break;
            case 1332:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 1333:
 
                mySys.page += 1;

                break;
            case 1334:
 
                mySys.page += 1;

                break;
            // Page 1335 ends the cutscene before special battle 24.
            case 1335:
                EndCutscene();
                SpecialBattle(24);
                break;
            case 1336:
 
                mySys.page += 1;

                break;
            case 1337:
                mySys.page += 1;
                break;
            case 1338:
                mySys.page += 1;
                break;
            case 1339:
                mySys.page += 1;
                break;
            case 1340:
                mySys.page += 1;
                break;
            // Pages 1341 and 1342 make identical location changes, and 1343 uses the page 278
            // arguments. Page 1455 can pick 1342 or 1343 as its target.
            case 1341:
                SetLocation(45, 35, 52);
                EndCutscene();
                LoadNewMap();
                SwitchMap();
                break;
            case 1342:
                SetLocation(45, 35, 52);
                EndCutscene();
                LoadNewMap();
                SwitchMap();
                break;
            case 1343:
                SetLocation(44, 34, 23);
                EndCutscene();
                LoadNewMap();
                SwitchMap();
                break;
            case 1344:
 
                mySys.page += 1;

                break;
            case 1345:

                mySys.page += 1;

                break;
            case 1346:

                mySys.page += 1;

                break;
            case 1347:

                mySys.page += 1;

                break;
            case 1348:

                mySys.page += 1;

                break;
            case 1349:

                mySys.page += 1;

                break;
            case 1350:
                mySys.page += 1;
                break;
            case 1351:
                mySys.page += 1;
                break;
            case 1352:
                mySys.page += 1;
                break;
            case 1353:
                mySys.page += 1;
                break;
            case 1355:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 1356:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 1357:
                mySys.page += 1;
                break;
            case 1358:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 1359:
                mySys.page += 1;
                break;
            case 1360:

                mySys.page += 1;

                break;
            case 1361:
                mySys.page += 1;
                break;
            case 1362:
                mySys.page += 1;
                break;
            case 1363:
                mySys.page += 1;
                break;
            case 1364:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 1365:
                mySys.page += 1;
                break;
            case 1366:

                mySys.page += 1;

                break;
            case 1367:
 
                mySys.page += 1;

                break;
            case 1368:

                mySys.page += 1;

                break;
            case 1369:
 
                mySys.page += 1;

                break;
            case 1370:

                mySys.page += 1;

                break;
            case 1371:
                mySys.page += 1;
                break;
            case 1372:
                mySys.page += 1;
                break;
            // Page 1373 ends the cutscene before special battle 25.
            case 1373:
                EndCutscene();
                SpecialBattle(25);
                break;
            case 1374:
 
                mySys.page += 1;

                break;
            case 1375:
 
                mySys.page += 1;
 
                break;
            case 1376:
 
                mySys.page += 1;

                break;
            case 1377:
 
                mySys.page += 1;

                break;
            case 1378:
 
                mySys.page += 1;

                break;
            case 1379:
 
                mySys.page += 1;

                break;
            case 1380:
 
                mySys.page += 1;

                break;
            case 1381:
                mySys.page += 1;
                break;
            case 1382:
                mySys.page += 1;
                break;
            case 1383:
                mySys.page += 1;
                break;
            case 1384:
                mySys.page += 1;
                break;
            case 1385:
                mySys.page += 1;
                break;
            // Page 1386 repeats the page 576 labels for fly and confirm.
            case 1386:
                if (mySys.lastcontrolmethod == 0)
                {
                    if (MySettings.usecustomcontrollercontrols)
                    {
                        myTextBox.custombuttons[0] = "the " + Convert.ToString(MySettings.CustomXFly) + " button";
                        myTextBox.custombuttons[1] = "the " + Convert.ToString(MySettings.CustomXConfirm) + " button";
                    }
                    else
                    {
                        myTextBox.custombuttons[0] = "the " + Convert.ToString(Buttons.X) + " button";
                        myTextBox.custombuttons[1] = "the " + Convert.ToString(Buttons.A) + " button";
                    }
                }
                else
                {
                    if (MySettings.usecustomkeyboardcontrols)
                    {
                        myTextBox.custombuttons[0] = "the " + Convert.ToString(MySettings.CustomFly) + " key";
                        myTextBox.custombuttons[1] = "the " + Convert.ToString(MySettings.CustomConfirm) + " key";
                    }
                    else
                    {
                        myTextBox.custombuttons[0] = "the " + Convert.ToString(Keys.LeftControl) + " key";
                        myTextBox.custombuttons[1] = "the " + Convert.ToString(Keys.Enter) + " key";
                    }
                }
                mySys.page += 1;
                break;
            case 1389:
 
                mySys.page += 1;

                break;
            // Page 1390 starts special battle 26.
            case 1390:
                SpecialBattle(26);
                break;
            case 1391:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 1392:
 
                mySys.page += 1;

                break;
            case 1393:
                myCutscene.NextCutscene();
                mySys.page += 1;

                break;
            case 1394:
 
                mySys.page += 1;

                break;
            case 1395:

                mySys.page += 1;

                break;
            case 1396:
                mySys.page += 1;
                break;
            case 1397:
                mySys.page += 1;
                break;
            case 1398:
                mySys.page += 1;
                break;
            case 1399:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 1400:

                mySys.page += 1;

                break;
            case 1401:
                myCutscene.NextCutscene();
                mySys.page += 1;
                break;
            case 1402:
 
                mySys.page += 1;

                break;
            case 1403:

                mySys.page += 1;

                break;
            case 1404:

                mySys.page += 1;

                break;
            case 1405:

                mySys.page += 1;

                break;
            case 1406:

                mySys.page += 1;

                break;
            case 1407:

                mySys.page += 1;
                break;

            case 1408:

                mySys.page += 1;
 
                break;
            case 1409:

                mySys.page += 1;
                break;
            case 1410:

                mySys.page += 1;
 
                break;
            // Page 1411 ends the cutscene and changes location, staying on the page.
            case 1411:
                EndCutscene();
                SetLocation(95, 17, 44);
                LoadNewMap();
                SwitchMap();
                break;
            case 1412:
 
                mySys.page += 1;

                break;

            case 1413:

                mySys.page += 1;

                break;

            case 1414:

                mySys.page += 1;

                break;

            case 1415:

                mySys.page += 1;
                break;

            case 1416:

                mySys.page += 1;

                break;
            case 1417:
 
                mySys.page += 1;
                break;
            case 1418:

                mySys.page += 1;
                break;
            case 1419:
                mySys.page += 1;
 
                break;
            case 1420:
 
                mySys.page += 1;

                break;
            // Page 1421 starts special battle 27.
            case 1421:
                SpecialBattle(27);
                break;
            case 1422:
                mySys.page += 1;
                break;
            case 1423:
                mySys.page += 1;
                break;
            case 1424:
                mySys.page += 1;
 
                break;
            case 1425:
                mySys.page += 1;
                break;
            case 1426:

                mySys.page += 1;

                break;
            case 1427:
                mySys.page += 1;
                break;
            case 1428:
                myCutscene.NextCutscene();
                mySys.page += 1;

                break;
            case 1429:

                mySys.page += 1;

                break;
            case 1430:
                mySys.page += 1;
 
                break;
            case 1431:
                mySys.page += 1;
                break;
            case 1432:

                mySys.page += 1;

                break;
            case 1433:
                mySys.page += 1;
                break;
            case 1434:

                mySys.page += 1;

                break;
            case 1435:
 
                mySys.page += 1;

                break;
            case 1436:
                myCutscene.NextCutscene();
                mySys.page += 1;
 
                break;
            case 1437:
                myCutscene.NextCutscene();
                mySys.page += 1;

                break;
            case 1438:
                myCutscene.NextCutscene();
                mySys.page += 1;
 
                break;
            case 1439:
                myCutscene.NextCutscene();
                mySys.page += 1;

                break;
            case 1440:

                mySys.page += 1;

                break;
            case 1441:
                myCutscene.NextCutscene();
                mySys.page += 1;

                break;
            case 1442:

                mySys.page += 1;

                break;
            // Page 1443 repeats page 686's save prompt without the SetLocation and SwitchMap
            // calls.
            case 1443:
                EndCutscene();
                myQuest.story = 105;
                mySys.page += 1;
                myMenu[mySys.currentmenu].Reset();
                myMenu[mySys.currentmenu].UpDown("Save", "Cancel");
                myMenu[mySys.currentmenu].SetXY(180, 360);
                mySys.controlmode = "Menu";
                mySys.modeint = 1;
                break;
            // Page 1449 changes location like page 457 and stays.
            case 1449:
                SetLocation(29, 52, 49);
                AnimateSwitchMap();
                break;
            case 1450:
                SetLocation(28, 25, 22);
                AnimateSwitchMap();
                mySys.page += 1;
                break;
            case 1451:
                mySys.page += 1;
                break;
            case 1453:
                mySys.page += 1;
                break;
            // Page 1455 loads cutscene 35 and then picks the next page by map and story. On map
            // 44, story below 66 goes to 1330 and story of 66 or more goes to 1342. Any other map
            // goes to 1343. For example, map 44 with story 70 leads to 1342, which changes
            // location on the next call.
            case 1455:
                LoadNewCutscene(35);
                myCutscene.SetCutscene(35);
                if (myQuest.map == 44)
                {
                    if (myQuest.story < 66)
                    {
                        mySys.page = 1330;
                    }
                    else
                    {
                        mySys.page = 1342;
                    }
                }
                else
                {
                    mySys.page = 1343;
                }
                break;
            // Pages 1457 and 1459 repeat the save step that sets page 140.
            case 1457:
                mySys.page = 140;
                SaveSpot();
                break;
            // Another copy of the shop setup, which lands on page 23.
            case 1458:
                mySys.controlmode = "Menu";
                mySys.currentmenu = 0;
 
                mySys.modeint = 17;
                myMenu[0].Reset();
                myMenu[0].UpDown("Buy Weapons", "Buy Armor", "Sell Weapons", "Sell Armor", "Exit");
                myMenu[mySys.currentmenu].SetXY(180, 250);
                myMenu[0].Big();
                myTextBox.Change("", "What would you like to buy?");
                FitBoxReal();
                mySys.page = 23;
                break;
            case 1459:
                mySys.page = 140;
                SaveSpot();
                break;
            case 1460:
                mySys.page += 1;
                break;
            case 1463:
                mySys.page += 1;
                break;
            case 1464:
                mySys.page += 1;
                break;
            case 1465:
 
                mySys.page += 1;

                break;
            case 1468:
                mySys.page += 1;
                break;
            case 1472:
                mySys.page += 1;
                break;
            case 1474:
 
                mySys.page += 1;

                break;
            // Page 1480 returns to page 325; page 323's gamemode 5 branch leads here.
            case 1480:
                mySys.page = 325;
                break;
            case 1483:
                mySys.page += 1;
                break;
            case 1487:
                mySys.page += 1;
                break;
            case 1488:
 
                mySys.page += 1;

                break;
            case 1489:

                mySys.page += 1;

                break;
            case 1490:
 
                mySys.page += 1;

                break;
            case 1491:
                mySys.page += 1;
                break;
            case 1493:

                mySys.page += 1;

                break;
            case 1494:
 
                mySys.page += 1;

                break;
            case 1495:
                mySys.page += 1;
                break;
            case 1497:
                mySys.page += 1;
                break;
            case 1498:

                mySys.page += 1;

                break;
            case 1500:
                mySys.page += 1;
                break;
            case 1501:

                mySys.page += 1;

                break;
            case 1503:
                mySys.page += 1;

                break;
            case 1504:

                mySys.page += 1;

                break;
            case 1505:

                mySys.page += 1;

                break;
            case 1506:

                mySys.page += 1;

                break;
            case 1507:
                mySys.page += 1;
                break;
            case 1508:
                mySys.page += 1;
                break;
            case 1509:
                mySys.page += 1;
                break;
            case 1510:
                mySys.page += 1;
                break;
            case 1512:
                mySys.page += 1;
                break;
            case 1513:
                mySys.page += 1;
                break;
            case 1515:
                mySys.page += 1;
                break;
            case 1516:
                mySys.page += 1;
                break;
            case 1517:
                mySys.page += 1;
                break;
            case 1518:
                mySys.page += 1;
                break;
            case 1520:

                mySys.page += 1;

                break;
            case 1521:
                mySys.page += 1;
                break;
            case 1523:

                mySys.page += 1;
                break;
            case 1524:
                mySys.page += 1;
                break;
            case 1526:
                mySys.page += 1;
 
                break;
            case 1527:

                mySys.page += 1;

                break;
            case 1529:
 
                mySys.page += 1;

                break;
            case 1530:
                mySys.page += 1;
                break;
            case 1531:
                mySys.page += 1;
                break;
            case 1533:

                mySys.page += 1;

                break;
            case 1535:

                mySys.page += 1;

                break;
            // Page 1537 skips 1538 under gamemode 5 by going to 1539, which has no case here.
            case 1537:
                if (mySys.gamemode != 5)
                {
                    mySys.page += 1;
                }
                else
                {
                    mySys.page = 1539;
                }
                break;
            case 1540:

                mySys.page += 1;
 
                break;
            case 1543:
                mySys.page += 1;
                break;
            case 1545:
                mySys.page += 1;
                break;
            // Page 1555 starts special battle 28.
            case 1555:
                SpecialBattle(28);
                break;
            // Page 1556 adds 50 to Str, Mag, Agi, Will and Vit for every character flagged as in
            // the party. It touches neither HP, MP nor the page, so finishmessage is set
            // afterwards.
            case 1556:
                for (int i = 0; i < 50; i++)
                {
                    if (myChar[i].IsInParty == true)
                    {
                        myChar[i].Str += 50;
                        myChar[i].Mag += 50;
                        myChar[i].Agi += 50;
                        myChar[i].Will += 50;
                        myChar[i].Vit += 50;
                    }
                }
                break;
            }
            // Any change to mySys.page counts here, whether from adding one, a jump, or a method
            // called in the case. A case that leaves it alone, an empty case, and an unlisted page
            // all take the else branch.
            if (default5mypagenum != mySys.page)
            {
                // The new page's message is prepared in this order: finishmessage is cleared, the
                // box is reset, Dialogue loads the text for the new page number, and FitBoxReal
                // refits the box.
                mySys.finishmessage = false;
                myTextBox.ResetBox();
                myTextBox.Dialogue(mySys.page);
                FitBoxReal();
            }
            else {
                // With no page change this method does not touch the text box, and only
                // finishmessage is set to true.
                mySys.finishmessage = true;
            }
        }
    }
}
