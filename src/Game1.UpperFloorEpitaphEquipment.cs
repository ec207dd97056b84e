/*
 * Draws the upper tile layer of the current dungeon map around the player, draws the achievements
 * screen, opens a dialogue page, and writes an equipment description into the text box.
 * DrawUpperFloor reads myDungeon.uppermap in a window around myQuest.cordinates and draws from
 * sheet A or sheet B, chosen by mySys.loadedmap, with a quadrant-shrinking mode for VisualEffect 1
 * and 2. LetsEpitaph reads six entries of myEpitaph.achievements and centres one line for each.
 * EquipmentDescriptions uses the shared fakeChar as a scratch character to derive the item's
 * stats, then fills up to five lines of myTextBox. QuickDialogue and EquipmentDescriptions both
 * change myTextBox contents before calling FitBoxReal.
 */
namespace Cthulhu_Saves_the_World
{
    using System;
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Audio;
    using Microsoft.Xna.Framework.Content;
    using Microsoft.Xna.Framework.Graphics;
    using Microsoft.Xna.Framework.Input;

    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {


        // upper floor
        public void DrawUpperFloor(int xoffset, int yoffset, int VEStep) {
            // A tileupper value of 999 for the current map skips the whole layer, so no tile
            // lookups happen for that map.
            if (myDungeon.tileupper[myQuest.map] != 999)
            {
                // Only the widescreen branch draws; when mySys.widescreen is false the empty else
                // leaves the upper layer undrawn.
                if (mySys.widescreen)
                {
                    // The window is 17 rows by 29 columns, offset so the player sits at screen row
                    // 8 and column 13. Screen cell (i, j) shows map cell (cordinates[0] + i - 8,
                    // cordinates[1] + j - 13); for example, i = 8 maps to the player's own row.
                    for (int i = 0; i < 17; i++)
                    {
                        for (int j = 0; j < 29; j++)
                        {
                            // Cells that would fall outside the map's height or width are skipped,
                            // so the uppermap index below never leaves the array near map edges.
                            if ((i + myQuest.cordinates[0] - 8 >= 0) && (j + myQuest.cordinates[1] - 13 >= 0) && (i + myQuest.cordinates[0] - 8 < myDungeon.mapheight[myQuest.map]) && (j + myQuest.cordinates[1] - 13 < myDungeon.mapwidth[myQuest.map]))
                            {
                                int tX;
                                int tY;
                                // A tile value of 0 draws nothing. Any other value is a tile index
                                // on a sheet that is 50 tiles wide.
                                if (myDungeon.uppermap[myQuest.map][i + myQuest.cordinates[0] - 8, j + myQuest.cordinates[1] - 13] != 0) {
                                    // Tile index to sheet position: 123 gives tX = 23 and tY = 2,
                                    // so the 16x16 source starts at pixel (368, 32).
                                    tX = myDungeon.uppermap[myQuest.map][i + myQuest.cordinates[0] - 8, j + myQuest.cordinates[1] - 13] % 50;
                                    tY = myDungeon.uppermap[myQuest.map][i + myQuest.cordinates[0] - 8, j + myQuest.cordinates[1] - 13] / 50;

                                    // Sheet A is used only when loadedmap is 0 and SpCurrentMapA
                                    // is loaded. Every other case, including loadedmap 0 with A
                                    // still null, falls to the sheet B branch, which needs
                                    // SpCurrentMapB to be non-null.
                                    if (mySys.loadedmap == 0 && SpCurrentMapA != null)
                                    {
                                        // This is the normal path. Each 16x16 source tile is
                                        // scaled 3x into a 48x48 cell.
                                        if (mySys.VisualEffect != 1 && mySys.VisualEffect != 2)
                                        {
                                            // animated is indexed first by the tileset number held
                                            // in tileupper, then by the flat tile index tY * 50 +
                                            // tX. A value of 1 shifts the source x by
                                            // mySys.whichanimate pixels to take another frame from
                                            // the same sheet row.
                                            if (myDungeon.animated[myDungeon.tileupper[myQuest.map]][tY * 50 + tX] == 1)
                                            {
                                                // Destination x is j * 48 - 48 + xoffset. The -48
                                                // places column 0 one cell left of the offset, and
                                                // the same applies to rows, so partly scrolled edge
                                                // cells are still covered.
                                                spriteBatch.Draw(SpCurrentMapA, new Rectangle(j * 48 - 48 + xoffset, i * 48 - 48 + yoffset, 48, 48),
                                                     new Rectangle(16 * tX + mySys.whichanimate, 16 * tY, 16, 16), Color.White);
                                            }
                                            else
                                            {
                                                spriteBatch.Draw(SpCurrentMapA, new Rectangle(j * 48 - 48 + xoffset, i * 48 - 48 + yoffset, 48, 48),
                                                     new Rectangle(16 * tX, 16 * tY, 16, 16), Color.White);
                                            }
                                        }
                                        else
                                        {
                                            // With VisualEffect 1 or 2, each tile is drawn as four
                                            // 24x24 quadrants. Each quadrant samples its own 8x8
                                            // corner of the source, inset by VEStep pixels on
                                            // every side. For example, VEStep 2 samples a 4x4 area
                                            // that starts 2 pixels in and is magnified 6x; VEStep
                                            // 4 gives a zero-size source.
                                            if (mySys.VisualEffect == 1 || mySys.VisualEffect == 2)
                                            {
                                                if (myDungeon.animated[myDungeon.tileupper[myQuest.map]][tY * 50 + tX] == 1)
                                                {
                                                    // The four draws cover top-left, top-right,
                                                    // bottom-left and bottom-right. The second and
                                                    // fourth add 8 to the source x and 24 to the
                                                    // destination x; the third and fourth do the same
                                                    // for y.
                                                    spriteBatch.Draw(SpCurrentMapA, new Rectangle(j * 48 - 48 + xoffset, i * 48 - 48 + yoffset, 24, 24), new Rectangle(16 * tX + VEStep, 16 * tY + VEStep, 8 - VEStep * 2, 8 - VEStep * 2), Color.White);
                                                    spriteBatch.Draw(SpCurrentMapA, new Rectangle(j * 48 - 48 + xoffset + 24, i * 48 - 48 + yoffset, 24, 24), new Rectangle(16 * tX + VEStep + 8, 16 * tY + VEStep, 8 - VEStep * 2, 8 - VEStep * 2), Color.White);
                                                    spriteBatch.Draw(SpCurrentMapA, new Rectangle(j * 48 - 48 + xoffset, i * 48 - 48 + yoffset + 24, 24, 24), new Rectangle(16 * tX + VEStep, 16 * tY + VEStep + 8, 8 - VEStep * 2, 8 - VEStep * 2), Color.White);
                                                    spriteBatch.Draw(SpCurrentMapA, new Rectangle(j * 48 - 48 + xoffset + 24, i * 48 - 48 + yoffset + 24, 24, 24), new Rectangle(16 * tX + VEStep + 8, 16 * tY + VEStep + 8, 8 - VEStep * 2, 8 - VEStep * 2), Color.White);
                                                }
                                                else
                                                {
                                                    spriteBatch.Draw(SpCurrentMapA, new Rectangle(j * 48 - 48 + xoffset, i * 48 - 48 + yoffset, 24, 24), new Rectangle(16 * tX + VEStep, 16 * tY + VEStep, 8 - VEStep * 2, 8 - VEStep * 2), Color.White);
                                                    spriteBatch.Draw(SpCurrentMapA, new Rectangle(j * 48 - 48 + xoffset + 24, i * 48 - 48 + yoffset, 24, 24), new Rectangle(16 * tX + VEStep + 8, 16 * tY + VEStep, 8 - VEStep * 2, 8 - VEStep * 2), Color.White);
                                                    spriteBatch.Draw(SpCurrentMapA, new Rectangle(j * 48 - 48 + xoffset, i * 48 - 48 + yoffset + 24, 24, 24), new Rectangle(16 * tX + VEStep, 16 * tY + VEStep + 8, 8 - VEStep * 2, 8 - VEStep * 2), Color.White);
                                                    spriteBatch.Draw(SpCurrentMapA, new Rectangle(j * 48 - 48 + xoffset + 24, i * 48 - 48 + yoffset + 24, 24, 24), new Rectangle(16 * tX + VEStep + 8, 16 * tY + VEStep + 8, 8 - VEStep * 2, 8 - VEStep * 2), Color.White);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The sheet B branch repeats the sheet A logic line for
                                        // line, using SpCurrentMapB as the texture.
                                        if (SpCurrentMapB != null)
                                        {
                                            if (mySys.VisualEffect != 1 && mySys.VisualEffect != 2)
                                            {
                                                if (myDungeon.animated[myDungeon.tileupper[myQuest.map]][tY * 50 + tX] == 1)
                                                {
                                                    spriteBatch.Draw(SpCurrentMapB, new Rectangle(j * 48 - 48 + xoffset, i * 48 - 48 + yoffset, 48, 48),
                                                         new Rectangle(16 * tX + mySys.whichanimate, 16 * tY, 16, 16), Color.White);
                                                }
                                                else
                                                {
                                                    spriteBatch.Draw(SpCurrentMapB, new Rectangle(j * 48 - 48 + xoffset, i * 48 - 48 + yoffset, 48, 48),
                                                         new Rectangle(16 * tX, 16 * tY, 16, 16), Color.White);
                                                }
                                            }
                                            else
                                            {
                                                if (mySys.VisualEffect == 1 || mySys.VisualEffect == 2)
                                                {
                                                    if (myDungeon.animated[myDungeon.tileupper[myQuest.map]][tY * 50 + tX] == 1)
                                                    {
                                                        spriteBatch.Draw(SpCurrentMapB, new Rectangle(j * 48 - 48 + xoffset, i * 48 - 48 + yoffset, 24, 24), new Rectangle(16 * tX + VEStep, 16 * tY + VEStep, 8 - VEStep * 2, 8 - VEStep * 2), Color.White);
                                                        spriteBatch.Draw(SpCurrentMapB, new Rectangle(j * 48 - 48 + xoffset + 24, i * 48 - 48 + yoffset, 24, 24), new Rectangle(16 * tX + VEStep + 8, 16 * tY + VEStep, 8 - VEStep * 2, 8 - VEStep * 2), Color.White);
                                                        spriteBatch.Draw(SpCurrentMapB, new Rectangle(j * 48 - 48 + xoffset, i * 48 - 48 + yoffset + 24, 24, 24), new Rectangle(16 * tX + VEStep, 16 * tY + VEStep + 8, 8 - VEStep * 2, 8 - VEStep * 2), Color.White);
                                                        spriteBatch.Draw(SpCurrentMapB, new Rectangle(j * 48 - 48 + xoffset + 24, i * 48 - 48 + yoffset + 24, 24, 24), new Rectangle(16 * tX + VEStep + 8, 16 * tY + VEStep + 8, 8 - VEStep * 2, 8 - VEStep * 2), Color.White);
                                                    }
                                                    else
                                                    {
                                                        spriteBatch.Draw(SpCurrentMapB, new Rectangle(j * 48 - 48 + xoffset, i * 48 - 48 + yoffset, 24, 24), new Rectangle(16 * tX + VEStep, 16 * tY + VEStep, 8 - VEStep * 2, 8 - VEStep * 2), Color.White);
                                                        spriteBatch.Draw(SpCurrentMapB, new Rectangle(j * 48 - 48 + xoffset + 24, i * 48 - 48 + yoffset, 24, 24), new Rectangle(16 * tX + VEStep + 8, 16 * tY + VEStep, 8 - VEStep * 2, 8 - VEStep * 2), Color.White);
                                                        spriteBatch.Draw(SpCurrentMapB, new Rectangle(j * 48 - 48 + xoffset, i * 48 - 48 + yoffset + 24, 24, 24), new Rectangle(16 * tX + VEStep, 16 * tY + VEStep + 8, 8 - VEStep * 2, 8 - VEStep * 2), Color.White);
                                                        spriteBatch.Draw(SpCurrentMapB, new Rectangle(j * 48 - 48 + xoffset + 24, i * 48 - 48 + yoffset + 24, 24, 24), new Rectangle(16 * tX + VEStep + 8, 16 * tY + VEStep + 8, 8 - VEStep * 2, 8 - VEStep * 2), Color.White);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
                else
                {
                }
            }
        } // end upper floor

        /// <summary>
        /// Draws the achievements screen. Every line is centred on x = 645 and read from
        /// myEpitaph.achievements entries 0 to 5.
        /// </summary>
        public void LetsEpitaph()
        {
            Vector2 tS;
            int tX;
            string aPAge;

            // The title is centred by subtracting half its measured width from 645; a string 300
            // pixels wide starts at x = 495.
            aPAge = "The annals of Cthulhu";
            tS = font.MeasureString(aPAge);
            tX = 645 - (int)tS.X / 2;
            DrawText(font, aPAge, new Vector2(tX, 175), Color.White);

            #region achievements1
            // Entry 0 selects a difficulty title for values 0 to 4. Any other value leaves aPAge
            // unchanged, so the previous text (the title) is drawn again at y 315.
            switch (myEpitaph.achievements[0]) {
                case 0: aPAge = "Master of not beating the game"; break;
                case 1: aPAge = "Master of Easy Mode"; break;
                case 2: aPAge = "Master of Normal Mode"; break;
                case 3: aPAge = "Master of Hard Mode"; break;
                case 4: aPAge = "Master of Insane Mode"; break;
            }
            tS = font.MeasureString(aPAge);
            tX = 645 - (int)tS.X / 2;
            DrawText(font, aPAge, new Vector2(tX, 315), Color.White);
            #endregion

            #region achievements2
            // Entry 1 names a defeated boss for values 0 to 11. A value outside that range reuses
            // whatever aPAge held from the line before.
            switch (myEpitaph.achievements[1]) {
                case 0: aPAge = "Vanquisher of nothing"; break;
                case 1: aPAge = "Vanquisher of the Star Terror"; break;
                case 2: aPAge = "Vanquisher of Sharpe"; break;
                case 3: aPAge = "Vanquisher of Nyarlathotep"; break;
                case 4: aPAge = "Vanquisher of the Ape Princess"; break;
                case 5: aPAge = "Vanquisher of Pawz"; break;
                case 6: aPAge = "Vanquisher of the Shoggoth"; break;
                case 7: aPAge = "Vanquisher of Ember"; break;
                case 8: aPAge = "Vanquisher of Dagon"; break;
                case 9: aPAge = "Vanquisher of Golthulhu"; break;
                case 10: aPAge = "Vanquisher of Azathoth"; break;
                case 11: aPAge = "Vanquisher of Dem"; break;
            }
            tS = font.MeasureString(aPAge);
            tX = 645 - (int)tS.X / 2;
            // The text rows sit 40 pixels apart, from y 315 down to y 515.
            DrawText(font, aPAge, new Vector2(tX, 355), Color.White);
            #endregion

            #region achievements3
            // Entry 2 is shown as a plain number after "Champion of LV".
            aPAge = "Champion of LV " + Convert.ToString(myEpitaph.achievements[2]);
            tS = font.MeasureString(aPAge);
            tX = 645 - (int)tS.X / 2;
            DrawText(font, aPAge, new Vector2(tX, 395), Color.White);
            #endregion

            #region achievements4
            // Entry 3 is printed as a raw score total inside the sentence.
            aPAge = "Winner of " + Convert.ToString(myEpitaph.achievements[3]) + " points in Score Attack";
            tS = font.MeasureString(aPAge);
            tX = 645 - (int)tS.X / 2;
            DrawText(font, aPAge, new Vector2(tX, 435), Color.White);
            #endregion

            #region achievements5
            // Entry 4 equal to 0 means Highlander mode is not completed. Any other value is shown
            // as the level it was completed at.
            if (myEpitaph.achievements[4] == 0)
            {
                aPAge = "Has not completed Highlander mode.";
            }
            else
            {
                // String concatenation turns the int into text here, so no Convert call is needed.
                aPAge = "Has completed Highlander mode at LV" + myEpitaph.achievements[4];
            }

            tS = font.MeasureString(aPAge);
            tX = 645 - (int)tS.X / 2;
            DrawText(font, aPAge, new Vector2(tX, 475), Color.White);
            #endregion

            #region achievements6
            // Entry 5 is printed as a gold amount.
            aPAge = "Hoarder of " + Convert.ToString(myEpitaph.achievements[5]) + " gold";
            tS = font.MeasureString(aPAge);
            tX = 645 - (int)tS.X / 2;
            DrawText(font, aPAge, new Vector2(tX, 515), Color.White);
            #endregion
        } // Finish Epitaph

        /// <summary>
        /// Opens a dialogue page and hands control to talking.
        /// </summary>
        public void QuickDialogue(int whichpage)
        {
            // mySys.page must be set before Dialogue is called, because the page is passed from
            // it. FitBoxReal comes after the text box has its new contents, and controlmode
            // switches to "Talk" last.
            mySys.page = whichpage;
            myTextBox.Dialogue(mySys.page);
            FitBoxReal();
            mySys.controlmode = "Talk";
        } // Finish quickdialogue


        /// <summary>
        /// Builds up to five text-box lines describing the item named by equi. mode 1 adds a
        /// purchase cost, mode 4 adds a sell price, and any other mode adds no price line.
        /// </summary>
        public void EquipmentDescriptions(int mode, string equi)
        {
            string[] desc = new string[5] { "", "", "", "", "" };
            int descRow = 0;
            int eNum = 0;

            // clear line.
            for (int x = 0; x < 5; x++)
            {
                // The five entries are desc[0] for the name, desc[1] for stat bonuses, desc[2] for
                // effects, and then who can use the item and the price in the next free rows.
                desc[x] = "";
            }

            #region LineUp

            #region Weapons
            // Names are matched with exact, case-sensitive comparisons. Weapons map to 1 to 61 and
            // armor to 101 to 147. The names are distinct, so at most one test matches; an unknown
            // name leaves eNum at 0 and goes down the weapon path as weapon 0.
            if (equi == "Sword") { eNum = 1;}
            if (equi == "Iron Sword") { eNum = 2; }
            if (equi == "Trance Sword") { eNum = 3; }
            if (equi == "Steel Sword") { eNum = 4; }
            if (equi == "Bane Sword") { eNum = 5; }
            if (equi == "Ancient Sword") { eNum = 6; }
            if (equi == "Laser Sword") { eNum = 7; }
            if (equi == "Crystal Sword") { eNum = 8; }
            if (equi == "Rebirth Sword") { eNum = 9; }
            if (equi == "Blood Sword") { eNum = 10; }
            if (equi == "Flame Sword") { eNum = 11; }
            if (equi == "Death Sword") { eNum = 12; }
            if (equi == "Curse Sword") { eNum = 13; }
            if (equi == "Cthulhu's Sword") { eNum = 14; }
            if (equi == "Trident") { eNum = 15; }
            if (equi == "Sharp Trident") { eNum = 16; }
            if (equi == "Aqua Trident") { eNum = 17; }
            if (equi == "Poison Trident") { eNum = 18; }
            if (equi == "Warp Trident") { eNum = 19; }
            if (equi == "Medic Trident") { eNum = 20; }
            if (equi == "Frost Trident") { eNum = 21; }
            if (equi == "Blaze Trident") { eNum = 22; }
            if (equi == "Dkwater Trident") { eNum = 23; }
            if (equi == "Chaos Trident") { eNum = 24; }
            if (equi == "Blade") { eNum = 25; }
            if (equi == "Sharp Blade") { eNum = 26; }
            if (equi == "Multi Blade") { eNum = 27; }
            if (equi == "Harm Blade") { eNum = 28; }
            if (equi == "Granite Blade") { eNum = 29; }
            if (equi == "Anger Blade") { eNum = 30; }
            if (equi == "Holy Blade") { eNum = 31; }
            if (equi == "Fire Blade") { eNum = 32; }
            if (equi == "Pure Blade") { eNum = 33; }
            if (equi == "Chaos Blade") { eNum = 34; }
            if (equi == "Whip") { eNum = 35; }
            if (equi == "Bull Whip") { eNum = 36; }
            if (equi == "Snake Whip") { eNum = 37; }
            if (equi == "Vampire Whip") { eNum = 38; }
            if (equi == "Giant Whip") { eNum = 39; }
            if (equi == "Gunclaw") { eNum = 40; }
            if (equi == "Shotclaw") { eNum = 41; }
            if (equi == "Blaster Claw") { eNum = 42; }
            if (equi == "Rocket Claw") { eNum = 43; }
            if (equi == "Anti-Mat Claw") { eNum = 44; }
            if (equi == "Staff") { eNum = 45; }
            if (equi == "Wisdom Staff") { eNum = 46; }
            if (equi == "Holy Staff") { eNum = 47; }
            if (equi == "Insanity Staff") { eNum = 48; }
            if (equi == "Claws") { eNum = 49; }
            if (equi == "Caduceus") { eNum = 50; }
            if (equi == "Excalibur") { eNum = 51; }
            if (equi == "Sharpe") { eNum = 52; }
            if (equi == "Club") { eNum = 53; }
            if (equi == "Cudgel") { eNum = 54; }
            if (equi == "Magic Club") { eNum = 55; }
            if (equi == "Mighty Club") { eNum = 56; }
            if (equi == "Brain Basher") { eNum = 57; }
            if (equi == "Cat Claw") { eNum = 58; }
            if (equi == "Wolf Claw") { eNum = 59; }
            if (equi == "Bear Claw") { eNum = 60; }
            if (equi == "Zompire Claw") { eNum = 61; }
            #endregion

            #region Armor
            if (equi == "Tunic") { eNum = 101; }
            if (equi == "Fleece Tunic") { eNum = 102; }
            if (equi == "Warrior Tunic") { eNum = 103; }
            if (equi == "Zombie Tunic") { eNum = 104; }
            if (equi == "Hero Tunic") { eNum = 105; }
            if (equi == "Astral Tunic") { eNum = 106; }
            if (equi == "Alien Tunic") { eNum = 107; }
            if (equi == "Fancy Tunic") { eNum = 108; }
            if (equi == "Power Tunic") { eNum = 109; }
            if (equi == "Cthulhu's Tunic") { eNum = 110; }
            if (equi == "Dress") { eNum = 111; }
            if (equi == "Cute Dress") { eNum = 112; }
            if (equi == "Alchemist Dress") { eNum = 113; }
            if (equi == "Lovely Dress") { eNum = 114; }
            if (equi == "Mage Dress") { eNum = 115; }
            if (equi == "Stunning Dress") { eNum = 116; }
            if (equi == "Swim Dress") { eNum = 117; }
            if (equi == "Hot Dress") { eNum = 118; }
            if (equi == "Radiant Dress") { eNum = 119; }
            if (equi == "Heroine Dress") { eNum = 120; }
            if (equi == "Hilt") { eNum = 121; }
            if (equi == "Silver Hilt") { eNum = 122; }
            if (equi == "Gold Hilt") { eNum = 123; }
            if (equi == "Mystic Hilt") { eNum = 124; }
            if (equi == "Platinum Hilt") { eNum = 125; }
            if (equi == "Gem Hilt") { eNum = 126; }
            if (equi == "Glass Hilt") { eNum = 127; }
            if (equi == "Energy Hilt") { eNum = 128; }
            if (equi == "Master Hilt") { eNum = 129; }
            if (equi == "Mage Tome") { eNum = 130; }
            if (equi == "Flame Tome") { eNum = 131; }
            if (equi == "Toxic Tome") { eNum = 132; }
            if (equi == "Zap Tome") { eNum = 133; }
            if (equi == "Liquid Tome") { eNum = 134; }
            if (equi == "Windy Tome") { eNum = 135; }
            if (equi == "Volcanic Tome") { eNum = 136; }
            if (equi == "Plague Tome") { eNum = 137; }
            if (equi == "Black Tome") { eNum = 138; }
            if (equi == "Force Field") { eNum = 139; }
            if (equi == "Robe") { eNum = 140; }
            if (equi == "Rainbow Robe") { eNum = 141; }
            if (equi == "Elder Robe") { eNum = 142; }
            if (equi == "Cultist Robe") { eNum = 143; }
            if (equi == "Clothing") { eNum = 144; }
            if (equi == "Magic Ring") { eNum = 145; }
            if (equi == "Aegis") { eNum = 146; }
            if (equi == "Cell Phone") { eNum = 147; }
            #endregion

            #endregion

            #region AlterChar
            // fakeChar is used as a scratch character. It is reset, given one equipment number,
            // and run through EquipmentEffect, and then its fields are read to build the text.
            fakeChar.Reset();
            if (eNum < 100)
            {
                fakeChar.WeaponNumber = eNum;
            }
            else
            {
                // Armor numbers drop the 100 offset, so Force Field (139) becomes armor 39.
                fakeChar.ArmorNumber = eNum - 100;
            }

            // EquipmentEffect gets true only when mySys.gamemode is 5.
            if (mySys.gamemode == 5)
            {
                fakeChar.EquipmentEffect(true);
            }
            else
            {
                fakeChar.EquipmentEffect(false);
            }
            #endregion

            #region PutLines
            // When comparing equipment, the name line gets the "Currently Equipped: " prefix.
            if (mySys.compareequipment == true) {
                desc[0] = "Currently Equipped: ";
            }
            if (eNum < 100)
            {
                desc[0] = desc[0] + fakeChar.WeaponName;
            }
            else
            {
                desc[0] = desc[0] + fakeChar.ArmorName;
            }

            #region Statups
            // needApostrophe is true while nothing has been written to the line yet. Once a stat
            // is written, each later stat is preceded by ", ". For example, Str 5 and Agi 3 give
            // "Str +5, Agi +3".
            bool needApostrophe = true;
            if (fakeChar.StrPower != 0) {
                desc[1] = desc[1] + "Str +";
                desc[1] = desc[1] + Convert.ToString(fakeChar.StrPower);
                needApostrophe = false;
            }
            if (fakeChar.MagPower != 0) {
                if (needApostrophe == false) {
                    desc[1] = desc[1] + ", ";
                }
                desc[1] = desc[1] + "Mag +";
                desc[1] = desc[1] + Convert.ToString(fakeChar.MagPower);
                needApostrophe = false;
            }
            if (fakeChar.AgiPower != 0) {
                if (needApostrophe == false) {
                    desc[1] = desc[1] + ", ";
                }
                desc[1] = desc[1] + "Agi +";
                desc[1] = desc[1] + Convert.ToString(fakeChar.AgiPower);
                needApostrophe = false;
            }
            if (fakeChar.DefPower != 0) {
                if (needApostrophe == false) {
                    desc[1] = desc[1] + ", ";
                }
                // A negative DefPower adds no "Vit" text here. It is reported on the effects line
                // as "Drops Will to 0." instead.
                if (fakeChar.DefPower > 0) {
                    desc[1] = desc[1] + "Vit +";
                    desc[1] = desc[1] + Convert.ToString(fakeChar.DefPower);
                    needApostrophe = false;
                }
            }
            if (fakeChar.MDefPower != 0) {
                if (needApostrophe == false) {
                    desc[1] = desc[1] + ", ";
                }
                // A negative MDefPower is written after "Will " with no plus sign, because
                // Convert.ToString already includes the minus, giving "Will -3".
                if (fakeChar.MDefPower >= 0)
                {
                    desc[1] = desc[1] + "Will +";
                }
                else
                {
                    desc[1] = desc[1] + "Will ";
                }
                desc[1] = desc[1] + Convert.ToString(fakeChar.MDefPower);
                needApostrophe = false;
            }
            #endregion

            #region enemyeffects
            // The flag is reset for the effects line. Only some entries below add a space before
            // themselves when text already precedes them; the others append directly.
            needApostrophe = true;
            if (fakeChar.AttackType == 2) {
                desc[2] = desc[2] + "Ignores defense.";
                needApostrophe = false;
            }
            if (fakeChar.UndeadBoostEq != 0) {
                desc[2] = desc[2] + "+100% damage to undead.";
                needApostrophe = false;
            }
            if (fakeChar.MPVictoryEq != 0) {
                desc[2] = desc[2] + "Regenerate MP after battle.";
                needApostrophe = false;
            }
            if (fakeChar.DarkBoostEq != 0) {
                desc[2] = desc[2] + "Dark +50%.";
                needApostrophe = false;
            }
            // Item 13 (Curse Sword) gets its effect text by number rather than from a fakeChar
            // field.
            if (eNum == 13) {
                desc[2] = desc[2] + "Enemies are always insane.";
                needApostrophe = false;
            }
            if (fakeChar.InsaneBoostEq != 0) {
                desc[2] = desc[2] + "+50% damage to insane.";
                needApostrophe = false;
            }
            if (fakeChar.AquaBoostEq != 0) {
                desc[2] = desc[2] + "Water/Ice +50%.";
                needApostrophe = false;
            }
            if (fakeChar.PoisBoostEq != 0) {
                if (needApostrophe == false) {
                    desc[2] = desc[2] + " ";
                }
                desc[2] = desc[2] + "Poison +50%.";
                needApostrophe = false;
            }
            if (fakeChar.HealBoostEq != 0) {
                desc[2] = desc[2] + "Heal +50%.";
                needApostrophe = false;
            }
            // An empty WeaponElement means no element; any other value is named in the sentence.
            if (fakeChar.WeaponElement != "") {
                desc[2] = desc[2] + fakeChar.WeaponElement + " added to attack.";
                needApostrophe = false;
            }

            if (fakeChar.HitsPower != 0) {
                if (needApostrophe == false) {
                    desc[2] = desc[2] + " ";
                }
                desc[2] = desc[2] + "Hit +" + Convert.ToString(fakeChar.HitsPower) + ".";
                needApostrophe = false;
            }
            // Target codes read here: 100 for a random target, 10 for all enemies, and 1000 for
            // one group.
            if (fakeChar.Target == 100) {
                if (needApostrophe == false) {
                    desc[2] = desc[2] + " ";
                }
                desc[2] = desc[2] + "Random target.";
                needApostrophe = false;
            }
            if (fakeChar.Target == 10) {
                if (needApostrophe == false) {
                    desc[2] = desc[2] + " ";
                }
                desc[2] = desc[2] + "Targets all enemies.";
                needApostrophe = false;
            }
            if (fakeChar.Target == 1000) {
                if (needApostrophe == false) {
                    desc[2] = desc[2] + " ";
                }
                desc[2] = desc[2] + "Targets 1 group.";
                needApostrophe = false;
            }
            if (fakeChar.WeaponAilment != "") {
                if (needApostrophe == false) {
                    desc[2] = desc[2] + " ";
                }
                // An ailment chance of 25 with the ailment "Poison" reads "25% chance of
                // inflicting Poison."
                desc[2] = desc[2] + Convert.ToString(fakeChar.WeaponAilmentChance) + "% chance of inflicting " + fakeChar.WeaponAilment + ".";
                needApostrophe = false;
            }
            if (fakeChar.LightBoostEq != 0) {
                desc[2] = desc[2] + "Light +50%.";
                needApostrophe = false;
            }

            // Negative DefPower is the case that the Vit check above skipped.
            if (fakeChar.DefPower < 0) {
                if (needApostrophe == false) {
                    desc[2] = desc[2] + " ";
                }
                desc[2] = desc[2] + "Drops Will to 0.";
                needApostrophe = false;
            }
            if (fakeChar.MPPower != 0) {
                if (needApostrophe == false) {
                    desc[2] = desc[2] + " ";
                }
                desc[2] = desc[2] + "Max MP +" + Convert.ToString(fakeChar.MPPower) + ".";
                needApostrophe = false;
            }

            if (fakeChar.FireBoostEq != 0) {
                if (needApostrophe == false) {
                    desc[2] = desc[2] + " ";
                }
                desc[2] = desc[2] + "Fire +50%.";
                needApostrophe = false;
            }

            if (fakeChar.ElecBoostEq != 0) {
                if (needApostrophe == false) {
                    desc[2] = desc[2] + " ";
                }
                desc[2] = desc[2] + "Elec +50%.";
                needApostrophe = false;
            }

            if (fakeChar.WindBoostEq != 0) {
                if (needApostrophe == false) {
                    desc[2] = desc[2] + " ";
                }
                desc[2] = desc[2] + "Wind +50%.";
                needApostrophe = false;
            }

            // Items 52, 139 and 147 add fixed text to the stat line, desc[1], chosen by number.
            // Like the Curse Sword text, these strings are hard-coded here.
            if (eNum == 52) {
                desc[1] = desc[1] + "Power increases as Umi's LV increases.";
            }
            if (eNum == 139) {
                desc[1] = desc[1] + "Defense +50%.";
                needApostrophe = false;
            }
            if (eNum == 147) {
                desc[1] = desc[1] + "Magic & Agi +50%.";
            }
            #endregion

            // finishup
            if (desc[2] == "")
            {
                // descRow points at the first free line: row 2 when there is no effects text,
                // otherwise row 3.
                descRow = 2;
            }
            else
            {
                descRow = 3;
            }

            // this is where we announce who can use the equipment
            if (fakeChar.EquippedBy != "")
            {
                // The "Can be used by" line takes the free row and advances descRow. At most, the
                // price then lands on row 4, which is the last entry of desc.
                desc[descRow] = "Can be used by " + fakeChar.EquippedBy;
                descRow = descRow + 1;
            }

            // this is where we put final values
            switch (mode)
            {
                // The price goes in whichever row descRow points to at this point.
                case 1: // buying mode
                    desc[descRow] = "Purchase Cost: " + Convert.ToString(fakeChar.EquipmentCost); break;
                case 4: // selling mode
                    // The sell price is integer division by 3 with truncation, so a cost of 100
                    // sells for 33. This also overwrites fakeChar.EquipmentCost.
                    fakeChar.EquipmentCost = fakeChar.EquipmentCost / 3;
                    desc[descRow] = "Sell Price: " + Convert.ToString(fakeChar.EquipmentCost); break;
            }

            #endregion

            // The first argument is an empty string, followed by the five lines in order.
            // FitBoxReal runs after the contents change, the same order QuickDialogue uses.
            myTextBox.Change("", desc[0], desc[1], desc[2], desc[3], desc[4]);
            FitBoxReal();
        } // end equipmentdescription function

    }
}
