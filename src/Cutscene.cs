/*
 * Describes one cutscene as up to ten slots, each with a display index, start coordinates, an
 * optional music change, a fade level and optional stepped animation. SetCutscene clears
 * everything through Reset, fills the slots for the chosen scene number and puts the first slot in
 * play by setting progress to 1. NextCutscene brings one more slot into play and switches the
 * music when that slot carries its own song. AnimateProgress is called repeatedly and steps the
 * animation and fade of every slot in play so far. All per-slot arrays share the same index, and
 * progress counts how many leading slots are in play.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;

namespace Cthulhu_Saves_the_World
{
    class Cutscene
    {
        /// <summary>
        /// Scene number passed to SetCutscene; only values with a case in its switch get slot data.
        /// </summary>
        public int CutsceneNumber;
        /// <summary>
        /// Number of leading slots in play: SetCutscene sets it to 1, NextCutscene adds one, and
        /// AnimateProgress works on the indices below it. It must stay at 10 or below, or both of
        /// those methods index past the ten-entry arrays.
        /// </summary>
        public int progress;

        /// <summary>
        /// Gives slots 0 to totalframes-1 an index equal to their own position, so
        /// NoAnimatedFrame(3) sets 0, 1 and 2, and later slots keep their Reset value of 0. A
        /// totalframes above 10 throws, because the arrays hold ten entries.
        /// </summary>
        public void NoAnimatedFrame(int totalframes)
        {
            for (int i = 0; i < totalframes; i++)
            {
                cutsceneslot[i] = i;
            }
        }
        /// <summary>
        /// Index each slot draws; AnimateProgress increases it for animated slots.
        /// </summary>
        public int[] cutsceneslot = new int[10];
        /// <summary>
        /// Remaining animation steps for a slot; 0 means the slot does not animate or has finished.
        /// </summary>
        public int[] IsAnimated = new int[10];
        /// <summary>
        /// Reload value for AnimationCounter; after the first step, a step happens once every
        /// AnimationSpeed + 1 calls.
        /// </summary>
        public int[] AnimationSpeed = new int[10];
        /// <summary>
        /// Calls left before the next step; at 0 the next AnimateProgress call takes a step.
        /// </summary>
        public int[] AnimationCounter = new int[10];
        public int[] XStart = new int[10];
        public int[] YStart = new int[10];
        /// <summary>
        /// Song to switch to when NextCutscene brings the slot into play; 99 means keep the current
        /// defaultsong.
        /// </summary>
        public int[] song = new int[10];
        /// <summary>
        /// Fade level per slot, raised by AnimateProgress from 0 up to 255.
        /// </summary>
        public byte[] transparency = new byte[10];
        /// <summary>
        /// Current song number for the scene; SetCutscene sets the opening one and NextCutscene can
        /// replace it.
        /// </summary>
        public int defaultsong;

        public Cutscene()
        {
            // Starts from the cleared state, so a new object matches one after Reset.
            Reset();
        }
            
        /// <summary>
        /// Clears the scene to no number and no progress, with all ten slots at index 0, not
        /// animated, at coordinates 0,0, at transparency 0 and with no song change.
        /// </summary>
        public void Reset()
        {
            defaultsong = 0;
            CutsceneNumber = 0;
            progress = 0;

            //baseline
            for (int i = 0; i < 10; i++)
            {
                cutsceneslot[i] = 0;
                IsAnimated[i] = 0;
                AnimationSpeed[i] = 0;
                AnimationCounter[i] = 0;
                XStart[i] = 0;
                YStart[i] = 0;
                // 99 is the no-change marker that NextCutscene skips, so a slot without a song of
                // its own leaves the music as it is.
                song[i] = 99;
                // Starts at 0, so each slot fades in through AnimateProgress once it is reached.
                transparency[i] = 0;
            }
        }
        public void SetCutscene(int whichone)
        {
            // Reset comes first so that values from the previous scene, such as animation settings
            // or song overrides, cannot carry over into slots this case does not set.
            Reset();
            CutsceneNumber = whichone;
            // song[0] is not applied here; NextCutscene reads song only for the slot it brings in,
            // so the opening music comes from defaultsong.
            progress = 1;

            // Each case picks the opening song, the slot indices, any per-slot song changes and
            // the start coordinates; slots a case does not set keep their Reset values.
            switch (CutsceneNumber)
            {
                // Slots get the indices 0, 1, 9, 10 and 11 by hand rather than through
                // NoAnimatedFrame; slot 1 animates from 1 up to 8, so 2 to 8 are the values it
                // passes through and the next slot starts at 9.
                case 1: //Intro 1
                    {
                        defaultsong = 19;
                        cutsceneslot[0] = 0;
                        cutsceneslot[1] = 1;
                        cutsceneslot[2] = 9;
                        cutsceneslot[3] = 10;
                        cutsceneslot[4] = 11;
                        // Seven steps at speed 15 take slot 1 from index 1 to 8: one step on the
                        // first AnimateProgress call, then one every 16 calls.
                        IsAnimated[1] = 7;
                        AnimationSpeed[1] = 15;
                        XStart[0] = 393;
                        YStart[0] = 72;
                        XStart[1] = 800;
                        YStart[1] = 110;
                        XStart[2] = 647;
                        YStart[2] = 176;
                        XStart[3] = 364;
                        YStart[3] = 290;
                        XStart[4] = 250;
                        YStart[4] = 162;
                        // When the fifth slot comes into play, the music switches from 19 to 9.
                        song[4] = 9;
                        break;
                    }
                case 2: //Intro 2
                    {
                        defaultsong = 8;
                        NoAnimatedFrame(3);
                        // Bringing in the second slot switches the music from 8 to 20; the third
                        // slot has no override and keeps 20.
                        song[1] = 20;
                        XStart[0] = 493;
                        YStart[0] = 72;
                        XStart[1] = 800;
                        YStart[1] = 110;
                        XStart[2] = 607;
                        YStart[2] = 176;
                        break;
                    }
                case 3: //Intro 3
                    {
                        // Case 3 sets no song overrides, so song 17 plays through all five slots.
                        NoAnimatedFrame(5);
                        defaultsong = 17;
                        XStart[0] = 493;
                        YStart[0] = 72;
                        XStart[1] = 800;
                        YStart[1] = 110;
                        XStart[2] = 900;
                        YStart[2] = 163;
                        XStart[3] = 780;
                        YStart[3] = 256;
                        XStart[4] = 413;
                        YStart[4] = 87;
                        break;
                    }
                case 4: //Intro 4
                    {
                        NoAnimatedFrame(3);
                        defaultsong = 2;
                        song[1] = 17;
                        XStart[0] = 293;
                        YStart[0] = 72;
                        XStart[1] = 800;
                        YStart[1] = 110;
                        XStart[2] = 607;
                        YStart[2] = 176;
                        break;
                    }
                case 5: //Intro 5
                    {
                        NoAnimatedFrame(4);
                        defaultsong = 9;
                        XStart[0] = 270;
                        YStart[0] = 100;
                        XStart[1] = 480;
                        YStart[1] = 140;
                        XStart[2] = 680;
                        YStart[2] = 186;
                        XStart[3] = 380;
                        YStart[3] = 160;
                        break;
                    }
                case 6: //Intro 6
                    {
                        NoAnimatedFrame(4);
                        defaultsong = 20;
                        song[3] = 17;
                        XStart[0] = 420;
                        YStart[0] = 100;
                        XStart[1] = 780;
                        YStart[1] = 140;
                        XStart[2] = 480;
                        YStart[2] = 186;
                        XStart[3] = 580;
                        YStart[3] = 150;
                        break;
                    }
                case 7: //Intro 7
                    {
                        NoAnimatedFrame(3);
                        defaultsong = 4;
                        XStart[0] = 520;
                        YStart[0] = 100;
                        XStart[1] = 720;
                        YStart[1] = 180;
                        XStart[2] = 480;
                        YStart[2] = 220;
                        break;
                    }
                case 8: //Intro 8
                    {
                        NoAnimatedFrame(6);
                        defaultsong = 11;
                        song[4] = 8;
                        XStart[0] = 450;
                        YStart[0] = 100;
                        XStart[1] = 835;
                        YStart[1] = 120;
                        XStart[2] = 450;
                        YStart[2] = 290;
                        XStart[3] = 470;
                        YStart[3] = 310;
                        XStart[4] = 650;
                        YStart[4] = 160;
                        XStart[5] = 440;
                        YStart[5] = 190;
                        break;
                    }
                case 9: //Thof
                    {
                        NoAnimatedFrame(3);
                        defaultsong = 17;
                        XStart[0] = 520;
                        YStart[0] = 100;
                        XStart[1] = 570;
                        YStart[1] = 180;
                        XStart[2] = 480;
                        YStart[2] = 220;
                        break;
                    }
                case 10: //Shalista Townsquare
                    {
                        NoAnimatedFrame(5);
                        defaultsong = 8;
                        XStart[0] = 493;
                        YStart[0] = 72;
                        XStart[1] = 850;
                        YStart[1] = 110;
                        // Slots 1 and 2 use the same coordinates, so the later slot is placed
                        // exactly where slot 1 is.
                        XStart[2] = 850;
                        YStart[2] = 110;
                        XStart[3] = 360;
                        YStart[3] = 150;
                        XStart[4] = 450;
                        YStart[4] = 200;
                        break;
                    }
                case 11: //Locals
                    {
                        NoAnimatedFrame(4);
                        defaultsong = 12;
                        XStart[0] = 493;
                        YStart[0] = 72;
                        XStart[1] = 593;
                        YStart[1] = 94;
                        XStart[2] = 950;
                        YStart[2] = 110;
                        XStart[3] = 543;
                        YStart[3] = 150;
                        break;
                    }
                case 12: //marketsquare
                    {
                        NoAnimatedFrame(3);
                        defaultsong = 12;
                        XStart[0] = 420;
                        YStart[0] = 80;
                        XStart[1] = 820;
                        YStart[1] = 120;
                        XStart[2] = 450;
                        YStart[2] = 180;
                        break;
                    }
                case 13: //locals
                    {
                        NoAnimatedFrame(3);
                        defaultsong = 12;
                        // Slot 1 shares slot 0's coordinates and brings in song 17 when it comes
                        // into play.
                        song[1] = 17;
                        XStart[0] = 475;
                        YStart[0] = 140;
                        XStart[1] = 475;
                        YStart[1] = 140;
                        XStart[2] = 390;
                        YStart[2] = 250;
                        break;
                    }
                case 14: //cultists/crazymen/ned
                    {
                        NoAnimatedFrame(4);
                        defaultsong = 19;
                        XStart[0] = 420;
                        YStart[0] = 80;
                        XStart[1] = 450;
                        YStart[1] = 230;
                        XStart[2] = 840;
                        YStart[2] = 80;
                        XStart[3] = 795;
                        YStart[3] = 215;
                        break;
                    }
                case 15: //shalista city
                    {
                        NoAnimatedFrame(5);
                        defaultsong = 3;
                        XStart[0] = 370;
                        YStart[0] = 72;
                        XStart[1] = 390;
                        YStart[1] = 140;
                        XStart[2] = 650;
                        YStart[2] = 90;
                        XStart[3] = 685;
                        YStart[3] = 87;
                        XStart[4] = 700;
                        YStart[4] = 150;
                        break;
                    }
                case 16: //traders
                    {
                        NoAnimatedFrame(6);
                        defaultsong = 3;
                        song[1] = 17;
                        XStart[0] = 430;
                        YStart[0] = 80;
                        XStart[1] = 430;
                        YStart[1] = 80;
                        XStart[2] = 450;
                        YStart[2] = 180;
                        XStart[3] = 550;
                        YStart[3] = 140;
                        XStart[4] = 460;
                        YStart[4] = 180;
                        XStart[5] = 440;
                        YStart[5] = 90;
                        break;
                    }
                case 17: //hideout
                    {
                        NoAnimatedFrame(4);
                        defaultsong = 14;
                        song[1] = 20;
                        XStart[0] = 450;
                        YStart[0] = 80;
                        XStart[1] = 600;
                        YStart[1] = 140;
                        XStart[2] = 510;
                        YStart[2] = 190;
                        XStart[3] = 470;
                        YStart[3] = 160;
                        break;
                    }
                case 18: //victory
                    {
                        // Only slot 0 gets data; the rest keep their Reset values with index 0.
                        NoAnimatedFrame(1);
                        defaultsong = 1;
                        XStart[0] = 413;
                        YStart[0] = 200;
                        break;
                    }
                case 19: //sage's isle
                    {
                        NoAnimatedFrame(4);
                        defaultsong = 15;
                        song[2] = 17;
                        XStart[0] = 450;
                        YStart[0] = 80;
                        XStart[1] = 730;
                        YStart[1] = 140;
                        XStart[2] = 590;
                        YStart[2] = 190;
                        XStart[3] = 500;
                        YStart[3] = 160;
                        break;
                    }
                case 20:
                    {
                        NoAnimatedFrame(5);
                        defaultsong = 19;
                        song[2] = 17;
                        XStart[0] = 420;
                        YStart[0] = 80;
                        XStart[1] = 800;
                        YStart[1] = 80;
                        XStart[2] = 920;
                        YStart[2] = 270;
                        XStart[3] = 440;
                        YStart[3] = 180;
                        XStart[4] = 180;
                        YStart[4] = 80;
                        break;
                    }
                case 21:
                    {
                        NoAnimatedFrame(3);
                        defaultsong = 17;
                        XStart[0] = 450;
                        YStart[0] = 80;
                        XStart[1] = 700;
                        YStart[1] = 140;
                        XStart[2] = 520;
                        YStart[2] = 190;
                        break;
                    }
                case 22:
                    {
                        NoAnimatedFrame(5);
                        defaultsong = 9;
                        song[3] = 19;
                        XStart[0] = 380;
                        YStart[0] = 80;
                        XStart[1] = 610;
                        YStart[1] = 130;
                        XStart[2] = 520;
                        YStart[2] = 215;
                        XStart[3] = 350;
                        YStart[3] = 125;
                        XStart[4] = 450;
                        YStart[4] = 150;
                        break;
                    }
                case 23:
                    {
                        NoAnimatedFrame(3);
                        defaultsong = 20;
                        song[2] = 19;
                        XStart[0] = 350;
                        YStart[0] = 80;
                        XStart[1] = 715;
                        YStart[1] = 130;
                        XStart[2] = 470;
                        YStart[2] = 110;
                        break;
                    }
                case 24:
                    {
                        NoAnimatedFrame(4);
                        defaultsong = 9;
                        // Overrides chain: the second slot switches the music to 19, the third to
                        // 13, and the fourth, holding 99, keeps 13.
                        song[1] = 19;
                        song[2] = 13;
                        XStart[0] = 450;
                        YStart[0] = 80;
                        XStart[1] = 375;
                        YStart[1] = 180;
                        XStart[2] = 625;
                        YStart[2] = 155;
                        XStart[3] = 625;
                        YStart[3] = 155;
                        break;
                    }
                case 25:
                    {
                        NoAnimatedFrame(3);
                        defaultsong = 17;
                        XStart[0] = 350;
                        YStart[0] = 80;
                        XStart[1] = 715;
                        YStart[1] = 130;
                        XStart[2] = 470;
                        YStart[2] = 110;
                        break;
                    }
                case 26:
                    {
                        NoAnimatedFrame(3);
                        defaultsong = 6;
                        XStart[0] = 350;
                        YStart[0] = 80;
                        XStart[1] = 715;
                        YStart[1] = 130;
                        XStart[2] = 470;
                        YStart[2] = 110;
                        break;
                    }
                case 27:
                    {
                        NoAnimatedFrame(7);
                        defaultsong = 20;
                        XStart[0] = 420;
                        YStart[0] = 80;
                        XStart[1] = 480;
                        YStart[1] = 140;
                        XStart[2] = 450;
                        YStart[2] = 100;
                        XStart[3] = 460;
                        YStart[3] = 80;
                        XStart[4] = 860;
                        YStart[4] = 160;
                        XStart[5] = 660;
                        YStart[5] = 200;
                        XStart[6] = 500;
                        YStart[6] = 120;
                        break;
                    }
                // There are no cases for 28 to 30, or for 0 and values above 38; such a number
                // matches nothing, so SetCutscene leaves every slot at its Reset values, with
                // progress 1 and defaultsong 0.
                case 31: //further secondary events
                    {
                        NoAnimatedFrame(5);
                        defaultsong = 8;
                        song[1] = 19;
                        song[4] = 9;
                        XStart[0] = 543;
                        YStart[0] = 67;
                        XStart[1] = 695;
                        YStart[1] = 118;
                        XStart[2] = 502;
                        YStart[2] = 230;
                        XStart[3] = 393;
                        YStart[3] = 168;
                        XStart[4] = 625;
                        YStart[4] = 33;
                        break;
                    }
                case 32:
                    {
                        NoAnimatedFrame(5);
                        defaultsong = 4;
                        song[2] = 20;
                        XStart[0] = 437;
                        YStart[0] = 110;
                        XStart[1] = 480;
                        YStart[1] = 50;
                        XStart[2] = 815;
                        YStart[2] = 103;
                        XStart[3] = 660;
                        YStart[3] = 233;
                        XStart[4] = 410;
                        YStart[4] = 63;
                        break;
                    }
                case 33:
                    {
                        NoAnimatedFrame(4);
                        defaultsong = 12;
                        song[3] = 17;
                        XStart[0] = 670;
                        YStart[0] = 77;
                        XStart[1] = 685;
                        YStart[1] = 120;
                        XStart[2] = 682;
                        YStart[2] = 264;
                        XStart[3] = 365;
                        YStart[3] = 80;
                        break;
                    }
                case 34:
                    {
                        NoAnimatedFrame(3);
                        defaultsong = 8;
                        song[1] = 17;
                        XStart[0] = 495;
                        YStart[0] = 220;
                        XStart[1] = 370;
                        YStart[1] = 75;
                        XStart[2] = 625;
                        YStart[2] = 67;
                        break;
                    }
                case 35:
                    {
                        NoAnimatedFrame(2);
                        defaultsong = 9;
                        song[1] = 17;
                        XStart[0] = 397;
                        YStart[0] = 73;
                        XStart[1] = 480;
                        YStart[1] = 160;
                        break;
                    }
                case 36:
                    {
                        NoAnimatedFrame(5);
                        defaultsong = 15;
                        XStart[0] = 544;
                        YStart[0] = 62;
                        XStart[1] = 753;
                        YStart[1] = 149;
                        XStart[2] = 549;
                        YStart[2] = 202;
                        XStart[3] = 424;
                        YStart[3] = 77;
                        XStart[4] = 751;
                        YStart[4] = 130;
                        break;
                    }
                case 37:
                    {
                        NoAnimatedFrame(5);
                        defaultsong = 8;
                        song[2] = 19;
                        song[3] = 6;
                        XStart[0] = 757;
                        YStart[0] = 223;
                        XStart[1] = 519;
                        YStart[1] = 30;
                        XStart[2] = 519;
                        YStart[2] = 30;
                        XStart[3] = 365;
                        YStart[3] = 74;
                        XStart[4] = 620;
                        YStart[4] = 43;
                        break;
                    }
                case 38:
                    {
                        NoAnimatedFrame(7);
                        defaultsong = 8;
                        // Music by slot: 8 on the first, 19 on the second, 20 from the third to
                        // the sixth (slots 4 to 6 hold 99), and 19 again on the seventh.
                        song[1] = 19;
                        song[2] = 20;
                        song[6] = 19;
                        XStart[0] = 415;
                        YStart[0] = 206;
                        XStart[1] = 475;
                        YStart[1] = 55;
                        XStart[2] = 596;
                        YStart[2] = 40;
                        XStart[3] = 360;
                        YStart[3] = 50;
                        XStart[4] = 662;
                        YStart[4] = 66;
                        XStart[5] = 557;
                        YStart[5] = 155;
                        XStart[6] = 439;
                        YStart[6] = 133;
                        break;
                    }
                }
            }

            /// <summary>
            /// Moves to the next slot and, if that newly counted slot has its own song, makes it
            /// the current one; progress - 1 is the index of the slot just added, so going from 1
            /// to 2 checks song[1].
            /// </summary>
            public void NextCutscene()
            {
                progress++; //add a slide

                // Called when progress is already 10, this reads song[10] and throws, so a scene
                // allows at most nine calls after SetCutscene.
                if (song[progress - 1] != 99)
                    defaultsong = song[progress - 1];
            }

            /// <summary>
            /// Advances one tick for every slot in play: it steps the animation of slots that still
            /// have steps left and raises each slot's fade level. Pacing counts calls, not time, so
            /// each slot's speed depends on how often this method is called.
            /// </summary>
            public void AnimateProgress()
            {
                // Only slots below progress change, so a slot not yet reached keeps its counter
                // and transparency at 0 until NextCutscene brings it in.
                for (int i = 0; i < progress; i++)
                {
                    if (IsAnimated[i] != 0)
                    {
                        // A step happens when the counter is 0, which is the case on the first
                        // call for a new slot. For case 1, slot 1 (7 steps, speed 15): call 1
                        // moves index 1 to 2 and loads 15, calls 2 to 16 count down to 0, call 17
                        // moves to 3, and so on until the seventh step leaves index 8.
                        if (AnimationCounter[i] == 0)
                        {
                            cutsceneslot[i]++;
                            IsAnimated[i]--;
                            // After the last step the counter is not reloaded; IsAnimated is then
                            // 0, so the outer check stops the slot for good at its final index.
                            if (IsAnimated[i] != 0)
                                AnimationCounter[i] = AnimationSpeed[i];
                        }
                        else
                            AnimationCounter[i]--;
                    }
                    // Fades in by 25 per call (0, 25, ..., 225, 250, then 255), reaching the full
                    // value on the eleventh call.
                    if (transparency[i] != 255)
                    {
                        // Snapping to 255 from 230 or above keeps the byte from wrapping: 250 + 25
                        // would pass 255 and, in the default unchecked arithmetic, wrap to 19.
                        if (transparency[i] >= 230)
                            transparency[i] = 255;
                        else
                        {
                            transparency[i] += 25;
                        }
                    }
                }
            }
        }
    }
