/*
 * Handles per-frame map movement and battle effect setup for the game class. LetsConveyer checks
 * the hero's coordinates against hard-coded rectangles on maps 54–57 and, on a belt, forces one
 * held direction and button name into shared state. SwitchFloors reads the obstruction type of the
 * current tile and picks a floor level from whichever direction flag is held, including flags
 * LetsConveyer set. SwitchAnimationFrame advances walking frames for the 50 living entries,
 * reading mySys.OnConveyer, and toggles a shared animation value. DetermineSpecialEffects loads
 * mySpecial for the acting attacker and packs one start position per damaged monster.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;

#endregion Using Statements

namespace Cthulhu_Saves_the_World
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        // Conveyer Belts!
        public void LetsConveyer()
        {
            // 99 is the "no belt" value; it falls through to the default case below, which clears
            // OnConveyer.
            int whichdir = 99;
            // Belts exist only on floor 0; on any other floor nothing here runs, so OnConveyer and
            // the hold flags keep whatever values they already had.
            if (myQuest.floor == 0)
            {
                // Maps other than 54–57 match no case, so whichdir stays 99.
                switch (myQuest.map)
                {
                    // Each test is an inclusive rectangle on cordinates[0] and cordinates[1],
                    // checked in order, so if two rectangles overlapped the later one would win.
                    // Example: at cordinates [23, 70] only the third test matches, giving whichdir
                    // 3, which the switch below turns into Left.
                    case 54:
                        if (myQuest.cordinates[1] >= 67 && myQuest.cordinates[1] <= 69 && myQuest.cordinates[0] == 54) whichdir = 2;
                        if (myQuest.cordinates[1] >= 67 && myQuest.cordinates[1] <= 88 && myQuest.cordinates[0] >= 55 && myQuest.cordinates[0] <= 56) whichdir = 1;
                        if (myQuest.cordinates[1] >= 64 && myQuest.cordinates[1] <= 80 && myQuest.cordinates[0] >= 22 && myQuest.cordinates[0] <= 24) whichdir = 3;
                        if (myQuest.cordinates[1] >= 60 && myQuest.cordinates[1] <= 63 && myQuest.cordinates[0] >= 29 && myQuest.cordinates[0] <= 31) whichdir = 2;
                        break;
                    case 55:
                        // Belts on this map run only while chest[64] is false; once that flag is
                        // set, no rectangle here is tested and the player walks normally.
                        if (!myQuest.chest[64])
                        {
                            if (myQuest.cordinates[1] >= 51 && myQuest.cordinates[1] <= 53 && myQuest.cordinates[0] >= 31 && myQuest.cordinates[0] <= 47) whichdir = 2;
                            if (myQuest.cordinates[1] >= 37 && myQuest.cordinates[1] <= 39 && myQuest.cordinates[0] >= 41 && myQuest.cordinates[0] <= 56) whichdir = 0;
                            if (myQuest.cordinates[1] >= 25 && myQuest.cordinates[1] <= 43 && myQuest.cordinates[0] >= 77 && myQuest.cordinates[0] <= 78) whichdir = 1;
                            if (myQuest.cordinates[1] >= 67 && myQuest.cordinates[1] <= 74 && myQuest.cordinates[0] >= 35 && myQuest.cordinates[0] <= 36) whichdir = 3;
                        }
                        break;
                    case 56:
                        // Belts on map 56 are gated the same way, by chest[65].
                        if (!myQuest.chest[65])
                        {
                            if (myQuest.cordinates[1] >= 80 && myQuest.cordinates[1] <= 83 && myQuest.cordinates[0] >= 15 && myQuest.cordinates[0] <= 19) whichdir = 2;
                            if (myQuest.cordinates[1] >= 82 && myQuest.cordinates[1] <= 85 && myQuest.cordinates[0] >= 84 && myQuest.cordinates[0] <= 88) whichdir = 2;
                            if (myQuest.cordinates[1] >= 70 && myQuest.cordinates[1] <= 85 && myQuest.cordinates[0] >= 89 && myQuest.cordinates[0] <= 91) whichdir = 3;
                            if (myQuest.cordinates[1] >= 66 && myQuest.cordinates[1] <= 69 && myQuest.cordinates[0] >= 85 && myQuest.cordinates[0] <= 92) whichdir = 0;
                            if (myQuest.cordinates[1] >= 58 && myQuest.cordinates[1] <= 61 && myQuest.cordinates[0] >= 45 && myQuest.cordinates[0] <= 65) whichdir = 2;
                            if (myQuest.cordinates[1] >= 43 && myQuest.cordinates[1] <= 46 && myQuest.cordinates[0] >= 61 && myQuest.cordinates[0] <= 74) whichdir = 0;
                            if (myQuest.cordinates[1] >= 51 && myQuest.cordinates[1] <= 54 && myQuest.cordinates[0] >= 18 && myQuest.cordinates[0] <= 34) whichdir = 0;
                        }
                        break;
                    case 57:
                        // Belts on map 57 are gated by chest[66].
                        if (!myQuest.chest[66])
                        {
                            if (myQuest.cordinates[1] >= 34 && myQuest.cordinates[1] <= 37 && myQuest.cordinates[0] >= 49 && myQuest.cordinates[0] <= 60) whichdir = 2;
                            if (myQuest.cordinates[1] >= 65 && myQuest.cordinates[1] <= 68 && myQuest.cordinates[0] >= 73 && myQuest.cordinates[0] <= 77) whichdir = 0;
                            if (myQuest.cordinates[1] >= 70 && myQuest.cordinates[1] <= 76 && myQuest.cordinates[0] >= 59 && myQuest.cordinates[0] <= 61) whichdir = 1;
                            if (myQuest.cordinates[1] >= 77 && myQuest.cordinates[1] <= 80 && myQuest.cordinates[0] >= 59 && myQuest.cordinates[0] <= 86) whichdir = 2;
                            if (myQuest.cordinates[1] >= 44 && myQuest.cordinates[1] <= 47 && myQuest.cordinates[0] >= 18 && myQuest.cordinates[0] <= 37) whichdir = 2;
                            if (myQuest.cordinates[1] >= 44 && myQuest.cordinates[1] <= 59 && myQuest.cordinates[0] >= 38 && myQuest.cordinates[0] <= 39) whichdir = 1;
                        }
                        break;
                }
                // Direction codes are 0 Up, 1 Right, 2 Down, 3 Left. Each case sets myButton to
                // the matching name and makes exactly one hold flag true, so a belt overrides any
                // direction the player was holding.
                switch (whichdir)
                {
                    case 0:
                        myButton = "Up";
                        mySys.OnConveyer = true;
                        mySys.holdUp = true;
                        mySys.holdDown = false;
                        mySys.holdLeft = false;
                        mySys.holdRight = false;
                        break;
                    case 1:
                        myButton = "Right";
                        mySys.OnConveyer = true;
                        mySys.holdUp = false;
                        mySys.holdDown = false;
                        mySys.holdLeft = false;
                        mySys.holdRight = true;
                        break;
                    case 2:
                        myButton = "Down";
                        mySys.OnConveyer = true;
                        mySys.holdUp = false;
                        mySys.holdDown = true;
                        mySys.holdLeft = false;
                        mySys.holdRight = false;
                        break;
                    case 3:
                        myButton = "Left";
                        mySys.OnConveyer = true;
                        mySys.holdUp = false;
                        mySys.holdDown = false;
                        mySys.holdLeft = true;
                        mySys.holdRight = false;
                        break;
                    // Off a belt only OnConveyer is cleared; myButton and the hold flags keep
                    // their last values.
                    default:
                        mySys.OnConveyer = false;
                        break;
                }
            }
        }
        // Switch bridges
        public void SwitchFloors()
        {
            // Starting from the current floor means a tile type with no case below leaves
            // tempfloor equal to myQuest.floor. The result goes only to mySys.tempfloor, not back
            // into myQuest.floor.
            mySys.tempfloor = myQuest.floor;
            int obType;
            // A tilemap entry of 99 marks a map whose tiles come from the myDungeon tables instead
            // of myObstruction. In both cases the tile index at the current coordinates is looked
            // up in that tileset's obstruction array.
            if (myObstruction.tilemap[myQuest.map] != 99) obType = myObstruction.obstruction[myObstruction.tilemap[myQuest.map]][myObstruction.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]]];
            else obType = myDungeon.obstruction[myDungeon.tilemap[myQuest.map]][myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]]];
            // Types 3–6 each pair with one direction (3 right, 4 left, 5 down, 6 up). Holding that
            // direction gives floor 1 and anything else gives floor 0. Example: on a type 5 tile
            // with holdDown true, tempfloor becomes 1; entering it with holdLeft gives 0.
            switch (obType)
            {
                case 3:
                    if (mySys.holdRight) mySys.tempfloor = 1;
                    else mySys.tempfloor = 0;
                    break;
                case 4:
                    if (mySys.holdLeft) mySys.tempfloor = 1;
                    else mySys.tempfloor = 0;
                    break;
                case 5:
                    if (mySys.holdDown) mySys.tempfloor = 1;
                    else mySys.tempfloor = 0;
                    break;
                case 6:
                    if (mySys.holdUp) mySys.tempfloor = 1;
                    else mySys.tempfloor = 0;
                    break;
            }
        }
        /// <summary>
        /// Driven by mySys.gameanimatecount: frames advance only on ticks that divide evenly by the
        /// chosen period.
        /// </summary>
        public void SwitchAnimationFrame()
        {
            int framespeed;
            // Fixed 50 entries in myLiving; the first four indices also get the faster B-button
            // rate.
            for (int k = 0; k < 50; k++)
            {
                // Walking animation plays only when moving is below 4 and the player is not on a
                // belt. Otherwise the else branch decides whether the entry animates anyway.
                if (myLiving[k].moving < 4 && mySys.OnConveyer == false)
                {
                    // Holding B halves the period for indices 0–3 from 10 ticks to 5. Example: at
                    // count 15 only a period of 5 advances; at count 20 both periods do.
                    if (k < 4 && mySys.holdB) framespeed = 5;
                    else framespeed = 10;
                    if (mySys.gameanimatecount % framespeed == 0)
                    {
                        myLiving[k].whichanimation += 1;
                        // Frames cycle 1 to 4, and reaching 5 wraps to 1. Frame 0, set in the idle
                        // branch, becomes 1 on the next advance.
                        if (myLiving[k].whichanimation == 5) myLiving[k].whichanimation = 1;
                    }
                }
                else
                {
                    // Entries whose which is 31 through 36, or that have constantanimated set,
                    // keep cycling every 10 ticks even when idle or on a belt. All others are
                    // pinned to frame 0.
                    if ((myLiving[k].which >= 31 && myLiving[k].which <= 36) || myLiving[k].constantanimated)
                    {
                        if (mySys.gameanimatecount % 10 == 0)
                        {
                            myLiving[k].whichanimation += 1;
                            if (myLiving[k].whichanimation == 5) myLiving[k].whichanimation = 1;
                        }
                    }
                    else myLiving[k].whichanimation = 0;
                }
            }
            // whichanimate alternates between 0 and 16 every 15 ticks. Example: at count 0 it goes
            // from 0 to 16, and at count 15 it goes back to 0.
            if (mySys.gameanimatecount % 15 == 0)
            {
                if (mySys.whichanimate == 0) mySys.whichanimate = 16;
                else mySys.whichanimate = 0;
            }
        }
        // Specifics
        public void DetermineSpecialEffects()
        {
            // Reset clears the previous attack's effect before SetUp loads the one keyed by the
            // current attacker's which.
            mySpecial.Reset();
            // Counts filled XStart/YStart slots; it is also the index of the next free slot.
            int locationmod = 0;
            mySpecial.SetUp(myAttack[mySys.nextperson].which);
            // An EffectNumber of 0 after SetUp ends the method with no positions computed.
            if (mySpecial.EffectNumber != 0)
            {
                // Only attackers at indices 0–3 or 16 and above get the override and positioning
                // below; indices 4–15 keep the SetUp result untouched.
                if (mySys.nextperson < 4 || mySys.nextperson >= 16)
                {
                    // For attack numbers 2 through 20 the effect just loaded is cleared again, but
                    // the positioning loop below still runs on the reset state.
                    if (myAttack[mySys.nextperson].which >= 2 && myAttack[mySys.nextperson].which <= 20) mySpecial.Reset();
                    int locarrow;
                    // Only attack number 1 is remapped. It first looks up which character sits in
                    // this party slot, then that character's weapon, to choose a weapon-specific
                    // effect.
                    switch (myAttack[mySys.nextperson].which)
                    {
                        case 1:
                            // locarrow holds the character id here and is reused for the weapon
                            // number inside each case.
                            locarrow = myQuest.party[mySys.nextperson];
                            switch (locarrow)
                            {
                                case 0:
                                    // Character 0 uses weapons 1–14. A weapon with no case keeps
                                    // the effect loaded earlier by SetUp(1), and weapon 1 loads
                                    // effect 1 explicitly.
                                    locarrow = myChar[0].WeaponNumber;
                                    switch (locarrow)
                                    {
                                        case 1: mySpecial.SetUp(1);
                                            break;
                                        case 2: mySpecial.SetUp(39);
                                            break;  // Bumbumpu Machine
                                        case 3: mySpecial.SetUp(40);
                                            break;  // Big Bumbumpu Machine
                                        case 4: mySpecial.SetUp(41);
                                            break;  // Crimson Shard
                                        case 5: mySpecial.SetUp(42);
                                            break;  // Zoogsblitter
                                        case 6: mySpecial.SetUp(43);
                                            break;  // Sewer Son Grenade
                                        case 7: mySpecial.SetUp(44);
                                            break;  // Two Hit Attack
                                        case 8: mySpecial.SetUp(45);
                                            break;  // The Huge One-Hit Attack
                                        case 9: mySpecial.SetUp(46);
                                            break;  // Ax of the Hero
                                        case 10: mySpecial.SetUp(47);
                                            break;  // Mos Eisley's Beam
                                        case 11: mySpecial.SetUp(48);
                                            break;  // Lightning Blur of Doom
                                        case 12: mySpecial.SetUp(49);
                                            break;  // Boom Like Hell
                                        case 13: mySpecial.SetUp(50);
                                            break;  // Howitzer 89
                                        case 14: mySpecial.SetUp(51);
                                            break;  // Artemis Arrow
                                    }
                                    break;
                                case 1:
                                    locarrow = myChar[1].WeaponNumber;
                                    switch (locarrow)
                                    {
                                        // Character 1 uses weapons 15–24. Its first weapon maps to
                                        // the low effect number 2, as characters 2 and 3 map
                                        // theirs to 3 and 33.
                                        case 15: mySpecial.SetUp(2);
                                            break;  // Freaking Sphere
                                        case 16: mySpecial.SetUp(52);
                                            break;  // Sword Thrust
                                        case 17: mySpecial.SetUp(53);
                                            break;  // Bow of trials
                                        case 18: mySpecial.SetUp(54);
                                            break;  // Javelin of Gold
                                        case 19: mySpecial.SetUp(55);
                                            break;  // Green Weapon
                                        case 20: mySpecial.SetUp(56);
                                            break;  // Fire Sword
                                        case 21: mySpecial.SetUp(57);
                                            break;  // Thunder Pole
                                        case 22: mySpecial.SetUp(58);
                                            break;  // Quake! Snap! Crackle!
                                        case 23: mySpecial.SetUp(59);
                                            break;  // Solar Blast
                                        case 24: mySpecial.SetUp(60);
                                            break;  // Phoenix Shot
                                    }
                                    break;
                                case 2:
                                    locarrow = myChar[2].WeaponNumber;
                                    switch (locarrow)
                                    {
                                        // Character 2 uses weapons 25–34, mapped to effect 3 and
                                        // then 61 through 69.
                                        case 25: mySpecial.SetUp(3);
                                            break;  // Secret Sword Doomsday
                                        case 26: mySpecial.SetUp(61);
                                            break;  // Suicide Stab
                                        case 27: mySpecial.SetUp(62);
                                            break;  // Spine Attack
                                        case 28: mySpecial.SetUp(63);
                                            break;  // Bones of Death
                                        case 29: mySpecial.SetUp(64);
                                            break;  // Bubblegum Support
                                        case 30: mySpecial.SetUp(65);
                                            break;  // Octorf
                                        case 31: mySpecial.SetUp(66);
                                            break;  // Flax Heap Marinade
                                        case 32: mySpecial.SetUp(67);
                                            break;  // Pistol of Fire
                                        case 33: mySpecial.SetUp(68);
                                            break;  // Wild-Ass Tentacleguns
                                        case 34: mySpecial.SetUp(69);
                                            break;  // Eye of the Deep Ones
                                    }
                                    break;
                                case 3:
                                    locarrow = myChar[3].WeaponNumber;
                                    switch (locarrow)
                                    {
                                        // Character 3 uses weapons 35–39, mapped to effect 33 and
                                        // then 70 through 73.
                                        case 35: mySpecial.SetUp(33);
                                            break;  // Big Gun Thingy
                                        case 36: mySpecial.SetUp(70);
                                            break;  // Dancing Combo Cards
                                        case 37: mySpecial.SetUp(71);
                                            break;  // Rock Saw
                                        case 38: mySpecial.SetUp(72);
                                            break;  // Ninja Blitz
                                        case 39: mySpecial.SetUp(73);
                                            break;  // Shredder of Doom
                                    }
                                    break;
                                case 4: 
                                    locarrow = myChar[4].WeaponNumber;
                                    switch (locarrow)
                                    {
                                        // Character 4 uses weapons 40–44, mapped to effects 74
                                        // through 78.
                                        case 40: mySpecial.SetUp(74);
                                            break;  // Nail Gun
                                        case 41: mySpecial.SetUp(75);
                                            break;  // Capped Chain Gun
                                        case 42: mySpecial.SetUp(76);
                                            break;  // Pickaxe of the Freaking Sphere 
                                        case 43: mySpecial.SetUp(77);
                                            break;  // Anaconda
                                        case 44: mySpecial.SetUp(78);
                                            break;  // Boom Cannon
                                    }
                                    break;
                                case 5: 
                                    locarrow = myChar[5].WeaponNumber;
                                    switch (locarrow)
                                    {
                                        // Character 5 uses weapons 45–48, mapped to effects 79
                                        // through 82.
                                        case 45: mySpecial.SetUp(79);
                                            break;  // Pitch Fork
                                        case 46: mySpecial.SetUp(80);
                                            break;  // Death Dealer
                                        case 47: mySpecial.SetUp(81);
                                            break;  // Berserk Blade
                                        case 48: mySpecial.SetUp(82);
                                            break;  // Spear of Doom
                                    }
                                    break;
                                // Character ids 6–11 get a fixed effect whatever their weapon.
                                // Several reuse numbers from the weapon tables (83, 79, 51, 69),
                                // and an id of 12 or more keeps the SetUp(1) result.
                                case 6: mySpecial.SetUp(83);
                                    break;  // Devil Man
                                case 7: mySpecial.SetUp(79);
                                    break;  // Fire Man
                                case 8: mySpecial.SetUp(51);
                                    break;  // Police Man
                                case 9: mySpecial.SetUp(79);
                                    break;  // Punch Man
                                case 10: mySpecial.SetUp(69);
                                    break;  // Skull Man
                                case 11: mySpecial.SetUp(83);
                                    break;  // House Keeper
                            }
                            break;
                    }
                    // Fullscreen effects need no per-target positions; otherwise one start point
                    // is placed over each monster being hit.
                    if (mySpecial.fullscreen == false)
                    {
                        // Scans 12 monster slots. An empty name marks an unused slot, and a zero
                        // damage entry for that slot means the monster is not hit, so both are
                        // skipped.
                        for (int k = 0; k < 12; k++)
                        {
                            if (myMonster[k].name != "" && myAttack[mySys.nextperson].damage[k] != 0)
                            {
                                // Size picks a horizontal offset from the monster's coordinate: 0
                                // gives −50, 1 gives 0, 2 gives +100 and 3 gives +300, while Y is
                                // always 235. Example: a size 2 monster at coordinate 400 starts
                                // at X 500. A size outside 0–3 gets no slot.
                                switch (myMonster[k].size)
                                {
                                    case 0:
                                        mySpecial.XStart[locationmod] = myMonster[k].coordinate - 50;
                                        mySpecial.YStart[locationmod] = 235;
                                        // locationmod advances only when a point is written, so
                                        // targets fill XStart/YStart from index 0 with no gaps, up
                                        // to 12 entries.
                                        locationmod += 1;
                                        break;
                                    case 1:
                                        mySpecial.XStart[locationmod] = myMonster[k].coordinate;
                                        mySpecial.YStart[locationmod] = 235;
                                        locationmod += 1;
                                        break;
                                    case 2:
                                        mySpecial.XStart[locationmod] = myMonster[k].coordinate + 100;
                                        mySpecial.YStart[locationmod] = 235;
                                        locationmod += 1;
                                        break;
                                    case 3:
                                        mySpecial.XStart[locationmod] = myMonster[k].coordinate + 300;
                                        mySpecial.YStart[locationmod] = 235;
                                        locationmod += 1;
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
