/*
 * Draws the party status box and the generic scrolling menus each frame, and prepares the data
 * they show. LetsStatus turns the highlighted menu entry into a character slot by comparing its
 * text. It then draws that character's portrait, header stats and a lower page picked by
 * mySys.modeint. DeterminePassiveNames fills the passive names that page reads. DrawMenu sizes and
 * draws whichever menu mySys.currentmenu selects, using its topChoice scroll offset and current
 * cursor row. SwitchFloorsParty moves the party between floors, and FitBoxRealMonsterDesc
 * word-wraps myTextBox.text into myTextBox.line by measuring each growing line with the active
 * font.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.IO.Compression;
using Microsoft.Xna.Framework.Media;

namespace Cthulhu_Saves_the_World
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Reads the current menu, mySys.gamemode, mySys.modeint, mySys.page, myQuest and myChar,
        /// and draws through spriteBatch, so it has to run between the batch's Begin and End.
        /// </summary>
        public void LetsStatus() //looks at selected character and draws that character's info in the status box
        {
            // Starts as the cursor row and is later replaced by an index into myChar.
            int current = 0;
            // Despite its name, this holds the measured width of a text in pixels, used to
            // right-align values.
            int height = 0;
            Vector2 howlong;
            String text = "";
            // This is the cursor row within the visible window; the highlighted entry itself is
            // choices[current + topChoice].
            current = myMenu[mySys.currentmenu].current;

            //draw gold
            DrawRectangle(150, 480, 200, 60, 0);
            DrawRectangle(150, 540, 200, 60, 0);
            DrawText(font, "Gold", new Vector2(195, 480), Color.White);
            text = Convert.ToString(myQuest.gold);
            // Right-aligns the gold amount so its right edge sits at x=340: a value measuring 48
            // px wide is drawn at x=292.
            howlong = font.MeasureString(text);
            height = (int)howlong.X;
            DrawText(font, text, new Vector2(340 - height, 540), Color.White);

            // The score box is only shown when gamemode is 2.
            if (mySys.gamemode == 2)
            {
                //draw score
                DrawRectangle(150, 360, 200, 60, 0);
                DrawRectangle(150, 420, 200, 60, 0);
                DrawText(font, "Score", new Vector2(185, 360), Color.White);
                text = Convert.ToString(myQuest.score);
                howlong = font.MeasureString(text);
                height = (int)howlong.X;
                DrawText(font, text, new Vector2(340 - height, 420), Color.White);
            }



            //Draw portrait
            DrawRectangle(450, 150, 550, 450, 0);

            // Maps the highlighted entry's text to a character slot. Every test reads the same
            // entry, because current only changes inside the branch that matched. If no name
            // matches, current keeps the cursor row, which is then used directly as the myChar
            // index below, and the portrait switch draws nothing.
            if (myMenu[mySys.currentmenu].choices[current + myMenu[mySys.currentmenu].topChoice] == "Cthulhu") current = 0;
            else if (myMenu[mySys.currentmenu].choices[current + myMenu[mySys.currentmenu].topChoice] == "Umi")
            {
                // In gamemode 5, Umi goes to slot 10, which draws the SpDarkUmiPortrait art while
                // still showing the name Umi.
                if (!(mySys.gamemode == 5))
                    current = 1;
                else current = 10;
            }
            else if (myMenu[mySys.currentmenu].choices[current + myMenu[mySys.currentmenu].topChoice] == "Sharpe") current = 2;
            else if (myMenu[mySys.currentmenu].choices[current + myMenu[mySys.currentmenu].topChoice] == "October") current = 3;
            else if (myMenu[mySys.currentmenu].choices[current + myMenu[mySys.currentmenu].topChoice] == "Paws") current = 4;
            else if (myMenu[mySys.currentmenu].choices[current + myMenu[mySys.currentmenu].topChoice] == "Dacre") current = 5;
            else if (myMenu[mySys.currentmenu].choices[current + myMenu[mySys.currentmenu].topChoice] == "Ember") current = 6;
            else if (myMenu[mySys.currentmenu].choices[current + myMenu[mySys.currentmenu].topChoice] == "DEM") current = 8;
            else if (myMenu[mySys.currentmenu].choices[current + myMenu[mySys.currentmenu].topChoice] == "SARA") current = 7;
            else if (myMenu[mySys.currentmenu].choices[current + myMenu[mySys.currentmenu].topChoice] == "Elona") current = 9;
            else if (myMenu[mySys.currentmenu].choices[current + myMenu[mySys.currentmenu].topChoice] == "Molly") current = 11;

            // Each case draws frame 0 of that character's portrait set at the same spot and writes
            // the name at x=630.
            switch (current)
            {
                case 0:
                    spriteBatch.Draw(SpCthulhuPortrait[0], new Vector2(453, 152), Color.White);
                    DrawText(font, "Cthulhu", new Vector2(630, 150), Color.White);
                    break;
                case 1:
                    spriteBatch.Draw(SpUmiPortrait[0], new Vector2(453, 152), Color.White);
                    DrawText(font, "Umi", new Vector2(630, 150), Color.White);
                    break;
                case 2:
                    spriteBatch.Draw(SpSharpePortrait[0], new Vector2(453, 152), Color.White);
                    DrawText(font, "Sharpe", new Vector2(630, 150), Color.White);
                    break;
                case 3:
                    spriteBatch.Draw(SpOctoberPortrait[0], new Vector2(453, 152), Color.White);
                    DrawText(font, "October", new Vector2(630, 150), Color.White);
                    break;
                case 4:
                    spriteBatch.Draw(SpPawsPortrait[0], new Vector2(453, 152), Color.White);
                    DrawText(font, "Paws", new Vector2(630, 150), Color.White);
                    break;
                case 5:
                    spriteBatch.Draw(SpDacrePortrait[0], new Vector2(453, 152), Color.White);
                    DrawText(font, "Dacre", new Vector2(630, 150), Color.White);
                    break;
                case 6:
                    spriteBatch.Draw(SpEmberPortrait[0], new Vector2(453, 152), Color.White);
                    DrawText(font, "Ember", new Vector2(630, 150), Color.White);
                    break;
                // DEM and SARA share one portrait array: slot 8 uses frame 0 and slot 7 uses frame
                // 1.
                case 8:
                    spriteBatch.Draw(SpAngelsPortrait[0], new Vector2(453, 152), Color.White);
                    DrawText(font, "DEM", new Vector2(630, 150), Color.White);
                    break;
                case 7:
                    spriteBatch.Draw(SpAngelsPortrait[1], new Vector2(453, 152), Color.White);
                    DrawText(font, "SARA", new Vector2(630, 150), Color.White);
                    break;
                case 9:
                    spriteBatch.Draw(SpElonaPortrait[0], new Vector2(453, 152), Color.White);
                    DrawText(font, "Elona", new Vector2(630, 150), Color.White);
                    break;
                case 10:
                    spriteBatch.Draw(SpDarkUmiPortrait[0], new Vector2(453, 152), Color.White);
                    DrawText(font, "Umi", new Vector2(630, 150), Color.White);
                    break;
                case 11:
                    spriteBatch.Draw(SpMollyPortrait[0], new Vector2(453, 152), Color.White);
                    DrawText(font, "Molly", new Vector2(630, 150), Color.White);
                    break;
            }

            //draw char status and picture boundary
            spriteBatch.Draw(SpStatusBoxPictureBoundary, new Vector2(613, 152), Color.White);
            // This divider splits the header rows (LV, HP, MP, Next LV) from the lower half chosen
            // by modeint.
            spriteBatch.Draw(SpStatusBoxDivider, new Vector2(450, 312), Color.White);

            // Every right-column value ends at x=980 using the same measure-and-subtract step;
            // header rows are 37 px apart (150, 187, 224, 261).
            text = "LV " + Convert.ToString(myChar[current].LV);
            howlong = font.MeasureString(text);
            height = (int)howlong.X;
            DrawText(font, text, new Vector2(980 - height, 150), Color.White);

            // HP is shown against TrueMaxHP() rather than a stored maximum; MP below does the same
            // with TrueMaxMP().
            text = Convert.ToString(myChar[current].HP) + "/" + Convert.ToString(myChar[current].TrueMaxHP());
            howlong = font.MeasureString(text);
            height = (int)howlong.X;
            DrawText(font, "HP", new Vector2(630, 187), Color.White);
            DrawText(font, text, new Vector2(980 - height, 187), Color.White);

            text = Convert.ToString(myChar[current].MP) + "/" + Convert.ToString(myChar[current].TrueMaxMP());
            howlong = font.MeasureString(text);
            height = (int)howlong.X;
            DrawText(font, "MP", new Vector2(630, 224), Color.White);
            DrawText(font, text, new Vector2(980 - height, 224), Color.White);

            text = Convert.ToString(myChar[current].Nextlevel) + " XP";
            howlong = font.MeasureString(text);
            height = (int)howlong.X;
            DrawText(font, "Next LV", new Vector2(630, 261), Color.White);
            DrawText(font, text, new Vector2(980 - height, 261), Color.White);

            // modeint picks the lower half: 7 shows stats, 8 techniques, 9 spells and 11 passives;
            // 10 and any other value draw nothing there.
            switch (mySys.modeint)
            {
                case 7:
                    //draw stats
                    DrawText(font, "Strength", new Vector2(465, 310), Color.White);
                    text = Convert.ToString(myChar[current].Str);
                    howlong = font.MeasureString(text);
                    height = (int)howlong.X;
                    DrawText(font, text, new Vector2(825 - height, 310), Color.White);
                    DrawText(font, "=>", new Vector2(825 + 35, 310), Color.White);
                    // Each stat row shows the base value ending at x=825, an arrow at 860, and
                    // base plus the matching bonus ending at 980. For example, Str 12 with
                    // StrPower 5 reads "12 => 17".
                    text = Convert.ToString(myChar[current].Str + myChar[current].StrPower);
                    howlong = font.MeasureString(text);
                    height = (int)howlong.X;
                    DrawText(font, text, new Vector2(980 - height, 310), Color.White);

                    DrawText(font, "Magic", new Vector2(465, 347), Color.White);
                    text = Convert.ToString(myChar[current].Mag);
                    howlong = font.MeasureString(text);
                    height = (int)howlong.X;
                    DrawText(font, text, new Vector2(825 - height, 347), Color.White);
                    DrawText(font, "=>", new Vector2(825 + 35, 347), Color.White);
                    text = Convert.ToString(myChar[current].Mag + myChar[current].MagPower);
                    howlong = font.MeasureString(text);
                    height = (int)howlong.X;
                    DrawText(font, text, new Vector2(980 - height, 347), Color.White);

                    DrawText(font, "Agility", new Vector2(465, 384), Color.White);
                    text = Convert.ToString(myChar[current].Agi);
                    howlong = font.MeasureString(text);
                    height = (int)howlong.X;
                    DrawText(font, text, new Vector2(825 - height, 384), Color.White);
                    DrawText(font, "=>", new Vector2(825 + 35, 384), Color.White);
                    text = Convert.ToString(myChar[current].Agi + myChar[current].AgiPower);
                    howlong = font.MeasureString(text);
                    height = (int)howlong.X;
                    DrawText(font, text, new Vector2(980 - height, 384), Color.White);

                    DrawText(font, "Vitality", new Vector2(465, 421), Color.White);
                    text = Convert.ToString(myChar[current].Vit);
                    howlong = font.MeasureString(text);
                    height = (int)howlong.X;
                    DrawText(font, text, new Vector2(825 - height, 421), Color.White);
                    DrawText(font, "=>", new Vector2(825 + 35, 421), Color.White);
                    // Vitality is paired with DefPower.
                    text = Convert.ToString(myChar[current].Vit + myChar[current].DefPower);
                    howlong = font.MeasureString(text);
                    height = (int)howlong.X;
                    DrawText(font, text, new Vector2(980 - height, 421), Color.White);

                    DrawText(font, "Will", new Vector2(465, 458), Color.White);
                    text = Convert.ToString(myChar[current].Will);
                    howlong = font.MeasureString(text);
                    height = (int)howlong.X;
                    DrawText(font, text, new Vector2(825 - height, 458), Color.White);
                    DrawText(font, "=>", new Vector2(825 + 35, 458), Color.White);
                    // Only the Will total is clamped: Will 3 with MDefPower -5 shows 0 instead of
                    // -2.
                    if (myChar[current].Will + myChar[current].MDefPower < 0) text = "0";
                    else text = Convert.ToString(myChar[current].Will + myChar[current].MDefPower);
                    howlong = font.MeasureString(text);
                    height = (int)howlong.X;
                    DrawText(font, text, new Vector2(980 - height, 458), Color.White);
                    spriteBatch.Draw(SpStatusBoxDivider, new Vector2(450, 507), Color.White);
                    //draw weapon / armor
                    DrawText(font, myChar[current].WeaponName, new Vector2(465, 505), Color.White);
                    DrawText(font, myChar[current].ArmorName, new Vector2(465, 542), Color.White);
                    break;
                case 8:
                    //draw technique names
                    DrawText(font, "Techniques", new Vector2(465, 310), Color.White);
                    spriteBatch.Draw(SpStatusBoxDivider, new Vector2(450, 357), Color.White);
                    // mySys.page selects a block of six names, so page 2 shows indices 12–17. An
                    // empty name leaves its row blank but keeps the row's position.
                    for (int i = 0; i < 6; i++)
                    {
                        // page*6+i indexes TechName directly, so page must keep every index inside
                        // that array.
                        if (myChar[current].TechName[mySys.page * 6 + i] != "") DrawText(font, myChar[current].TechName[mySys.page * 6 + i], new Vector2(465, 357 + 37 * i), Color.White);
                    }
                    break;
                case 9:
                    //draw spell names
                    DrawText(font, "Spells", new Vector2(465, 310), Color.White);
                    spriteBatch.Draw(SpStatusBoxDivider, new Vector2(450, 357), Color.White);
                    for (int i = 0; i < 6; i++)
                    {
                        // The same paging applies to SpellName, with the same requirement on page.
                        if (myChar[current].SpellName[mySys.page * 6 + i] != "") DrawText(font, myChar[current].SpellName[mySys.page * 6 + i], new Vector2(465, 357 + 37 * i), Color.White);
                    }
                    break;
                case 10:
                    break;
                case 11:
                    //draw passives
                    DrawText(font, "Passive Abilities", new Vector2(465, 310), Color.White);
                    spriteBatch.Draw(SpStatusBoxDivider, new Vector2(450, 357), Color.White);
                    for (int i = 0; i < 6; i++)
                    {
                        // Passive indices are capped below 50, matching the 50 slots
                        // DeterminePassiveNames fills; on page 8 only indices 48 and 49 are drawn.
                        if (mySys.page * 6 + i < 50)
                        {
                            if (myChar[current].PassiveNames[mySys.page * 6 + i] != "") DrawText(font, myChar[current].PassiveNames[mySys.page * 6 + i], new Vector2(465, 357 + 37 * i), Color.White);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Walks all 50 characters and their 50 passive slots each.
        /// </summary>
        public void DeterminePassiveNames()
        {
            for (int i = 0; i < 50; i++)
            {
                for (int j = 0; j < 50; j++)
                {
                    // Slots with id 0 are skipped, leaving their existing PassiveNames entry
                    // unchanged.
                    if (myChar[i].Passive[j] != 0)
                    {
                        // myAttack[16] serves as a scratch Attack. SetUp loads the passive id, its
                        // name is copied out, and whatever that slot held before is overwritten.
                        myAttack[16].SetUp(myChar[i].Passive[j], 0, 0, "", 0, 0, 0);
                        myChar[i].PassiveNames[j] = myAttack[16].name;
                    }
                }
            }
        }

        public void SwitchFloorsParty()
        {
            // If mySys.tempfloor differs from the quest floor, the quest and the leader
            // myLiving[0] move there. Otherwise the followers take on floors one step down the
            // line.
            if (myQuest.floor != mySys.tempfloor)
            {
                myQuest.floor = mySys.tempfloor;
                myLiving[0].floor = myQuest.floor;
            }
            else
            {
                //Switch Floors
                myLiving[3].floor = myLiving[2].floor;
                myLiving[2].floor = myLiving[1].floor;
                myLiving[1].floor = myLiving[0].floor;
            }
        }

        /// <summary>
        /// Draws the content-sized box, up to five visible rows starting at topChoice, optional
        /// icons, the cursor, title-screen art, and a scroll bar when bottomChoice exceeds 4.
        /// </summary>
        public void DrawMenu()
        {
            //initialize some variables
            int height, i, width;
            String words = "";
            int offset = 0;
            // height starts at 25 and grows 35 per non-empty choice only while under 175, so it
            // tops out at 200, room for five rows. Three choices give 130.
            height = 25;
            width = 0;
            i = 0;

            // Scans all 100 choice slots, so choices must hold at least 100 entries; width ends as
            // the widest measured choice.
            for (int j = 0; j < 100; j++)
            {
                if (myMenu[mySys.currentmenu].choices[j] != "")
                {
                    if (height < 175) height += 35;

                    i = (int)font.MeasureString(myMenu[mySys.currentmenu].choices[j]).X;
                    if (i > width) width = i;
                }
            }

            // Adds 60 px to the widest choice: text starts 40 px in from x1, and the widescreen
            // arrow sits at 16.
            width = width + 60;

            // A non-zero first icon widens the box by 35 and shifts widescreen text right by the
            // same amount, making room for the icon at x1+40.
            if (myMenu[mySys.currentmenu].icons[0] != 0)
            {
                width = width + 35;
                offset = 35;
            }

            // Having a sixth choice adds another 30 px.
            if (myMenu[mySys.currentmenu].choices[5] != "") width += 30;

            // Battle menus always use a fixed 350 px width, whatever their content.
            if (mySys.mode == "Battle") width = 350;
            // The box is drawn outside the title screen, and on it only for modeint 27, 28 or 51;
            // a menu with x1 of 0 or less gets no box.
            if (mySys.mode != "Title" || (mySys.modeint >= 27 && mySys.modeint <= 28) || mySys.modeint == 51)
            {
                if (myMenu[mySys.currentmenu].x1 > 0) DrawRectangle(myMenu[mySys.currentmenu].x1, myMenu[mySys.currentmenu].y1, width, height, 0);
            }

            int whichicon = 0;

            // Map modes 25–28 add a Current Party panel. newparty entries of 49 are skipped, and
            // each listed name stays at its own slot's row.
            if (mySys.mode == "Map" && mySys.modeint >= 25 && mySys.modeint <= 28)
            {
                //Draw current party
                DrawRectangle(700, 150, 300, 50, 0);
                DrawText(font, "Current Party", new Vector2(710, 150), Color.White);
                DrawRectangle(700, 200, 300, 200, 0);
                for (i = 0; i < 4; i++)
                {
                    if (mySys.newparty[i] != 49)
                        DrawText(font, myChar[mySys.newparty[i]].name, new Vector2(740, 200 + 40 * i), Color.White);
                }
            }

            for (i = 0; i < 5; i++)
            {
                // Each visible row takes its text from the choice list offset by topChoice.
                words = myMenu[mySys.currentmenu].choices[i + myMenu[mySys.currentmenu].topChoice];
                while (font.MeasureString(words).X > width - 50) words = words.Remove(words.Length - 1, 1);
                if (myMenu[mySys.currentmenu].choices[i] != "")
                {
                    // Widescreen uses font with 35 px rows plus the icon offset; otherwise
                    // SDTVfont is used with 24 px rows starting at x1+20.
                    if (mySys.widescreen)
                    {
                        DrawText(font, words, new Vector2(myMenu[mySys.currentmenu].x1 + 40 + offset, myMenu[mySys.currentmenu].y1 + 2 + 35 * i), battleTextColor);
                    }
                    else
                    {
                        DrawText(SDTVfont, words, new Vector2(myMenu[mySys.currentmenu].x1 + 20, myMenu[mySys.currentmenu].y1 + 2 + 24 * i), battleTextColor);
                    }
                }

                // An iconsheet of 999 means the menu has no icons.
                if (myMenu[mySys.currentmenu].iconsheet != 999)
                {
                    // Icon ids map into a 10-column grid of 24 px cells, so id 23 takes column 3,
                    // row 2, at source (72, 48).
                    whichicon = myMenu[mySys.currentmenu].icons[i + myMenu[mySys.currentmenu].topChoice];
                    // A black copy drawn 4 px right and 3 px down goes first, acting as a shadow
                    // under the white copy drawn on the next line.
                    spriteBatch.Draw(SpIcons[myMenu[mySys.currentmenu].iconsheet], new Rectangle(myMenu[mySys.currentmenu].x1 + 40 + 4, myMenu[mySys.currentmenu].y1 + 15 + 35 * i + 3, 24, 24), new Rectangle(whichicon % 10 * 24, whichicon / 10 * 24, 24, 24), Color.Black);
                    spriteBatch.Draw(SpIcons[myMenu[mySys.currentmenu].iconsheet], new Rectangle(myMenu[mySys.currentmenu].x1 + 40, myMenu[mySys.currentmenu].y1 + 15 + 35 * i, 24, 24), new Rectangle(whichicon % 10 * 24, whichicon / 10 * 24, 24, 24), Color.White);
                }
            }

            if (mySys.widescreen)
            {
                if (mySys.mode != "Title")
                {
                    // The arrow follows the cursor row at the same 35 px pitch as the text.
                    spriteBatch.Draw(SpArrow, new Vector2(myMenu[mySys.currentmenu].x1 + 16, myMenu[mySys.currentmenu].y1 + 12 + 35 * myMenu[mySys.currentmenu].current), battleTextColor);
                }
                else
                {
                    // The title screen uses its own cursor graphic, drawn 24 px left of x1 with 36
                    // px row spacing.
                    spriteBatch.Draw(SpTitleMenu[5], new Vector2(myMenu[mySys.currentmenu].x1 - 24, myMenu[mySys.currentmenu].y1 + 12 + 36 * myMenu[mySys.currentmenu].current), battleTextColor);

                    //title background images. menus: 1, 10, 14, 50, 52, 53
                    if (mySys.modeint == 1)
                    {
                        switch (myMenu[mySys.currentmenu].current)
                        {
                            case 0:
                                spriteBatch.Draw(SpTitleMenu[3], new Vector2(200, 85), Color.White);
                                break;
                            case 1:
                                spriteBatch.Draw(SpTitleMenu[0], new Vector2(200, 85), Color.White);
                                break;
                            case 2:
                                spriteBatch.Draw(SpTitleMenu[2], new Vector2(200, 85), Color.White);
                                break;
                            case 3:
                                spriteBatch.Draw(SpTitleMenu[18], new Vector2(200, 85), Color.White);
                                break;
                            case 4:
                                spriteBatch.Draw(SpTitleMenu[4], new Vector2(200, 85), Color.White);
                                break;
                        }
                    }
                    if (mySys.modeint == 10 || mySys.modeint == 53)
                    {
                        switch (myMenu[mySys.currentmenu].current)
                        {
                            case 0:
                                spriteBatch.Draw(SpTitleMenu[8], new Vector2(200, 85), Color.White);
                                break;
                            case 1:
                                spriteBatch.Draw(SpTitleMenu[7], new Vector2(200, 85), Color.White);
                                break;
                            case 2:
                                spriteBatch.Draw(SpTitleMenu[9], new Vector2(200, 85), Color.White);
                                break;
                            case 3:
                                spriteBatch.Draw(SpTitleMenu[19], new Vector2(200, 85), Color.White);
                                break;
                            case 4:
                                spriteBatch.Draw(SpTitleMenu[10], new Vector2(200, 85), Color.White);
                                break;
                        }
                    }
                    if (mySys.modeint == 14)
                    {
                        switch (myMenu[mySys.currentmenu].current)
                        {
                            case 0:
                                spriteBatch.Draw(SpTitleMenu[16], new Vector2(200, 85), Color.White);
                                break;
                            case 1:
                                spriteBatch.Draw(SpTitleMenu[11], new Vector2(200, 85), Color.White);
                                break;
                            case 2:
                                spriteBatch.Draw(SpTitleMenu[12], new Vector2(200, 85), Color.White);
                                break;
                            case 3:
                                spriteBatch.Draw(SpTitleMenu[13], new Vector2(200, 85), Color.White);
                                break;
                        }
                    }
                    if (mySys.modeint == 50)
                    {
                        switch (myMenu[mySys.currentmenu].current)
                        {
                            case 0:
                                spriteBatch.Draw(SpTitleMenu[2], new Vector2(200, 85), Color.White);
                                break;
                            case 1:
                                spriteBatch.Draw(SpTitleMenu[15], new Vector2(200, 85), Color.White);
                                break;
                            case 2:
                                spriteBatch.Draw(SpTitleMenu[14], new Vector2(200, 85), Color.White);
                                break;
                        }
                    }
                    // modeint 52 shows one fixed image, whatever the cursor row.
                    if (mySys.modeint == 52)
                    {
                        spriteBatch.Draw(SpTitleMenu[17], new Vector2(200, 85), Color.White);
                    }
                }
            }
            else
            {
                // Standard-definition screens scale the arrow into 8×16 px and step it 24 px per
                // row.
                spriteBatch.Draw(SpArrow, new Rectangle(myMenu[mySys.currentmenu].x1 + 8, myMenu[mySys.currentmenu].y1 + 12 + 24 * myMenu[mySys.currentmenu].current, 8, 16), battleTextColor);
            }


            if (myMenu[mySys.currentmenu].bottomChoice > 4)
            {
                //draw scroll bar up and down arrows
                spriteBatch.Draw(SpScrollbarUp, new Rectangle(myMenu[mySys.currentmenu].x1 + width - 27, myMenu[mySys.currentmenu].y1, 27, 27), Color.White);
                spriteBatch.Draw(SpScrollbarDown, new Rectangle(myMenu[mySys.currentmenu].x1 + width - 27, myMenu[mySys.currentmenu].y1 + height - 27, 27, 27), Color.White);
                spriteBatch.Draw(SpScrollbar, new Rectangle(myMenu[mySys.currentmenu].x1 + width - 27, myMenu[mySys.currentmenu].y1 + 27, 27, 146), Color.White);
                //draw scroll bar button
                int totalnum = 0;
                double offset2 = 0;
                // This is at least 1, because the enclosing check requires bottomChoice above 4.
                totalnum = myMenu[mySys.currentmenu].bottomChoice - 4;
                // The thumb travels 125 px in proportion to topChoice / (bottomChoice − 4). The
                // math is integer before widening to double, so it truncates: bottomChoice 7 with
                // topChoice 1 gives 125/3 = 41.
                offset2 = 125 * myMenu[mySys.currentmenu].topChoice / totalnum;
                spriteBatch.Draw(SpScrollbarDiamond, new Rectangle(myMenu[mySys.currentmenu].x1 + width - 25, myMenu[mySys.currentmenu].y1 + 27 + (int)offset2, 22, 15), Color.White);

            }
        }

        /// <summary>
        /// Each entry of myTextBox.line is one display row, and rows continue across paragraphs. A
        /// line breaks at the last space that still fits; a run with no space is split at the
        /// character that overflows.
        /// </summary>
        public void FitBoxRealMonsterDesc()   //figures out what words need to go in which line for a text box for monster and enhanced real monster descriptions             
        {
            // Does nothing when the first paragraph is null or empty, leaving the lines and
            // finishmessage as they were.
            if (myTextBox.text[0] != null && myTextBox.text[0] != "")
            {
                int maxlines = 0;
                mySys.finishmessage = false;
                int i = 0;

                // Clears all 100 line slots so no rows from an earlier message remain.
                for (i = 0; i < 100; i++) myTextBox.line[i] = "";
                int print = 0;
                int count = 0;
                int firstspot = 0;
                // Only the first paragraph starts at myTextBox.endSpot; later ones start at 0
                // through the reset below.
                firstspot = myTextBox.endSpot;
                // In widescreen, a box 177 px tall gives (177 − 2) / 35 = 5 lines.
                if (mySys.widescreen)
                    maxlines = (myTextBox.myY2 - myTextBox.myY1 - 2) / 35;
                else
                    maxlines = 5;
                myTextBox.maxLines = maxlines;
                int maxlength;
                Vector2 testvec;
                // Handles up to 24 paragraphs, stopping at the first empty or null one.
                for (int j = 0; j < 24; j++)
                {
                    if (myTextBox.text[j] == "" || myTextBox.text[j] == null) break;
                    // Splits the paragraph into one-character strings so the loops below can test
                    // for spaces and append.
                    string[] oldtext = new string[myTextBox.text[j].Length];
                    for (i = myTextBox.endSpot; i < myTextBox.text[j].Length; i++) oldtext[i] = myTextBox.text[j].Substring(i, 1);
                    string tempstring = "";
                    int lastspace = 0;
                    print = 0;
                    while (print == 0)
                    {
                        //find maximum length allowed
                        maxlength = 0;
                        if (mySys.widescreen)
                        {
                            // Every fifth row (count 4, 9, 14 …) gets a narrower limit: 35 px less
                            // in widescreen, or 475 instead of 492 otherwise.
                            if ((count + 1) % 5 == 0)
                                maxlength = myTextBox.myX2 - myTextBox.myX1 - 70;
                            else maxlength = myTextBox.myX2 - myTextBox.myX1 - 35;
                        }
                        else
                        {
                            if ((count + 1) % 5 == 0) maxlength = 475;
                            else maxlength = 492;
                        }

                        //now that you know the max length...
                        tempstring = "";
                        if (mySys.widescreen)
                            testvec = font.MeasureString(tempstring);
                        else
                            testvec = SDTVfont.MeasureString(tempstring);
                        int length = 0;
                        // A start at or past the paragraph's end marks it finished; nothing is
                        // added below, so an empty row is stored.
                        if (firstspot >= myTextBox.text[j].Length) print = 1;
                        // A lastspace below firstspot means no space has been seen on this line
                        // yet.
                        lastspace = firstspot - 1;
                        for (i = firstspot; i < myTextBox.text[j].Length; i++)
                        {
                            if (oldtext[i] == " ") lastspace = i;
                            tempstring += oldtext[i];
                            if (mySys.widescreen)
                                testvec = font.MeasureString(tempstring);
                            else
                                testvec = SDTVfont.MeasureString(tempstring);
                            length = (int)testvec.X;
                            // Stops at the first character whose addition overflows, leaving i on
                            // that character.
                            if (length > maxlength)
                            {
                                break;
                            }
                            else if (i == myTextBox.text[j].Length - 1)
                            {
                                print = 1;
                                lastspace = myTextBox.text[j].Length;
                                break;
                            }
                        }




                        // When the line overflowed with no space since firstspot, it is cut at the
                        // overflowing character, and at least one character is taken so the loop
                        // always advances.
                        bool nospace = print == 0 && lastspace < firstspot;
                        if (nospace) lastspace = Math.Max(i, firstspot + 1);
                        //print out the line that fits and store it in a text                        
                        tempstring = "";
                        // Copies from firstspot up to but not including lastspace. For example,
                        // "the cat sat" overflowing at index 9 with its last space at 7 stores
                        // "the cat".
                        for (i = firstspot; i < lastspace; i++)
                            tempstring += oldtext[i];
                        myTextBox.line[count] = tempstring;

                        //prepare for next line
                        if (print == 1)
                        {
                            // After a paragraph ends, the next one begins on a fresh row from
                            // index 0.
                            lastspace = myTextBox.text[j].Length;
                            if (count == myTextBox.maxLines - 1 ||
                                count == myTextBox.maxLines * 2 - 1 ||
                                count == myTextBox.maxLines * 3 - 1 ||
                                count == myTextBox.maxLines * 4 - 1 ||
                                count == myTextBox.maxLines * 5 - 1)
                                count += 1;
                            else count += 1;
                            firstspot = 0;
                        }
                        else
                        {
                            // After a space break, the next line starts past the space (index 8 in
                            // the example). After a hard break, it starts on the overflowing
                            // character, so nothing is dropped.
                            firstspot = nospace ? lastspace : lastspace + 1;
                            count += 1;
                        }
                    }//end of print = 0 while
                }
            }
        }//end of FitBoxRealMonsterDesc    
    }
}
