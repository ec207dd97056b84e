/*
 * Supplies the text shown in menus and battle screens. MonsterDescription picks a one-sentence
 * blurb for a monster id and word-wraps it by measured pixel width into the three shared rows of
 * mySys.tempstring. TargetDescr and HitsDescr turn numeric targeting codes and hit counts into
 * short labels, returning an empty string for values they do not handle. The SetDescription
 * overloads copy two to five strings into the front of descline and leave the remaining entries
 * unchanged. DetermineInsanityNumber counts the monsters in the first 12 myMonster slots that are
 * alive, named and not sane, then hands that same count to each of the first 8 myChar entries.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Media;

namespace Cthulhu_Saves_the_World
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>

    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Chooses the blurb for whichmonster, then wraps it greedily into mySys.tempstring[0..2].
        /// Characters are appended one at a time and the row is measured after each one. When the
        /// row first grows wider than 490 pixels, it is cut at the last space seen, the space is
        /// dropped, and the next row starts just after it. Any text that would need a fourth row is
        /// discarded.
        /// </summary>
        public void MonsterDescription(int whichmonster, int whichline)
        {
            string undescr = "";
            int er = 0;

            // Blanks all three output rows first, so rows the wrapped text does not reach come
            // back empty instead of keeping text from an earlier call.
            for (er = 0; er < 3; er++)
            {
                mySys.tempstring[er] = "";
            }

            // The ids form separate runs: 0–129 (no 119), 1000–1036 with gaps, and 2000–2180 and
            // 3000–3020 in steps of 10. Any id not listed here, for example 119, 1009, 2005 or a
            // negative value, falls through to the default sentence.
            switch (whichmonster)
            {
                case 0:
                    undescr = "Immune to massive damage from weakpoints.";
                    break;
                case 1:
                    undescr = "Also has a killer uppercut.";
                    break;
                case 2:
                    undescr = "Scavenger of food...and you!";
                    break;
                case 3:
                    undescr = "Surprisingly, only the 7th worst pun in this game.";
                    break;
                case 4:
                    undescr = "Likes teddy bears and jellybeans.";
                    break;
                case 5:
                    undescr = "Writes existential poetry in its spare time.";
                    break;
                case 6:
                    undescr = "Tastes good with salt.";
                    break;
                case 7:
                    undescr = "Was once a beautiful woman.";
                    break;
                case 8:
                    undescr = "Happy Mouth Fish didn't have quite the same ring to it.";
                    break;
                case 9:
                    undescr = "Her idea of playful involves harpoons and pain.";
                    break;
                case 10:
                    undescr = "On loan from the national museum of fine art.";
                    break;
                case 11:
                    undescr = "The true king of statuedom.";
                    break;
                case 12:
                    undescr = "No one is going to die (again) on his watch.";
                    break;
                case 13:
                    undescr = "Not to be confused with a certain hero...";
                    break;
                case 14:
                    undescr = "How a ghost can wear armor is one of the great mysteries.";
                    break;
                case 15:
                    undescr = "Not just palette swapped. Honest!";
                    break;
                case 16:
                    undescr = "Has been trying to get a TV deal for years.";
                    break;
                case 17:
                    undescr = "Needs more belt.";
                    break;
                case 18:
                    undescr = "Way higher HP max than he'll have in a few minutes.";
                    break;
                case 19:
                    undescr = "Doesn't hold any books worth reading.";
                    break;
                case 20:
                    undescr = "Still enjoys a good sausage.";
                    break;
                case 21:
                    undescr = "Enjoys moldy donuts when he's not eating brains.";
                    break;
                case 22:
                    undescr = "The female necromancers are much cuter.";
                    break;
                case 23:
                    undescr = "Hasn't had a good meal in weeks.";
                    break;
                case 24:
                    undescr = "Has a bad case of Gastroesophageal reflux disease.";
                    break;
                case 25:
                    undescr = "His stomache can't contain all his fatness.";
                    break;
                case 26:
                    undescr = "Now with more ur!";
                    break;
                case 27:
                    undescr = "Silences visitors with great prejudice.";
                    break;
                case 28:
                    undescr = "Tougher than he looks.";
                    break;
                case 29:
                    undescr = "No bookend can contain their power.";
                    break;
                case 30:
                    undescr = "Has never been in outer space.";
                    break;
                case 31:
                    undescr = "Before the world began, the Mist Wolf was here.";
                    break;
                case 32:
                    undescr = "Accepts most insurance plans.";
                    break;
                case 33:
                    undescr = "A highly specialized veterinarian.";
                    break;
                case 34:
                    undescr = "Not so innocent.";
                    break;
                case 35:
                    undescr = "Came from beyond the stars via a mystic rainbow.";
                    break;
                case 36:
                    undescr = "Feed me, Cthulhu!";
                    break;
                case 37:
                    undescr = "Feed me all night long!";
                    break;
                case 38:
                    undescr = "One of the better opera singers you've met.";
                    break;
                case 39:
                    undescr = "Made of highly conductive metallic pine.";
                    break;
                case 40:
                    undescr = "Craves praise.";
                    break;
                case 41:
                    undescr = "Always jacked into the grid.";
                    break;
                case 42:
                    undescr = "Too small to abduct anyone.";
                    break;
                case 43:
                    undescr = "Made in China.";
                    break;
                case 44:
                    undescr = "Squishy and gooey all over.";
                    break;
                case 45:
                    undescr = "Makes for a surprisingly tasty gelatin snack.";
                    break;
                case 46:
                    undescr = "Hopes to rule California one day.";
                    break;
                case 47:
                    undescr = "Lost his eye in a tragic space blimp accident.";
                    break;
                case 48:
                    undescr = "Hasn't had a good meal in years.";
                    break;
                case 49:
                    undescr = "Completely batty.";
                    break;
                case 50:
                    undescr = "Doesn't dance or sing.";
                    break;
                case 51:
                    undescr = "Always thirsty, never satisfied.";
                    break;
                case 52:
                    undescr = "Cooler than his mud-based brethren.";
                    break;
                case 53:
                    undescr = "Breaking this mirror gives good luck.";
                    break;
                case 54:
                    undescr = "Never give a snowman an evil magic hat.";
                    break;
                case 55:
                    undescr = "Highly proficient at shmups.";
                    break;
                case 56:
                    undescr = "Hard as an igneous rock.";
                    break;
                case 57:
                    undescr = "Picks on his wimpy brother, the heckhound.";
                    break;
                case 58:
                    undescr = "Feels very misunderstood.";
                    break;
                case 59:
                    undescr = "Looking for more than just cheese.";
                    break;
                case 60:
                    undescr = "Wants to be the hero of our next game.";
                    break;
                case 61:
                    undescr = "An expert at pronunciation.";
                    break;
                case 62:
                    undescr = "Has always secretly hated you.";
                    break;
                case 63:
                    undescr = "Hails from the Mariana Trench.";
                    break;
                case 64:
                    undescr = "A distant relative of the demon bat.";
                    break;
                case 65:
                    undescr = "Black like your soul.";
                    break;
                case 66:
                    undescr = "Aah! What a cute little Cthulhu effigy!";
                    break;
                case 67:
                    undescr = "Leads a choir group every Sunday.";
                    break;
                case 68:
                    undescr = "Has drunk deeply from the punch.";
                    break;
                case 69:
                    undescr = "Has his own talk show every night after 11.";
                    break;
                case 70:
                    undescr = "The subject of many a love ballad.";
                    break;
                case 71:
                    undescr = "Not the ugliest body part.";
                    break;
                case 72:
                    undescr = "Sports a dapper coat.";
                    break;
                case 73:
                    undescr = "His friends call him Tch.";
                    break;
                case 74:
                    undescr = "Owns a cute animal mascot.";
                    break;
                case 75:
                    undescr = "Defender of all fish people.";
                    break;
                case 76:
                    undescr = "Cosplays as the Grim Reaper on Halloween.";
                    break;
                case 77:
                    undescr = "Wants to date a Kraken some day.";
                    break;
                case 78:
                    undescr = "The envy of all cephalopods.";
                    break;
                case 79:
                    undescr = "You do not want to find one in your motel.";
                    break;
                case 80:
                    undescr = "Makes a crunch noise when squashed.";
                    break;
                case 81:
                    undescr = "Hero fodder and it knows it.";
                    break;
                case 82:
                    undescr = "Two hundred years old in goblin years.";
                    break;
                case 83:
                    undescr = "Orc smash!";
                    break;
                case 84:
                    undescr = "Wields a club...with a spike!";
                    break;
                case 85:
                    undescr = "A hit at birthday parties.";
                    break;
                case 86:
                    undescr = "In search of a six-finger man.";
                    break;
                case 87:
                    undescr = "Two swords for twice the fun!";
                    break;
                case 88:
                    undescr = "Always watching you from the shadows.";
                    break;
                case 89:
                    undescr = "The rare spiked version.";
                    break;
                case 90:
                    undescr = "Gave up on astrology years ago.";
                    break;
                case 91:
                    undescr = "The ultimate mobile archer.";
                    break;
                case 92:
                    undescr = "Even the other monsters don't like him.";
                    break;
                case 93:
                    undescr = "Pinching yourself won't help.";
                    break;
                case 94:
                    undescr = "Makes a great pet.";
                    break;
                case 95:
                    undescr = "Lacks the lobster's yumminess.";
                    break;
                case 96:
                    undescr = "Makes a great costume.";
                    break;
                case 97:
                    undescr = "Fire gives him strength.";
                    break;
                case 98:
                    undescr = "From a dimension near you.";
                    break;
                case 99:
                    undescr = "The cute killers of the animal world.";
                    break;
                case 100:
                    undescr = "Don't forget to take him out.";
                    break;
                case 101:
                    undescr = "Can't bite without injuring itself.";
                    break;
                case 102:
                    undescr = "Writes teen fiction in its spare time.";
                    break;
                case 103:
                    undescr = "Suffers from frequent heartburn.";
                    break;
                case 104:
                    undescr = "Loves romantic comedies.";
                    break;
                case 105:
                    undescr = "The hair is the source of his power.";
                    break;
                case 106:
                    undescr = "Nesting doll games are the future of gaming.";
                    break;
                case 107:
                    undescr = "Eats dragon slayers for breakfast.";
                    break;
                case 108:
                    undescr = "Crows at the break of dawn.";
                    break;
                case 109:
                    undescr = "When sleeping, makes for a good hang glider.";
                    break;
                case 110:
                    undescr = "Surprisingly adept at opening doors.";
                    break;
                case 111:
                    undescr = "Not as strong as the Z-Rex.";
                    break;
                case 112:
                    undescr = "Is crazy good at surfing.";
                    break;
                case 113:
                    undescr = "Can swallow a living sword in one gulp.";
                    break;
                case 114:
                    undescr = "Thinks his brother is too cheerful.";
                    break;
                case 115:
                    undescr = "The messiest member of the dragon family.";
                    break;
                case 116:
                    undescr = "Powerful even in death.";
                    break;
                case 117:
                    undescr = "A great juggler.";
                    break;
                case 118:
                    undescr = "Bane of undead heroes everywhere.";
                    break;
                case 120:
                    undescr = "Is having trouble adjusting to 16-bit.";
                    break;
                case 121:
                    undescr = "Very susceptible to peer pressure.";
                    break;
                case 122:
                    undescr = "Keeps his daggers in his boots.";
                    break;
                case 123:
                    undescr = "Relies on his summons to fight for him.";
                    break;
                case 124:
                    undescr = "Deals powerful single-target damage.";
                    break;
                case 125:
                    undescr = "Slow but hard to kill.";
                    break;
                case 126:
                    undescr = "Boom!";
                    break;
                case 127:
                    undescr = "What's your evil time travelling duplicate doing today?";
                    break;
                case 128:
                    undescr = "Winner of best costume at Octopcon 2025.";
                    break;
                case 129:
                    undescr = "Looks can be deceiving.";
                    break;
                case 1000:
                    undescr = "Loves rouge lipstick.";
                    break;
                case 1001:
                    undescr = "The mascot of a chain store in Japan.";
                    break;
                case 1002:
                    undescr = "Leads travellers to their doom.";
                    break;
                case 1003:
                    undescr = "Gold in appearance alone.";
                    break;
                case 1004:
                    undescr = "He finds his popularity baffling.";
                    break;
                case 1005:
                    undescr = "A regular cassanova. (It's ironic!)";
                    break;
                case 1006:
                    undescr = "Give me a B! Give me an R!";
                    break;
                case 1007:
                    undescr = "Teases the unpopular zombie girls.";
                    break;
                case 1008:
                    undescr = "He's bald, but you'd never know.";
                    break;
                case 1010:
                    undescr = "Still waiting for his day.";
                    break;
                case 1011:
                    undescr = "They're kinda dumb and easy to kill.";
                    break;
                case 1012:
                    undescr = "Looking for a mist snake charmer.";
                    break;
                case 1013:
                    undescr = "Programmer snake extraordinaire.";
                    break;
                case 1014:
                    undescr = "Always giving, never taking.";
                    break;
                case 1015:
                    undescr = "Speeds up as its allies perish.";
                    break;
                case 1016:
                    undescr = "Lick this, baby!";
                    break;
                case 1017:
                    undescr = "No two kills are the same.";
                    break;
                case 1018:
                    undescr = "Burps fire and poops brimstone.";
                    break;
                case 1019:
                    undescr = "Burns you if you don't listen.";
                    break;
                case 1020:
                    undescr = "Pure evil.";
                    break;
                case 1021:
                    undescr = "Purer evil.";
                    break;
                case 1022:
                    undescr = "An endangered species for obvious reasons.";
                    break;
                case 1023:
                    undescr = "The eyes are purely ornamental.";
                    break;
                case 1024:
                    undescr = "Lives at the mountains of madness.";
                    break;
                case 1030:
                    undescr = "I'm Bat!";
                    break;
                case 1031:
                    undescr = "The tail is highly prized by collectors.";
                    break;
                case 1032:
                    undescr = "Lost her mind when she killed her husband.";
                    break;
                case 1033:
                    undescr = "Ssseriously awesssssome.";
                    break;
                case 1034:
                    undescr = "Doesn't sparkle in the sun.";
                    break;
                case 1035:
                    undescr = "Quite possibly the lamest monster ever.";
                    break;
                case 1036:
                    undescr = "She's here to kill you.";
                    break;
                case 2000:
                    undescr = "Doesn't lose tentacles as you hurt it.";
                    break;
                case 2010:
                    undescr = "Try saying that five times fast.";
                    break;
                case 2020:
                    undescr = "Whatever you do, don't call her a dude.";
                    break;
                case 2030:
                    undescr = "Long time rival.";
                    break;
                case 2040:
                    undescr = "Not just a dragon. A demon dragon.";
                    break;
                case 2050:
                    undescr = "Call him Shoggy.";
                    break;
                case 2060:
                    undescr = "An ancient imitation.";
                    break;
                case 2070:
                    undescr = "It's easy to be stealthy when you're a ghost.";
                    break;
                case 2080:
                    undescr = "Call him Ishmael.";
                    break;
                case 2090:
                    undescr = "Carved from living granite.";
                    break;
                case 2100:
                    undescr = "Dreams of paradise lost.";
                    break;
                case 2110:
                    undescr = "Now we're just getting silly.";
                    break;
                case 2120:
                    // The escaped quotes make this entry an ellipsis wrapped in literal double
                    // quotation marks, so it is five characters long.
                    undescr = "\". . .\"";
                    break;
                case 2130:
                    undescr = "One might say that it's a trap bridge.";
                    break;
                case 2140:
                    undescr = "Evil and Umi - it's a winning combination!";
                    break;
                case 2150:
                    undescr = "One of many letter-based mutations.";
                    break;
                case 2160:
                    undescr = "Like that time Santa got mad and tried to kill you.";
                    break;
                case 2170:
                    undescr = "Momma knows best.";
                    break;
                case 2180:
                    undescr = "The best ghost historian the world has ever known.";
                    break;
                case 3000:
                    undescr = "Also known as the final boss.";
                    break;
                case 3010:
                    undescr = "Refuses to be released.";
                    break;
                case 3020:
                    undescr = "Has never been resurrected.";
                    break;
                // The catch-all for any unlisted id guarantees undescr is never empty. The
                // wrapping loop below depends on at least one character to reach its
                // last-character exit.
                default:
                    undescr = "One of the deadliest monsters that you could possibly face.";
                    break;
            }

            // line2 is the output row being filled (0–2). line is the index in undescr where that
            // row starts. theendofspace is the exclusive end index of the text to copy into the
            // row.
            int line2 = 0;
            int textlength = 0;
            int line = 0;
            int theendofspace = 0;

            Vector2 FontSize;

            // Splits the sentence into one-character strings so each character can be compared
            // with " " and appended on its own during measuring. The array length matches the
            // sentence length exactly.
            string[] undescr2 = new string[undescr.Length];

            for (er = 0; er < undescr.Length; er++)
            {
                undescr2[er] = undescr.Substring(er, 1);
            }

            // Each pass produces one output row. done becomes 1 either when the scan reaches the
            // last character or after the third row has been written.
            int done = 0;
            while (done == 0)
            {
                // The limit is in pixels, as reported by MeasureString of whichever font matches
                // the display mode. The same sentence can therefore break at different places in
                // widescreen and standard-definition modes.
                int maxlength = 490;
                string stringcom = "";
                // The widescreen flag selects font, and otherwise SDTVfont. The same test is
                // repeated inside the scan so every measurement uses the font that will draw the
                // text.
                if (mySys.widescreen)
                {
                    FontSize = font.MeasureString(stringcom);
                }
                else
                {
                    FontSize = SDTVfont.MeasureString(stringcom);
                }
                // Resets the measured width for the new row, because each row is measured from its
                // own starting character.
                textlength = 0;
                // Scans forward from the row's start, growing stringcom until it either overflows
                // or reaches the end of the sentence.
                for (er = line; er < undescr.Length; er++)
                {
                    // The space position is recorded before the character is appended and
                    // measured. If adding this space is what pushes the row over the limit, the
                    // cut lands exactly here and the row ends just before the space.
                    if (undescr2[er] == " ")
                    {
                        theendofspace = er;
                    }
                    stringcom += undescr2[er];
                    if (mySys.widescreen)
                    {
                        FontSize = font.MeasureString(stringcom);
                    }
                    else
                    {
                        FontSize = SDTVfont.MeasureString(stringcom);
                    }
                    // MeasureString returns a Vector2. Only its X component, the rendered width,
                    // matters for the limit, and it is truncated to an int for the comparison.
                    textlength = (int)FontSize.X;
                    // Leaving here keeps done at 0, so the cut point is whatever theendofspace
                    // last recorded. For a given row that is the last space found at or before the
                    // overflowing character.
                    if (textlength > maxlength)
                    {
                        break;
                    }
                    // Reaching the final character without overflowing means the rest of the
                    // sentence fits on this row. The end index is set to the full length so the
                    // last character is included in the copy.
                    if (er == undescr.Length - 1)
                    {
                        done = 1;
                        theendofspace = undescr.Length;
                        break;
                    }
                }
                // stringcom held the trial text up to the overflow point. It is cleared and
                // rebuilt from line up to, but not including, theendofspace, so only whole words
                // go into the row.
                stringcom = "";

                for (er = line; er < theendofspace; er++)
                {
                    stringcom += undescr2[er];
                }
                // The row is stored even when it is the last one. A sentence that fits in one row
                // fills only tempstring[0] and leaves the other two rows blank from the clearing
                // step.
                mySys.tempstring[line2] = stringcom;
                // Once the sentence is finished, the start index is reset and the while loop ends
                // because done is 1.
                if (done == 1)
                {
                    theendofspace = undescr.Length;
                    line = 0;
                }
                else
                {
                    // Adding 1 skips the space at the cut. Example: if the row overflows while
                    // adding index 30 and the last space was index 26, the row gets indexes 0–25
                    // and the next row starts scanning at index 27.
                    line = theendofspace + 1;
                    // Only three rows exist. After the row with index 2 is written, the loop stops
                    // even if text remains, so a sentence needing four rows shows just its first
                    // three.
                    if (line2 < 2)
                    {
                        line2++;
                    }
                    else
                    {
                        done = 1;
                    }
                }
            }
        }

        /// <summary>
        /// Maps a targeting code to its display label. A code that matches no case returns an empty
        /// string, which callers get back unchanged.
        /// </summary>
        public string TargetDescr(int targ)
        {
            string show = "";

            // The codes are sparse: 0–3 for single targets or special use, 10 and 20 for whole
            // sides, 100 for random enemies, 999 for passives and 1000 for a group. Values in
            // between such as 4 or 11 produce no label.
            switch (targ)
            {
                case 0:
                    show = "Special";
                    break;
                case 1:
                    show = "Targets One Enemy";
                    break;
                case 2:
                    show = "Targets One Ally";
                    break;
                case 3:
                    show = "Targets Self";
                    break;
                case 10:
                    show = "Targets All Enemies";
                    break;
                case 20:
                    show = "Targets All Allies";
                    break;
                case 100:
                    show = "Targets Random Enemies";
                    break;
                case 1000:
                    show = "Targets One Group";
                    break;
                case 999:
                    show = "Passive Ability";
                    break;
            }

            return show;
        }

        /// <summary>
        /// Formats a hit count as a multiplier label. For example, 1 gives "x1 Hit" and 3 gives "x3
        /// Hits". A count of 0 or any negative value gives an empty string, because neither test
        /// matches.
        /// </summary>
        public string HitsDescr(int hits)
        {
            string hit = "";

            // The two tests are mutually exclusive, so at most one assignment runs. The singular
            // form is handled separately so a count of one does not read "Hits".
            if (hits == 1)
            {
                hit = "x1 Hit";
            }
            if (hits > 1)
            {
                // Convert.ToString renders the integer in decimal, so a count of 12 becomes "x12
                // Hits".
                hit = "x" + Convert.ToString(hits) + " Hits";
            }

            return hit;
        }

        /// <summary>
        /// Fills descline[0] through descline[4] in order. descline must have at least five entries
        /// for this overload.
        /// </summary>
        public void SetDescription(string line1, string line2, string line3, string line4, string line5)
        {
            descline[0] = line1;
            descline[1] = line2;
            descline[2] = line3;
            descline[3] = line4;
            descline[4] = line5;
        }
        /// <summary>
        /// Writes only the first four entries. descline[4] keeps whatever an earlier call left
        /// there, so a caller switching from a five-line description to a four-line one sees the
        /// old fifth line unless it is cleared elsewhere.
        /// </summary>
        public void SetDescription(string line1, string line2, string line3, string line4)
        {
            descline[0] = line1;
            descline[1] = line2;
            descline[2] = line3;
            descline[3] = line4;
        }
        /// <summary>
        /// Writes descline[0] through descline[2] only. Entries 3 and beyond keep their previous
        /// contents.
        /// </summary>
        public void SetDescription(string line1, string line2, string line3)
        {
            descline[0] = line1;
            descline[1] = line2;
            descline[2] = line3;
        }
        /// <summary>
        /// Writes only the first two entries. Every later descline entry is left as it was.
        /// </summary>
        public void SetDescription(string line1, string line2)
        {
            descline[0] = line1;
            descline[1] = line2;
        }

        /// <summary>
        /// Counts the active monsters that are not sane and passes the total to every character.
        /// Each character receives the same number, computed once before any of them is updated.
        /// </summary>
        public void DetermineInsanityNumber()
        {
            // The counter starts at zero, so with no qualifying monsters each character is told 0.
            int imsane = 0;
            int er = 0;

            // Checks the first 12 monster slots. A slot counts only if HP is not 0, the name is
            // not the empty string and sanity is false. Any nonzero HP, including a negative
            // value, passes the HP test.
            for (er = 0; er < 12; er++)
            {
                if (myMonster[er].HP != 0 && myMonster[er].name != "" && myMonster[er].sanity == false)
                {
                    imsane++;
                }
            }

            // Calls DetermineTheInsanityNumber on the first 8 myChar entries with the finished
            // count. Because the counting loop has already run, the order in which characters are
            // updated does not change the value they receive.
            for (er = 0; er < 8; er++)
            {
                myChar[er].DetermineTheInsanityNumber(imsane);
            }
        }
    }
}
