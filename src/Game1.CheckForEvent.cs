/*
 * Runs once the player stands on a new tile and does three things in turn. First it plays an up or
 * down stair sound, picked from the tile value underfoot and the map's tileset. Next it runs that
 * map's scripted events, such as doorways, edge exits, save tiles, story dialogues and cutscenes.
 * Last, it either starts a map-change effect or counts the step toward a random battle. It first
 * sets the pending target to the current spot, and the closing comparison with mySys.newmap, newx
 * and newy decides which of those last two branches runs. Events read and write shared state in
 * myQuest (map, cordinates, story, chest) and mySys (gamemode, counters, flags).
 */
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
        /// <summary>
        /// Takes no arguments and returns nothing. Everything it does happens through SetLocation,
        /// QuickDialogue, LoadNewCutscene with myCutscene.SetCutscene, SaveSpot, AnimateSwitchMap,
        /// sound playback and the mySys fields. The tile lookup reads myLiving[0].coordinates,
        /// while every event test reads myQuest.cordinates, so both are expected to hold the
        /// position being checked when this runs.
        /// </summary>
        public void CheckForEvent()
        {
            int check = 0;
            // Raw tile value under the first myLiving entry, indexed with coordinates[1] first and
            // coordinates[0] second. The same number can mean different things on different
            // tilesets, so the stair switch below keys on myDungeon.tilemap for the map rather
            // than on the map number.
            check = myDungeon.map[myQuest.map][myLiving[0].coordinates[1], myLiving[0].coordinates[0]];
            //Play stair sounds
            switch (myDungeon.tilemap[myQuest.map])
            {
                #region Maps
                // Each tileset case lists its own up and down stair values, and a case that only
                // breaks gives no stair sound. The two ifs in a case are independent, so a value
                // matching neither plays nothing. Example: on tileset 0, tile 67 plays the up
                // sound and tile 66 the down sound.
                case 0:
                    if (check == 67) SoStairsUp.Play();
                    if (check == 66) SoStairsDown.Play();
                    break;
                // Tileset 1 uses 731 for up and 561 for down. Values cannot be copied from one
                // case to another, because each tileset numbers its tiles separately.
                case 1:
                    if (check == 731) SoStairsUp.Play();
                    if (check == 561) SoStairsDown.Play();
                    break;
                case 2: break;
                // Tilesets 3 and 4 carry the same rule: either 18 or 19 plays the up sound and 20
                // the down sound. A change to one should be checked against the other.
                case 3:
                    if (check == 18 || check == 19) SoStairsUp.Play();
                    if (check == 20) SoStairsDown.Play();
                    break;
                case 4:
                    if (check == 18 || check == 19) SoStairsUp.Play();
                    if (check == 20) SoStairsDown.Play();
                    break;
                case 5: break;
                case 6: break;
                case 7: break;
                case 8: break;
                case 9: break;
                case 10: break;
                case 11: break;
                // Tilesets 12 to 17 each define a single direction, alternating up and down from
                // case to case. Adding the other direction means adding a second if to that case.
                case 12: if (check == 105) SoStairsUp.Play(); break;
                case 13: if (check == 177) SoStairsDown.Play(); break;
                case 14: if (check == 77) SoStairsUp.Play(); break;
                case 15: if (check == 142) SoStairsDown.Play(); break;
                case 16: if (check == 97) SoStairsUp.Play(); break;
                case 17: if (check == 161) SoStairsDown.Play(); break;
                case 18: break;
                case 19: break;
                // Tileset 20 has one down value, 33, and two up values, 32 or 62.
                case 20: 
                    if (check == 33) SoStairsDown.Play();
                    if (check == 32 || check == 62) SoStairsUp.Play();
                    break;
                case 21: break;
                // Tileset 22 uses 1421 for up and 421 for down.
                case 22: 
                    if (check == 1421) SoStairsUp.Play();
                    if (check == 421) SoStairsDown.Play();
                    break;
                case 23: break;
                case 24: break;
                // Tilesets 25 and 27 each accept two values for up and one for down. Tileset 26
                // uses the adjacent pair 21 and 22.
                case 25: 
                    if (check == 44 || check == 46) SoStairsUp.Play();
                    if (check == 43) SoStairsDown.Play();
                    break;
                case 26: 
                    if (check == 21) SoStairsUp.Play();
                    if (check == 22) SoStairsDown.Play();
                    break;
                case 27:
                    if (check == 66 || check == 64) SoStairsUp.Play();
                    if (check == 63) SoStairsDown.Play();
                    break;
                case 28: break;
                case 29: break;
                case 30: break;
                case 31: break;
                case 32: break;
                case 33: break;
                case 34: break;
                case 35: break;
                // Case 36 has no body and falls through into 37, so both tilesets share 861 for up
                // and 862 for down. Case 42 repeats that pair on its own, and case 45 has only the
                // down value 862.
                case 36:
                case 37:
                    if (check == 861) SoStairsUp.Play();
                    if (check == 862) SoStairsDown.Play();
                    break;
                case 38: break;
                case 39: break;
                case 40: break;
                case 41: break;
                case 42:
                    if (check == 861) SoStairsUp.Play();
                    if (check == 862) SoStairsDown.Play();
                    break;
                // Tilesets 43 and 44 use 19 for up and 20 for down.
                case 43:
                    if (check == 19) SoStairsUp.Play();
                    if (check == 20) SoStairsDown.Play();
                    break;
                case 44: 
                    if (check == 19) SoStairsUp.Play();
                    if (check == 20) SoStairsDown.Play();
                    break;
                case 45: if (check == 862) SoStairsDown.Play(); break;
                #endregion
            }
            // This block runs apart from the tileset switch and keys on the map number itself. On
            // maps 33 to 39, tile 5 plays the up sound and tile 6 the down sound. If the map's
            // tileset also lists the same value, both blocks can play a sound for one step.
            if (myQuest.map >= 33 && myQuest.map <= 39)
            {
                if (check == 5) SoStairsUp.Play();
                if (check == 6) SoStairsDown.Play();
            }
            // Sets the pending target to where the player already stands. The argument order is
            // the map, then the value compared with cordinates[1], then the one compared with
            // cordinates[0], the same order the final comparison uses. An event below replaces
            // this target only when it sends the player somewhere else; if none does, the final
            // check sees no change and the battle countdown runs instead.
            SetLocation(myQuest.map, myQuest.cordinates[1], myQuest.cordinates[0]);
            // Counts every call, including steps that also trigger a transition or a dialogue.
            mySys.steps++;
            // Key for the event table. Map 94 is routed to map 2's case, so every doorway and
            // story trigger written for map 2 also fires on map 94 at the same coordinates. Only
            // the event switch uses this alias; the battle code below reads myQuest.map directly.
            int battlemap = myQuest.map;
            if (myQuest.map == 94) { battlemap = 2; }
            //check map events
            if (mySys.forcebattle == false && mySys.ascendingstatus == 0)
            {
                // Each case tests the current position against fixed spots. CheckLocation tests a
                // single tile, while a direct test on cordinates[0] or cordinates[1] covers a
                // whole column or row, mostly used for map edges. The tests in a case run one
                // after another and are not exclusive, so when two match, the later SetLocation
                // call is the last one made before the final comparison.
                switch (battlemap)
                {
                    case 0:
                        // Below story 2 this tile shows dialogue 252 and does not let the player
                        // through. From story 2 on it moves the player to map 2 at 39, 81.
                        if (CheckLocation(6, 48) == true) { if (myQuest.story < 2) { QuickDialogue(252); } else { SetLocation(2, 39, 81); } }
                        if (CheckLocation(2, 48) == true) { }
                        // Save tiles are single spots tested with CheckLocation and appear in many
                        // maps below. SaveSpot is called on every arrival on such a tile.
                        if (CheckLocation(18, 39) == true) { SaveSpot(); }
                        break;
                    case 1:
                        // Doorways two tiles wide are written as two CheckLocation tests joined
                        // with ||. Each of the six doorways here leads into its own map, from 3 to
                        // 8. Those maps bring the player back one step past the doorway, so the
                        // player does not land on it again.
                        if (CheckLocation(44, 74) == true || CheckLocation(45, 74) == true) { SetLocation(3, 6, 69); }
                        if (CheckLocation(58, 61) == true || CheckLocation(59, 61) == true) { SetLocation(4, 15, 42); }
                        if (CheckLocation(39, 49) == true || CheckLocation(40, 49) == true) { SetLocation(5, 26, 72); }
                        if (CheckLocation(49, 40) == true || CheckLocation(50, 40) == true) { SetLocation(6, 25, 56); }
                        if (CheckLocation(62, 30) == true || CheckLocation(63, 30) == true) { SetLocation(7, 9, 58); }
                        if (CheckLocation(75, 18) == true || CheckLocation(76, 18) == true) { SetLocation(8, 27, 34); }
                        // Row 124, for any cordinates[0] below 20, leads to map 2 at 32, 42. That
                        // tile on map 2 sends the player back here at 123, 10, one row short of
                        // this trigger.
                        if (myQuest.cordinates[1] == 124 && myQuest.cordinates[0] < 20) { SetLocation(2, 32, 42); }
                        // Story triggers compare myQuest.story with one exact value, so each
                        // belongs to a single stage. Mode 5 uses its own dialogue number. Nothing
                        // in this branch changes story itself.
                        if (myQuest.cordinates[1] == 48 && myQuest.story == 1) 
                        {
                            if (mySys.gamemode != 5) { QuickDialogue(40); }
                            else { QuickDialogue(1091); }
                        }
                        // In mode 5 this stage passes without a dialogue: story is set straight to
                        // 3. That is the value the cutscene trigger at 27, 56 below waits for.
                        if (myQuest.cordinates[0] == 75 && myQuest.story == 2) 
                        {
                            if (mySys.gamemode != 5) { QuickDialogue(67); }
                            else { myQuest.story = 3; }
                        }
                        if (CheckLocation(27, 56) == true && myQuest.story == 3) 
                        {
                            // Outside mode 5 the cutscene is loaded, then selected, then dialogue
                            // 69 starts. Every cutscene trigger in this method uses that same
                            // order: load, set, dialogue.
                            if (mySys.gamemode != 5) { LoadNewCutscene(3); myCutscene.SetCutscene(3); QuickDialogue(69); }
                            else { QuickDialogue(1108); }
                        }
                        // Only outside mode 5 does anything happen here. In mode 5, story 4 has no
                        // trigger on these two tiles.
                        if ((CheckLocation(93, 10) == true || CheckLocation(93, 11) == true) && myQuest.story == 4) 
                        {
                            if (mySys.gamemode != 5) { LoadNewCutscene(4); myCutscene.SetCutscene(4); QuickDialogue(90); }
                        }
                        // At story 4, row 113 shows dialogue 1135, again only outside mode 5.
                        if (myQuest.cordinates[1] == 113 && myQuest.story == 4 && mySys.gamemode != 5) { QuickDialogue(1135); }
                        break;
                    case 2:
                        // Map 2's case holds most of the long-range links. Single tiles or tile
                        // groups lead into many separate maps, and several of them open only under
                        // a story or chest condition. This tile sends the player back to map 1 at
                        // 123, 10.
                        if (CheckLocation(32, 42) == true) { SetLocation(1, 123, 10); }
                        if (CheckLocation(40, 41) == true) { SetLocation(9, 19, 45); }
                        // A 2 by 2 entrance: any of the four tiles moves the player to map 10 at
                        // 91, 99. Map 10 leaves through column 100 and returns here at 64, 41,
                        // which is inside this block.
                        if (CheckLocation(63, 40) == true || CheckLocation(64, 40) == true || CheckLocation(63, 41) == true || CheckLocation(64, 41) == true) { SetLocation(10, 91, 99); }
                        // Covers a block with cordinates[1] from 34 to 36 and cordinates[0] from
                        // 126 to 127. At story exactly 10, outside mode 5, it plays cutscene 7 and
                        // the player does not move. At any other story, or in mode 5, it moves the
                        // player to map 14 at 7, 29.
                        if (myQuest.cordinates[1] >= 34 && myQuest.cordinates[1] <= 36 && myQuest.cordinates[0] >= 126 && myQuest.cordinates[0] <= 127)
                        {
                            if (myQuest.story == 10 && mySys.gamemode != 5) { LoadNewCutscene(7); myCutscene.SetCutscene(7); QuickDialogue(352); }
                            else { SetLocation(14, 7, 29); }
                        }
                        // The block next to it, with cordinates[1] from 38 to 40, always leads to
                        // map 26 and has no story check.
                        if (myQuest.cordinates[1] >= 38 && myQuest.cordinates[1] <= 40 && myQuest.cordinates[0] >= 126 && myQuest.cordinates[0] <= 127) { SetLocation(26, 38, 56); }
                        if (CheckLocation(59, 107) == true) { SetLocation(80, 22, 61); }
                        if (CheckLocation(65, 96) == true) { SetLocation(81, 22, 24); }
                        if (CheckLocation(76, 62) == true) { SetLocation(27, 2, 42); }
                        if (CheckLocation(91, 65) == true) { SetLocation(28, 4, 25); }
                        // Stepping on this 2 by 2 block sets chest[0] before any story test, so
                        // the flag is true from the first visit whatever else happens. Maps 33 to
                        // 42 read chest[0] to choose between paired destinations.
                        if (CheckLocation(157, 113) == true || CheckLocation(158, 113) == true || CheckLocation(157, 114) == true || CheckLocation(158, 114) == true)
                        {
                            myQuest.chest[0] = true;
                            // Below story 55 the entrance is refused with a dialogue. From 55 to
                            // 59 outside mode 5, cutscene 15 plays. In mode 5 in that range, story
                            // jumps to 60 and the player is moved in. From story 60 on, the player
                            // simply moves to map 33 at 33, 100.
                            if (myQuest.story < 55) 
                            {
                                if (mySys.gamemode != 5) { QuickDialogue(523); }
                                else { QuickDialogue(1453); }
                            }
                            else
                            {
                                if (myQuest.story < 60)
                                {
                                    if (mySys.gamemode != 5) { LoadNewCutscene(15); myCutscene.SetCutscene(15); QuickDialogue(507); }
                                    else
                                    {
                                        // Setting story to 60 here means later visits take the
                                        // plain SetLocation branch. AnimateSwitchMap runs right
                                        // after SetLocation and before the dialogue, the same
                                        // order every mode 5 shortcut in this case uses.
                                        myQuest.story = 60;
                                        SetLocation(33, 33, 100);
                                        AnimateSwitchMap();
                                        QuickDialogue(1296);
                                    }
                                }
                                else { SetLocation(33, 33, 100); }
                            }
                        }
                        // Seven tiles form the entrance to map 43. Only story exactly 50 is
                        // intercepted: outside mode 5 by cutscene 14, and in mode 5 by jumping
                        // story to 55 and moving the player in straight away. Map 43's edges
                        // return here at 140, 99, which is one of these seven tiles.
                        if (CheckLocation(140, 97) == true || CheckLocation(141, 97) == true || CheckLocation(139, 98) == true || CheckLocation(140, 98) == true || CheckLocation(141, 98) == true || CheckLocation(140, 99) == true || CheckLocation(141, 99) == true) 
                        {
                            if (myQuest.story == 50) 
                            {
                                if (mySys.gamemode != 5)
                                {
                                    LoadNewCutscene(14);
                                    myCutscene.SetCutscene(14);
                                    QuickDialogue(499);
                                }
                                else
                                {
                                    myQuest.story = 55;
                                    // The mode 5 shortcut uses the same destination, 4, 39 on map
                                    // 43, as the plain branch below, so both paths arrive at the
                                    // same spot.
                                    SetLocation(43, 4, 39);
                                    AnimateSwitchMap();
                                    QuickDialogue(1289);
                                }
                            }
                            else
                            { SetLocation(43, 4, 39); }
                        }
                        // Three-tile entrances with no conditions: the first leads to map 44 and
                        // the second to map 45. Those maps leave through a single column and come
                        // back onto the first tile of each group.
                        if (CheckLocation(137, 96) == true || CheckLocation(138, 96) == true || CheckLocation(139, 96) == true) { SetLocation(44, 26, 59); }
                        if (CheckLocation(138, 83) == true || CheckLocation(139, 83) == true || CheckLocation(140, 83) == true) { SetLocation(45, 35, 14); }
                        if (CheckLocation(130, 53) == true) { SetLocation(46, 21, 66); }
                        // Below story 70, outside mode 5, this entrance only gives dialogue 552.
                        // Mode 5 moves the player to map 47 and sets story to 70, the value map
                        // 51's cutscene trigger waits for. From story 70 on it is a plain link to
                        // map 47 at 42, 95.
                        if (CheckLocation(103, 63) == true) 
                        {
                            if (myQuest.story < 70) 
                            {
                                if (mySys.gamemode != 5) { QuickDialogue(552); }
                                else
                                {
                                    // In this branch SetLocation and AnimateSwitchMap come before
                                    // the story assignment, unlike the map 33 shortcut above.
                                    // Either order leaves story at 70 before QuickDialogue runs.
                                    SetLocation(47, 42, 95);
                                    AnimateSwitchMap();
                                    myQuest.story = 70;
                                    QuickDialogue(1344);
                                }
                            }
                            else { SetLocation(47, 42, 95); }
                        }
                        // The link to map 60 opens at story 90 or above; before that the 2 by 2
                        // block only shows dialogue 649. Map 60's exit column returns here at 26,
                        // 56, which is inside this block.
                        if (CheckLocation(25, 55) == true || CheckLocation(26, 55) == true || CheckLocation(25, 56) == true || CheckLocation(26, 56) == true) 
                        {
                            if (myQuest.story >= 90) { SetLocation(60, 29, 117); }
                            else { QuickDialogue(649); }
                        }
                        // Same pattern as the map 47 entrance, but the threshold is 80 and the
                        // destination is map 52 at 33, 55. Story 80 is the value map 59's triggers
                        // test.
                        if (CheckLocation(26, 73) == true) 
                        {
                            if (myQuest.story < 80)
                            {
                                if (mySys.gamemode != 5) { QuickDialogue(582); }
                                else 
                                {
                                    myQuest.story = 80;
                                    SetLocation(52, 33, 55);
                                    AnimateSwitchMap();
                                    QuickDialogue(1388);
                                }
                            }
                            else { SetLocation(52, 33, 55); }
                        }
                        // Opens to map 70 only once chest[7] is true; until then it shows dialogue
                        // 160. Map 70 returns here at 21, 30 from its column 87.
                        if (CheckLocation(21, 30) == true) 
                        {
                            if (myQuest.chest[7] == true) { SetLocation(70, 39, 86); }
                            else { QuickDialogue(160); }
                        }
                        // These last entrances have no conditions. Each destination map has an
                        // edge or tile exit that brings the player back onto exactly the tile that
                        // sent them.
                        if (CheckLocation(77, 124) == true) { SetLocation(71, 2, 95); }
                        if (CheckLocation(106, 121) == true) { SetLocation(72, 81, 108); }
                        if (CheckLocation(151, 21) == true) { SetLocation(73, 54, 115); }
                        if (CheckLocation(95, 28) == true) { SetLocation(75, 25, 107); }
                        if (CheckLocation(30, 43) == true) { SetLocation(91, 11, 56); }
                        if (CheckLocation(138, 165) == true) { SetLocation(101, 103, 17); }
                        break;
                    case 3:
                        // Maps 3 to 8 come in pairs. Each map has a stair tile that leads to its
                        // partner and lands on the partner's return tile. Each also has a column
                        // exit that goes back to map 1 just past the doorway used to come in.
                        if (CheckLocation(55, 4) == true) { SetLocation(4, 6, 4); }
                        // Reaching column 70 means walking off the map. The landing spot on map 1,
                        // 44, 75, is one step past the doorway at 44, 74, so the player does not
                        // trigger it again at once.
                        if (myQuest.cordinates[0] == 70) { SetLocation(1, 44, 75); }
                        // Map 3 has a save tile at 6, 60.
                        if (CheckLocation(6, 60) == true) { SaveSpot(); }
                        break;
                    case 4:
                        if (CheckLocation(6, 4) == true) { SetLocation(3, 55, 4); }
                        if (myQuest.cordinates[0] == 43) { SetLocation(1, 58, 62); }
                        break;
                    case 5:
                        if (CheckLocation(10, 5) == true) { SetLocation(6, 53, 6); }
                        if (myQuest.cordinates[0] == 73) { SetLocation(1, 40, 50); }
                        break;
                    case 6:
                        if (CheckLocation(53, 6) == true) { SetLocation(5, 10, 5); }
                        if (myQuest.cordinates[0] == 58) { SetLocation(1, 50, 41); }
                        break;
                    case 7:
                        if (CheckLocation(66, 6) == true) { SetLocation(8, 16, 13); }
                        if (myQuest.cordinates[0] == 59) { SetLocation(1, 62, 31); }
                        break;
                    case 8:
                        if (CheckLocation(16, 13) == true) { SetLocation(7, 66, 6); }
                        if (myQuest.cordinates[0] == 35) { SetLocation(1, 75, 19); }
                        if (CheckLocation(25, 29) == true) { SaveSpot(); }
                        break;
                    case 9:
                        // Three edges, columns 23 and 77 or row 17, all lead back to map 2 at 40,
                        // 41, the tile that sent the player here.
                        if (myQuest.cordinates[0] == 23 || myQuest.cordinates[0] == 77 || myQuest.cordinates[1] == 17) { SetLocation(2, 40, 41); }
                        // Doors on map 9 lead to various spots on map 78. Map 78 sends the player
                        // back from two-tile doorways onto these same door tiles.
                        if (CheckLocation(30, 41) == true) { SetLocation(78, 14, 23); }
                        if (CheckLocation(26, 57) == true) { SetLocation(78, 12, 67); }
                        // At story 9 this door plays cutscene 6 and does not lead on to map 78.
                        // There is no mode test here, so the cutscene plays in every game mode.
                        if (CheckLocation(61, 57) == true) 
                        {
                            if (myQuest.story == 9) { LoadNewCutscene(6); myCutscene.SetCutscene(6); QuickDialogue(335);  }
                            else { SetLocation(78, 80, 57); }
                        }
                        if (CheckLocation(46, 48) == true) { SetLocation(78, 45, 41); }
                        if (CheckLocation(57, 33) == true) { SetLocation(78, 66, 16); }
                        break;
                    case 10:
                        // Column 100 returns to map 2 at 64, 41, one of the four tiles of map 2's
                        // 2 by 2 entrance.
                        if (myQuest.cordinates[0] == 100) { SetLocation(2, 64, 41); }
                        // Maps 10, 11, 12 and 13 are joined by single-tile links that land exactly
                        // on the partner's return tile. Example: 63, 25 on map 10 leads to 53, 12
                        // on map 11, and that tile leads back to 63, 25. Both ends of a link must
                        // be edited together.
                        if (CheckLocation(63, 25) == true) { SetLocation(11, 53, 12); }
                        break;
                    case 11:
                        if (CheckLocation(44, 10) == true) { SetLocation(12, 46, 10); }
                        if (CheckLocation(53, 12) == true) { SetLocation(10, 63, 25); }
                        if (CheckLocation(28, 22) == true) { SetLocation(12, 22, 20); }
                        if (CheckLocation(45, 55) == true) { SetLocation(12, 55, 56); }
                        // Column 20 at story 7 shows dialogue 171 in any game mode.
                        if (myQuest.story == 7 && myQuest.cordinates[0] == 20) { QuickDialogue(171); }
                        break;
                    case 12:
                        // Map 12 has a save tile at 66, 66, next to its link down to map 13 at 65,
                        // 69.
                        if (CheckLocation(66, 66) == true) { SaveSpot(); }
                        if (CheckLocation(22, 20) == true) { SetLocation(11, 28, 22); }
                        if (CheckLocation(46, 10) == true) { SetLocation(11, 44, 10); }
                        if (CheckLocation(55, 56) == true) { SetLocation(11, 45, 55); }
                        if (CheckLocation(65, 69) == true) { SetLocation(13, 39, 31); }
                        break;
                    case 13:
                        // Four tiles in a row show dialogue 1152 only in mode 5 at story 8.
                        // Outside mode 5 they do nothing.
                        if (CheckLocation(38, 11) == true || CheckLocation(39, 11) == true || CheckLocation(40, 11) == true || CheckLocation(41, 11) == true) 
                        {
                            if (mySys.gamemode == 5 && myQuest.story == 8) 
                            {
                                QuickDialogue(1152);
                            }
                        }
                        if (CheckLocation(39, 31) == true) { SetLocation(12, 65, 69); }
                        break;
                    case 14:
                        // The top and bottom exits use <= 4 and >= 73 rather than equality, so a
                        // position past either limit still counts as an exit. The exits lead to
                        // map 2 and map 20.
                        if (myQuest.cordinates[1] <= 4) { SetLocation(2, 34, 126); }
                        if (myQuest.cordinates[1] >= 73) { SetLocation(20, 1, 44); }
                        // Each door on map 14 leads into map 18. Map 18 lands the player a few
                        // tiles from its matching exit tiles, and those exits send the player back
                        // onto the door tile.
                        if (CheckLocation(24, 24) == true) { SetLocation(18, 24, 30); }
                        if (CheckLocation(35, 21) == true) { SetLocation(18, 36, 25); }
                        if (CheckLocation(48, 30) == true) { SetLocation(18, 56, 34); }
                        if (CheckLocation(50, 24) == true) { SetLocation(18, 61, 24); }
                        if (CheckLocation(49, 41) == true || CheckLocation(49, 42) == true) { SetLocation(18, 53, 47); }
                        if (CheckLocation(55, 44) == true) { SetLocation(18, 59, 51); }
                        if (CheckLocation(43, 67) == true || CheckLocation(43, 68) == true) { SetLocation(18, 42, 72); }
                        if (CheckLocation(60, 68) == true || CheckLocation(60, 69) == true || CheckLocation(60, 70) == true) { SetLocation(18, 61, 72); }
                        if (CheckLocation(16, 65) == true) { SetLocation(18, 16, 71); }
                        if (CheckLocation(26, 65) == true) { SetLocation(18, 27, 71); }
                        if (CheckLocation(14, 43) == true) { SetLocation(18, 13, 50); }
                        if (CheckLocation(24, 43) == true) { SetLocation(18, 31, 50); }
                        break;
                    case 15:
                        // Maps 15, 16 and 17 are joined by column exits. Each arrival lands one
                        // column inside the partner's exit. Example: leaving map 15 at column 2
                        // lands on map 16 at column 84, one short of its exit column 85.
                        if (myQuest.cordinates[0] == 97) { SetLocation(80, 24, 5); }
                        if (myQuest.cordinates[0] == 2) { SetLocation(16, 30, 84); }
                        break;
                    case 16:
                        if (myQuest.cordinates[0] == 85) { SetLocation(15, 55, 3); }
                        if (myQuest.cordinates[0] == 1) { SetLocation(17, 4, 112); }
                        break;
                    case 17:
                        if (myQuest.cordinates[0] == 113) { SetLocation(16, 19, 2); }
                        // Map 17's column 6 leads to map 81 at 22, 57. Map 81's column 58 returns
                        // to 40, 7, so the link does not land back on column 6.
                        if (myQuest.cordinates[0] == 6) { SetLocation(81, 22, 57); }
                        if (CheckLocation(42, 12) == true) { SaveSpot(); }
                        break;
                    case 18:
                        // Map 18's exits are pairs of tiles or long runs along one row. Each
                        // returns to the map 14 door the player came through.
                        if (CheckLocation(23, 31) == true || CheckLocation(24, 31) == true) { SetLocation(14, 24, 24); }
                        if (CheckLocation(37, 25) == true || CheckLocation(37, 26) == true) { SetLocation(14, 36, 21); }
                        if (CheckLocation(56, 35) == true || CheckLocation(57, 35) == true) { SetLocation(14, 48, 30); }
                        if (CheckLocation(62, 23) == true || CheckLocation(62, 24) == true) { SetLocation(14, 51, 24); }
                        // One tile or a run of six: row 52 with cordinates[0] from 45 to 50. &&
                        // binds tighter than ||, so the range is checked only together with row
                        // 52.
                        if (CheckLocation(53, 50) == true || (myQuest.cordinates[1] == 52 && (myQuest.cordinates[0] >= 45 && myQuest.cordinates[0] <= 50))) { SetLocation(14, 48, 41); }
                        if (CheckLocation(59, 52) == true || CheckLocation(60, 52) == true) { SetLocation(14, 55, 44); }
                        if (CheckLocation(42, 75) == true || (myQuest.cordinates[1] == 41 && (myQuest.cordinates[0] >= 70 && myQuest.cordinates[0] <= 74))) { SetLocation(14, 42, 67); }
                        if (CheckLocation(61, 75) == true || (myQuest.cordinates[1] == 62 && (myQuest.cordinates[0] >= 70 && myQuest.cordinates[0] <= 74))) { SetLocation(14, 61, 69); }
                        if (CheckLocation(16, 72) == true || CheckLocation(17, 72) == true) { SetLocation(14, 16, 65); }
                        if (CheckLocation(26, 72) == true || CheckLocation(27, 72) == true) { SetLocation(14, 26, 65); }
                        if (CheckLocation(13, 51) == true || CheckLocation(14, 51) == true) { SetLocation(14, 14, 43); }
                        if (CheckLocation(30, 51) == true || CheckLocation(31, 51) == true) { SetLocation(14, 24, 43); }
                        // These two tiles lead to map 19, whose two tiles lead back onto these
                        // same spots.
                        if (CheckLocation(17, 43) == true) { SetLocation(19, 7, 3); }
                        if (CheckLocation(28, 43) == true) { SetLocation(19, 18, 3); }
                        // Map 18 has a save tile at 25, 26.
                        if (CheckLocation(25, 26) == true) { SaveSpot(); }
                        break;
                    case 19:
                        if (CheckLocation(7, 3) == true) { SetLocation(18, 17, 43); }
                        if (CheckLocation(18, 3) == true) { SetLocation(18, 28, 43); }
                        break;
                    case 20:
                        // Rows 0 and 89 are the edges toward maps 14 and 23. Each lands one row
                        // inside the other map's edge condition.
                        if (myQuest.cordinates[1] == 0) { SetLocation(14, 72, 59); }
                        if (myQuest.cordinates[1] == 89) { SetLocation(23, 1, 43); }
                        // As on map 14, each door here leads into map 21, and map 21's exits
                        // return to the door tiles.
                        if (CheckLocation(19, 55) == true) { SetLocation(21, 23, 73); }
                        if (CheckLocation(26, 52) == true || CheckLocation(26, 53) == true) { SetLocation(21, 30, 68); }
                        if (CheckLocation(50, 58) == true) { SetLocation(21, 55, 73); }
                        if (CheckLocation(42, 55) == true || CheckLocation(42, 56) == true) { SetLocation(21, 39, 68); }
                        if (CheckLocation(67, 57) == true) { SetLocation(21, 72, 71); }
                        if (CheckLocation(73, 57) == true) { SetLocation(21, 82, 71); }
                        if (CheckLocation(75, 54) == true) { SetLocation(21, 85, 67); }
                        if (CheckLocation(66, 54) == true || CheckLocation(66, 55) == true) { SetLocation(21, 68, 67); }
                        if (CheckLocation(16, 28) == true) { SetLocation(21, 15, 36); }
                        if (CheckLocation(18, 20) == true) { SetLocation(21, 19, 26); }
                        if (CheckLocation(44, 25) == true) { SetLocation(21, 57, 33); }
                        if (CheckLocation(59, 25) == true) { SetLocation(21, 71, 33); }
                        if (CheckLocation(42, 22) == true || CheckLocation(42, 23) == true) { SetLocation(21, 52, 27); }
                        // Story 15 on row 6 plays cutscene 8 with dialogue 363, or cutscene 32
                        // with dialogue 1198 in mode 5. Unlike most triggers, both modes get a
                        // cutscene here.
                        if (myQuest.story == 15 && myQuest.cordinates[1] == 6) 
                        {
                            if (mySys.gamemode != 5) 
                            {
                                LoadNewCutscene(8); myCutscene.SetCutscene(8); QuickDialogue(363);
                            }
                            else 
                            {
                                LoadNewCutscene(32); myCutscene.SetCutscene(32); QuickDialogue(1198);
                            }
                        }
                        break;
                    case 21:
                        if (CheckLocation(15, 37) == true || CheckLocation(16, 37) == true) { SetLocation(20, 16, 28); }
                        if (CheckLocation(20, 26) == true || CheckLocation(20, 27) == true) { SetLocation(20, 19, 20); }
                        // Besides single tiles, map 21 uses row runs such as row 51 with
                        // cordinates[0] from 24 to 31. These act as wide exits back to map 20.
                        if (CheckLocation(52, 32) == true || (myQuest.cordinates[1] == 51 && (myQuest.cordinates[0] >= 24 && myQuest.cordinates[0] <= 31))) { SetLocation(20, 41, 22); }
                        if (CheckLocation(57, 34) == true || CheckLocation(58, 34) == true) { SetLocation(20, 44, 25); }
                        if (CheckLocation(70, 34) == true || CheckLocation(71, 34) == true) { SetLocation(20, 59, 25); }
                        // Two tiles lead to map 22, whose two tiles return onto them.
                        if (CheckLocation(61, 24) == true) { SetLocation(22, 8, 3); }
                        if (CheckLocation(72, 24) == true) { SetLocation(22, 19, 3); }
                        if (CheckLocation(23, 74) == true || CheckLocation(24, 74) == true ) { SetLocation(20, 19, 55); }
                        if (CheckLocation(30, 72) == true || (myQuest.cordinates[1] == 31 && (myQuest.cordinates[0] >= 65 && myQuest.cordinates[0] <= 71))) { SetLocation(20, 27, 52); }
                        if (CheckLocation(39, 72) == true || (myQuest.cordinates[1] == 38 && (myQuest.cordinates[0] >= 65 && myQuest.cordinates[0] <= 71))) { SetLocation(20, 41, 55); }
                        if (CheckLocation(54, 74) == true || CheckLocation(55, 74) == true) { SetLocation(20, 50, 58); }
                        if (CheckLocation(68, 70) == true || (myQuest.cordinates[1] == 67 && (myQuest.cordinates[0] >= 64 && myQuest.cordinates[0] <= 69))) { SetLocation(20, 65, 54); }
                        if (CheckLocation(72, 72) == true || CheckLocation(73, 72) == true) { SetLocation(20, 67, 57); }
                        if (CheckLocation(81, 72) == true || CheckLocation(82, 72) == true) { SetLocation(20, 73, 57); }
                        if (CheckLocation(86, 67) == true || CheckLocation(86, 68) == true) { SetLocation(20, 76, 54); }
                        break;
                    case 22:
                        if (CheckLocation(8, 3) == true) { SetLocation(21, 61, 24); }
                        if (CheckLocation(19, 3) == true) { SetLocation(21, 72, 24); }
                        break;
                    case 23:
                        // Map 23 is entered and left through rows 0 and 90. Its doors lead into
                        // map 24, and map 24 uses two-tile exits to return next to them.
                        if (myQuest.cordinates[1] == 0) { SetLocation(20, 88, 44); }
                        if (myQuest.cordinates[1] == 90) { SetLocation(26, 1, 46); }
                        // Several doors of map 23 land on map 24 at spots whose second coordinate
                        // differs from the door's own coordinates by a few tiles. Each pair has to
                        // be matched by hand.
                        if (CheckLocation(23, 28) == true) { SetLocation(24, 10, 32); }
                        if (CheckLocation(34, 32) == true || CheckLocation(34, 33) == true) { SetLocation(24, 23, 32); }
                        if (CheckLocation(47, 35) == true) { SetLocation(24, 41, 38); }
                        if (CheckLocation(59, 36) == true) { SetLocation(24, 57, 34); }
                        if (CheckLocation(57, 32) == true) { SetLocation(24, 52, 29); }
                        if (CheckLocation(57, 27) == true) { SetLocation(24, 52, 20); }
                        if (CheckLocation(61, 27) == true) { SetLocation(24, 62, 20); }
                        if (CheckLocation(22, 56) == true) { SetLocation(24, 4, 63); }
                        if (CheckLocation(24, 61) == true) { SetLocation(24, 8, 74); }
                        if (CheckLocation(39, 57) == true) { SetLocation(24, 26, 71); }
                        if (CheckLocation(54, 54) == true || CheckLocation(54, 55) == true) { SetLocation(24, 46, 64); }
                        if (CheckLocation(68, 61) == true) { SetLocation(24, 59, 72); }
                        break;
                    case 24:
                        if (CheckLocation(10, 33) == true || CheckLocation(11, 33) == true) { SetLocation(23, 23, 28); }
                        if (CheckLocation(14, 19) == true) { SetLocation(25, 14, 20); }
                        // One tile or the run on row 22 with cordinates[0] from 29 to 36 both lead
                        // back to map 23 at 33, 32.
                        if (CheckLocation(23, 37) == true || (myQuest.cordinates[1] == 22 && (myQuest.cordinates[0] >= 29 && myQuest.cordinates[0] <= 36))) { SetLocation(23, 33, 32); }
                        if (CheckLocation(40, 39) == true || CheckLocation(41, 39) == true) { SetLocation(23, 47, 35); }
                        if (CheckLocation(57, 35) == true || CheckLocation(58, 35) == true) { SetLocation(23, 59, 36); }
                        if (CheckLocation(51, 29) == true || CheckLocation(51, 30) == true) { SetLocation(23, 56, 32); }
                        if (CheckLocation(51, 20) == true || CheckLocation(51, 21) == true) { SetLocation(23, 56, 27); }
                        if (CheckLocation(63, 20) == true || CheckLocation(63, 21) == true) { SetLocation(23, 62, 27); }
                        if (CheckLocation(8, 75) == true || CheckLocation(9, 75) == true) { SetLocation(23, 24, 61); }
                        if (CheckLocation(3, 63) == true || CheckLocation(3, 64) == true) { SetLocation(23, 21, 56); }
                        if (CheckLocation(26, 72) == true || CheckLocation(27, 72) == true) { SetLocation(23, 39, 57); }
                        if (CheckLocation(46, 70) == true || (myQuest.cordinates[1] == 47 && (myQuest.cordinates[0] >= 60 && myQuest.cordinates[0] <= 69))) { SetLocation(23, 55, 54); }
                        // Single tiles leading to map 25 at the tile one step further along. Map
                        // 25 sends the player back one step the other way, so each landing tile is
                        // also the partner's trigger.
                        if (CheckLocation(32, 61) == true) { SetLocation(25, 32, 62); }
                        if (CheckLocation(36, 61) == true) { SetLocation(25, 36, 62); }
                        if (CheckLocation(59, 73) == true || CheckLocation(60, 73) == true) { SetLocation(23, 68, 61); }
                        if (CheckLocation(57, 55) == true) { SetLocation(25, 57, 56); }
                        break;
                    case 25:
                        // Each link on map 25 lands exactly on the map 24 tile that leads back
                        // here, and the reverse is also true.
                        if (CheckLocation(14, 20) == true) { SetLocation(24, 14, 19); }
                        if (CheckLocation(32, 62) == true) { SetLocation(24, 32, 61); }
                        if (CheckLocation(36, 62) == true) { SetLocation(24, 36, 61); }
                        if (CheckLocation(57, 56) == true) { SetLocation(24, 57, 55); }
                        break;
                    case 26:
                        // Row 0 leads back to map 23 and row 39 leads out to map 2 at 40, 126.
                        if (myQuest.cordinates[1] == 0) { SetLocation(23, 89, 43); }
                        if (myQuest.cordinates[1] == 39) { SetLocation(2, 40, 126); }
                        // Map 26 has a save tile at 11, 43.
                        if (CheckLocation(11, 43) == true) { SaveSpot(); }
                        // Story 20 on row 27 plays cutscene 9 outside mode 5, or shows dialogue
                        // 1214 in mode 5.
                        if (myQuest.story == 20 && myQuest.cordinates[1] == 27) 
                        {
                            if (mySys.gamemode != 5) { LoadNewCutscene(9); myCutscene.SetCutscene(9); QuickDialogue(384); }
                            else { QuickDialogue(1214); }
                        }
                        break;
                    case 27:
                        // Row 1 or column 3 returns to map 2 at 76, 62, the tile that leads here.
                        if (myQuest.cordinates[1] == 1 || myQuest.cordinates[0] == 3) { SetLocation(2, 76, 62); }
                        // Doors on map 27 lead into map 82 one step away from map 82's two-tile
                        // exits, which bring the player back next to these doors.
                        if (CheckLocation(15, 54) == true) { SetLocation(82, 16, 55); }
                        if (CheckLocation(30, 50) == true) { SetLocation(82, 34, 51); }
                        if (CheckLocation(50, 35) == true) { SetLocation(82, 49, 36); }
                        if (CheckLocation(45, 17) == true) { SetLocation(82, 46, 18); }
                        if (CheckLocation(13, 18) == true) { SetLocation(82, 13, 19); }
                        if (CheckLocation(30, 32) == true) { SetLocation(82, 31, 36); }
                        break;
                    case 28:
                        // Row 3 returns to map 2 at 91, 65. Two doors lead into map 86, whose
                        // two-tile exits come back onto those doors.
                        if (myQuest.cordinates[1] == 3) { SetLocation(2, 91, 65); }
                        if (CheckLocation(16, 20) == true) { SetLocation(86, 25, 19); }
                        if (CheckLocation(16, 15) == true) { SetLocation(86, 27, 15); }
                        if (CheckLocation(29, 16) == true) { }
                        break;
                    case 29:
                        // Maps 29, 30 and 31 are joined by single-tile links that land exactly on
                        // the partner's return tile, for example 49, 7 and 29, 5.
                        if (CheckLocation(49, 7) == true) { SetLocation(30, 29, 5); }
                        if (CheckLocation(71, 76) == true) { SetLocation(30, 50, 80); }
                        // Eight tiles on two neighbouring columns with alternating rows. Column 48
                        // takes the odd rows from 45 to 51, and column 49 takes the even rows from
                        // 46 to 52. Any of them shows dialogue 461, or 1450 in mode 5.
                        if ((myQuest.cordinates[0] == 48 && (myQuest.cordinates[1] == 45 || myQuest.cordinates[1] == 47 || myQuest.cordinates[1] == 49 || myQuest.cordinates[1] == 51)) || 
                            (myQuest.cordinates[0] == 49 && (myQuest.cordinates[1] == 46 || myQuest.cordinates[1] == 48 || myQuest.cordinates[1] == 50 || myQuest.cordinates[1] == 52))) 
                        {
                            if (mySys.gamemode != 5) { QuickDialogue(461); }
                            else { QuickDialogue(1450); }
                        }
                        break;
                    case 30:
                        if (CheckLocation(29, 5) == true) { SetLocation(29, 49, 7); }
                        if (CheckLocation(50, 80) == true) { SetLocation(29, 71, 76); }
                        if (CheckLocation(53, 28) == true) { SetLocation(31, 56, 18); }
                        break;
                    case 31:
                        if (CheckLocation(56, 18) == true) { SetLocation(30, 53, 28); }
                        // 40, 94 leads on to map 32, and map 31 has a save tile at 65, 87.
                        if (CheckLocation(40, 94) == true) { SetLocation(32, 20, 48); }
                        if (CheckLocation(65, 87) == true) { SaveSpot(); }
                        break;
                    case 32:
                        if (CheckLocation(20, 48) == true) { SetLocation(31, 40, 94); }
                        // Story 45 on column 16 plays cutscene 12 outside mode 5, or shows
                        // dialogue 1265 in mode 5.
                        if (myQuest.cordinates[0] == 16 && myQuest.story == 45) 
                        {
                            if(mySys.gamemode != 5) { LoadNewCutscene(12); myCutscene.SetCutscene(12); QuickDialogue(464); }
                            else { QuickDialogue(1265); }
                        }
                        break;
                    case 33:
                        // Maps 33 and 34 have identical events. Across maps 33 to 42, chest[0]
                        // picks the destination: true selects the odd map of each pair (33, 35,
                        // 37) and false the even one (34, 36, 38). Column 101 returns to map 2 at
                        // 157, 114, inside the block that sets chest[0].
                        if (myQuest.cordinates[0] == 101) { SetLocation(2, 157, 114); }
                        if (myQuest.cordinates[0] == 1) { SetLocation(40, 20, 34); }
                        if (myQuest.cordinates[1] == 99) 
                        {
                            // Example: with chest[0] true, reaching row 99 moves the player to map
                            // 35 at 7, 58; with it false, to map 36 at the same spot.
                            if (myQuest.chest[0] == true) { SetLocation(35, 7, 58); }
                            else { SetLocation(36, 7, 58); }
                        }
                        break;
                    case 34:
                        if (myQuest.cordinates[0] == 101) { SetLocation(2, 157, 114); }
                        if (myQuest.cordinates[0] == 1) { SetLocation(40, 20, 34); }
                        if (myQuest.cordinates[1] == 99) 
                        {
                            if (myQuest.chest[0] == true) { SetLocation(35, 7, 58); }
                            else { SetLocation(36, 7, 58); }
                        }
                        break;
                    case 35:
                        // Maps 35 and 36 have identical events. Row 6 goes back up to the 33 or 34
                        // pair, column 76 goes to map 41, and 46, 49 goes on to the 37 or 38 pair.
                        if (myQuest.cordinates[1] == 6) 
                        {
                            if (myQuest.chest[0] == true) { SetLocation(33, 98, 69); }
                            else { SetLocation(34, 98, 69); }
                        }
                        if (myQuest.cordinates[0] == 76) { SetLocation(41, 20, 6); }
                        if (CheckLocation(46, 49) == true) 
                        {
                            if (myQuest.chest[0] == true) { SetLocation(37, 69, 94); }
                            else { SetLocation(38, 69, 94); }
                        }
                        break;
                    case 36:
                        if (myQuest.cordinates[1] == 6) 
                        {
                            if (myQuest.chest[0] == true) { SetLocation(33, 98, 69); }
                            else { SetLocation(34, 98, 69); }
                        }
                        if (myQuest.cordinates[0] == 76) { SetLocation(41, 20, 6); }
                        if (CheckLocation(46, 49) == true) 
                        {
                            if (myQuest.chest[0] == true) { SetLocation(37, 69, 94); }
                            else { SetLocation(38, 69, 94); }
                        }
                        break;
                    case 37:
                        if (CheckLocation(69, 94) == true) 
                        {
                            if (myQuest.chest[0] == true) { SetLocation(35, 46, 49); }
                            else { SetLocation(35, 46, 49); }
                        }
                        // Column 3 leads to map 42 and row 99 to map 39. Neither depends on
                        // chest[0].
                        if (myQuest.cordinates[0] == 3) { SetLocation(42, 20, 37); }
                        if (myQuest.cordinates[1] == 99) { SetLocation(39, 5, 40); }
                        break;
                    case 38:
                        if (CheckLocation(69, 94) == true) 
                        {
                            if (myQuest.chest[0] == true) { SetLocation(35, 46, 49); }
                            else { SetLocation(36, 46, 49); }
                        }
                        // Map 38 matches map 37: column 3 leads to map 42 and row 99 to map 39.
                        if (myQuest.cordinates[0] == 3) { SetLocation(42, 20, 37); }
                        if (myQuest.cordinates[1] == 99) { SetLocation(39, 5, 40); }
                        break;
                    case 39:
                        // Map 39 has a save tile at 36, 37.
                        if (CheckLocation(36, 37) == true) { SaveSpot(); }
                        // At story 60, outside mode 5, these three tiles play cutscene 16. Story
                        // 60 is also the value the map 2 shortcut sets in mode 5, but in mode 5
                        // this trigger does nothing.
                        if (CheckLocation(34, 15) == true || CheckLocation(35, 15) == true || CheckLocation(36, 15) == true) 
                        {
                            if (myQuest.story == 60 && mySys.gamemode != 5) 
                            {
                                LoadNewCutscene(16); myCutscene.SetCutscene(16); QuickDialogue(525);
                            }
                        }
                        // In mode 5, column 16 shows dialogue 1300 at any story value.
                        if (myQuest.cordinates[0] == 16 && mySys.gamemode == 5) QuickDialogue(1300);
                        // Row 4 goes back to the 37 or 38 pair, chosen by chest[0].
                        if (myQuest.cordinates[1] == 4) 
                        {
                            if (myQuest.chest[0] == true) { SetLocation(37, 98, 63); }
                            else { SetLocation(38, 98, 63); }
                        }
                        break;
                    case 40:
                        // Maps 40, 41 and 42 each have one exit, back into the 33 to 38 pairs,
                        // chosen by chest[0] like the links above.
                        if (myQuest.cordinates[0] == 35) 
                        {
                            if (myQuest.chest[0] == true) { SetLocation(33, 28, 2); }
                            else { SetLocation(34, 28, 2); }
                        }
                        break;
                    case 41:
                        if (myQuest.cordinates[0] == 5) 
                        {
                            if (myQuest.chest[0] == true) { SetLocation(35, 75, 75); }
                            else { SetLocation(36, 75, 75); }
                        }
                        break;
                    case 42:
                        if (myQuest.cordinates[0] == 38) 
                        {
                            if (myQuest.chest[0] == true) { SetLocation(37, 49, 4); }
                            else { SetLocation(38, 49, 4); }
                        }
                        break;
                    case 43:
                        // Any of four edges, rows 3 and 65 or columns 0 and 74, returns to map 2
                        // at 140, 99, one of the seven entrance tiles there.
                        if (myQuest.cordinates[1] == 3 || myQuest.cordinates[1] == 65 || (myQuest.cordinates[0] == 0 || myQuest.cordinates[0] == 74)) { SetLocation(2, 140, 99); }
                        // Doors on map 43 lead into map 87. Map 87's two-tile exits bring the
                        // player back onto these same door tiles.
                        if (CheckLocation(14, 27) == true) { SetLocation(87, 13, 29); }
                        if (CheckLocation(22, 27) == true) { SetLocation(87, 21, 29); }
                        if (CheckLocation(49, 27) == true) { SetLocation(87, 49, 28); }
                        if (CheckLocation(14, 53) == true) { SetLocation(87, 15, 54); }
                        if (CheckLocation(22, 53) == true) { SetLocation(87, 23, 54); }
                        if (CheckLocation(49, 53) == true) { SetLocation(87, 49, 54); }
                        if (CheckLocation(57, 53) == true) { SetLocation(87, 58, 54); }
                        if (CheckLocation(10, 62) == true) { SetLocation(87, 11, 70); }
                        if (CheckLocation(48, 67) == true) { SetLocation(87, 47, 70); }
                        if (CheckLocation(54, 67) == true) { SetLocation(87, 55, 70); }
                        if (CheckLocation(60, 67) == true) { SetLocation(87, 61, 70); }
                        if (CheckLocation(59, 14) == true) { SetLocation(87, 58, 11); }
                        break;
                    case 44:
                        // Maps 44 and 45 each have one column exit, which returns onto the first
                        // tile of their three-tile entrance on map 2.
                        if (myQuest.cordinates[0] == 60) { SetLocation(2, 137, 96); }
                        break;
                    case 45:
                        if (myQuest.cordinates[0] == 13) { SetLocation(2, 138, 83); }
                        break;
                    case 46:
                        // Columns 67 and 4 both return to map 2 at 130, 53. The doors lead into
                        // map 83, or into map 85 from 22, 25.
                        if (myQuest.cordinates[0] == 67 || myQuest.cordinates[0] == 4) { SetLocation(2, 130, 53); }
                        if (CheckLocation(36, 56) == true) { SetLocation(83, 35, 55); }
                        if (CheckLocation(17, 45) == true) { SetLocation(83, 16, 45); }
                        if (CheckLocation(17, 31) == true) { SetLocation(83, 18, 29); }
                        if (CheckLocation(22, 25) == true) { SetLocation(85, 8, 18); }
                        if (CheckLocation(45, 36) == true) { SetLocation(83, 45, 36); }
                        if (CheckLocation(40, 20) == true) { SetLocation(83, 39, 20); }
                        if (CheckLocation(50, 23) == true) { SetLocation(83, 50, 23); }
                        break;
                    case 47:
                        if (myQuest.cordinates[0] == 96) { SetLocation(2, 103, 63); }
                        // Maps 47 to 51 form a chain of single-tile links that land exactly on the
                        // partner's return tile. Save tiles sit on maps 48 and 50.
                        if (CheckLocation(38, 3) == true) { SetLocation(48, 26, 85); }
                        break;
                    case 48:
                        if (CheckLocation(26, 85) == true) { SetLocation(47, 38, 3); }
                        if (CheckLocation(97, 43) == true) { SetLocation(49, 4, 40); }
                        if (CheckLocation(90, 42) == true) { SaveSpot(); }
                        break;
                    case 49:
                        if (CheckLocation(4, 40) == true) { SetLocation(48, 97, 43); }
                        if (CheckLocation(81, 82) == true) { SetLocation(50, 51, 5); }
                        break;
                    case 50:
                        if (CheckLocation(51, 5) == true) { SetLocation(49, 81, 82); }
                        // Column 100 leads into map 51 at 71, 51, which is one of map 51's two
                        // exit tiles back to map 50.
                        if (myQuest.cordinates[0] == 100) { SetLocation(51, 71, 51); }
                        if (CheckLocation(50, 89) == true) { SaveSpot(); }
                        break;
                    case 51:
                        if (CheckLocation(71, 51) == true || CheckLocation(72, 51) == true) { SetLocation(50, 49, 99); }
                        // Column 24 at story 70 plays cutscene 19 with dialogue 556 outside mode
                        // 5, or cutscene 36 with dialogue 1355 in mode 5. In mode 5, story 70 is
                        // set by the map 2 entrance at 103, 63.
                        if (myQuest.cordinates[0] == 24 && myQuest.story == 70) 
                        {
                            if (mySys.gamemode != 5) { LoadNewCutscene(19); myCutscene.SetCutscene(19); QuickDialogue(556); }
                            else { LoadNewCutscene(36); myCutscene.SetCutscene(36); QuickDialogue(1355);}
                        }
                        break;
                    case 52:
                        // Row 61 leads to map 53 and column 56 back to map 2 at 26, 73. The
                        // remaining tiles are doors into map 89.
                        if (myQuest.cordinates[1] == 61) { SetLocation(53, 5, 37); }
                        if (myQuest.cordinates[0] == 56) { SetLocation(2, 26, 73); }
                        if (CheckLocation(23, 44) == true) { SetLocation(89, 24, 49); }
                        // Some doors match either of two diagonal neighbours, such as 26, 43 or
                        // 27, 42, so a step onto either corner triggers the link.
                        if (CheckLocation(26, 43) == true || CheckLocation(27, 42) == true) { SetLocation(89, 28, 46); }
                        if (CheckLocation(44, 45) == true) { SetLocation(89, 44, 54); }
                        if (CheckLocation(42, 35) == true) { SetLocation(89, 43, 39); }
                        if (CheckLocation(40, 32) == true || CheckLocation(40, 33) == true) { SetLocation(89, 39, 37); }
                        if (CheckLocation(40, 24) == true) { SetLocation(89, 41, 26); }
                        if (CheckLocation(40, 21) == true || CheckLocation(39, 22) == true) { SetLocation(89, 38, 24); }
                        if (CheckLocation(46, 22) == true || CheckLocation(45, 23) == true) { SetLocation(89, 49, 24); }
                        if (CheckLocation(41, 10) == true) { SetLocation(89, 43, 11); }
                        if (CheckLocation(49, 10) == true) { SetLocation(89, 50, 11); }
                        break;
                    case 53:
                        // Row 4 returns to map 52 and column 0 to map 2 at 26, 55. The last two
                        // tests lead into map 93.
                        if (myQuest.cordinates[1] == 4) { SetLocation(52, 60, 15); }
                        if (myQuest.cordinates[0] == 0) { SetLocation(2, 26, 55); }
                        if (CheckLocation(51, 10) == true) { SetLocation(54, 43, 96); }
                        if (CheckLocation(42, 35) == true) { SetLocation(93, 45, 39); }
                        if (CheckLocation(41, 32) == true || CheckLocation(40, 33) == true) { SetLocation(93, 38, 37); }
                        break;
                    case 54:
                        // Maps 54 to 59 form a chain of single-tile links that land exactly on the
                        // partner's return tile. Save tiles sit on maps 56 and 58.
                        if (myQuest.cordinates[0] == 97) { SetLocation(53, 51, 10); }
                        if (CheckLocation(22, 28) == true) { SetLocation(55, 26, 93); }
                        break;
                    case 55:
                        if (CheckLocation(50, 4) == true) { SetLocation(56, 15, 94); }
                        if (CheckLocation(26, 93) == true) { SetLocation(54, 22, 28); }
                        break;
                    case 56:
                        if (CheckLocation(15, 94) == true) { SetLocation(55, 50, 4); }
                        if (CheckLocation(76, 82) == true) { SetLocation(57, 7, 85); }
                        if (CheckLocation(7, 70) == true) { SaveSpot(); }
                        break;
                    case 57:
                        if (CheckLocation(7, 85) == true) { SetLocation(56, 76, 82); }
                        if (CheckLocation(64, 39) == true) { SetLocation(58, 29, 53); }
                        break;
                    case 58:
                        if (CheckLocation(29, 53) == true) { SetLocation(57, 64, 39); }
                        if (CheckLocation(55, 7) == true) { SetLocation(59, 47, 74); }
                        if (CheckLocation(54, 28) == true) { SaveSpot(); }
                        break;
                    case 59:
                        // Story 80 triggers on map 59: column 40 plays cutscene 21 outside mode 5,
                        // and column 42 shows dialogue 1389 in mode 5. In mode 5, story 80 is set
                        // by the map 2 entrance at 26, 73.
                        if (myQuest.cordinates[0] == 40 && myQuest.story == 80) 
                        {
                            if (mySys.gamemode != 5) { LoadNewCutscene(21); myCutscene.SetCutscene(21); QuickDialogue(599); }
                        }
                        if (myQuest.cordinates[0] == 42 && myQuest.story == 80 && mySys.gamemode == 5) { QuickDialogue(1389); }
                        if (CheckLocation(47, 74) == true) { SetLocation(58, 55, 7); }
                        break;
                    case 60:
                        if (myQuest.cordinates[0] == 118) { SetLocation(2, 26, 56); }
                        // Column 91 with rows 30 to 33 is a four-tile exit to map 61. Map 61's
                        // column 127 returns to 31, 92, one column past this exit.
                        if (myQuest.cordinates[0] == 91 && (myQuest.cordinates[1] >= 30 && myQuest.cordinates[1] <= 33)) { SetLocation(61, 58, 126); }
                        break;
                    case 61:
                        if (myQuest.cordinates[0] == 127) { SetLocation(60, 31, 92); }
                        // Maps 61 to 68 form a chain. Door tiles land exactly on the partner's
                        // return tile, and the column exits on maps 62 and 66 use the same
                        // four-row pattern as map 60.
                        if (CheckLocation(56, 13) == true) { SetLocation(62, 52, 86); }
                        break;
                    case 62:
                        if (CheckLocation(52, 86) == true) { SetLocation(61, 56, 13); }
                        if (myQuest.cordinates[0] == 10 && (myQuest.cordinates[1] >= 51 && myQuest.cordinates[1] <= 54)) { SetLocation(63, 62, 126); }
                        break;
                    case 63:
                        if (myQuest.cordinates[0] == 127) { SetLocation(62, 52, 11); }
                        if (CheckLocation(100, 6) == true) { SetLocation(64, 2, 49); }
                        break;
                    case 64:
                        if (CheckLocation(2, 49) == true) { SetLocation(63, 100, 6); }
                        if (CheckLocation(95, 48) == true) { SetLocation(65, 39, 126); }
                        if (CheckLocation(19, 49) == true) { SaveSpot(); }
                        // At story 90, row 36 shows dialogue 650 in any mode.
                        if (myQuest.story == 90 && myQuest.cordinates[1] == 36) 
                        {
                            QuickDialogue(650);
                        }
                        break;
                    case 65:
                        if (CheckLocation(39, 126) == true) { SetLocation(64, 95, 48); }
                        if (CheckLocation(105, 9) == true) { SetLocation(66, 52, 86); }
                        break;
                    case 66:
                        if (CheckLocation(52, 86) == true) { SetLocation(65, 105, 9); }
                        // Column 10 with rows 51 to 54 leads to map 67 at 30, 127. Map 67's column
                        // 128 returns to 52, 11, one column past this exit.
                        if (myQuest.cordinates[0] == 10 && (myQuest.cordinates[1] >= 51 && myQuest.cordinates[1] <= 54)) { SetLocation(67, 30, 127); }
                        break;
                    case 67:
                        if (myQuest.cordinates[0] == 128) { SetLocation(66, 52, 11); }
                        if (CheckLocation(106, 4) == true) { SetLocation(68, 34, 122); }
                        // Map 67's save tile at 103, 4 sits beside the link down to map 68 at 106,
                        // 4.
                        if (CheckLocation(103, 4) == true) { SaveSpot(); }
                        break;
                    case 68:
                        if (CheckLocation(34, 122) == true) { SetLocation(67, 106, 4); }
                        if (CheckLocation(34, 99) == true) { }
                        // Column 99 always triggers here. Below story 100 it plays cutscene 25
                        // with dialogue 659; from 100 on it only shows dialogue 667.
                        if (myQuest.cordinates[0] == 99) 
                        {
                            if (myQuest.story < 100) 
                            {
                                LoadNewCutscene(25);
                                myCutscene.SetCutscene(25);
                                QuickDialogue(659);
                            }
                            else
                            {
                                QuickDialogue(667);
                            }
                        }
                        break;
                    case 69:
                        if (CheckLocation(35, 122) == true) { }
                        // Column 70 plays cutscene 26 at any story value and in every game mode.
                        // Map 69 also has a save tile at 37, 88.
                        if (myQuest.cordinates[0] == 70) 
                        {
                            LoadNewCutscene(26);
                            myCutscene.SetCutscene(26);
                            QuickDialogue(668);
                        }
                        if (CheckLocation(37, 88) == true) { SaveSpot(); }
                        break;
                    case 70:
                        // Maps 70 to 76 return to map 2 through one edge each. Maps 73 and 75 also
                        // link to maps 74 and 76 through tiles that land on each other.
                        if (myQuest.cordinates[0] == 87) { SetLocation(2, 21, 30); }
                        break;
                    case 71:
                        if (myQuest.cordinates[1] == 1) { SetLocation(2, 77, 124); }
                        break;
                    case 72:
                        if (myQuest.cordinates[0] == 109) { SetLocation(2, 106, 121); }
                        break;
                    case 73:
                        if (myQuest.cordinates[0] == 116) { SetLocation(2, 151, 21); }
                        if (CheckLocation(21, 106) == true) { SetLocation(74, 58, 133); }
                        break;
                    case 74:
                        if (CheckLocation(58, 133) == true) { SetLocation(73, 21, 106); }
                        break;
                    case 75:
                        if (myQuest.cordinates[0] == 108) { SetLocation(2, 95, 28); }
                        if (CheckLocation(42, 7) == true) { SetLocation(76, 4, 93); }
                        break;
                    case 76:
                        if (CheckLocation(4, 93) == true) { SetLocation(75, 42, 7); }
                        break;
                    case 77:
                        break;
                    case 78:
                        // Map 78's two-tile doorways lead back to the door tiles on map 9. 74, 8
                        // links to map 79 at the same coordinates, and map 79 links back the same
                        // way.
                        if (CheckLocation(14, 24) == true || CheckLocation(15, 24) == true) { SetLocation(9, 30, 41); }
                        if (CheckLocation(45, 42) == true || CheckLocation(46, 42) == true) { SetLocation(9, 46, 48); }
                        if (CheckLocation(11, 68) == true || CheckLocation(12, 68) == true) { SetLocation(9, 26, 57); }
                        if (CheckLocation(80, 58) == true || CheckLocation(81, 58) == true) { SetLocation(9, 61, 57); }
                        if (CheckLocation(66, 17) == true || CheckLocation(67, 17) == true) { SetLocation(9, 57, 33); }
                        if (CheckLocation(74, 8) == true) { SetLocation(79, 74, 8); }
                        break;
                    case 79:
                        if (CheckLocation(74, 8) == true) { SetLocation(78, 74, 8); }
                        break;
                    case 80:
                        // Column 62 returns to map 2 and column 4 to map 15. At story 25, column
                        // 30 shows dialogue 404, or 1228 in mode 5.
                        if (myQuest.cordinates[0] == 62) { SetLocation(2, 59, 107); }
                        if (myQuest.cordinates[0] == 4) { SetLocation(15, 31, 96); }
                        if (myQuest.cordinates[0] == 30 && myQuest.story == 25) 
                        {
                            if (mySys.gamemode != 5) { QuickDialogue(404); }
                            else { QuickDialogue(1228); }
                        }
                            break;
                    case 81:
                        if (myQuest.cordinates[0] == 58) { SetLocation(17, 40, 7); }
                        if (myQuest.cordinates[0] == 23) { SetLocation(2, 65, 96); }
                        // At story 30, column 41 shows dialogue 410, or 1232 in mode 5.
                        if (myQuest.cordinates[0] == 41 && myQuest.story == 30) 
                        {
                            if (mySys.gamemode != 5) { QuickDialogue(410); }
                            else { QuickDialogue(1232); }
                        }
                        break;
                    case 82:
                        // Map 82's two-tile exits return to map 27. Its single tiles at 22, 13 and
                        // 45, 47 lead into map 84, which links back onto those tiles.
                        if (CheckLocation(13, 20) == true || CheckLocation(14, 20) == true) { SetLocation(27, 13, 18); }
                        if (CheckLocation(22, 13) == true) { SetLocation(84, 22, 4); }
                        if (CheckLocation(31, 37) == true || CheckLocation(32, 37) == true) { SetLocation(27, 30, 32); }
                        if (CheckLocation(16, 56) == true || CheckLocation(17, 56) == true) { SetLocation(27, 15, 54); }
                        if (CheckLocation(45, 47) == true) { SetLocation(84, 60, 45); }
                        if (CheckLocation(33, 52) == true || CheckLocation(34, 52) == true) { SetLocation(27, 30, 50); }
                        if (CheckLocation(48, 37) == true || CheckLocation(49, 37) == true) { SetLocation(27, 50, 35); }
                        if (CheckLocation(45, 19) == true || CheckLocation(46, 19) == true) { SetLocation(27, 45, 17); }
                        break;
                    case 83:
                        // Map 83's two-tile exits return to map 46 near its doors. 23, 18 links
                        // with map 85 at 9, 15 both ways.
                        if (CheckLocation(35, 56) == true || CheckLocation(36, 56) == true) { SetLocation(46, 36, 56); }
                        if (CheckLocation(16, 46) == true || CheckLocation(17, 46) == true) { SetLocation(46, 17, 45); }
                        if (CheckLocation(17, 30) == true || CheckLocation(18, 30) == true) { SetLocation(46, 17, 31); }
                        if (CheckLocation(44, 37) == true || CheckLocation(45, 37) == true) { SetLocation(46, 45, 36); }
                        if (CheckLocation(39, 21) == true || CheckLocation(40, 21) == true) { SetLocation(46, 40, 20); }
                        if (CheckLocation(50, 24) == true || CheckLocation(51, 24) == true) { SetLocation(46, 50, 23); }
                        if (CheckLocation(23, 18) == true) { SetLocation(85, 9, 15); }
                        break;
                    case 84:
                        if (CheckLocation(60, 45) == true) { SetLocation(82, 45, 47); }
                        if (CheckLocation(22, 4) == true) { SetLocation(82, 22, 13); }
                        break;
                    case 85:
                        // Map 85 returns to map 46 through a two-tile exit and to map 83 through a
                        // single tile.
                        if (CheckLocation(8, 19) == true || CheckLocation(9, 19) == true) { SetLocation(46, 22, 25); }
                        if (CheckLocation(9, 15) == true) { SetLocation(83, 23, 18); }
                        break;
                    case 86:
                        // Map 86's two-tile exits return to map 28 onto the door tiles that lead
                        // here.
                        if (CheckLocation(25, 20) == true || CheckLocation(26, 20) == true) { SetLocation(28, 16, 20); }
                        if (CheckLocation(27, 14) == true || CheckLocation(28, 14) == true) { SetLocation(28, 16, 14); }
                        break;
                    case 87:
                        // The blank lines group map 87's exits by row band. Each pair of tiles
                        // returns to the map 43 door above it. 43, 27 links with map 88 at 43, 26
                        // both ways.
                        if (CheckLocation(13, 30) == true || CheckLocation(14, 30) == true) { SetLocation(43, 14, 27); }
                        if (CheckLocation(21, 30) == true || CheckLocation(22, 30) == true) { SetLocation(43, 22, 27); }
                        if (CheckLocation(48, 29) == true || CheckLocation(49, 29) == true) { SetLocation(43, 49, 27); }
                        if (CheckLocation(43, 27) == true) { SetLocation(88, 43, 26); }
                        
                        if (CheckLocation(14, 55) == true || CheckLocation(15, 55) == true) { SetLocation(43, 14, 53); }
                        if (CheckLocation(22, 55) == true || CheckLocation(23, 55) == true) { SetLocation(43, 22, 53); }
                        if (CheckLocation(48, 55) == true || CheckLocation(49, 55) == true) { SetLocation(43, 49, 53); }
                        if (CheckLocation(57, 55) == true || CheckLocation(58, 55) == true) { SetLocation(43, 57, 53); }

                        if (CheckLocation(10, 71) == true || CheckLocation(11, 71) == true) { SetLocation(43, 10, 62); }
                        if (CheckLocation(47, 71) == true || CheckLocation(48, 71) == true) { SetLocation(43, 48, 67); }
                        if (CheckLocation(54, 71) == true || CheckLocation(55, 71) == true) { SetLocation(43, 54, 67); }
                        if (CheckLocation(60, 71) == true || CheckLocation(61, 71) == true) { SetLocation(43, 60, 67); }

                        if (CheckLocation(58, 12) == true || CheckLocation(59, 12) == true) { SetLocation(43, 59, 14); }
                        break;
                    case 88:
                        if (CheckLocation(43, 26) == true) { SetLocation(87, 43, 27); }
                        break;
                    case 89:
                        // Some exits on map 89 are vertical runs of up to five tiles, such as
                        // column 30 rows 44 to 48 plus 29, 49. Each run returns to one door tile
                        // on map 52.
                        if (CheckLocation(44, 55) == true || CheckLocation(45, 55) == true) { SetLocation(52, 44, 45); }
                        if (CheckLocation(23, 50) == true || CheckLocation(24, 50) == true) { SetLocation(52, 23, 44); }
                        if (CheckLocation(30, 44) == true || CheckLocation(30, 45) == true ||
                            CheckLocation(30, 46) == true || CheckLocation(30, 47) == true || CheckLocation(30, 48) == true ||
                            CheckLocation(29, 49) == true) { SetLocation(52, 27, 43); }
                        if (CheckLocation(42, 40) == true || CheckLocation(43, 40) == true) { SetLocation(52, 42, 35); }
                        if (CheckLocation(38, 35) == true || CheckLocation(38, 36) == true ||
                            CheckLocation(38, 37) == true || CheckLocation(38, 38) == true || CheckLocation(38, 39) == true) { SetLocation(52, 39, 32); }
                        if (CheckLocation(40, 27) == true || CheckLocation(41, 27) == true) { SetLocation(52, 40, 24); }
                        if (CheckLocation(37, 22) == true || CheckLocation(37, 23) == true ||
                            CheckLocation(37, 24) == true || CheckLocation(37, 25) == true || CheckLocation(37, 26) == true) { SetLocation(52, 38, 21); }
                        if (CheckLocation(50, 22) == true || CheckLocation(50, 23) == true ||
                            CheckLocation(50, 24) == true || CheckLocation(50, 25) == true || CheckLocation(50, 26) == true) { SetLocation(52, 46, 23); }
                        if (CheckLocation(42, 12) == true || CheckLocation(43, 12) == true) { SetLocation(52, 41, 10); }
                        if (CheckLocation(49, 12) == true || CheckLocation(50, 12) == true) { SetLocation(52, 49, 10); }
                        // 37, 6 links with map 90 at the same coordinates in both directions.
                        if (CheckLocation(37, 6) == true) { SetLocation(90, 37, 6); }
                        break;
                    case 90:
                        if (CheckLocation(37, 6) == true) { SetLocation(89, 37, 6); }
                        break;
                    case 91:
                        // 23, 13 links with map 92, 11, 56 returns to map 2, and 24, 48 is a save
                        // tile.
                        if (CheckLocation(23, 13) == true) { SetLocation(92, 32, 37); }
                        if (CheckLocation(11, 56) == true) { SetLocation(2, 30, 43); }
                        if (CheckLocation(24, 48) == true) { SaveSpot(); }
                        break;
                    case 92:
                        if (CheckLocation(32, 37) == true) { SetLocation(91, 23, 13); }
                        break;
                    case 93:
                        // Map 93's exits return to map 53, one as a pair of tiles and one as a
                        // five-tile column run.
                        if (CheckLocation(45, 40) == true || CheckLocation(46, 40) == true) { SetLocation(53, 42, 35); }
                        if (CheckLocation(37, 35) == true || CheckLocation(37, 36) == true ||
                            CheckLocation(37, 37) == true || CheckLocation(37, 38) == true || CheckLocation(37, 39) == true) { SetLocation(53, 39, 32); }
                        break;
                    case 94:
                        break;
                    case 95:
                        // Maps 95 to 99 form a chain of single-tile links that land on the
                        // partner's return tile. Map 95 also shows dialogue 1456 on two tiles and
                        // has a save tile.
                        if (CheckLocation(42, 13) == true) { SetLocation(96, 34, 95); }
                        if (CheckLocation(17, 47) == true || CheckLocation(18, 47) == true) QuickDialogue(1456);
                        if (CheckLocation(16, 38) == true) { SaveSpot(); }
                        break;
                    case 96:
                        if (CheckLocation(34, 95) == true) { SetLocation(95, 42, 13); }
                        if (CheckLocation(75, 47) == true) { SetLocation(97, 38, 95); }
                        break;
                    case 97:
                        if (CheckLocation(38, 95) == true) { SetLocation(96, 75, 47); }
                        if (CheckLocation(81, 59) == true) { SetLocation(98, 39, 93); }
                        break;
                    case 98:
                        if (CheckLocation(39, 93) == true) { SetLocation(97, 81, 59); }
                        if (CheckLocation(55, 25) == true) { SetLocation(99, 39, 84); }
                        if (CheckLocation(53, 25) == true) { SaveSpot(); }
                        break;
                    case 99:
                        if (CheckLocation(39, 84) == true) { SetLocation(98, 55, 25); }
                        break;
                    case 100:
                        break;
                    case 101:
                        // Maps 101 to 103 form a chain. 103, 17 on map 101 returns to map 2 at
                        // 138, 165, the tile that leads here.
                        if (CheckLocation(8, 14) == true) { SetLocation(102, 5, 78); }
                        if (CheckLocation(103, 17) == true) { SetLocation(2, 138, 165); }
                        break;
                    case 102:
                        if (CheckLocation(5, 78) == true) { SetLocation(101, 8, 14); }
                        if (CheckLocation(34, 29) == true) { SetLocation(103, 22, 29); }
                        break;
                    case 103:
                        if (CheckLocation(22, 29) == true) { SetLocation(102, 34, 29); }
                        if (CheckLocation(27, 28) == true) { SaveSpot(); }
                        // Column 23 on map 103 shows dialogue 1555 while chest[167] is still
                        // false. Once that flag is set, the column does nothing.
                        if (myQuest.cordinates[0] == 23) 
                        {
                            if (myQuest.chest[167] == false) { QuickDialogue(1555); }
                        }
                        break;
                    default: break;
                }
            }

            // The target differs from the current position only when an event above called
            // SetLocation with another spot. In that case effect 1 starts with its counter reset
            // and movement is locked. The battle countdown sits in the else branch, so a step that
            // changes maps never also counts toward a battle.
            if (myQuest.map != mySys.newmap || myQuest.cordinates[1] != mySys.newx || myQuest.cordinates[0] != mySys.newy)
            {
                mySys.VisualEffect = 1;
                mySys.VisualEffectCount = 0;
                mySys.canMove = false;
            }
            else
            {
                // No move was requested: stopholding is cleared, and unless controlmode is "Talk"
                // the step counts toward a battle.
                mySys.stopholding = 0;
                if (mySys.controlmode != "Talk")
                {
                    // A stepsToBattle of 999 turns random battles off, but a pending forcebattle
                    // overrides it. Either way the countdown runs only while ascendingstatus is 0.
                    if ((mySys.stepsToBattle != 999 || mySys.forcebattle == true) && mySys.ascendingstatus == 0)
                    {
                        // A forced battle sets the counter to 1 and clears the flag, so the next
                        // decrement brings it to 0. On a conveyor outside maps 2 and 94 that
                        // decrement is skipped, so the counter stays at 1 and the battle waits for
                        // a later counted step.
                        if (mySys.forcebattle == true) { mySys.stepsToBattle = 1; mySys.forcebattle = false; }
                        if (mySys.OnConveyer == false) { mySys.stepsToBattle--; }
                        // Maps 2 and 94 take at least one extra step off the counter, plus more by
                        // the obstruction code under the player: 3 costs one more, 8 two more, 6
                        // three more. Example: counter 10, not on a conveyor, obstruction 6 gives
                        // 10 - 1 - 1 - 3 = 5.
                        if (myQuest.map == 2 || myQuest.map == 94)
                        {
                            mySys.stepsToBattle--;
                            // The obstruction grid is indexed [cordinates[0], cordinates[1]],
                            // while the tile lookup at the start of the method indexes myDungeon
                            // with [coordinates[1], coordinates[0]].
                            switch (myObstruction.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]])
                            {
                                case 3: mySys.stepsToBattle--; break;
                                case 6: mySys.stepsToBattle -= 3; break;
                                case 8: mySys.stepsToBattle -= 2; break;
                                default: break;
                            }
                        }
                        // The extra decrements can push the counter below zero, so it is clamped
                        // to 0 before the == 0 test. Example: counter 2 on map 2 over obstruction
                        // 6 gives 2 - 1 - 1 - 3 = -3, which becomes 0 and starts a battle.
                        if (mySys.stepsToBattle < 0) { mySys.stepsToBattle = 0; }

                        if (mySys.stepsToBattle == 0)
                        {
                            // The battle number starts as the map number. Maps that share a
                            // setting are redirected to one number: 11 and 12 use 10, 28 to 30 use
                            // 27, 31 uses 26, and so on. Maps not listed, including 94, keep their
                            // own number.
                            mySys.battle = myQuest.map;
                            switch (myQuest.map)
                            {
                                case 0: break;
                                case 1: break;
                                case 2: break;
                                case 3: break;
                                case 4: break;
                                case 5: break;
                                case 6: break;
                                case 7: break;
                                case 8: mySys.battle = 7; break;
                                case 9: break;
                                case 10: break;
                                case 11: mySys.battle = 10; break;

                                case 12: mySys.battle = 10; break;
                                case 13: break;
                                case 14: break;
                                case 15: break;
                                case 16: mySys.battle = 15; break;
                                case 17: break;
                                case 18: break;

                                case 19: break;
                                case 20: mySys.battle = 19; break;
                                case 21: break;
                                case 22: break;
                                case 23: break;
                                case 24: break;
                                case 25: break;
                                case 26: break;
                                case 27: break;
                                case 28: mySys.battle = 27; break;
                                case 29: mySys.battle = 27; break;
                                case 30: mySys.battle = 27; break;
                                case 31: mySys.battle = 26; break;
                                case 32: break;
                                case 33: mySys.battle = 32; break;
                                case 34: break;
                                case 35: mySys.battle = 34; break;
                                case 36: break;
                                case 37: break;
                                case 38: break;
                                case 39: break;
                                case 40: break;
                                case 41: mySys.battle = 39; break;

                                case 42: break;
                                case 43: break;
                                case 44: mySys.battle = 43; break;
                                case 45: break;
                                case 46: break;
                                case 47: mySys.battle = 46; break;
                                case 48: break;
                                case 49: break;
                                case 50: break;
                                case 51: break;

                                default: break;
                            }

                            // On map 2 the number is chosen by region and tile instead. The region
                            // blocks run in order, and each block that matches overwrites
                            // mySys.battle, so the last matching block wins. Inside a block, the
                            // tile tests likewise override that block's default.
                            if (myQuest.map == 2)
                            {
                                // && binds tighter than ||, so each condition is a union of
                                // rectangles. Here: cordinates[0] at least 54 with cordinates[1]
                                // up to 76, or cordinates[1] from 77 to 83 with cordinates[0] at
                                // least 59. The default is 1001; tile 9 gives 1002, the listed
                                // tiles give 1004, and tiles 37 or 47 give 1003, tested in that
                                // order.
                                if ((myQuest.cordinates[0] >= 54 && myQuest.cordinates[1] <= 76)
                                    || (myQuest.cordinates[1] >= 77 && myQuest.cordinates[1] <= 83 && myQuest.cordinates[0] >= 59))
                                {
                                    mySys.battle = 1001;
                                    if (myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 8 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 33 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 34)
                                    { mySys.battle = 1001; }
                                    if (myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 9)
                                    { mySys.battle = 1002; }
                                    if (myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 35 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 45 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 45 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 195 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 206 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 247 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 249 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 257 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 259 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 267 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 269 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 277 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 279 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 35 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 154)
                                    { mySys.battle = 1004; }
                                    if (myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 37 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 47)
                                    {
                                        mySys.battle = 1003;
                                    }
                                }
                                // Holds whenever cordinates[1] is above 83, or when cordinates[1]
                                // is at least 140 with cordinates[0] at least 44. The default is
                                // 1005; tile 9 gives 1006 and the listed tiles give 1007. Example:
                                // at cordinates[1] 90, cordinates[0] 40 this block matches, but
                                // the block at 1148 then sets 1008. The final block does not match
                                // there, so 1008 stands.
                                if ((myQuest.cordinates[1] > 83 && myQuest.cordinates[1] >= 48) || myQuest.cordinates[1] >= 140 && myQuest.cordinates[0] >= 44)
                                {
                                    mySys.battle = 1005;
                                    if (myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 7 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 32 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 33)
                                    { mySys.battle = 1005; }
                                    if (myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 9)
                                    { mySys.battle = 1006; }
                                    if (myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 35 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 45 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 45 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 195 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 206 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 247 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 249 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 257 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 259 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 267 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 269 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 277 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 279 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 35 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 154)
                                    { mySys.battle = 1007; }
                                }
                                // Three rectangles: cordinates[0] up to 32 from row 86, up to 47
                                // for rows 101 to 139, and up to 43 from row 140. The default is
                                // 1008; tile 9 gives 1009 and tiles 37 or 47 give 1010.
                                if (myQuest.cordinates[1] >= 86 && myQuest.cordinates[0] <= 32 ||
                                    myQuest.cordinates[1] >= 101 && myQuest.cordinates[0] <= 47 && myQuest.cordinates[1] <= 139 ||
                                    myQuest.cordinates[1] >= 140 && myQuest.cordinates[0] <= 43)
                                {
                                    mySys.battle = 1008;
                                    if (myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 7 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 32 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 33)
                                    { mySys.battle = 1008; }
                                    if (myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 9)
                                    { mySys.battle = 1009; }
                                    if (myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 37 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 47)
                                    { mySys.battle = 1010; }
                                }
                                // Two rectangles forced to 1008 with no tile test. Where an
                                // earlier block also matched, this overrides it.
                                if (myQuest.cordinates[1] >= 82 && myQuest.cordinates[1] <= 94 && myQuest.cordinates[0] >= 35 && myQuest.cordinates[0] <= 47 ||
                                    myQuest.cordinates[1] >= 77 && myQuest.cordinates[1] <= 83 && myQuest.cordinates[0] >= 48 && myQuest.cordinates[0] <= 54)
                                {
                                    mySys.battle = 1008;
                                }
                                // The last region, so it wins wherever it overlaps the others. It
                                // covers rows up to 81 with cordinates[0] up to 47, rows up to 65
                                // with up to 51, and rows up to 15 with up to 20. The default is
                                // 1013, and tile 30 gives 1012.
                                if (myQuest.cordinates[1] <= 81 && myQuest.cordinates[0] <= 47 ||
                                    myQuest.cordinates[1] <= 65 && myQuest.cordinates[0] <= 51 ||
                                    myQuest.cordinates[1] <= 15 && myQuest.cordinates[0] <= 20)
                                {
                                    mySys.battle = 1013;
                                    if (myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 30)
                                    { mySys.battle = 1012; }
                                    if (myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 37 ||
                                        myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]] == 47)
                                    { mySys.battle = 1013; }
                                }
                            }
                            mySys.battle = 0;
                            // Starts effect 3 with its counter reset, locks movement and sets the
                            // controls back to "Move". Map changes use effect 1, so this value is
                            // what tells the two transitions apart.
                            mySys.VisualEffect = 3;
                            mySys.VisualEffectCount = 0;
                            mySys.canMove = false;
                            mySys.controlmode = "Move";
                        }
                    }
                }
            }
        }
    }
}
