/*
 * Partial Game1 code that wraps dialogue text into box lines, places the party on the current map,
 * works out battle damage in both directions, draws the party's HP/MP panel and picks the map's
 * music. The methods share no state of their own. They read and write the game-wide objects
 * myTextBox, mySys, myQuest, myChar, myLiving, myMonster and myAttack. DetermineDamage starts from
 * AdjustDamageElement's result. Both damage methods read the acting combatant from
 * mySys.nextperson: party slots index myChar through myQuest.party, and DetermineDamageEnemies
 * reads the acting monster from myMonster[nextperson - 4].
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
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Splits the paragraphs in myTextBox.text into width-limited strings in myTextBox.line,
        /// one per display line. Breaks fall at the last space that fits, or mid-word when a run
        /// has no space. It also sets myTextBox.maxLines, the number of lines per box page.
        /// </summary>
        public void FitBoxReal()
        {
            // Nothing is rewrapped when the first paragraph is null or empty, so line[] and
            // maxLines keep their previous contents.
            if (myTextBox.text[0] != null && myTextBox.text[0] != "")
            {
                int i = 0;
                int j = 0;
                int k = 0;
                int m = 0;
                int maxLineSize = 0;
                int endOfString = 0;
                mySys.finishmessage = false;
                // All 100 line slots are blanked first, so lines left over from a longer earlier
                // message can't show through.
                for (i = 0; i < 100; i++)
                {
                    myTextBox.line[i] = "";
                }

                k = 0;
                m = 0;
                endOfString = 0;
                // Only the first paragraph starts at endSpot, which lets wrapping resume part-way
                // into it; each later paragraph restarts at index 0, set below.
                endOfString = myTextBox.endSpot;

                if (mySys.widescreen)
                {
                    // Lines are 35 pixels tall, so a widescreen box spanning 177 pixels vertically
                    // gives (177 - 2) / 35 = 5 lines per page; the other display mode always uses
                    // 5.
                    maxLineSize = (myTextBox.myY2 - myTextBox.myY1 - 2) / 35;
                }
                else
                {
                    maxLineSize = 5;
                }

                myTextBox.maxLines = maxLineSize;

                // Up to 24 paragraphs are wrapped, stopping at the first null or empty one; each
                // paragraph begins on a fresh line.
                for (j = 0; j <= 23; j++)
                {
                    if (myTextBox.text[j] == "" || myTextBox.text[j] == null)
                    {
                        break;
                    }
                    // One-character strings let the scan below append a character at a time.
                    // Entries below endSpot stay null, and concatenating null adds nothing.
                    string[] mini = new string[myTextBox.text[j].Length];


                    for (i = myTextBox.endSpot; i <= myTextBox.text[j].Length - 1; i++)
                    {
                        mini[i] = myTextBox.text[j].Substring(i, 1);
                    }
                    string mini2 = "";
                    int spaceFound = 0;
                    k = 0;
                    // Each pass produces one output line; k becomes 1 once the rest of the
                    // paragraph has been placed.
                    while (k == 0)
                    {
                        int maxLength = 0;
                        if (mySys.widescreen)
                        {
                            // Every fifth line (m = 4, 9, 14 ...) gets a narrower limit: 70 pixels
                            // less than the box width instead of 35 on widescreen, 475 instead of
                            // 492 otherwise.
                            if (((m + 1) % 5) == 0)
                            {
                                maxLength = (myTextBox.myX2 - myTextBox.myX1) - 70;
                            }
                            else
                            {
                                maxLength = (myTextBox.myX2 - myTextBox.myX1) - 35;
                            }
                        }
                        else
                        {
                            if ((m + 1) % 5 == 0)
                            {
                                maxLength = 475;
                            }
                            else
                            {
                                maxLength = 492;
                            }
                        }
                        mini2 = "";
                        Vector2 temp;
                        if (mySys.widescreen)
                            temp = font.MeasureString(mini2);
                        else
                            temp = SDTVfont.MeasureString(mini2);
                        int measured = 0;
                        // If the start is already at or past the paragraph's end, the scan below
                        // does not run, an empty line is stored, and the paragraph ends.
                        if (endOfString >= myTextBox.text[j].Length) k = 1;
                        // endOfString - 1 is a marker for no space seen yet; any real space index
                        // is at least endOfString.
                        spaceFound = endOfString - 1;
                        // Characters are added and measured one by one. On exit, i is either the
                        // first character that made the line too wide or the paragraph's last
                        // character.
                        for (i = endOfString; i <= myTextBox.text[j].Length - 1; i++)
                        {
                            if (mini[i] == " ")
                            {
                                spaceFound = i;
                            }
                            mini2 = mini2 + mini[i];
                            if (mySys.widescreen)
                                temp = font.MeasureString(mini2);
                            else
                                temp = SDTVfont.MeasureString(mini2);
                            measured = (int)temp.X;
                            // The overflowing character is not part of this line; the break point
                            // is chosen after the loop.
                            if (measured > maxLength)
                            {
                                break;
                            }
                            // When the whole remainder fits, the break point is set to the
                            // paragraph length so everything left goes on this line.
                            if (i == myTextBox.text[j].Length - 1)
                            {
                                k = 1;
                                spaceFound = myTextBox.text[j].Length;
                                break;
                            }
                        }

                        // nospace means the line overflowed before any space was found, so a word
                        // has to be cut.
                        bool nospace = k == 0 && spaceFound < endOfString;
                        // A word is cut just before the overflowing character, but at least one
                        // character is always taken so the loop advances. Example: start 0,
                        // overflow at i = 30, no space, so the line takes characters 0..29 and the
                        // next line starts at 30.
                        if (nospace) spaceFound = Math.Max(i, endOfString + 1);
                        mini2 = "";
                        // The stored line runs from the start up to, but not including, the break
                        // point. With a space at 12 and a start of 0, that is characters 0..11.
                        for (i = endOfString; i <= spaceFound - 1; i++)
                        {
                            mini2 = mini2 + mini[i];
                        }
                        myTextBox.line[m] = mini2;

                        // The paragraph is finished. The next paragraph goes on the following line
                        // and starts from its own index 0.
                        if (k == 1)
                        {
                            spaceFound = myTextBox.text[j].Length;
                            // This tests for the last line of pages one to five, but either branch
                            // advances m by one, so the result is the same.
                            if (m == myTextBox.maxLines - 1 || m == myTextBox.maxLines * 2 - 1 || m == myTextBox.maxLines * 3 - 1 || m == myTextBox.maxLines * 4 - 1 || m == myTextBox.maxLines * 5 - 1)
                            {
                                m++;
                            }
                            else
                            {
                                m++;
                            }
                            endOfString = 0;
                        }
                        else
                        {
                            // After a space break the space itself is skipped (start at 13 when
                            // the space is at 12). After a forced cut the next line starts exactly
                            // at the cut.
                            endOfString = nospace ? spaceFound : spaceFound + 1;
                            m++;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Places each of the four party slots at the quest's saved coordinates and floor. The
        /// first argument given to Set depends on which character fills the slot, and for several
        /// characters it is not the party id.
        /// </summary>
        public void InitializePartyLocation()
        {
            // Slot 0's facing is saved here and written back after each slot is placed, so slot 0
            // ends with the facing it had on entry.
            int temp = myLiving[0].facing;
            for (int i = 0; i < 4; i++)
            {
                // Only characters 0 to 11 with a non-empty name are placed. Set takes
                // cordinates[1] before cordinates[0]. Any other id skips placement but still gets
                // the floor below.
                switch (myQuest.party[i])
                {
                    case 0:
                        if (myChar[myQuest.party[i]].name != "")
                        {
                            myLiving[i].Set(0, myQuest.cordinates[1], myQuest.cordinates[0]);
                        }
                        break;
                    case 1:
                        if (myChar[myQuest.party[i]].name != "")
                        {
                            myLiving[i].Set(1, myQuest.cordinates[1], myQuest.cordinates[0]);
                        }
                        break;
                    case 2:
                        if (myChar[myQuest.party[i]].name != "")
                        {
                            myLiving[i].Set(2, myQuest.cordinates[1], myQuest.cordinates[0]);
                        }
                        break;
                    case 3:
                        if (myChar[myQuest.party[i]].name != "")
                        {
                            myLiving[i].Set(6, myQuest.cordinates[1], myQuest.cordinates[0]);
                        }
                        break;
                    case 4:
                        if (myChar[myQuest.party[i]].name != "")
                        {
                            myLiving[i].Set(4, myQuest.cordinates[1], myQuest.cordinates[0]);
                        }
                        break;
                    case 5:
                        if (myChar[myQuest.party[i]].name != "")
                        {
                            myLiving[i].Set(3, myQuest.cordinates[1], myQuest.cordinates[0]);
                        }
                        break;
                    case 6:
                        if (myChar[myQuest.party[i]].name != "")
                        {
                            myLiving[i].Set(5, myQuest.cordinates[1], myQuest.cordinates[0]);
                        }
                        break;
                    case 7:
                        if (myChar[myQuest.party[i]].name != "")
                        {
                            myLiving[i].Set(58, myQuest.cordinates[1], myQuest.cordinates[0]);
                        }
                        break;
                    case 8:
                        if (myChar[myQuest.party[i]].name != "")
                        {
                            myLiving[i].Set(61, myQuest.cordinates[1], myQuest.cordinates[0]);
                        }
                        break;
                    case 9:
                        if (myChar[myQuest.party[i]].name != "")
                        {
                            myLiving[i].Set(8, myQuest.cordinates[1], myQuest.cordinates[0]);
                        }
                        break;
                    case 10:
                        if (myChar[myQuest.party[i]].name != "")
                        {
                            myLiving[i].Set(62, myQuest.cordinates[1], myQuest.cordinates[0]);
                        }
                        break;
                    case 11:
                        if (myChar[myQuest.party[i]].name != "")
                        {
                            myLiving[i].Set(59, myQuest.cordinates[1], myQuest.cordinates[0]);
                        }
                        break;
                }
                myLiving[0].facing = temp;
                // The floor is copied for every slot, including slots whose character was not
                // placed.
                myLiving[i].floor = myQuest.floor;
            }
        }

        /// <summary>
        /// Returns the damage the acting monster's attack does to party slot targ. Defence is
        /// applied first, then protective effects, then the difficulty multiplier against insane
        /// monsters; Poison overrides all of these. Each scaling truncates toward zero.
        /// </summary>
        public int DetermineDamageEnemies(int targ)
        {
            int tempDamage = 0;

            tempDamage = myAttack[mySys.nextperson].power;

            switch (myAttack[mySys.nextperson].type)
            {
                // Type 0 is checked against TrueDef and type 1 against TrueMDef; other types keep
                // their full power. Above the defence, damage is power - def + def/4: power 100 vs
                // def 40 gives 100 - 40 + 10 = 70. At or below it, power/4 is used: power 30 vs
                // def 40 gives 7.
                case 0:
                    if (tempDamage > myChar[myQuest.party[targ]].TrueDef())
                    {
                        tempDamage = tempDamage - myChar[myQuest.party[targ]].TrueDef() + (int)(myChar[myQuest.party[targ]].TrueDef() * .25);
                    }
                    else
                    {
                        tempDamage = (int)(tempDamage * .25);
                    }
                    break;
                case 1:
                    if (tempDamage > myChar[myQuest.party[targ]].TrueMDef())
                    {
                        tempDamage = tempDamage - myChar[myQuest.party[targ]].TrueMDef() + (int)(myChar[myQuest.party[targ]].TrueMDef() * .25);
                    }
                    else
                    {
                        tempDamage = (int)(tempDamage * .25);
                    }
                    break;
            }

            // Any one of effects 6, 7 or 2069 on the target halves the damage. Having several of
            // them does not stack.
            if (myChar[myQuest.party[targ]].HasIndividualEffect(6) || myChar[myQuest.party[targ]].HasIndividualEffect(7) || myChar[myQuest.party[targ]].HasIndividualEffect(2069))
            {
                tempDamage = (int)(tempDamage * .5);
            }

            // Only monsters with sanity false get the difficulty bonus: x1.2, x1.4, x1.1 or x2 for
            // difficulties 1 to 4. Any other difficulty value leaves the damage as it is.
            if (myMonster[mySys.nextperson - 4].sanity == false)
            {
                switch (mySys.difficulty)
                {
                    case 1:
                        tempDamage = (int)(tempDamage * 1.2);
                        break;
                    case 2:
                        tempDamage = (int)(tempDamage * 1.4);
                        break;
                    case 3:
                        tempDamage = (int)(tempDamage * 1.1);
                        break;
                    case 4:
                        tempDamage = tempDamage * 2;
                        break;
                }
            }

            // Poison discards defence, halving and difficulty, dealing the raw attack power, or 0
            // if the target has effect 4015.
            if (myAttack[mySys.nextperson].element == "Poison")
            {
                tempDamage = myAttack[mySys.nextperson].power;
                if (myChar[myQuest.party[targ]].HasIndividualEffect(4015))
                {
                    tempDamage = 0;
                }
            }

            return tempDamage;
        }

        /// <summary>
        /// Returns the damage the acting party member's attack does to monster targ. It starts from
        /// the element-adjusted value, then applies the monster's physical or magic resistance and
        /// the per-skill and passive bonuses in turn. Each step truncates, so 45 after a x1.5 bonus
        /// becomes 67.
        /// </summary>
        public int DetermineDamage(int targ)
        {
            int tempDamage = 0;

            tempDamage = AdjustDamageElement(targ);

            // Type 0 is scaled by TruePhysRes and type 1 by TrueMagicRes; any other type skips
            // this step.
            switch (myAttack[mySys.nextperson].type)
            {
                case 0:
                    tempDamage = (int)(tempDamage * myMonster[targ].TruePhysRes());
                    break;
                case 1:
                    tempDamage = (int)(tempDamage * myMonster[targ].TrueMagicRes());
                    break;
            }

            // Attack 4018 against a dragon and attack 4014 against an undead monster each double
            // the damage.
            if (myAttack[mySys.nextperson].which == 4018 && myMonster[targ].IsDragon)
            {
                tempDamage = tempDamage * 2;
            }

            if (myAttack[mySys.nextperson].which == 4014 && myMonster[targ].IsUndead)
            {
                tempDamage = tempDamage * 2;
            }

            // Passive 5013 adds x1.5 against monsters flagged IsLovecraft. It can combine with the
            // doubling above and with passive 5020 below.
            if (myChar[myQuest.party[mySys.nextperson]].HasPassive(5013) && myMonster[targ].IsLovecraft)
            {
                tempDamage = (int)(tempDamage * 1.5);
            }

            if (myChar[myQuest.party[mySys.nextperson]].HasPassive(5020))
            {
                // Passive 5020 gives x1.5 once if the monster has any status counter set: stun,
                // sleep, blind, seal, poison or curse.
                if (myMonster[targ].Stun == 1 || myMonster[targ].Sleep != 0 || myMonster[targ].Blind != 0 || myMonster[targ].Seal != 0 || myMonster[targ].Poison != 0 || myMonster[targ].Stun != 0 || myMonster[targ].Curse != 0)
                {
                    tempDamage = (int)(tempDamage * 1.5);
                }
            }

            return tempDamage;
        }

        /// <summary>
        /// Returns the acting party member's attack power scaled by the monster's resistance to the
        /// attack's element, then by the character's undead and insanity boosts. The attack element
        /// is matched against exact strings, and an element with no match keeps the raw power.
        /// </summary>
        public int AdjustDamageElement(int targ)
        {
            int tempDamage = 0;

            tempDamage = myAttack[mySys.nextperson].power;

            if (myAttack[mySys.nextperson].element == "Earth")
            {
                tempDamage = (int)(myAttack[mySys.nextperson].power * myMonster[targ].EarthRes);
            }

            // "Aqua" attacks are scaled by the monster's IceRes.
            if (myAttack[mySys.nextperson].element == "Aqua")
            {
                tempDamage = (int)(myAttack[mySys.nextperson].power * myMonster[targ].IceRes);
            }

            if (myAttack[mySys.nextperson].element == "Fire")
            {
                tempDamage = (int)(myAttack[mySys.nextperson].power * myMonster[targ].FireRes);
            }

            if (myAttack[mySys.nextperson].element == "Elec")
            {
                tempDamage = (int)(myAttack[mySys.nextperson].power * myMonster[targ].ElecRes);
            }

            if (myAttack[mySys.nextperson].element == "Holy")
            {
                tempDamage = (int)(myAttack[mySys.nextperson].power * myMonster[targ].HolyRes);
            }

            if (myAttack[mySys.nextperson].element == "Dark")
            {
                tempDamage = (int)(myAttack[mySys.nextperson].power * myMonster[targ].DarkRes);
            }

            if (myAttack[mySys.nextperson].element == "Poison")
            {
                tempDamage = (int)(myAttack[mySys.nextperson].power * myMonster[targ].PoisonRes);
            }

            // An undead boost of exactly 1 is skipped. Any other value scales the damage,
            // including values below 1.
            if (myChar[myQuest.party[mySys.nextperson]].TrueUndeadBoost() != 1 && myMonster[targ].IsUndead)
            {
                tempDamage = (int)(tempDamage * myChar[myQuest.party[mySys.nextperson]].TrueUndeadBoost());
            }

            // Against an insane monster, a character whose insane boost is 1 deals x1.5. Any other
            // boost value gives a flat x2 rather than scaling by the boost itself. Example: power
            // 80, FireRes 0.5 gives 40, then 60 with no boost, or 80 with one.
            if (myMonster[targ].sanity == false)
            {
                if (myChar[myQuest.party[mySys.nextperson]].TrueInsaneBoost() == 1)
                {
                    tempDamage = (int)(tempDamage * 1.5);
                }
                else
                {
                    tempDamage = tempDamage * 2;
                }
            }
            return tempDamage;
        }

        /// <summary>
        /// Draws a 180-pixel-wide column for each named party member. Each column has a 50-pixel
        /// name header with the name centred, then a 90-pixel body with H and M labels and HP/MP
        /// values. Everything is shifted by mySys.shakex/shakey.
        /// </summary>
        public void DrawQuickStats()
        {
            string tempString = "";
            int stringSize = 0;
            int x = 0;
            int y = 0;
            // Both modes use the same origin, so the panel sits at (130, 75) on the map and
            // elsewhere.
            if (mySys.mode == "Map")
            {
                x = 130;
                y = 75;
            }
            else
            {
                x = 130;
                y = 75;
            }

            // The column position comes from the slot index, so an unnamed slot leaves a blank
            // column instead of closing the gap. Slot 2 starts at 130 + 360 = 490.
            for (int i = 0; i < 4; i++)
            {
                if (myChar[myQuest.party[i]].name != "")
                {
                    DrawRectangle(x + i * 180 + mySys.shakex,y+mySys.shakey, 180, 50, 0);
                    DrawRectangle(x + i * 180 + mySys.shakex, y + 50 + mySys.shakey, 180, 90, 0);

                    tempString = System.Convert.ToString(myChar[myQuest.party[i]].name);
                    Vector2 size = font.MeasureString(tempString);
                    stringSize = (int)size.X;

                    // Centring: a name 100 pixels wide starts (180 - 100) / 2 = 40 pixels into its
                    // column. The name sits 2 pixels above the header's top edge.
                    DrawText(font, myChar[myQuest.party[i]].name, new Vector2(x + i * 180 + (180 - stringSize) / 2+mySys.shakex , y - 2+mySys.shakey), battleTextColor);

                    DrawText(font, "H", new Vector2(x + 10 + i * 180 + mySys.shakex, y + 47 + mySys.shakey), battleTextColor);
                    DrawText(font, "M", new Vector2(x + 10 + i * 180 + mySys.shakex, y + 87 + mySys.shakey), battleTextColor);

                    tempString = System.Convert.ToString(myChar[myQuest.party[i]].HP);
                    size = font.MeasureString(tempString);
                    stringSize = (int)size.X;
                    // HP and MP are right-aligned by subtracting their measured width, so each
                    // ends 165 pixels into the column whatever its number of digits.
                    DrawText(font, tempString, new Vector2(x + 165 + i * 180 - stringSize + mySys.shakex, y + 47 + mySys.shakey), battleTextColor);

                    tempString = System.Convert.ToString(myChar[myQuest.party[i]].MP);
                    size = font.MeasureString(tempString);
                    stringSize = (int)size.X;
                    DrawText(font, tempString, new Vector2(x + 165 + i * 180 - stringSize + mySys.shakex, y + 87 + mySys.shakey), battleTextColor);
                }
            }
        }

        /// <summary>
        /// Sets mySys.newSong to the track number for the current map, myQuest.map. It only records
        /// the choice. Maps with no case, such as 77, 100, anything above 103 or below 0, leave
        /// newSong unchanged.
        /// </summary>
        public void DetermineSong()
        {
            switch (myQuest.map)
            {
                case 0:
                    mySys.newSong = 2;
                    break;
                case 1:
                    mySys.newSong = 2;
                    break;
                case 2:
                    mySys.newSong = 1;
                    break;
                case 3:
                    mySys.newSong = 2;
                    break;
                case 4:
                    mySys.newSong = 2;
                    break;
                case 5:
                    mySys.newSong = 2;
                    break;
                case 6:
                    mySys.newSong = 2;
                    break;
                case 7:
                    mySys.newSong = 2;
                    break;
                case 8:
                    mySys.newSong = 2;
                    break;
                case 9:
                    mySys.newSong = 7;
                    break;
                case 10:
                    mySys.newSong = 3;
                    break;
                case 11:
                    mySys.newSong = 3;
                    break;
                case 12:
                    mySys.newSong = 3;
                    break;
                case 13:
                    mySys.newSong = 3;
                    break;
                case 14:
                    mySys.newSong = 4;
                    break;
                case 15:
                    mySys.newSong = 10;
                    break;
                case 16:
                    mySys.newSong = 10;
                    break;
                case 17:
                    mySys.newSong = 10;
                    break;
                case 18:
                    mySys.newSong = 4;
                    break;
                case 19:
                    mySys.newSong = 4;
                    break;
                case 20:
                    mySys.newSong = 4;
                    break;
                case 21:
                    mySys.newSong = 4;
                    break;
                case 22:
                    mySys.newSong = 4;
                    break;
                case 23:
                    mySys.newSong = 4;
                    break;
                case 24:
                    mySys.newSong = 4;
                    break;
                case 25:
                    mySys.newSong = 4;
                    break;
                case 26:
                    mySys.newSong = 4;
                    break;
                case 27:
                    mySys.newSong = 7;
                    break;
                case 28:
                    mySys.newSong = 7;
                    break;
                case 29:
                    mySys.newSong = 12;
                    break;
                case 30:
                    mySys.newSong = 12;
                    break;
                case 31:
                    mySys.newSong = 12;
                    break;
                case 32:
                    mySys.newSong = 12;
                    break;
                case 33:
                    mySys.newSong = 3;
                    break;
                case 34:
                    mySys.newSong = 3;
                    break;
                case 35:
                    mySys.newSong = 3;
                    break;
                case 36:
                    mySys.newSong = 3;
                    break;
                case 37:
                    mySys.newSong = 3;
                    break;
                case 38:
                    mySys.newSong = 3;
                    break;
                case 39:
                    mySys.newSong = 3;
                    break;
                case 40:
                    mySys.newSong = 3;
                    break;
                case 41:
                    mySys.newSong = 3;
                    break;
                case 42:
                    mySys.newSong = 3;
                    break;
                case 43:
                    mySys.newSong = 14;
                    break;
                case 44:
                    mySys.newSong = 7;
                    break;
                case 45:
                    mySys.newSong = 7;
                    break;
                case 46:
                    mySys.newSong = 7;
                    break;
                case 47:
                    mySys.newSong = 15;
                    break;
                case 48:
                    mySys.newSong = 15;
                    break;
                case 49:
                    mySys.newSong = 15;
                    break;
                case 50:
                    mySys.newSong = 15;
                    break;
                case 51:
                    mySys.newSong = 15;
                    break;
                case 52:
                    mySys.newSong = 19;
                    break;
                case 53:
                    mySys.newSong = 19;
                    break;
                case 54:
                    mySys.newSong = 22;
                    break;
                case 55:
                    mySys.newSong = 22;
                    break;
                case 56:
                    mySys.newSong = 22;
                    break;
                case 57:
                    mySys.newSong = 22;
                    break;
                case 58:
                    mySys.newSong = 22;
                    break;
                case 59:
                    mySys.newSong = 22;
                    break;
                case 60:
                    mySys.newSong = 6;
                    break;
                case 61:
                    mySys.newSong = 6;
                    break;
                case 62:
                    mySys.newSong = 6;
                    break;
                case 63:
                    mySys.newSong = 6;
                    break;
                case 64:
                    mySys.newSong = 6;
                    break;
                case 65:
                    mySys.newSong = 6;
                    break;
                case 66:
                    mySys.newSong = 6;
                    break;
                case 67:
                    mySys.newSong = 6;
                    break;
                case 68:
                    mySys.newSong = 6;
                    break;
                case 69:
                    mySys.newSong = 6;
                    break;
                case 70:
                    mySys.newSong = 5;
                    break;
                case 71:
                    mySys.newSong = 5;
                    break;
                case 72:
                    mySys.newSong = 4;
                    break;
                case 73:
                    mySys.newSong = 5;
                    break;
                case 74:
                    mySys.newSong = 5;
                    break;
                case 75:
                    mySys.newSong = 15;
                    break;
                case 76:
                    mySys.newSong = 15;
                    break;
                case 78:
                    mySys.newSong = 7;
                    break;
                case 79:
                    mySys.newSong = 7;
                    break;
                case 80:
                    mySys.newSong = 10;
                    break;
                case 81:
                    mySys.newSong = 10;
                    break;
                case 82:
                    mySys.newSong = 7;
                    break;
                case 83:
                    mySys.newSong = 7;
                    break;
                case 84:
                    mySys.newSong = 7;
                    break;
                case 85:
                    mySys.newSong = 7;
                    break;
                case 86:
                    mySys.newSong = 7;
                    break;
                case 87:
                    mySys.newSong = 14;
                    break;
                case 88:
                    mySys.newSong = 14;
                    break;
                case 89:
                    mySys.newSong = 19;
                    break;
                case 90:
                    mySys.newSong = 19;
                    break;
                case 91:
                    mySys.newSong = 21;
                    break;
                case 92:
                    mySys.newSong = 21;
                    break;
                case 93:
                    mySys.newSong = 19;
                    break;
                case 94:
                    mySys.newSong = 1;
                    break;
                case 95:
                    mySys.newSong = 6;
                    break;
                case 96:
                    mySys.newSong = 6;
                    break;
                case 97:
                    mySys.newSong = 6;
                    break;
                case 98:
                    mySys.newSong = 6;
                    break;
                case 99:
                    mySys.newSong = 6;
                    break;
                case 101:
                    mySys.newSong = 25;
                    break;
                case 102:
                    mySys.newSong = 25;
                    break;
                case 103:
                    mySys.newSong = 25;
                    break;
            }
        }
    }
}
