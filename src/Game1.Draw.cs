/*
 * Renders one frame and also advances most of the game's frame-timed state, so fades, shakes,
 * walking, scrolling, dissolves and wipes all run at a speed set by how often this runs. Nothing
 * happens unless mySys.updatescreen is set, and then everything is drawn in one SpriteBatch pass
 * scaled from a 1280x720 design space. Shared work runs first: the frame counter, danger colors,
 * the fade step and the effect timers. A switch on mySys.mode then draws the Title, Battle or Map
 * scene, and the battle wipes are drawn last over it. mySys fields such as VisualEffect,
 * VisualEffectCount, fadescreen and canMove carry state between frames and between members of this
 * partial class.
 */
#region Using Statements
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
#endregion

namespace Cthulhu_Saves_the_World
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Called by the XNA game loop for each frame it draws. Everything is inside the
        /// updatescreen check, including base.Draw. A frame with that flag cleared therefore
        /// neither draws nor advances any timer, fade, walk routine, camera scroll, death fade or
        /// wipe in this method. The order of the blocks below matters: effect stages chain within a
        /// single frame, and later draws paint over earlier ones.
        /// </summary>
        protected override void Draw(GameTime gameTime)
        {
            // This method only reads the flag and never sets it. Whatever clears it freezes every
            // animation driven from here, not just the picture, because the state changes live
            // inside the same block as the drawing.
            if (mySys.updatescreen)
            {
                SamplerState StaticState = new SamplerState();
                StaticState.Filter = TextureFilter.Point;
                float RES_X, RES_Y;
                // These factors map the 1280x720 design space onto the back buffer, rounded up to
                // the next tenth: size / design size * 10 is ceiled and then divided by 10. For a
                // 1366x768 buffer, 1366 / 1280 * 10 = 10.67 becomes 11 and then 1.1, and 768 / 720
                // * 10 = 10.67 also gives 1.1. At exactly 1280x720 both stay 1.0. Rounding up
                // means the scaled picture can run slightly past the buffer edge rather than leave
                // a gap; here 1280 * 1.1 = 1408 against 1366.
                RES_X = (float)GraphicsDevice.PresentationParameters.BackBufferWidth / 1280 * 10;
                RES_Y = (float)GraphicsDevice.PresentationParameters.BackBufferHeight / 720 * 10;

                RES_X = (float)Math.Ceiling(RES_X);
                RES_X /= 10;
                RES_Y = (float)Math.Ceiling(RES_Y);
                RES_Y /= 10;
                // This is the only batch for the frame, so drawing order equals call order and
                // every later Draw here paints over earlier ones; the layering of each scene
                // relies on that. PointClamp keeps 16-pixel tiles and sprites crisp when they are
                // stretched to 48 pixels. The scale matrix applies to every draw, so all
                // coordinates in this method are design-space pixels, and nothing here needs to
                // know the real back-buffer size.
                spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null,
                    Matrix.CreateScale(RES_X, RES_Y, 1));
                // Any area a scene leaves undrawn shows black, such as cells past a map edge or
                // the region outside a 640x480 image in the non-widescreen layout.
                GraphicsDevice.Clear(Color.Black);
                // Global frame counter read by looping animations; the widescreen map background
                // uses (gameanimatecount / 45) % 2 to swap images every 45 frames. The count
                // restarts at 1 when it reaches a multiple of 720000, which keeps it far from int
                // overflow. 720000 is divisible by 45, so counts just before the reset fall in
                // phase 1 and the restarted value 1 falls in phase 0, just as 720000 itself would.
                // The background cycle therefore does not stutter across the reset.
                mySys.gameanimatecount++;
                if (mySys.gameanimatecount % 720000 == 0)
                {
                    mySys.gameanimatecount = 1;
                }
                // Called once per drawn frame, before any scene drawing, so every draw below sees
                // whatever animation state it leaves for this frame.
                SwitchAnimationFrame();
                // The default colors are reset every frame, and only the party scan below may
                // change dangerBoxColor. A party that recovers therefore goes back to white on the
                // next frame without any explicit reset elsewhere. battleTextColor is set here but
                // is not changed again in this method.
                dangerColor = new Color(255, 255, 255, 180);
                battleTextColor = Color.White;
                dangerBoxColor = Color.White;

                // Outside the title screen the four party slots are scanned, skipping slots whose
                // character has an empty name. The below-a-quarter pass runs first and the zero-HP
                // pass second, so red from a fallen member overrides green from another member
                // whatever their slot order. Example: with TrueMaxHP 200 the threshold is 50, so a
                // member at 49 HP turns the box green, one at 50 does not, and one at 0 makes it
                // red. The maximum is read fresh each frame, so the threshold follows any change
                // to it at once.
                if (mySys.mode != "Title")
                {
                    for (int member = 0; member < 4; member++)
                    {
                        if (myChar[myQuest.party[member]].name != "")
                        {
                            if (myChar[myQuest.party[member]].HP < myChar[myQuest.party[member]].TrueMaxHP() / 4)
                            {
                                dangerBoxColor = Color.Green;
                            }
                        }
                    }
                    // This second pass is kept apart from the first so the precedence never
                    // depends on slot order. Green can only be set in the first pass and red only
                    // here. One member at 0 HP is enough for red even if every other member is
                    // healthy or merely low.
                    for (int member = 0; member < 4; member++)
                    {
                        if (myChar[myQuest.party[member]].name != "")
                        {
                            if (myChar[myQuest.party[member]].HP == 0)
                            {
                                dangerBoxColor = Color.Red;
                            }
                        }
                    }
                }
                else
                {
                    // On the title screen dangerColor is fully opaque white instead of the
                    // translucent alpha-180 default set above. dangerBoxColor stays at its white
                    // default because the party scan is skipped.
                    dangerColor = Color.White;
                }
                // Shake offsets are zeroed every frame, and only the VisualEffect 5 block below
                // sets them, so a shake stops the instant that effect ends. In this method the
                // battle combo box is the only drawing that adds these offsets.
                mySys.shakex = 0;
                mySys.shakey = 0;

                // Advances a fade by 16 levels per frame. fadescreen 0 means no fade and leaves
                // fadingColor white, 1 darkens toward black, and 2 brightens toward white. When a
                // fade reaches its end, fadescreen drops back to 0, and the effect stages below
                // watch for that to start their next step. The fade step runs before those checks,
                // so a stage sees the finished fade in the same frame it finishes.
                switch (mySys.fadescreen)
                {
                    case 0:
                        {
                            fadingColor = Color.White;
                            break;
                        }
                    case 1:
                        {
                            // The guard before subtracting keeps the value from wrapping.
                            // fadecolorvalue is written straight into the byte channels of
                            // fadingColor, so it is a byte, and a byte compound subtraction below
                            // zero would wrap to a large value. From 255 the sequence is 239, 223,
                            // ..., 15. Then 15 is below 16, so the value is clamped to 0 and the
                            // fade ends after 16 frames.
                            if (mySys.fadecolorvalue >= 16)
                            {
                                mySys.fadecolorvalue -= 16;
                            }
                            else
                            {
                                mySys.fadecolorvalue = 0;
                            }
                            // At 0 the fade ends without writing the color, so this frame keeps
                            // the previous dark value and the next frame's case 0 resets
                            // fadingColor to white. The code that follows a fade to black, such as
                            // the stage changes below, switches what it draws in the same frame
                            // that it sees fadescreen return to 0.
                            if (mySys.fadecolorvalue <= 0)
                            {
                                mySys.fadescreen = 0;
                            }
                            else
                            {
                                // Only the red, green and blue channels are written, so alpha
                                // keeps the value fadingColor already had. White and the colors
                                // built in case 2 both carry alpha 255.
                                fadingColor.B = mySys.fadecolorvalue;
                                fadingColor.G = mySys.fadecolorvalue;
                                fadingColor.R = mySys.fadecolorvalue;
                            }
                            break;
                        }
                    case 2:
                        {
                            // The 239 guard stops the byte from wrapping past 255, since 240 + 16
                            // would overflow. From 0 the value climbs 16, 32, ..., 240 over
                            // fifteen frames, is set to 255 on the sixteenth, and the fade then
                            // ends.
                            if (mySys.fadecolorvalue <= 239)
                            {
                                mySys.fadecolorvalue += 16;
                            }
                            else
                            {
                                mySys.fadecolorvalue = 255;
                            }
                            if (mySys.fadecolorvalue >= 255)
                            {
                                mySys.fadescreen = 0;
                            }
                            else
                            {
                                // A new opaque grey is built every frame, so the brightening
                                // always runs at full alpha whatever alpha the color held before.
                                fadingColor = new Color((int)mySys.fadecolorvalue, (int)mySys.fadecolorvalue, (int)mySys.fadecolorvalue, 255);
                            }
                            break;
                        }
                }

                // VisualEffect 8 is a pure timer. After the increment the count runs 1 to 21, and
                // on 21 the effect clears and canMove is restored. While it runs, the monster
                // draws below skip each target the current attack damages on counts where count %
                // 6 is 0, 1 or 2. This gives a three-frames-on, three-frames-off flicker that
                // lasts about three and a half cycles.
                if (mySys.VisualEffect == 8)
                {
                    mySys.VisualEffectCount++;

                    if (mySys.VisualEffectCount > 20)
                    {
                        mySys.VisualEffect = 0;
                        mySys.VisualEffectCount = 0;
                        mySys.canMove = true;
                    }
                }

                // VisualEffect 9 is the same kind of timer and lasts until the count passes 60.
                // Nothing in this method draws anything specific to it; it only delays the canMove
                // release at its end.
                if (mySys.VisualEffect == 9)
                {
                    mySys.VisualEffectCount++;

                    if (mySys.VisualEffectCount > 60)
                    {
                        mySys.VisualEffect = 0;
                        mySys.VisualEffectCount = 0;
                        mySys.canMove = true;
                    }
                }

                // VisualEffect 10 starts an intro sequence that runs through stages 10, 12, 20, 21
                // and then 11. Here it holds for 120 frames while the title branch draws the first
                // intro image tinted with fadingColor, which is white because no fade runs. It
                // then starts a fade to black from 255 and moves to stage 12. Every stage ends by
                // starting a fade, so the next stage's check, later in this same frame, sees
                // fadescreen nonzero and waits instead of advancing twice in one frame.
                if (mySys.VisualEffect == 10)
                {
                    mySys.VisualEffectCount++;

                    if (mySys.VisualEffectCount > 120)
                    {
                        mySys.VisualEffect = 12;
                        mySys.VisualEffectCount = 0;
                        mySys.fadescreen = 1;
                        mySys.fadecolorvalue = 255;
                    }
                }

                // Stage 12 waits for the fade to black to finish. It then switches to stage 20 and
                // starts a fade up from 0, so the second intro image comes up from black. The
                // count is zeroed here because stage 20 counts again once its fade is done.
                if (mySys.VisualEffect == 12)
                {
                    if (mySys.fadescreen == 0)
                    {
                        mySys.VisualEffectCount = 0;
                        mySys.VisualEffect = 20;
                        mySys.fadescreen = 2;
                        mySys.fadecolorvalue = 0;
                    }
                }

                // Stage 20 ignores the count until the fade up is complete, so the second image is
                // held at full brightness for 120 frames after it reaches white. It then starts a
                // fade to black from 255 and moves to stage 21.
                if (mySys.VisualEffect == 20)
                {
                    if (mySys.fadescreen == 0)
                    {
                        mySys.VisualEffectCount++;

                        if (mySys.VisualEffectCount > 120)
                        {
                            mySys.VisualEffect = 21;
                            mySys.VisualEffectCount = 0;
                            mySys.fadescreen = 1;
                            mySys.fadecolorvalue = 255;
                        }
                    }
                }

                // When that last fade is complete, the video starts once without looping. Stage 11
                // then draws its frames in the title branch and watches for it to stop. spritemode
                // is 1 for the whole video and is set back to 0 when it ends. canMove is released
                // here, so input is possible while the video plays.
                if (mySys.VisualEffect == 21)
                {
                    if (mySys.fadescreen == 0)
                    {
                        mySys.spritemode = 1;
                        player.IsLooped = false;
                        player.Play(video);
                        mySys.VisualEffect = 11;
                        mySys.VisualEffectCount = 0;
                        mySys.canMove = true;
                    }
                }

                // VisualEffect 5 shakes for 20 frames. Each frame picks one of six fixed offsets
                // by count % 6 and adds random jitter. Random.Next(-5, 5) excludes its upper
                // bound, so the jitter on each axis is -5 to 4. Example: count 3 gives (-15, -10)
                // plus jitter. When the count passes 20 the effect ends, canMove is restored, and
                // the offsets keep the zero set above.
                if (mySys.VisualEffect == 5)
                {
                    mySys.VisualEffectCount++;

                    if (mySys.VisualEffectCount > 20)
                    {
                        mySys.VisualEffect = 0;
                        mySys.VisualEffectCount = 0;
                        mySys.canMove = true;
                    }
                    else
                    {
                        switch (mySys.VisualEffectCount % 6)
                        {
                            case 0:
                                {
                                    mySys.shakex = 10;
                                    mySys.shakey = 5;
                                    break;
                                }
                            case 1:
                                {
                                    mySys.shakex = -10;
                                    mySys.shakey = 10;
                                    break;
                                }
                            case 2:
                                {
                                    mySys.shakex = 5;
                                    mySys.shakey = 0;
                                    break;
                                }
                            case 3:
                                {
                                    mySys.shakex = -15;
                                    mySys.shakey = -10;
                                    break;
                                }
                            case 4:
                                {
                                    mySys.shakex = 15;
                                    mySys.shakey = 5;
                                    break;
                                }
                            case 5:
                                {
                                    mySys.shakex = 0;
                                    mySys.shakey = -15;
                                    break;
                                }
                        }
                        mySys.shakex += rand.Next(-5, 5);
                        mySys.shakey += rand.Next(-5, 5);
                    }
                }

                // Scratch locals shared by all scenes, whose meaning changes per scene. On the
                // map, who and party are the row and column of the visible tile grid, p indexes
                // living entities, i and j are the camera scroll in pixels, and clean is the
                // dissolve step. In battle, who is the pixel x of a target cursor, party is a
                // party slot and p a character index.
                int who, party, p, useWeapon, i, j;
                bool AnimateMove;

                int clean, newx, newy, tileplace, tileplacey;
                string heal;
                Vector2 strLength;
                int halflength;
                int doneyet;

                // Scene selection by mode string. A mode matching no case draws nothing from this
                // switch, but the fades, effect timers and wipes around it still run.
                switch (mySys.mode)
                {
                    case "Title":
                        {
                            // At modeint 0 the box art is the title backdrop, except during
                            // VisualEffect 11, when the intro video covers the screen. Widescreen
                            // draws it at natural size from the origin; otherwise it is stretched
                            // to 640x480. It is tinted with fadingColor, so a fade on the title
                            // dims and restores it.
                            if (mySys.modeint != 0 || mySys.VisualEffect == 11)
                            {

                            }
                            else
                            {
                                if (mySys.widescreen)
                                {
                                    spriteBatch.Draw(SpBoxArt, new Vector2(0, 0), fadingColor);
                                }
                                else
                                {
                                    // In the non-widescreen layout, full-screen images are
                                    // stretched into the 640x480 top-left part of the design
                                    // space. Together with the scale matrix this sizes them
                                    // against the back buffer.
                                    spriteBatch.Draw(SpBoxArt, new Rectangle(0, 0, 640, 480), fadingColor);
                                }
                            }

                            // Any non-zero title sub-mode replaces the box art with the menu
                            // background, drawn full screen in either layout.
                            if (mySys.modeint != 0)
                            {
                                if (mySys.widescreen)
                                {
                                    spriteBatch.Draw(SpTitleMenu[6], new Rectangle(0, 0, 1280, 720), Color.White);
                                }
                                else
                                {
                                    spriteBatch.Draw(SpTitleMenu[6], new Rectangle(0, 0, 640, 480), Color.White);
                                }
                            }

                            // Sub-modes 25 and 26 put the SpCredits image under the control
                            // layouts. It is drawn after the menu background and so covers it.
                            if (mySys.modeint == 25 || mySys.modeint == 26)
                            {
                                spriteBatch.Draw(SpCredits, new Vector2(0, 0), Color.White);
                            }

                            // The menu is drawn for the listed sub-modes, which include every
                            // value from 16 upward except 22, 25 and 26. Values 27, 28 and 51 also
                            // match. Their menu is drawn here first and again after their own
                            // full-screen backgrounds further down, and the later copy is the one
                            // that shows.
                            if (mySys.modeint == 1 || mySys.modeint == 3 || mySys.modeint == 10 || mySys.modeint == 14 ||
                                mySys.modeint == 15 || mySys.modeint >= 16)
                            {
                                if (mySys.modeint!=22 && mySys.modeint != 25 && mySys.modeint != 26)
                                {
                                    DrawMenu();
                                }
                            }

                            // Sub-mode 25 draws a control layout for the device picked by
                            // whichcontrolcustomize. Value 0 chooses between layouts 0 and 2 by
                            // the custom controller setting, and value 1 chooses between 1 and 3
                            // by the custom keyboard setting. Any other value draws no layout.
                            if (mySys.modeint == 25)
                            {
                                if (mySys.whichcontrolcustomize == 0)
                                {
                                    if (!MySettings.usecustomcontrollercontrols)
                                    {
                                        DrawControls(0);
                                    }
                                    else
                                    {
                                        DrawControls(2);
                                    }
                                }
                                if (mySys.whichcontrolcustomize == 1)
                                {
                                    if (!MySettings.usecustomkeyboardcontrols)
                                    {
                                        DrawControls(1);
                                    }
                                    else
                                    {
                                        DrawControls(3);
                                    }
                                }
                            }
                            // Sub-mode 26 always draws layout 2 or 3, whatever the custom settings
                            // say.
                            if (mySys.modeint == 26)
                            {
                                if (mySys.whichcontrolcustomize == 0)
                                {
                                        DrawControls(2);
                                }
                                if (mySys.whichcontrolcustomize == 1)
                                {
                                        DrawControls(3);
                                }
                            }

                            // The dialogue box is drawn for every non-zero sub-mode except 99, 25,
                            // 26 and 51. It comes before the epitaph, credits, prompt and loading
                            // draws below, so those paint over it where they overlap.
                            if (mySys.modeint != 0 && mySys.modeint != 99 && mySys.modeint != 25 && mySys.modeint != 26 && mySys.modeint!= 51)
                            {
                                LetsTalk();
                            }

                            // Sub-mode 8 draws the epitaph image, using the same widescreen or
                            // stretched split as the other full-screen images, and then
                            // LetsEpitaph over it.
                            if (mySys.modeint == 8)
                            {
                                if (mySys.widescreen)
                                {
                                    spriteBatch.Draw(SpEpitaph, new Vector2(0, 0), Color.White);
                                }
                                else
                                {
                                    spriteBatch.Draw(SpEpitaph, new Rectangle(0, 0, 640, 480), Color.White);
                                }
                                LetsEpitaph();
                            }
                            // Sub-mode 9 scrolls the credits. The camera moves by CameraYMove
                            // every frame and each of the 160 entries is drawn at ycor - CameraY.
                            // An entry is drawn when its ycor is between 40 pixels above the
                            // camera and 720 below it, so a line partly scrolled off the top still
                            // shows. Example: CameraY 500 draws entries with ycor 460 to 1220, at
                            // screen y -40 to 720.
                            if (mySys.modeint == 9)
                            {
                                if (mySys.widescreen)
                                {
                                    spriteBatch.Draw(SpCredits, new Vector2(0, 0), Color.White);

                                }
                                else
                                {
                                    spriteBatch.Draw(SpCredits, new Rectangle(0, 0, 640, 480), Color.White);

                                }

                                // The camera advances before the entries are drawn, so this frame
                                // already shows the new position. A CameraYMove of 0 freezes the
                                // roll and a negative one runs it backwards.
                                mySys.CameraY += mySys.CameraYMove;

                                for (int l = 0; l < 160; l++)
                                {
                                    if (MyCredits[l].ycor >= mySys.CameraY - 40 && MyCredits[l].ycor <= mySys.CameraY + 720)
                                    {
                                        DrawText(font, MyCredits[l].name, new Vector2(MyCredits[l].xcor,
                                            (MyCredits[l].ycor - mySys.CameraY)), Color.White);
                                        // An entry with a non-zero type also gets a 4-pixel rule
                                        // 46 pixels below its text. The rule spans from xcor to
                                        // 1280 - xcor, so it is centred on x = 640. Example: xcor
                                        // 500 gives a width of (640 - 500) * 2 = 280, running from
                                        // 500 to 780.
                                        if (MyCredits[l].type != 0)
                                        {
                                            DrawRectangle(MyCredits[l].xcor, MyCredits[l].ycor - mySys.CameraY + 46,
                                                (640 - MyCredits[l].xcor) * 2, 4, 0);
                                        }
                                    }
                                }
                            }

                            // Sub-mode 3 draws a label box over the load menu, drawn after the
                            // menu so it stays visible.
                            if (mySys.modeint == 3)
                            {
                                DrawRectangle(400, 400, 430, 50, 0);
                                DrawText(font, "Choose Slot to Load", new Vector2(412, 400), Color.White);
                            }

                            // Sub-mode 99 alternates two loading images on a 21-frame cycle. After
                            // the increment, counts 1 to 9 show the first image and 10 to 21 the
                            // second, and at 21 the count resets to 0. So the first image shows
                            // for nine frames and the second for twelve. VisualEffectCount serves
                            // as this cycle counter, so any effect that uses the count at the same
                            // time also moves it.
                            if (mySys.modeint == 99)
                            {
                                mySys.VisualEffectCount++;
                                if (mySys.VisualEffectCount < 10)
                                {
                                    spriteBatch.Draw(SpLoading1, new Vector2(0, 0), Color.White);
                                }
                                else
                                {
                                    spriteBatch.Draw(SpLoading2, new Vector2(0, 0), Color.White);
                                }
                                if (mySys.VisualEffectCount > 20)
                                {
                                    mySys.VisualEffectCount = 0;
                                }
                            }

                            // For intro stages 10 and 12 the first image is first stretched over
                            // the whole screen tinted black, which blacks the screen wherever the
                            // image is opaque. It is then drawn at natural size at (213, 120)
                            // tinted with fadingColor, so stage 12's fade dims it to nothing.
                            if (mySys.VisualEffect == 10 || mySys.VisualEffect == 12)
                            {
                                spriteBatch.Draw(SpMelbenix, new Rectangle(0, 0, 1280, 720), Color.Black);
                                spriteBatch.Draw(SpMelbenix, new Vector2(213, 120), fadingColor);
                            }

                            // Stages 20 and 21 do the same with the second intro image, but both
                            // copies are full screen, so the fading copy sits exactly over the
                            // black one.
                            if (mySys.VisualEffect == 20 || mySys.VisualEffect == 21)
                            {
                                spriteBatch.Draw(SpLongTitle, new Rectangle(0, 0, 1280, 720), Color.Black);
                                spriteBatch.Draw(SpLongTitle, new Rectangle(0, 0, 1280, 720), fadingColor);
                            }

                            // Stage 11 shows the current video frame full screen. GetTexture can
                            // return null before a frame is ready, and then nothing is drawn for
                            // the video. When the player reports Stopped, the title resumes.
                            // fadingColor is set to black, a fade up from 0 starts so the backdrop
                            // comes back from black, the effect is cleared, song 9 starts at
                            // volume 0.6, and movement and spritemode are restored.
                            if (mySys.VisualEffect == 11)
                            {
                                videoTexture = player.GetTexture();
                                if (videoTexture != null)
                                {
                                    spriteBatch.Draw(videoTexture, new Rectangle(0, 0, 1280, 720), Color.White);
                                }
                                if (player.State == MediaState.Stopped)
                                {
                                    fadingColor = Color.Black;
                                    mySys.fadecolorvalue = 0;
                                    mySys.fadescreen = 2;
                                    mySys.VisualEffect = 0;
                                    mySys.VisualEffectCount = 0;
                                    // newSong and currentsong are both set as well as starting the
                                    // song directly, so the song fields agree with what
                                    // MediaPlayer is playing.
                                    mySys.newSong = 9;
                                    mySys.currentsong = 0;
                                    mySys.musicOn = true;
                                    MediaPlayer.Volume = 0.6f;
                                    MediaPlayer.Play(mySong[mySys.newSong]);
                                    mySys.canMove = true;
                                    mySys.spritemode = 0;
                                }
                            }
                            // Sub-mode 51 lists pictures. The background and menu are drawn, and
                            // unless the highlighted entry reads "???" its picture appears in a
                            // frame. The picture index is current + topChoice, the highlighted row
                            // plus the list's scroll offset, which is the entry's absolute
                            // position. Example: topChoice 4 and current 2 select SpBromide[6].
                            if (mySys.modeint == 51)
                            {
                                spriteBatch.Draw(SpBattleBackground, new Rectangle(0, 0, 1280, 720), Color.White);
                                DrawMenu();
                                if (myMenu[mySys.currentmenu].choices[myMenu[mySys.currentmenu].current + myMenu[mySys.currentmenu].topChoice] != "???" )
                                {
                                    // The frame is drawn first at (460, 56), and the picture is
                                    // stretched over it to 300x553 at (490, 83).
                                    spriteBatch.Draw(SpBromideBackground, new Vector2(460, 56), Color.White);
                                    spriteBatch.Draw(SpBromide[myMenu[mySys.currentmenu].current + myMenu[mySys.currentmenu].topChoice],
                                        new Rectangle(490, 83, 300, 553), Color.White);
                                }
                            }
                            // Sub-modes 27 and 28 show one monster, always in slot 0, with its
                            // description. Its x is chosen by size so the sprite is centred near x
                            // = 640. Sizes 0 to 3 are 102, 201, 402 and 801 pixels wide, and 589 +
                            // 51, 540 + 100.5, 439 + 201 and 240 + 400.5 all come to 640 or 640.5.
                            // A size outside 0 to 3 keeps whatever coordinate is already stored.
                            if (mySys.modeint == 27 || mySys.modeint == 28)
                            {
                                spriteBatch.Draw(SpBattleBackground, new Rectangle(0, 0, 1280, 720), Color.White);
                                DrawMenu();
                                BestiaryDescription();

                                switch (myMonster[0].size)
                                {
                                    case 0:
                                        {
                                            myMonster[0].coordinate = 589;
                                            break;
                                        }
                                    case 1:
                                        {
                                            myMonster[0].coordinate = 540;
                                            break;
                                        }
                                    case 2:
                                        {
                                            myMonster[0].coordinate = 439;
                                            break;
                                        }
                                    case 3:
                                        {
                                            myMonster[0].coordinate = 240;
                                            break;
                                        }
                                }

                                // A monster with an empty name is treated as absent. The sheet has
                                // ten frames per row, so picture % 10 is the column and picture /
                                // 10 the row. Each frame is 68 pixels tall and is drawn at three
                                // times its size. The shadow goes first at alpha 64, then the
                                // monster tinted (255, dyingtint, dyingtint, dyingfade), so as
                                // those values fall during death it turns red and fades. The
                                // sanity flag picks the Sane or Insane sheet.
                                if (myMonster[0].name != "")
                                {
                                    switch (myMonster[0].size)
                                    {
                                        // Size 0 frames are 34x68, shown at 102x204. Example:
                                        // picture 23 reads column 3, row 2, which is source (102,
                                        // 136).
                                        case 0:
                                            {
                                                if (myMonster[0].sanity)
                                                {
                                                    // Flicker while VisualEffect 8 runs. On counts where
                                                    // count % 6 is 0, 1 or 2, the monster is skipped if
                                                    // the attack of mySys.nextperson deals it non-zero
                                                    // damage. This view only has slot 0, so it checks
                                                    // damage[0].
                                                    if (mySys.VisualEffect == 8 &&
                                                        (mySys.VisualEffectCount % 6 == 0 ||
                                                        mySys.VisualEffectCount % 6 == 1 ||
                                                        mySys.VisualEffectCount % 6 == 2) && myAttack[mySys.nextperson].damage[0] != 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        // dyingfade 0 means fully faded, so neither the
                                                        // shadow nor the monster is drawn.
                                                        if (myMonster[0].dyingfade != 0)
                                                        {
                                                            spriteBatch.Draw(SpShadowSmall,
                                                                new Rectangle(myMonster[0].coordinate, 235, 102, 204),
                                                                new Rectangle(myMonster[0].picture % 10 * 34,
                                                                    myMonster[0].picture / 10 * 68, 34, 68), new Color(255,
                                                                        255, 255, 64));
                                                            // Green and blue come from dyingtint and alpha from
                                                            // dyingfade. Both are cast to int for the
                                                            // four-channel Color constructor, and at full values
                                                            // of 255 the tint is plain white.
                                                            spriteBatch.Draw(SpMonsterSmallSane,
                                                                new Rectangle(myMonster[0].coordinate, 235, 102, 204),
                                                              new Rectangle(myMonster[0].picture % 10 * 34,
                                                                    myMonster[0].picture / 10 * 68, 34, 68), new Color(255,
                                                                        (int)myMonster[0].dyingtint,
                                                                        (int)myMonster[0].dyingtint,
                                                                        (int)myMonster[0].dyingfade));
                                                        }
                                                    }

                                                }
                                                else
                                                {
                                                    // The insane sheet uses the same flicker and fade
                                                    // rules as the sane one.
                                                    if (mySys.VisualEffect == 8 &&
                                                        (mySys.VisualEffectCount % 6 == 0 ||
                                                        mySys.VisualEffectCount % 6 == 1 ||
                                                        mySys.VisualEffectCount % 6 == 2) && myAttack[mySys.nextperson].damage[0] != 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        if (myMonster[0].dyingfade != 0)
                                                        {
                                                            spriteBatch.Draw(SpShadowSmall,
                                                                new Rectangle(myMonster[0].coordinate, 235, 102, 204),
                                                                new Rectangle(myMonster[0].picture % 10 * 34,
                                                                    myMonster[0].picture / 10 * 68, 34, 68), new Color(255,
                                                                        255, 255, 64));
                                                            spriteBatch.Draw(SpMonsterSmallInsane,
                                                                new Rectangle(myMonster[0].coordinate, 235, 102, 204),
                                                                new Rectangle(myMonster[0].picture % 10 * 34,
                                                                    myMonster[0].picture / 10 * 68, 34, 68), new Color(255,
                                                                        (int)myMonster[0].dyingtint,
                                                                        (int)myMonster[0].dyingtint,
                                                                        (int)myMonster[0].dyingfade));
                                                        }
                                                    }
                                                }
                                                break;
                                            }
                                        // Size 1 frames are 67x68, shown at 201x204. Example:
                                        // picture 5 reads column 5, row 0, which is source (335,
                                        // 0).
                                        case 1:
                                            {
                                                if (myMonster[0].sanity)
                                                {
                                                    if (mySys.VisualEffect == 8 &&
                                                    (mySys.VisualEffectCount % 6 == 0 ||
                                                    mySys.VisualEffectCount % 6 == 1 ||
                                                    mySys.VisualEffectCount % 6 == 2) && myAttack[mySys.nextperson].damage[0] != 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        if (myMonster[0].dyingfade != 0)
                                                        {
                                                            spriteBatch.Draw(SpShadowNormal,
                                                                new Rectangle(myMonster[0].coordinate, 235, 201, 204),
                                                                new Rectangle(myMonster[0].picture % 10 * 67,
                                                                    myMonster[0].picture / 10 * 68, 67, 68), new Color(255,
                                                                        255, 255, 64));
                                                            spriteBatch.Draw(SpMonsterNormalSane,
                                                                new Rectangle(myMonster[0].coordinate, 235, 201, 204),
                                                                new Rectangle(myMonster[0].picture % 10 * 67,
                                                                    myMonster[0].picture / 10 * 68, 67, 68), new Color(255,
                                                                        (int)myMonster[0].dyingtint,
                                                                        (int)myMonster[0].dyingtint,
                                                                        (int)myMonster[0].dyingfade));
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (mySys.VisualEffect == 8 &&
                                                        (mySys.VisualEffectCount % 6 == 0 ||
                                                        mySys.VisualEffectCount % 6 == 1 ||
                                                        mySys.VisualEffectCount % 6 == 2) && myAttack[mySys.nextperson].damage[0] != 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        if (myMonster[0].dyingfade != 0)
                                                        {
                                                            spriteBatch.Draw(SpShadowNormal,
                                                                new Rectangle(myMonster[0].coordinate, 235, 201, 204),
                                                                new Rectangle(myMonster[0].picture % 10 * 67,
                                                                    myMonster[0].picture / 10 * 68, 67, 68), new Color(255,
                                                                        255, 255, 64));
                                                            spriteBatch.Draw(SpMonsterNormalInsane,
                                                               new Rectangle(myMonster[0].coordinate, 235, 201, 204),
                                                              new Rectangle(myMonster[0].picture % 10 * 67,
                                                                    myMonster[0].picture / 10 * 68, 67, 68), new Color(255,
                                                                        (int)myMonster[0].dyingtint,
                                                                        (int)myMonster[0].dyingtint,
                                                                        (int)myMonster[0].dyingfade));
                                                        }
                                                    }
                                                }
                                                break;
                                            }
                                        // Size 2 frames are 134x68, shown at 402x204. Example:
                                        // picture 12 reads column 2, row 1, which is source (268,
                                        // 68).
                                        case 2:
                                            {
                                                if (myMonster[0].sanity)
                                                {
                                                    if (mySys.VisualEffect == 8 &&
                                                        (mySys.VisualEffectCount % 6 == 0 ||
                                                        mySys.VisualEffectCount % 6 == 1 ||
                                                        mySys.VisualEffectCount % 6 == 2) && myAttack[mySys.nextperson].damage[0] != 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        if (myMonster[0].dyingfade != 0)
                                                        {
                                                            spriteBatch.Draw(SpShadowBoss,
                                                                new Rectangle(myMonster[0].coordinate, 235, 402, 204),
                                                                new Rectangle(myMonster[0].picture % 10 * 134,
                                                                    myMonster[0].picture / 10 * 68, 134, 68), new Color(255,
                                                                        255, 255, 64));
                                                            spriteBatch.Draw(SpMonsterLargeSane,
                                                                new Rectangle(myMonster[0].coordinate, 235, 402, 204),
                                                                new Rectangle(myMonster[0].picture % 10 * 134,
                                                                    myMonster[0].picture / 10 * 68, 134, 68), new Color(255,
                                                                        (int)myMonster[0].dyingtint,
                                                                        (int)myMonster[0].dyingtint,
                                                                        (int)myMonster[0].dyingfade));
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (mySys.VisualEffect == 8 &&
                                                       (mySys.VisualEffectCount % 6 == 0 ||
                                                       mySys.VisualEffectCount % 6 == 1 ||
                                                       mySys.VisualEffectCount % 6 == 2) && myAttack[mySys.nextperson].damage[0] != 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        if (myMonster[0].dyingfade != 0)
                                                        {
                                                            spriteBatch.Draw(SpShadowBoss,
                                                                new Rectangle(myMonster[0].coordinate, 235, 402, 204),
                                                                new Rectangle(myMonster[0].picture % 10 * 134,
                                                                    myMonster[0].picture / 10 * 68, 134, 68), new Color(255,
                                                                        255, 255, 64));
                                                            spriteBatch.Draw(SpMonsterLargeInsane,
                                                               new Rectangle(myMonster[0].coordinate, 235, 402, 204),
                                                              new Rectangle(myMonster[0].picture % 10 * 134,
                                                                    myMonster[0].picture / 10 * 68, 134, 68), new Color(255,
                                                                        (int)myMonster[0].dyingtint,
                                                                        (int)myMonster[0].dyingtint,
                                                                        (int)myMonster[0].dyingfade));
                                                        }
                                                    }
                                                }
                                                break;
                                            }
                                        // Size 3 frames are 267x68, shown at 801x204. Example:
                                        // picture 1 reads column 1, row 0, which is source (267,
                                        // 0). The widest sheet holds frames over 2600 pixels
                                        // across in one row.
                                        case 3:
                                            {
                                                if (myMonster[0].sanity)
                                                {
                                                    if (mySys.VisualEffect == 8 &&
                                                        (mySys.VisualEffectCount % 6 == 0 ||
                                                        mySys.VisualEffectCount % 6 == 1 ||
                                                        mySys.VisualEffectCount % 6 == 2) && myAttack[mySys.nextperson].damage[0] != 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        if (myMonster[0].dyingfade != 0)
                                                        {
                                                            spriteBatch.Draw(SpShadowBigBoss,
                                                                new Rectangle(myMonster[0].coordinate, 235, 801, 204),
                                                                new Rectangle(myMonster[0].picture % 10 * 267,
                                                                    myMonster[0].picture / 10 * 68, 267, 68), new Color(255,
                                                                        255, 255, 64));
                                                            spriteBatch.Draw(SpMonsterHugeSane,
                                                                new Rectangle(myMonster[0].coordinate, 235, 801, 204),
                                                                new Rectangle(myMonster[0].picture % 10 * 267,
                                                                    myMonster[0].picture / 10 * 68, 267, 68), new Color(255,
                                                                        (int)myMonster[0].dyingtint,
                                                                        (int)myMonster[0].dyingtint,
                                                                        (int)myMonster[0].dyingfade));
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (mySys.VisualEffect == 8 &&
                                                        (mySys.VisualEffectCount % 6 == 0 ||
                                                        mySys.VisualEffectCount % 6 == 1 ||
                                                        mySys.VisualEffectCount % 6 == 2) && myAttack[mySys.nextperson].damage[0] != 0)
                                                    {

                                                    }
                                                    else
                                                    {
                                                        if (myMonster[0].dyingfade != 0)
                                                        {
                                                            spriteBatch.Draw(SpShadowBigBoss,
                                                                new Rectangle(myMonster[0].coordinate, 235, 801, 204),
                                                                new Rectangle(myMonster[0].picture % 10 * 267,
                                                                    myMonster[0].picture / 10 * 68, 267, 68), new Color(255,
                                                                        255, 255, 64));
                                                            spriteBatch.Draw(SpMonsterHugeInsane,
                                                               new Rectangle(myMonster[0].coordinate, 235, 801, 204),
                                                              new Rectangle(myMonster[0].picture % 10 * 267,
                                                                    myMonster[0].picture / 10 * 68, 267, 68), new Color(255,
                                                                        (int)myMonster[0].dyingtint,
                                                                        (int)myMonster[0].dyingtint,
                                                                        (int)myMonster[0].dyingfade));
                                                        }
                                                    }
                                                }
                                                break;
                                            }
                                    }
                                }
                            }
                            break;
                        }
                    // Battle scene. Until the battle background texture exists, nothing in this
                    // case runs. That also pauses the monster death fades, the banner slides and
                    // the special-effect animation, because they advance only inside this branch.
                    case "Battle":
                        {
                            if (SpBattleBackground == null)
                            {

                            }
                            else
                            {

                                // Battle layers in order: background, quick stats, banners,
                                // monsters or the defeat banner, special effects, combo box,
                                // dialogue, and then the menu, portrait and cursors on top.
                                spriteBatch.Draw(SpBattleBackground, new Rectangle(0, 0, 1280, 720), Color.White);
                                DrawQuickStats();
                                // Victory banner. At modeint 7 it rests at x = 189. During
                                // VisualEffect 13 it is drawn at the current count and then moved
                                // 20 pixels, so from 0 it shows at 0, 20, ..., 180 over ten
                                // frames. When the count reaches 200 the slide ends, modeint
                                // becomes 7 and the resting draw takes over from the next frame.
                                if (mySys.modeint == 7 || mySys.VisualEffect == 13)
                                {
                                    if (mySys.VisualEffect != 13)
                                    {
                                        spriteBatch.Draw(SpVictory, new Vector2(189, 235), Color.White);
                                    }
                                    else
                                    {
                                        spriteBatch.Draw(SpVictory, new Vector2(mySys.VisualEffectCount, 235), Color.White);
                                        mySys.VisualEffectCount += 20;
                                        if (mySys.VisualEffectCount >= 189)
                                        {
                                            mySys.VisualEffect = 0;
                                            mySys.VisualEffectCount = 0;
                                            mySys.canMove = true;
                                            mySys.modeint = 7;
                                        }
                                    }

                                }
                                // Level-up banner for modeint 11 and 12, resting at x = 226.
                                // During VisualEffect 14 it slides in the same way, while the
                                // victory banner is pushed off to the right at 987 + count * 1.1,
                                // faster than the incoming banner. Example: count 100 puts the
                                // victory banner at 1097. It is no longer drawn once that x
                                // reaches 1280. The slide ends when the count reaches 226, right
                                // after the draw at 220.
                                if (mySys.modeint == 11 || mySys.modeint == 12 || mySys.VisualEffect == 14)
                                {
                                    if (mySys.VisualEffect != 14)
                                    {
                                        spriteBatch.Draw(SpLevelUp, new Vector2(226, 235), Color.White);
                                    }
                                    else
                                    {
                                        spriteBatch.Draw(SpLevelUp, new Vector2(mySys.VisualEffectCount, 235), Color.White);
                                        if (987 + (int)(mySys.VisualEffectCount * 1.1) < 1280)
                                        {
                                            // The 1.1 scaling is used only for positive counts. A
                                            // count of zero or below is added unscaled, so a slide
                                            // that starts below zero shows the victory banner at
                                            // or left of 987.
                                            if (mySys.VisualEffectCount > 0)
                                            {
                                                spriteBatch.Draw(SpVictory,
                                                new Vector2(987 + (int)(mySys.VisualEffectCount * 1.1), 235), Color.White);
                                            }
                                            else
                                            {
                                                spriteBatch.Draw(SpVictory,
                                                new Vector2(987 + mySys.VisualEffectCount, 235), Color.White);
                                            }
                                        }
                                        // Unlike the victory and defeat slides, ending this one
                                        // leaves modeint unchanged; it stays whichever of 11 or 12
                                        // it was.
                                        mySys.VisualEffectCount += 20;
                                        if (mySys.VisualEffectCount >= 226)
                                        {
                                            mySys.VisualEffect = 0;
                                            mySys.VisualEffectCount = 0;
                                            mySys.canMove = true;
                                        }
                                    }

                                }
                                // Every frame, each of the 12 monster slots at 0 HP moves one step
                                // along its death fade: dyingtint drops by 24 and dyingfade by 12,
                                // each clamped at 0. The death sound plays when dyingfade is
                                // exactly 3 before its step, so it only sounds for starting values
                                // that reach 3 in steps of 12. From 255 the fade passes 243, 231,
                                // ..., 15, 3. At 3 the sound plays, the fade drops to 0, and the
                                // sprite is drawn no more.
                                for (int w = 0; w < 12; w++)
                                {
                                    if (myMonster[w].HP == 0)
                                    {
                                        // Each subtraction is guarded so neither value goes below
                                        // 0. The draw code casts them straight into color
                                        // channels, where a negative value would be meaningless.
                                        if (myMonster[w].dyingtint < 24)
                                        {
                                            myMonster[w].dyingtint = 0;
                                        }
                                        else
                                        {
                                            myMonster[w].dyingtint -= 24;
                                        }
                                        if (myMonster[w].dyingfade == 3)
                                        {
                                            SoEnemyDying.Play();
                                        }
                                        if (myMonster[w].dyingfade < 12)
                                        {
                                            myMonster[w].dyingfade = 0;
                                        }
                                        else
                                        {
                                            myMonster[w].dyingfade -= 12;
                                        }
                                    }
                                }
                                // Defeat banner, resting at x = 245 at modeint 9. During
                                // VisualEffect 15 it slides in exactly like the victory banner and
                                // ends by setting modeint 9. While this branch is taken the else
                                // branch is skipped, so no monsters are drawn during a defeat.
                                if (mySys.modeint == 9 || mySys.VisualEffect == 15)
                                {
                                    if (mySys.VisualEffect != 15)
                                    {
                                        spriteBatch.Draw(SpDefeat, new Vector2(245, 235), Color.White);
                                    }
                                    else
                                    {
                                        spriteBatch.Draw(SpDefeat, new Vector2(mySys.VisualEffectCount, 235), Color.White);
                                        mySys.VisualEffectCount += 20;
                                        if (mySys.VisualEffectCount >= 245)
                                        {
                                            mySys.VisualEffect = 0;
                                            mySys.VisualEffectCount = 0;
                                            mySys.canMove = true;
                                            mySys.modeint = 9;
                                        }
                                    }
                                }

                                else
                                {

                                    // Draws the 12 monster slots in slot order at y = 235, each at
                                    // its own coordinate, so a higher slot paints over a lower one
                                    // where they overlap. A slot with an empty name is empty.
                                    // Sheets, sizes, shadows, tints and the fade rule match the
                                    // single-monster view above. The flicker checks damage[w], so
                                    // only the monsters the current attack actually hits flicker.
                                    for (int w = 0; w < 12; w++)
                                    {
                                        if (myMonster[w].name != "")
                                        {
                                            switch (myMonster[w].size)
                                            {
                                                // Size 0: 34x68 frames drawn at 102x204, with the
                                                // shadow from the small shadow sheet.
                                                case 0:
                                                    {
                                                        if (myMonster[w].sanity)
                                                        {
                                                            // Flicker test for slot w against the current
                                                            // attacker's damage entry for that slot.
                                                            if (mySys.VisualEffect == 8 &&
                                                                (mySys.VisualEffectCount % 6 == 0 ||
                                                                mySys.VisualEffectCount % 6 == 1 ||
                                                                mySys.VisualEffectCount % 6 == 2) && myAttack[mySys.nextperson].damage[w] != 0)
                                                            {

                                                            }
                                                            else
                                                            {
                                                                // A monster whose fade has reached 0 keeps its name
                                                                // and slot but is no longer drawn.
                                                                if (myMonster[w].dyingfade != 0)
                                                                {
                                                                    spriteBatch.Draw(SpShadowSmall,
                                                                        new Rectangle(myMonster[w].coordinate, 235, 102, 204),
                                                                        new Rectangle(myMonster[w].picture % 10 * 34,
                                                                            myMonster[w].picture / 10 * 68, 34, 68), new Color(255,
                                                                                255, 255, 64));
                                                                    // The tint turns from white toward red as dyingtint
                                                                    // falls, and the sprite becomes more transparent as
                                                                    // dyingfade falls.
                                                                    spriteBatch.Draw(SpMonsterSmallSane,
                                                                        new Rectangle(myMonster[w].coordinate, 235, 102, 204),
                                                                      new Rectangle(myMonster[w].picture % 10 * 34,
                                                                            myMonster[w].picture / 10 * 68, 34, 68), new Color(255,
                                                                                (int)myMonster[w].dyingtint,
                                                                                (int)myMonster[w].dyingtint,
                                                                                (int)myMonster[w].dyingfade));
                                                                }
                                                            }

                                                        }
                                                        else
                                                        {
                                                            if (mySys.VisualEffect == 8 &&
                                                                (mySys.VisualEffectCount % 6 == 0 ||
                                                                mySys.VisualEffectCount % 6 == 1 ||
                                                                mySys.VisualEffectCount % 6 == 2) && myAttack[mySys.nextperson].damage[w] != 0)
                                                            {

                                                            }
                                                            else
                                                            {
                                                                if (myMonster[w].dyingfade != 0)
                                                                {
                                                                    spriteBatch.Draw(SpShadowSmall,
                                                                        new Rectangle(myMonster[w].coordinate, 235, 102, 204),
                                                                        new Rectangle(myMonster[w].picture % 10 * 34,
                                                                            myMonster[w].picture / 10 * 68, 34, 68), new Color(255,
                                                                                255, 255, 64));
                                                                    spriteBatch.Draw(SpMonsterSmallInsane,
                                                                        new Rectangle(myMonster[w].coordinate, 235, 102, 204),
                                                                        new Rectangle(myMonster[w].picture % 10 * 34,
                                                                            myMonster[w].picture / 10 * 68, 34, 68), new Color(255,
                                                                                (int)myMonster[w].dyingtint,
                                                                                (int)myMonster[w].dyingtint,
                                                                                (int)myMonster[w].dyingfade));
                                                                }
                                                            }
                                                        }
                                                        break;
                                                    }
                                                // Size 1: 67x68 frames drawn at 201x204, with the
                                                // normal shadow sheet.
                                                case 1:
                                                    {
                                                        if (myMonster[w].sanity)
                                                        {
                                                            if (mySys.VisualEffect == 8 &&
                                                                    (mySys.VisualEffectCount % 6 == 0 ||
                                                                    mySys.VisualEffectCount % 6 == 1 ||
                                                                    mySys.VisualEffectCount % 6 == 2) && myAttack[mySys.nextperson].damage[w] != 0)
                                                            {

                                                            }
                                                            else
                                                            {
                                                                if (myMonster[w].dyingfade != 0)
                                                                {
                                                                    spriteBatch.Draw(SpShadowNormal,
                                                                        new Rectangle(myMonster[w].coordinate, 235, 201, 204),
                                                                        new Rectangle(myMonster[w].picture % 10 * 67,
                                                                            myMonster[w].picture / 10 * 68, 67, 68), new Color(255,
                                                                                255, 255, 64));
                                                                    spriteBatch.Draw(SpMonsterNormalSane,
                                                                        new Rectangle(myMonster[w].coordinate, 235, 201, 204),
                                                                        new Rectangle(myMonster[w].picture % 10 * 67,
                                                                            myMonster[w].picture / 10 * 68, 67, 68), new Color(255,
                                                                                (int)myMonster[w].dyingtint,
                                                                                (int)myMonster[w].dyingtint,
                                                                                (int)myMonster[w].dyingfade));
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (mySys.VisualEffect == 8 &&
                                                                (mySys.VisualEffectCount % 6 == 0 ||
                                                                mySys.VisualEffectCount % 6 == 1 ||
                                                                mySys.VisualEffectCount % 6 == 2) && myAttack[mySys.nextperson].damage[w] != 0)
                                                            {

                                                            }
                                                            else
                                                            {
                                                                if (myMonster[w].dyingfade != 0)
                                                                {
                                                                    spriteBatch.Draw(SpShadowNormal,
                                                                        new Rectangle(myMonster[w].coordinate, 235, 201, 204),
                                                                        new Rectangle(myMonster[w].picture % 10 * 67,
                                                                            myMonster[w].picture / 10 * 68, 67, 68), new Color(255,
                                                                                255, 255, 64));
                                                                    spriteBatch.Draw(SpMonsterNormalInsane,
                                                                       new Rectangle(myMonster[w].coordinate, 235, 201, 204),
                                                                      new Rectangle(myMonster[w].picture % 10 * 67,
                                                                            myMonster[w].picture / 10 * 68, 67, 68), new Color(255,
                                                                                (int)myMonster[w].dyingtint,
                                                                                (int)myMonster[w].dyingtint,
                                                                                (int)myMonster[w].dyingfade));
                                                                }
                                                            }
                                                        }
                                                        break;
                                                    }
                                                // Size 2: 134x68 frames drawn at 402x204, with the
                                                // boss shadow sheet.
                                                case 2:
                                                    {
                                                        if (myMonster[w].sanity)
                                                        {
                                                            if (mySys.VisualEffect == 8 &&
                                                                (mySys.VisualEffectCount % 6 == 0 ||
                                                                mySys.VisualEffectCount % 6 == 1 ||
                                                                mySys.VisualEffectCount % 6 == 2) && myAttack[mySys.nextperson].damage[w] != 0)
                                                            {

                                                            }
                                                            else
                                                            {
                                                                if (myMonster[w].dyingfade != 0)
                                                                {
                                                                    spriteBatch.Draw(SpShadowBoss,
                                                                        new Rectangle(myMonster[w].coordinate, 235, 402, 204),
                                                                        new Rectangle(myMonster[w].picture % 10 * 134,
                                                                            myMonster[w].picture / 10 * 68, 134, 68), new Color(255,
                                                                                255, 255, 64));
                                                                    spriteBatch.Draw(SpMonsterLargeSane,
                                                                        new Rectangle(myMonster[w].coordinate, 235, 402, 204),
                                                                        new Rectangle(myMonster[w].picture % 10 * 134,
                                                                            myMonster[w].picture / 10 * 68, 134, 68), new Color(255,
                                                                                (int)myMonster[w].dyingtint,
                                                                                (int)myMonster[w].dyingtint,
                                                                                (int)myMonster[w].dyingfade));
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (mySys.VisualEffect == 8 &&
                                                               (mySys.VisualEffectCount % 6 == 0 ||
                                                               mySys.VisualEffectCount % 6 == 1 ||
                                                               mySys.VisualEffectCount % 6 == 2) && myAttack[mySys.nextperson].damage[w] != 0)
                                                            {

                                                            }
                                                            else
                                                            {
                                                                if (myMonster[w].dyingfade != 0)
                                                                {
                                                                    spriteBatch.Draw(SpShadowBoss,
                                                                        new Rectangle(myMonster[w].coordinate, 235, 402, 204),
                                                                        new Rectangle(myMonster[w].picture % 10 * 134,
                                                                            myMonster[w].picture / 10 * 68, 134, 68), new Color(255,
                                                                                255, 255, 64));
                                                                    spriteBatch.Draw(SpMonsterLargeInsane,
                                                                       new Rectangle(myMonster[w].coordinate, 235, 402, 204),
                                                                      new Rectangle(myMonster[w].picture % 10 * 134,
                                                                            myMonster[w].picture / 10 * 68, 134, 68), new Color(255,
                                                                                (int)myMonster[w].dyingtint,
                                                                                (int)myMonster[w].dyingtint,
                                                                                (int)myMonster[w].dyingfade));
                                                                }
                                                            }
                                                        }
                                                        break;
                                                    }
                                                // Size 3: 267x68 frames drawn at 801x204, with the
                                                // big-boss shadow sheet.
                                                case 3:
                                                    {
                                                        if (myMonster[w].sanity)
                                                        {
                                                            if (mySys.VisualEffect == 8 &&
                                                                (mySys.VisualEffectCount % 6 == 0 ||
                                                                mySys.VisualEffectCount % 6 == 1 ||
                                                                mySys.VisualEffectCount % 6 == 2) && myAttack[mySys.nextperson].damage[w] != 0)
                                                            {

                                                            }
                                                            else
                                                            {
                                                                if (myMonster[w].dyingfade != 0)
                                                                {
                                                                    spriteBatch.Draw(SpShadowBigBoss,
                                                                        new Rectangle(myMonster[w].coordinate, 235, 801, 204),
                                                                        new Rectangle(myMonster[w].picture % 10 * 267,
                                                                            myMonster[w].picture / 10 * 68, 267, 68), new Color(255,
                                                                                255, 255, 64));
                                                                    spriteBatch.Draw(SpMonsterHugeSane,
                                                                        new Rectangle(myMonster[w].coordinate, 235, 801, 204),
                                                                        new Rectangle(myMonster[w].picture % 10 * 267,
                                                                            myMonster[w].picture / 10 * 68, 267, 68), new Color(255,
                                                                                (int)myMonster[w].dyingtint,
                                                                                (int)myMonster[w].dyingtint,
                                                                                (int)myMonster[w].dyingfade));
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (mySys.VisualEffect == 8 &&
                                                                (mySys.VisualEffectCount % 6 == 0 ||
                                                                mySys.VisualEffectCount % 6 == 1 ||
                                                                mySys.VisualEffectCount % 6 == 2) && myAttack[mySys.nextperson].damage[w] != 0)
                                                            {

                                                            }
                                                            else
                                                            {
                                                                if (myMonster[w].dyingfade != 0)
                                                                {
                                                                    spriteBatch.Draw(SpShadowBigBoss,
                                                                        new Rectangle(myMonster[w].coordinate, 235, 801, 204),
                                                                        new Rectangle(myMonster[w].picture % 10 * 267,
                                                                            myMonster[w].picture / 10 * 68, 267, 68), new Color(255,
                                                                                255, 255, 64));
                                                                    spriteBatch.Draw(SpMonsterHugeInsane,
                                                                       new Rectangle(myMonster[w].coordinate, 235, 801, 204),
                                                                      new Rectangle(myMonster[w].picture % 10 * 267,
                                                                            myMonster[w].picture / 10 * 68, 267, 68), new Color(255,
                                                                                (int)myMonster[w].dyingtint,
                                                                                (int)myMonster[w].dyingtint,
                                                                                (int)myMonster[w].dyingfade));
                                                                }
                                                            }
                                                        }
                                                        break;
                                                    }
                                            }
                                        }
                                    }
                                }
                                // Special-effect overlay. mySpecial holds up to 12 positions.
                                // Every used position shows the same frame, cut from a strip in
                                // SpEffects[whichSprite] that runs across when IsHorizontal is set
                                // and down otherwise. The destination is the frame scaled by zoom,
                                // and alpha comes from transparency. AnimateProgress runs once
                                // after all positions are drawn, so the frame shown here is the
                                // one from before the advance.
                                if (mySpecial.EffectNumber != 0)
                                {
                                    for (int w = 0; w < 12; w++)
                                    {
                                        // An XStart of 9999 marks an unused position, which is
                                        // skipped.
                                        if (mySpecial.XStart[w] != 9999)
                                        {
                                            if (mySpecial.IsHorizontal)
                                            {
                                                // Horizontal strips step the source x by width for
                                                // each progress frame. Example: width 32, SourceX 0
                                                // and progress 3 read source x 96, with the
                                                // destination 32 * zoom pixels wide.
                                                spriteBatch.Draw(SpEffects[mySpecial.whichSprite], new Rectangle(mySpecial.XStart[w], mySpecial.YStart[w], mySpecial.width * mySpecial.zoom, mySpecial.height * mySpecial.zoom),
                                                 new Rectangle(mySpecial.SourceX + mySpecial.progress * mySpecial.width, mySpecial.SourceY, mySpecial.width, mySpecial.height),
                                                 new Color(255, 255, 255, (int)mySpecial.transparency));
                                            }
                                            else
                                            {
                                                // Vertical strips step the source y by height
                                                // instead. Example: height 24, SourceY 48 and
                                                // progress 2 read source y 96.
                                                spriteBatch.Draw(SpEffects[mySpecial.whichSprite], new Rectangle(mySpecial.XStart[w], mySpecial.YStart[w], mySpecial.width * mySpecial.zoom, mySpecial.height * mySpecial.zoom),
                                                 new Rectangle(mySpecial.SourceX, mySpecial.SourceY + mySpecial.progress * mySpecial.height, mySpecial.width, mySpecial.height),
                                                 new Color(255, 255, 255, (int)mySpecial.transparency));
                                            }
                                        }
                                    }
                                    mySpecial.AnimateProgress();
                                }
                                // Combo counter box, shifted by the shake offsets so it jolts
                                // during VisualEffect 5. The two boxes are drawn before the text
                                // so the text stays on top.
                                DrawRectangle(920 + mySys.shakex, 75 + mySys.shakey, 160, 50, 0);
                                DrawRectangle(920 + mySys.shakex, 125 + mySys.shakey, 160, 90, 0);
                                DrawText(font, "Combo", new Vector2(935 + mySys.shakex, 74 + mySys.shakey), battleTextColor);
                                // The combo count is printed with an "x" in front, converted with
                                // Convert.ToString.
                                DrawText(font, "x" + Convert.ToString(mySys.combo), new Vector2(970 + mySys.shakex, 140 + mySys.shakey), battleTextColor);

                                // Battle dialogue is drawn for modeint 2, 6, 7, 8, 9 and 11, and
                                // for modeint 0 only when round is 1.
                                if (mySys.modeint == 2 || (mySys.modeint == 0 && mySys.round == 1)
                                    || mySys.modeint == 6 || mySys.modeint == 7 || mySys.modeint == 8
                                    || mySys.modeint == 9 || mySys.modeint == 11)
                                {
                                    LetsTalk();
                                }

                                // Command menu at modeint 1 and level-up view at 12. This draws
                                // the menu, a portrait of the acting character, target cursors on
                                // the targeting step, and then the description on top.
                                if (mySys.modeint == 1 || mySys.modeint == 12)
                                {
                                    DrawMenu();

                                    who = 0;
                                    party = 0;
                                    p = 0;
                                    who = (int)font.MeasureString(myChar[myQuest.party[party]].name).X + 40;

                                    // Each party member owns four consecutive menus, so
                                    // currentmenu / 4 gives the party slot and currentmenu % 4 the
                                    // step within that member's command. Example: currentmenu 7 is
                                    // slot 1, step 3, the targeting step handled below;
                                    // currentmenu 4 is slot 1, step 0.
                                    party = mySys.currentmenu / 4;
                                    // On the level-up view the portrait follows levelupwho, a
                                    // character index, instead of the character in the party slot.
                                    if (mySys.modeint == 12)
                                    {
                                        p = mySys.levelupwho;
                                    }
                                    else
                                    {
                                        p = myQuest.party[party];
                                    }
                                    // The portrait frame is 106x104 with the 100x100 picture inset
                                    // at (149, 452). The picture is chosen by exact name match, so
                                    // a name with no match leaves the frame empty. One name has a
                                    // second portrait set that is used when gamemode is 5.
                                    DrawRectangle(146, 450, 106, 104, 0);
                                    if (myChar[p].name == "DEM")
                                    {
                                        spriteBatch.Draw(SpAngelsPortrait[0], new Rectangle(149, 452, 100, 100), Color.White);
                                    }
                                    if (myChar[p].name == "SARA")
                                    {
                                        spriteBatch.Draw(SpAngelsPortrait[1], new Rectangle(149, 452, 100, 100), Color.White);
                                    }
                                    if (myChar[p].name == "Cthulhu")
                                    {
                                        spriteBatch.Draw(SpCthulhuPortrait[0], new Rectangle(149, 452, 100, 100), Color.White);
                                    }
                                    if (myChar[p].name == "Umi")
                                    {
                                        if (mySys.gamemode == 5)
                                        {
                                            spriteBatch.Draw(SpDarkUmiPortrait[0], new Rectangle(149, 452, 100, 100), Color.White);
                                        }
                                        else
                                        {
                                            spriteBatch.Draw(SpUmiPortrait[0], new Rectangle(149, 452, 100, 100), Color.White);
                                        }
                                    }
                                    if (myChar[p].name == "Sharpe")
                                    {
                                        spriteBatch.Draw(SpSharpePortrait[0], new Rectangle(149, 452, 100, 100), Color.White);
                                    }
                                    if (myChar[p].name == "October")
                                    {
                                        spriteBatch.Draw(SpOctoberPortrait[0], new Rectangle(149, 452, 100, 100), Color.White);
                                    }
                                    if (myChar[p].name == "Paws")
                                    {
                                        spriteBatch.Draw(SpPawsPortrait[0], new Rectangle(149, 452, 100, 100), Color.White);
                                    }
                                    if (myChar[p].name == "Dacre")
                                    {
                                        spriteBatch.Draw(SpDacrePortrait[0], new Rectangle(149, 452, 100, 100), Color.White);
                                    }
                                    if (myChar[p].name == "Ember")
                                    {
                                        spriteBatch.Draw(SpEmberPortrait[0], new Rectangle(149, 452, 100, 100), Color.White);
                                    }
                                    if (myChar[p].name == "Molly")
                                    {
                                        spriteBatch.Draw(SpMollyPortrait[0], new Rectangle(149, 452, 100, 100), Color.White);
                                    }
                                    if (myChar[p].name == "Elona")
                                    {
                                        spriteBatch.Draw(SpElonaPortrait[0], new Rectangle(149, 452, 100, 100), Color.White);
                                    }

                                    // Targeting step. myAttack is indexed by party slot here. A
                                    // posTarget of 1000 means the choice is a group of monsters,
                                    // and anything else is a single target.
                                    if (mySys.currentmenu % 4 == 3)
                                    {
                                        who = 0;

                                        if (myAttack[party].posTarget != 1000)
                                        {
                                            // validtarget maps the absolute menu choice, current +
                                            // topChoice, to a monster slot. The cursor x is that
                                            // monster's coordinate plus a size offset of 20, 70,
                                            // 170 or 370, which centres the 59-pixel cursor on
                                            // sprites 102, 201, 402 or 801 wide. Example: a size 2
                                            // monster at 439 puts the cursor at 609, centred at
                                            // 638.5 against a sprite centre of 640.
                                            who = myMonster[mySys.validtarget[myMenu[mySys.currentmenu].current + myMenu[mySys.currentmenu].topChoice]].coordinate;
                                            switch (myMonster[mySys.validtarget[myMenu[mySys.currentmenu].current + myMenu[mySys.currentmenu].topChoice]].size)
                                            {
                                                case 0:
                                                    {
                                                        who += 20;
                                                        break;
                                                    }
                                                case 1:
                                                    {
                                                        who += 70;
                                                        break;
                                                    }
                                                case 2:
                                                    {
                                                        who += 170;
                                                        break;
                                                    }
                                                case 3:
                                                    {
                                                        who += 370;
                                                        break;
                                                    }
                                            }
                                            // The cursor alternates between two images:
                                            // whichanimate 0 shows the first, and any other value
                                            // shows the second. It sits at y = 320, inside the 235
                                            // to 439 band the monsters occupy.
                                            if (mySys.whichanimate == 0)
                                            {
                                                spriteBatch.Draw(SpTargetA, new Rectangle(who, 320, 59, 59), Color.White);
                                            }
                                            else
                                            {
                                                spriteBatch.Draw(SpTargetB, new Rectangle(who, 320, 59, 59), Color.White);
                                            }
                                        }
                                        else
                                        {
                                            // A group target gets one cursor per member. groupsize
                                            // gives the member count of the chosen group and
                                            // grouplocations the monster slot of each member, with
                                            // the same size offsets. p is reused as the loop
                                            // counter; the portrait that used it is already drawn.
                                            for (p = 0; p < myBattle.groupsize[myMenu[mySys.currentmenu].current + myMenu[mySys.currentmenu].topChoice]; p++)
                                            {
                                                who = myMonster[myBattle.grouplocations[myMenu[mySys.currentmenu].current + myMenu[mySys.currentmenu].topChoice, p]].coordinate;
                                                switch (myMonster[myBattle.grouplocations[myMenu[mySys.currentmenu].current + myMenu[mySys.currentmenu].topChoice, p]].size)
                                                {
                                                    case 0:
                                                        {
                                                            who += 20;
                                                            break;
                                                        }
                                                    case 1:
                                                        {
                                                            who += 70;
                                                            break;
                                                        }
                                                    case 2:
                                                        {
                                                            who += 170;
                                                            break;
                                                        }
                                                    case 3:
                                                        {
                                                            who += 370;
                                                            break;
                                                        }
                                                }
                                                if (mySys.whichanimate == 0)
                                                {
                                                    spriteBatch.Draw(SpTargetA, new Rectangle(who, 320, 59, 59), Color.White);
                                                }
                                                else
                                                {
                                                    spriteBatch.Draw(SpTargetB, new Rectangle(who, 320, 59, 59), Color.White);
                                                }
                                            }
                                        }
                                    }

                                    // Drawn last, so the description sits over the menu, the
                                    // portrait and the cursors.
                                    DrawDescription();
                                }
                            }
                            break;
                        }
                    // Map scene. The walk and scroll state advances first. The layers are then
                    // drawn in order: background, tiles, ground objects, floor-0 characters, upper
                    // floor, floor-1 characters, foreground, overlay, debug text, cutscene and
                    // dialogue, and menus. i and j hold the camera offset for this frame and are
                    // added to every tile and character position.
                    case "Map":
                        {
                            i = 0;
                            j = 0;
                            // AnimateMove becomes true only on the frame the player's step lands
                            // on its new tile.
                            AnimateMove = false;

                            // Holding B while the player is mid-step runs faster. On even counts,
                            // the camera stage and the even step counters of entities 0 to 3 get
                            // an extra decrement on top of the normal one below, so steps take
                            // about half as many frames. Example: a widescreen step starting at 12
                            // goes 12, 10, 8, ... to 0 in six frames. The parity test looks only
                            // at the player's counter.
                            if (mySys.holdB && myLiving[0].scrollchar != 0)
                            {
                                if (myLiving[0].scrollchar % 2 != 0)
                                {

                                }
                                else
                                {
                                    // The camera count gets its extra decrement here as well, so
                                    // it falls at the same doubled rate as the walkers' counters.
                                    mySys.scrollstage--;
                                    for (p = 0; p < 4; p++)
                                    {
                                        if (myLiving[p].scrollchar != 0)
                                        {
                                            // Only even counters are cut. A counter that is odd
                                            // this frame gets just the normal decrement below,
                                            // which makes it even for the next frame.
                                            if (myLiving[p].scrollchar % 2 == 0)
                                            {
                                                myLiving[p].scrollchar--;
                                            }
                                        }
                                    }
                                }
                            }
                            // Walk routines for entities 4 to 49. Each entity raises whichinterval
                            // by one per frame, but only while it is standing still and the
                            // control mode is "Move", so walkers pause during dialogue and menus.
                            // When the count equals intervals, the current routine entry acts.
                            // Entities 0 to 3 are not scripted here, though they still move
                            // through the step loop below.
                            for (p = 4; p < 50; p++)
                            {
                                if (myLiving[p].scrollchar == 0 && mySys.controlmode == "Move")
                                {
                                    // The count goes up before the entry check, so with intervals
                                    // N an entity waits N idle frames after one step ends before
                                    // starting the next.
                                    myLiving[p].whichinterval++;
                                }
                                // An "Up" entry turns the walker to face up (facing 1). Unless the
                                // tile above is the player's tile or the player's destination, it
                                // also starts a one-tile step: moving 1, a step length of 12
                                // frames in widescreen or 11 otherwise, and a destination one row
                                // up. A blocked walker turns but does not count the step, so it
                                // retries the same entry after another interval.
                                if (myLiving[p].walkroutine[myLiving[p].whichwalkroutine] == "Up")
                                {
                                    // The test is exact equality, so the entry acts only on the
                                    // frame whichinterval equals intervals.
                                    if (myLiving[p].whichinterval == myLiving[p].intervals)
                                    {
                                        myLiving[p].whichinterval = 0;
                                        myLiving[p].facing = 1;
                                        // myLiving coordinates are (x, y): index 0 is the column
                                        // and index 1 the row. This is the opposite order to
                                        // myQuest.cordinates, which is (row, column).
                                        if ((myLiving[p].coordinates[0] == myLiving[0].coordinates[0] &&
                                            myLiving[p].coordinates[1] - 1 == myLiving[0].coordinates[1]) ||
                                            (myLiving[p].coordinates[0] == myLiving[0].destination[0] &&
                                            myLiving[p].coordinates[1] - 1 == myLiving[0].destination[1]))
                                        {

                                        }
                                        else
                                        {
                                            myLiving[p].moving = 1;
                                            if (mySys.widescreen)
                                            {
                                                // The step length in frames depends on the layout:
                                                // 12 frames of 4 pixels in widescreen, or 11 frames
                                                // of 3 pixels otherwise. These match the offsets
                                                // computed in the step loop below.
                                                myLiving[p].scrollchar = 12;
                                            }
                                            else
                                            {
                                                myLiving[p].scrollchar = 11;
                                            }
                                            myLiving[p].whichsteps++;
                                            myLiving[p].destination[0] = myLiving[p].coordinates[0];
                                            myLiving[p].destination[1] = myLiving[p].coordinates[1] - 1;
                                            // whichsteps counts the steps taken on the current
                                            // entry. When it reaches that entry's steps value, the
                                            // routine moves to the next entry and the count
                                            // restarts. Example: steps 3 on an "Up" entry gives
                                            // three steps up, each after its own interval, before
                                            // the next entry is used.
                                            if (myLiving[p].whichsteps == myLiving[p].steps[myLiving[p].whichwalkroutine])
                                            {
                                                myLiving[p].whichwalkroutine += 1;
                                                myLiving[p].whichsteps = 0;
                                            }
                                        }
                                    }
                                }
                                // "Down" faces and moves with code 0 toward the next row down,
                                // with the same blocking and counting as "Up".
                                if (myLiving[p].walkroutine[myLiving[p].whichwalkroutine] == "Down")
                                {
                                    if (myLiving[p].whichinterval == myLiving[p].intervals)
                                    {
                                        myLiving[p].whichinterval = 0;
                                        myLiving[p].facing = 0;
                                        if ((myLiving[p].coordinates[0] == myLiving[0].coordinates[0] &&
                                            myLiving[p].coordinates[1] + 1 == myLiving[0].coordinates[1]) ||
                                            (myLiving[p].coordinates[0] == myLiving[0].destination[0] &&
                                            myLiving[p].coordinates[1] + 1 == myLiving[0].destination[1]))
                                        {

                                        }
                                        else
                                        {
                                            myLiving[p].moving = 0;
                                            if (mySys.widescreen)
                                            {
                                                myLiving[p].scrollchar = 12;
                                            }
                                            else
                                            {
                                                myLiving[p].scrollchar = 11;
                                            }
                                            myLiving[p].whichsteps++;
                                            myLiving[p].destination[0] = myLiving[p].coordinates[0];
                                            myLiving[p].destination[1] = myLiving[p].coordinates[1] + 1;
                                            if (myLiving[p].whichsteps == myLiving[p].steps[myLiving[p].whichwalkroutine])
                                            {
                                                myLiving[p].whichwalkroutine += 1;
                                                myLiving[p].whichsteps = 0;
                                            }
                                        }
                                    }
                                }
                                // "Left" faces and moves with code 2 toward the previous column,
                                // checking the player's tile and destination to the left.
                                if (myLiving[p].walkroutine[myLiving[p].whichwalkroutine] == "Left")
                                {
                                    if (myLiving[p].whichinterval == myLiving[p].intervals)
                                    {
                                        myLiving[p].whichinterval = 0;
                                        myLiving[p].facing = 2;
                                        if ((myLiving[p].coordinates[0] - 1 == myLiving[0].coordinates[0] &&
                                            myLiving[p].coordinates[1] == myLiving[0].coordinates[1]) ||
                                            (myLiving[p].coordinates[0] - 1 == myLiving[0].destination[0] &&
                                            myLiving[p].coordinates[1] == myLiving[0].destination[1]))
                                        {

                                        }
                                        else
                                        {
                                            myLiving[p].moving = 2;
                                            if (mySys.widescreen)
                                            {
                                                myLiving[p].scrollchar = 12;
                                            }
                                            else
                                            {
                                                myLiving[p].scrollchar = 11;
                                            }
                                            myLiving[p].whichsteps++;
                                            myLiving[p].destination[0] = myLiving[p].coordinates[0] - 1;
                                            myLiving[p].destination[1] = myLiving[p].coordinates[1];
                                            if (myLiving[p].whichsteps == myLiving[p].steps[myLiving[p].whichwalkroutine])
                                            {
                                                myLiving[p].whichwalkroutine += 1;
                                                myLiving[p].whichsteps = 0;
                                            }
                                        }
                                    }
                                }
                                // "Right" faces and moves with code 3 toward the next column, with
                                // the same checks to the right.
                                if (myLiving[p].walkroutine[myLiving[p].whichwalkroutine] == "Right")
                                {
                                    if (myLiving[p].whichinterval == myLiving[p].intervals)
                                    {
                                        myLiving[p].whichinterval = 0;
                                        myLiving[p].facing = 3;
                                        if ((myLiving[p].coordinates[0] + 1 == myLiving[0].coordinates[0] &&
                                            myLiving[p].coordinates[1] == myLiving[0].coordinates[1]) ||
                                            (myLiving[p].coordinates[0] + 1 == myLiving[0].destination[0] &&
                                            myLiving[p].coordinates[1] == myLiving[0].destination[1]))
                                        {

                                        }
                                        else
                                        {
                                            myLiving[p].moving = 3;
                                            if (mySys.widescreen)
                                            {
                                                myLiving[p].scrollchar = 12;
                                            }
                                            else
                                            {
                                                myLiving[p].scrollchar = 11;
                                            }
                                            myLiving[p].whichsteps++;
                                            myLiving[p].destination[0] = myLiving[p].coordinates[0] + 1;
                                            myLiving[p].destination[1] = myLiving[p].coordinates[1];
                                            if (myLiving[p].whichsteps == myLiving[p].steps[myLiving[p].whichwalkroutine])
                                            {
                                                myLiving[p].whichwalkroutine += 1;
                                                myLiving[p].whichsteps = 0;
                                            }
                                        }
                                    }
                                }
                                // A "Repeat" entry loops the routine back to entry 0 and sets
                                // whichinterval to one below intervals, so the first entry acts
                                // after one more idle frame instead of a full interval. Example:
                                // intervals 30 leaves the count at 29, and the next idle frame
                                // makes it 30. Because this test follows the direction tests in
                                // the same iteration, entry 0 is not acted on until that next
                                // frame.
                                if (myLiving[p].walkroutine[myLiving[p].whichwalkroutine] == "Repeat")
                                {
                                    if (myLiving[p].whichinterval == myLiving[p].intervals)
                                    {
                                        myLiving[p].whichinterval = myLiving[p].intervals - 1;
                                        myLiving[p].whichwalkroutine = 0;
                                    }
                                }
                            }

                            // Moves every entity from 0 to 49 that is mid-step. scrollchar counts
                            // down each frame and the pixel offset grows with it: 4 pixels per
                            // frame in widescreen, where 12 frames make a 48-pixel tile, or 3 per
                            // frame otherwise. When the count reaches 0, the offset resets and the
                            // tile coordinate changes, so the sprite ends where the new coordinate
                            // draws it. Example: in widescreen, moving down shows yoff 4, 8, ...,
                            // 44, then coordinates[1] + 1 with yoff 0.
                            for (p = 0; p < 50; p++)
                            {
                                if (myLiving[p].scrollchar != 0)
                                {
                                    myLiving[p].scrollchar--;
                                    // The moving codes match the facing codes: 0 down, 1 up, 2
                                    // left, 3 right.
                                    switch (myLiving[p].moving)
                                    {
                                        case 0:
                                            {
                                                if (mySys.widescreen)
                                                {
                                                    // The offset is computed after the decrement. In
                                                    // widescreen, a count of 11 gives 4 and a count of 1
                                                    // gives 44; the following frame lands the step.
                                                    myLiving[p].yoff = (12 - myLiving[p].scrollchar) * 4;
                                                }
                                                else
                                                {
                                                    myLiving[p].yoff = (11 - myLiving[p].scrollchar) * 3;
                                                }
                                                if (myLiving[p].scrollchar == 0)
                                                {
                                                    myLiving[p].yoff = 0;
                                                    // Maps 2 and 94 wrap around. Stepping down past the
                                                    // last row lands on row 0, and every edge wraps the
                                                    // same way in the cases below and for the camera.
                                                    if (myLiving[p].coordinates[1] == myDungeon.mapheight[myQuest.map] - 1 &&
                                                        (myQuest.map == 2 || myQuest.map == 94))
                                                    {
                                                        myLiving[p].coordinates[1] = 0;
                                                    }
                                                    else
                                                    {
                                                        myLiving[p].coordinates[1]++;
                                                    }
                                                }
                                                break;
                                            }
                                        case 1:
                                            {
                                                if (mySys.widescreen)
                                                {
                                                    // Up uses the same size of offset with a negative
                                                    // sign, so the sprite slides toward the row above.
                                                    myLiving[p].yoff = -((12 - myLiving[p].scrollchar) * 4);
                                                }
                                                else
                                                {
                                                    myLiving[p].yoff = -((11 - myLiving[p].scrollchar) * 3);
                                                }
                                                if (myLiving[p].scrollchar == 0)
                                                {
                                                    myLiving[p].yoff = 0;
                                                    if (myLiving[p].coordinates[1] == 0 &&
                                                        (myQuest.map == 2 || myQuest.map == 94))
                                                    {
                                                        // Wrapping up from row 0 lands on the last row,
                                                        // mapheight - 1.
                                                        myLiving[p].coordinates[1] = myDungeon.mapheight[myQuest.map] - 1;
                                                    }
                                                    else
                                                    {
                                                        myLiving[p].coordinates[1]--;
                                                    }
                                                }
                                                break;
                                            }
                                        case 3:
                                            {
                                                if (mySys.widescreen)
                                                {
                                                    myLiving[p].xoff = (12 - myLiving[p].scrollchar) * 4;
                                                }
                                                else
                                                {
                                                    myLiving[p].xoff = (11 - myLiving[p].scrollchar) * 3;
                                                }
                                                if (myLiving[p].scrollchar == 0)
                                                {
                                                    myLiving[p].xoff = 0;
                                                    // Horizontal wrapping is bounded by mapwidth, since
                                                    // coordinates[0] is the column.
                                                    if (myLiving[p].coordinates[0] == myDungeon.mapwidth[myQuest.map] - 1 &&
                                                        (myQuest.map == 2 || myQuest.map == 94))
                                                    {
                                                        myLiving[p].coordinates[0] = 0;
                                                    }
                                                    else
                                                    {
                                                        myLiving[p].coordinates[0]++;
                                                    }
                                                }
                                                break;
                                            }
                                        case 2:
                                            {
                                                if (mySys.widescreen)
                                                {
                                                    myLiving[p].xoff = -((12 - myLiving[p].scrollchar) * 4);
                                                }
                                                else
                                                {
                                                    myLiving[p].xoff = -((11 - myLiving[p].scrollchar) * 3);
                                                }
                                                if (myLiving[p].scrollchar == 0)
                                                {
                                                    myLiving[p].xoff = 0;
                                                    if (myLiving[p].coordinates[0] == 0 &&
                                                        (myQuest.map == 2 || myQuest.map == 94))
                                                    {
                                                        myLiving[p].coordinates[0] = myDungeon.mapwidth[myQuest.map] - 1;
                                                    }
                                                    else
                                                    {
                                                        myLiving[p].coordinates[0]--;
                                                    }
                                                }
                                                break;
                                            }
                                    }
                                }
                                else
                                {
                                    // Idle entities are marked with moving 99, a value no case
                                    // handles, so they gain no offset until a new step sets a
                                    // direction.
                                    myLiving[p].moving = 99;
                                }
                            }

                            // Camera scroll for the player's step. scrollstage counts down and the
                            // offset grows as for walkers, but with the opposite sign, because the
                            // world moves against the player; moving down shifts the world up, so
                            // j is negative. Example: in widescreen at stage 9 the offset is (12 -
                            // 9) * 4 = 12 pixels. At 0 the offset is cleared, the player's map
                            // position changes, wrapping on maps 2 and 94, and AnimateMove is set.
                            if (mySys.scrollstage != 0)
                            {
                                mySys.scrollstage--;
                                switch (mySys.scrolldirection)
                                {
                                    case "Down":
                                        {
                                            // The player entity's facing is refreshed on every
                                            // frame of the scroll.
                                            myLiving[0].facing = 0;
                                            if (mySys.widescreen)
                                            {

                                                j = -((12 - mySys.scrollstage) * 4);
                                            }
                                            else
                                            {
                                                j = -((11 - mySys.scrollstage) * 3);
                                            }

                                            // On the landing frame the offset returns to 0 as the
                                            // coordinate changes, so the view does not jump.
                                            if (mySys.scrollstage == 0)
                                            {
                                                j = 0;
                                                // myQuest.cordinates is (row, column). Vertical
                                                // steps change index 0 and wrap against mapheight;
                                                // horizontal steps change index 1 and wrap against
                                                // mapwidth.
                                                if ((myQuest.map == 2 || myQuest.map == 94) &&
                                                    myQuest.cordinates[0] == myDungeon.mapheight[myQuest.map] - 1)
                                                {
                                                    myQuest.cordinates[0] = 0;
                                                }
                                                else
                                                {
                                                    myQuest.cordinates[0]++;
                                                }
                                                AnimateMove = true;
                                            }
                                            break;
                                        }
                                    case "Up":
                                        {
                                            myLiving[0].facing = 1;
                                            if (mySys.widescreen)
                                            {
                                                j = (12 - mySys.scrollstage) * 4;
                                            }
                                            else
                                            {
                                                j = (11 - mySys.scrollstage) * 3;
                                            }

                                            if (mySys.scrollstage == 0)
                                            {
                                                j = 0;
                                                if ((myQuest.map == 2 || myQuest.map == 94) &&
                                                    myQuest.cordinates[0] == 0)
                                                {
                                                    myQuest.cordinates[0] = myDungeon.mapheight[myQuest.map] - 1;
                                                }
                                                else
                                                {
                                                    myQuest.cordinates[0]--;
                                                }
                                                AnimateMove = true;
                                            }
                                            break;
                                        }
                                    case "Right":
                                        {
                                            myLiving[0].facing = 3;
                                            if (mySys.widescreen)
                                            {
                                                i = -((12 - mySys.scrollstage) * 4);
                                            }
                                            else
                                            {
                                                i = -((11 - mySys.scrollstage) * 3);
                                            }
                                            if (mySys.scrollstage == 0)
                                            {
                                                i = 0;
                                                if ((myQuest.map == 2 || myQuest.map == 94) &&
                                                    myQuest.cordinates[1] == myDungeon.mapwidth[myQuest.map] - 1)
                                                {
                                                    myQuest.cordinates[1] = 0;
                                                }
                                                else
                                                {
                                                    myQuest.cordinates[1]++;
                                                }
                                                AnimateMove = true;
                                            }
                                            break;
                                        }
                                    case "Left":
                                        {
                                            myLiving[0].facing = 2;
                                            if (mySys.widescreen)
                                            {
                                                i = (12 - mySys.scrollstage) * 4;
                                            }
                                            else
                                            {
                                                i = (11 - mySys.scrollstage) * 3;
                                            }

                                            if (mySys.scrollstage == 0)
                                            {
                                                i = 0;
                                                if ((myQuest.map == 2 || myQuest.map == 94) &&
                                                    myQuest.cordinates[1] == 0)
                                                {
                                                    myQuest.cordinates[1] = myDungeon.mapwidth[myQuest.map] - 1;
                                                }
                                                else
                                                {
                                                    myQuest.cordinates[1]--;
                                                }
                                                AnimateMove = true;
                                            }
                                            break;
                                        }
                                }
                            }

                            // Events are checked once per completed step, after the position has
                            // been updated, so CheckForEvent sees the new tile.
                            if (AnimateMove)
                            {
                                CheckForEvent();
                            }

                            // Map-change dissolve. VisualEffect 1 calls LoadNewMap on its first
                            // frame and then counts up, with clean = count / 6 going 0, 1, 2, 3.
                            // At clean 4, a count of 24, SwitchMap runs and the effect becomes 2
                            // with count 16. The effect 2 block follows in the same frame,
                            // dropping the count to 15 and clean to 3 before any tile is drawn, so
                            // a zero-size source is never used. Effect 2 then counts down with
                            // clean = count / 4 through 3, 2 and 1, and ends with movement
                            // restored at 0.
                            clean = 0;
                            if (mySys.VisualEffect == 1)
                            {
                                // LoadNewMap runs only while the count is still 0, which is the
                                // effect's first frame.
                                if (mySys.VisualEffectCount == 0)
                                {
                                    LoadNewMap();
                                }
                                mySys.VisualEffectCount++;
                                clean = mySys.VisualEffectCount / 6;
                                if (clean == 4)
                                {
                                    mySys.VisualEffectCount = 16;
                                    mySys.VisualEffect = 2;
                                    SwitchMap();
                                }
                            }
                            if (mySys.VisualEffect == 2)
                            {
                                mySys.VisualEffectCount--;
                                // Counting down from 15 gives clean 3 for counts 15 to 12, 2 for
                                // 11 to 8 and 1 for 7 to 4; count 3 gives 0 and ends the effect.
                                clean = mySys.VisualEffectCount / 4;
                                if (clean == 0)
                                {
                                    mySys.VisualEffectCount = 0;
                                    mySys.VisualEffect = 0;
                                    mySys.canMove = true;
                                }
                            }

                            //Background
                            if (myDungeon.background[myQuest.map] != 99)
                            {
                                // A background index of 99 or more draws nothing. In widescreen,
                                // index 0 alternates between SpBackground[0] and SpBackground[5]
                                // every 45 frames of gameanimatecount, and other indexes draw one
                                // image full screen. Without widescreen the image is stretched to
                                // 640x480 and index 0 does not alternate.
                                if (myDungeon.background[myQuest.map] < 99)
                                {
                                    if (mySys.widescreen)
                                    {
                                        if (myDungeon.background[myQuest.map] == 0)
                                        {
                                            switch ((mySys.gameanimatecount / 45) % 2)
                                            {
                                                case 0:
                                                    {
                                                        spriteBatch.Draw(SpBackground[0], new Rectangle(0, 0, 1280, 720), Color.White);
                                                        break;
                                                    }
                                                case 1:
                                                    {
                                                        spriteBatch.Draw(SpBackground[5], new Rectangle(0, 0, 1280, 720), Color.White);
                                                        break;
                                                    }
                                            }

                                        }
                                        else
                                        {
                                            spriteBatch.Draw(SpBackground[myDungeon.background[myQuest.map]],
                                                new Rectangle(0, 0, 1280, 720), Color.White);
                                        }
                                    }
                                    else
                                    {
                                        spriteBatch.Draw(SpBackground[myDungeon.background[myQuest.map]],
                                           new Rectangle(0, 0, 640, 480), Color.White);
                                    }

                                }
                            }

                            //Map
                            if (mySys.widescreen)
                            {
                                // The tile grid covers 17 rows by 29 columns around the camera.
                                // Grid row 8 and column 13 show myQuest.cordinates, and cell (row,
                                // col) is drawn at (col * 48 - 48 + i, row * 48 - 48 + j). The
                                // grid runs from -48 to 1344 across and from -48 to 768 down, one
                                // tile past each edge, so a scroll of up to one tile never
                                // uncovers a gap. These tiles are drawn only in widescreen.
                                for (who = 0; who < 17; who++)
                                {
                                    for (party = 0; party < 29; party++)
                                    {
                                        // In-bounds cells read the map directly. Cells outside it
                                        // take the else branch, which wraps on maps 2 and 94 and
                                        // fills with tile 0 elsewhere.
                                        if ((who + myQuest.cordinates[0] - 8 >= 0 &&
                                        (party + myQuest.cordinates[1] - 13 >= 0) &&
                                        (who + myQuest.cordinates[0] - 8 < myDungeon.mapheight[myQuest.map])
                                        && (party + myQuest.cordinates[1] - 13 < myDungeon.mapwidth[myQuest.map])))
                                        {
                                            // Tile values index a tileset 50 tiles wide: value %
                                            // 50 is the column and value / 50 the row, 16 pixels
                                            // each. Example: value 123 reads column 23, row 2,
                                            // which is source (368, 32), drawn at 48x48.
                                            tileplace = myDungeon.map[myQuest.map]
                                                [who + myQuest.cordinates[0] - 8, party + myQuest.cordinates[1] - 13] % 50;
                                            tileplacey = myDungeon.map[myQuest.map]
                                                [who + myQuest.cordinates[0] - 8, party + myQuest.cordinates[1] - 13] / 50;

                                            // Tiles come from SpCurrentMapA when loadedmap is 0
                                            // and A is loaded, and otherwise from SpCurrentMapB if
                                            // that is loaded. With neither loaded, no tile is
                                            // drawn.
                                            if (mySys.loadedmap == 0 && SpCurrentMapA != null)
                                            {
                                                if (mySys.VisualEffect != 1 && mySys.VisualEffect != 2)
                                                {
                                                    // animated is looked up by the current map's tileset
                                                    // number, tilemap, and the tile index row * 50 +
                                                    // column. A value of 1 shifts the source right by
                                                    // whichanimate pixels. A value of 2 swaps, while
                                                    // whichanimate is non-zero, to the tile in column 0
                                                    // of the next row. Any other value draws the tile as
                                                    // it is.
                                                    if (myDungeon.animated[myDungeon.tilemap[myQuest.map]][tileplacey * 50 + tileplace] == 1)
                                                    {

                                                        spriteBatch.Draw(SpCurrentMapA,
                                                            new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 48, 48),
                                                            new Rectangle(16 * tileplace + mySys.whichanimate, 16 * tileplacey, 16, 16), Color.White);
                                                    }
                                                    else
                                                    {
                                                        if (myDungeon.animated[myDungeon.tilemap[myQuest.map]][tileplacey * 50 + tileplace] == 2)
                                                        {
                                                            if (mySys.whichanimate == 0)
                                                            {
                                                                spriteBatch.Draw(SpCurrentMapA,
                                                            new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 48, 48),
                                                            new Rectangle(16 * tileplace, 16 * tileplacey, 16, 16), Color.White);
                                                            }
                                                            else
                                                            {
                                                                spriteBatch.Draw(SpCurrentMapA,
                                                               new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 48, 48),
                                                               new Rectangle(0, 16 * (tileplacey + 1), 16, 16), Color.White);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            spriteBatch.Draw(SpCurrentMapA,
                                                               new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 48, 48),
                                                               new Rectangle(16 * tileplace, 16 * tileplacey, 16, 16), Color.White);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (mySys.VisualEffect == 1 || mySys.VisualEffect == 2)
                                                    {
                                                        // During the dissolve the animated value makes no
                                                        // difference, because both branches draw the same
                                                        // quadrants.
                                                        if (myDungeon.animated[myDungeon.tilemap[myQuest.map]][tileplacey * 50 + tileplace] == 1)
                                                        {
                                                            // During the dissolve each tile is drawn as four
                                                            // 24x24 quadrants. Each quadrant is sourced from a
                                                            // square of 8 - 2 * clean pixels that starts clean
                                                            // pixels inside its 8-pixel quarter. Example: at
                                                            // clean 2, a 4-pixel square is stretched to 24
                                                            // pixels, six times instead of the normal three, so
                                                            // every tile seems to zoom into its quarter centres.
                                                            spriteBatch.Draw(SpCurrentMapA,
                                                                new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 24, 24),
                                                                new Rectangle(16 * tileplace + clean, 16 * tileplacey + clean, 8 - clean * 2, 8 - clean * 2), Color.White);
                                                            spriteBatch.Draw(SpCurrentMapA,
                                                               new Rectangle((party * 48) - 48 + i + 24, (who * 48) - 48 + j, 24, 24),
                                                               new Rectangle(16 * tileplace + clean + 8, 16 * tileplacey + clean, 8 - clean * 2, 8 - clean * 2), Color.White);
                                                            spriteBatch.Draw(SpCurrentMapA,
                                                                new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j + 24, 24, 24),
                                                                new Rectangle(16 * tileplace + clean, 16 * tileplacey + clean + 8, 8 - clean * 2, 8 - clean * 2),
                                                                Color.White);
                                                            spriteBatch.Draw(SpCurrentMapA,
                                                                new Rectangle((party * 48) - 48 + i + 24, (who * 48) - 48 + j + 24, 24, 24),
                                                                new Rectangle(16 * tileplace + clean + 8, 16 * tileplacey + clean + 8, 8 - clean * 2, 8 - clean * 2),
                                                                Color.White);

                                                        }
                                                        else
                                                        {
                                                            spriteBatch.Draw(SpCurrentMapA,
                                                                new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 24, 24),
                                                                new Rectangle(16 * tileplace + clean, 16 * tileplacey + clean, 8 - clean * 2, 8 - clean * 2), Color.White);
                                                            spriteBatch.Draw(SpCurrentMapA,
                                                               new Rectangle((party * 48) - 48 + i + 24, (who * 48) - 48 + j, 24, 24),
                                                               new Rectangle(16 * tileplace + clean + 8, 16 * tileplacey + clean, 8 - clean * 2, 8 - clean * 2), Color.White);
                                                            spriteBatch.Draw(SpCurrentMapA,
                                                                new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j + 24, 24, 24),
                                                                new Rectangle(16 * tileplace + clean, 16 * tileplacey + clean + 8, 8 - clean * 2, 8 - clean * 2),
                                                                Color.White);
                                                            spriteBatch.Draw(SpCurrentMapA,
                                                                new Rectangle((party * 48) - 48 + i + 24, (who * 48) - 48 + j + 24, 24, 24),
                                                                new Rectangle(16 * tileplace + clean + 8, 16 * tileplacey + clean + 8, 8 - clean * 2, 8 - clean * 2),
                                                                Color.White);
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // The same drawing as the SpCurrentMapA branch,
                                                // taken from SpCurrentMapB.
                                                if (SpCurrentMapB != null)
                                                {
                                                    if (mySys.VisualEffect != 1 && mySys.VisualEffect != 2)
                                                    {
                                                        // testvalues receives the map and tile position of
                                                        // each tile drawn from SpCurrentMapB, so after the
                                                        // loop it holds those of the last one drawn.
                                                        mySys.testvalues[0] = myQuest.map;
                                                        mySys.testvalues[1] = tileplacey;
                                                        mySys.testvalues[2] = tileplace;
                                                        if (myDungeon.animated[myDungeon.tilemap[myQuest.map]][tileplacey * 50 + tileplace] == 1)
                                                        {

                                                            spriteBatch.Draw(SpCurrentMapB,
                                                                new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 48, 48),
                                                                new Rectangle(16 * tileplace + mySys.whichanimate, 16 * tileplacey, 16, 16), Color.White);
                                                        }
                                                        else
                                                        {
                                                            if (myDungeon.animated[myDungeon.tilemap[myQuest.map]][tileplacey * 50 + tileplace] == 2)
                                                            {
                                                                if (mySys.whichanimate == 0)
                                                                {
                                                                    spriteBatch.Draw(SpCurrentMapB,
                                                                new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 48, 48),
                                                                new Rectangle(16 * tileplace, 16 * tileplacey, 16, 16), Color.White);
                                                                }
                                                                else
                                                                {
                                                                    spriteBatch.Draw(SpCurrentMapB,
                                                                   new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 48, 48),
                                                                   new Rectangle(0, 16 * (tileplacey + 1), 16, 16), Color.White);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                spriteBatch.Draw(SpCurrentMapB,
                                                                   new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 48, 48),
                                                                   new Rectangle(16 * tileplace, 16 * tileplacey, 16, 16), Color.White);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (mySys.VisualEffect == 1 || mySys.VisualEffect == 2)
                                                        {
                                                            if (myDungeon.animated[myDungeon.tilemap[myQuest.map]][tileplacey * 50 + tileplace] == 1)
                                                            {
                                                                spriteBatch.Draw(SpCurrentMapB,
                                                                    new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 24, 24),
                                                                    new Rectangle(16 * tileplace + clean, 16 * tileplacey + clean, 8 - clean * 2, 8 - clean * 2), Color.White);
                                                                spriteBatch.Draw(SpCurrentMapB,
                                                                   new Rectangle((party * 48) - 48 + i + 24, (who * 48) - 48 + j, 24, 24),
                                                                   new Rectangle(16 * tileplace + clean + 8, 16 * tileplacey + clean, 8 - clean * 2, 8 - clean * 2), Color.White);
                                                                spriteBatch.Draw(SpCurrentMapB,
                                                                    new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j + 24, 24, 24),
                                                                    new Rectangle(16 * tileplace + clean, 16 * tileplacey + clean + 8, 8 - clean * 2, 8 - clean * 2),
                                                                    Color.White);
                                                                spriteBatch.Draw(SpCurrentMapB,
                                                                    new Rectangle((party * 48) - 48 + i + 24, (who * 48) - 48 + j + 24, 24, 24),
                                                                    new Rectangle(16 * tileplace + clean + 8, 16 * tileplacey + clean + 8, 8 - clean * 2, 8 - clean * 2),
                                                                    Color.White);

                                                            }
                                                            else
                                                            {
                                                                spriteBatch.Draw(SpCurrentMapB,
                                                                    new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 24, 24),
                                                                    new Rectangle(16 * tileplace + clean, 16 * tileplacey + clean, 8 - clean * 2, 8 - clean * 2), Color.White);
                                                                spriteBatch.Draw(SpCurrentMapB,
                                                                   new Rectangle((party * 48) - 48 + i + 24, (who * 48) - 48 + j, 24, 24),
                                                                   new Rectangle(16 * tileplace + clean + 8, 16 * tileplacey + clean, 8 - clean * 2, 8 - clean * 2), Color.White);
                                                                spriteBatch.Draw(SpCurrentMapB,
                                                                    new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j + 24, 24, 24),
                                                                    new Rectangle(16 * tileplace + clean, 16 * tileplacey + clean + 8, 8 - clean * 2, 8 - clean * 2),
                                                                    Color.White);
                                                                spriteBatch.Draw(SpCurrentMapB,
                                                                    new Rectangle((party * 48) - 48 + i + 24, (who * 48) - 48 + j + 24, 24, 24),
                                                                    new Rectangle(16 * tileplace + clean + 8, 16 * tileplacey + clean + 8, 8 - clean * 2, 8 - clean * 2),
                                                                    Color.White);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Outside the map on maps 2 and 94, the position wraps
                                            // once in each direction by adding or subtracting the
                                            // map size. Example: on a map 40 columns wide, column
                                            // -3 reads column 37 and column 41 reads column 1.
                                            // Wrapped cells ignore the dissolve and animated value
                                            // 2, and apply only the value 1 shift.
                                            if (myQuest.map == 2 || myQuest.map == 94)
                                            {
                                                newy = party + myQuest.cordinates[1] - 13;
                                                newx = who + myQuest.cordinates[0] - 8;
                                                if (newy < 0)
                                                {
                                                    newy = myDungeon.mapwidth[myQuest.map] + newy;
                                                }
                                                else if (newy >= myDungeon.mapwidth[myQuest.map])
                                                {
                                                    newy -= myDungeon.mapwidth[myQuest.map];

                                                }
                                                if (newx < 0)
                                                {
                                                    newx = myDungeon.mapheight[myQuest.map] + newx;

                                                }
                                                else if (newx >= myDungeon.mapheight[myQuest.map])
                                                {
                                                    newx -= myDungeon.mapheight[myQuest.map];
                                                }
                                                tileplace = myDungeon.map[myQuest.map]
                                                [newx, newy] % 50;
                                                tileplacey = myDungeon.map[myQuest.map]
                                                    [newx, newy] / 50;

                                                // Wrapped cells use the same A-or-B sheet choice as
                                                // in-bounds cells.
                                                if (mySys.loadedmap == 0 && SpCurrentMapA != null)
                                                {
                                                    if (myDungeon.animated[myDungeon.tilemap[myQuest.map]][tileplacey * 50 + tileplace] == 1)
                                                    {

                                                        spriteBatch.Draw(SpCurrentMapA,
                                                            new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 48, 48),
                                                            new Rectangle(16 * tileplace + mySys.whichanimate, 16 * tileplacey, 16, 16), Color.White);
                                                    }
                                                    else
                                                    {
                                                        spriteBatch.Draw(SpCurrentMapA,
                                                           new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 48, 48),
                                                           new Rectangle(16 * tileplace, 16 * tileplacey, 16, 16), Color.White);
                                                    }
                                                }
                                                else
                                                {
                                                    if (SpCurrentMapB != null)
                                                    {
                                                        if (myDungeon.animated[myDungeon.tilemap[myQuest.map]][tileplacey * 50 + tileplace] == 1)
                                                        {

                                                            spriteBatch.Draw(SpCurrentMapB,
                                                                new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 48, 48),
                                                                new Rectangle(16 * tileplace + mySys.whichanimate, 16 * tileplacey, 16, 16), Color.White);
                                                        }
                                                        else
                                                        {
                                                            spriteBatch.Draw(SpCurrentMapB,
                                                               new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 48, 48),
                                                               new Rectangle(16 * tileplace, 16 * tileplacey, 16, 16), Color.White);
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // On other maps, cells outside the map are filled
                                                // with tile 0 from the sheet's top-left, and they
                                                // dissolve with the other tiles during effects 1 and
                                                // 2.
                                                if (mySys.loadedmap == 0 && SpCurrentMapA != null)
                                                {
                                                    if (mySys.VisualEffect == 1 || mySys.VisualEffect == 2)
                                                    {
                                                        spriteBatch.Draw(SpCurrentMapA,
                                                            new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 24, 24),
                                                            new Rectangle(clean, clean, 8 - clean * 2, 8 - clean * 2), Color.White);
                                                        spriteBatch.Draw(SpCurrentMapA,
                                                           new Rectangle((party * 48) - 48 + i + 24, (who * 48) - 48 + j, 24, 24),
                                                           new Rectangle(clean + 8, clean, 8 - clean * 2, 8 - clean * 2), Color.White);
                                                        spriteBatch.Draw(SpCurrentMapA,
                                                            new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j + 24, 24, 24),
                                                            new Rectangle(clean, clean + 8, 8 - clean * 2, 8 - clean * 2),
                                                            Color.White);
                                                        spriteBatch.Draw(SpCurrentMapA,
                                                            new Rectangle((party * 48) - 48 + i + 24, (who * 48) - 48 + j + 24, 24, 24),
                                                            new Rectangle(clean + 8, clean + 8, 8 - clean * 2, 8 - clean * 2),
                                                            Color.White);
                                                    }
                                                    else
                                                    {
                                                        spriteBatch.Draw(SpCurrentMapA,
                                                            new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 48, 48),
                                                            new Rectangle(0, 0, 16, 16), Color.White);
                                                    }
                                                }
                                                else
                                                {
                                                    if (SpCurrentMapB != null)
                                                    {
                                                        if (mySys.VisualEffect == 1 || mySys.VisualEffect == 2)
                                                        {
                                                            spriteBatch.Draw(SpCurrentMapB,
                                                                new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 24, 24),
                                                                new Rectangle(clean, clean, 8 - clean * 2, 8 - clean * 2), Color.White);
                                                            spriteBatch.Draw(SpCurrentMapB,
                                                               new Rectangle((party * 48) - 48 + i + 24, (who * 48) - 48 + j, 24, 24),
                                                               new Rectangle(clean + 8, clean, 8 - clean * 2, 8 - clean * 2), Color.White);
                                                            spriteBatch.Draw(SpCurrentMapB,
                                                                new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j + 24, 24, 24),
                                                                new Rectangle(clean, clean + 8, 8 - clean * 2, 8 - clean * 2),
                                                                Color.White);
                                                            spriteBatch.Draw(SpCurrentMapB,
                                                                new Rectangle((party * 48) - 48 + i + 24, (who * 48) - 48 + j + 24, 24, 24),
                                                                new Rectangle(clean + 8, clean + 8, 8 - clean * 2, 8 - clean * 2),
                                                                Color.White);
                                                        }
                                                        else
                                                        {
                                                            spriteBatch.Draw(SpCurrentMapB,
                                                                new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 48, 48),
                                                                new Rectangle(0, 0, 16, 16), Color.White);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            //GroundObjectMap=
                            if (myDungeon.groundobjects[myQuest.map] != 999)
                            {
                                // Ground-object layer, skipped when groundobjects is 999 and drawn
                                // only in widescreen. It uses the same in-bounds grid and tile
                                // indexing as the base tiles but never wraps. Index 500 takes
                                // tiles from the current map sheet with the usual A-or-B choice,
                                // and any other index uses SpGroundObjectsMap at that index. Every
                                // in-bounds cell is drawn, value 0 included, and outside the
                                // dissolve the animated table is not used here.
                                if (mySys.widescreen)
                                {
                                    for (who = 0; who < 17; who++)
                                    {
                                        for (party = 0; party < 29; party++)
                                        {
                                            if ((who + myQuest.cordinates[0] - 8 >= 0 &&
                                            (party + myQuest.cordinates[1] - 13 >= 0) &&
                                            (who + myQuest.cordinates[0] - 8 < myDungeon.mapheight[myQuest.map])
                                            && (party + myQuest.cordinates[1] - 13 < myDungeon.mapwidth[myQuest.map])))
                                            {
                                                tileplace = myDungeon.groundobjectmap[myQuest.map]
                                                    [who + myQuest.cordinates[0] - 8, party + myQuest.cordinates[1] - 13] % 50;
                                                tileplacey = myDungeon.groundobjectmap[myQuest.map]
                                                    [who + myQuest.cordinates[0] - 8, party + myQuest.cordinates[1] - 13] / 50;
                                                if (mySys.VisualEffect != 1 && mySys.VisualEffect != 2)
                                                {
                                                    if (myDungeon.groundobjects[myQuest.map] == 500)
                                                    {
                                                        if (mySys.loadedmap == 0 && SpCurrentMapA != null)
                                                        {
                                                            spriteBatch.Draw(SpCurrentMapA,
                                                                new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 48, 48),
                                                                new Rectangle(16 * tileplace, 16 * tileplacey, 16, 16), Color.White);
                                                        }
                                                        else
                                                        {
                                                            if (SpCurrentMapB != null)
                                                            {
                                                                spriteBatch.Draw(SpCurrentMapB,
                                                                    new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 48, 48),
                                                                    new Rectangle(16 * tileplace, 16 * tileplacey, 16, 16), Color.White);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The ground-object sheet is chosen per map by its
                                                        // index, and every cell is drawn from the same
                                                        // sheet.
                                                        spriteBatch.Draw(SpGroundObjectsMap[myDungeon.groundobjects[myQuest.map]],
                                                            new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 48, 48),
                                                            new Rectangle(16 * tileplace, 16 * tileplacey, 16, 16), Color.White);
                                                    }
                                                }
                                                else
                                                {
                                                    // The dissolve variant uses the same quadrant scheme
                                                    // and clean step as the base tiles.
                                                    if (mySys.VisualEffect == 1 || mySys.VisualEffect == 2)
                                                    {
                                                        if (myDungeon.groundobjects[myQuest.map] == 500)
                                                        {
                                                            if (mySys.loadedmap == 0 && SpCurrentMapA != null)
                                                            {
                                                                spriteBatch.Draw(SpCurrentMapA,
                                                                    new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 24, 24),
                                                                    new Rectangle(16 * tileplace + clean, 16 * tileplacey + clean, 8 - clean * 2, 8 - clean * 2), Color.White);
                                                                spriteBatch.Draw(SpCurrentMapA,
                                                                   new Rectangle((party * 48) - 48 + i + 24, (who * 48) - 48 + j, 24, 24),
                                                                   new Rectangle(16 * tileplace + clean + 8, 16 * tileplacey + clean, 8 - clean * 2, 8 - clean * 2), Color.White);
                                                                spriteBatch.Draw(SpCurrentMapA,
                                                                    new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j + 24, 24, 24),
                                                                    new Rectangle(16 * tileplace + clean, 16 * tileplacey + clean + 8, 8 - clean * 2, 8 - clean * 2),
                                                                    Color.White);
                                                                spriteBatch.Draw(SpCurrentMapA,
                                                                    new Rectangle((party * 48) - 48 + i + 24, (who * 48) - 48 + j + 24, 24, 24),
                                                                    new Rectangle(16 * tileplace + clean + 8, 16 * tileplacey + clean + 8, 8 - clean * 2, 8 - clean * 2),
                                                                    Color.White);
                                                            }
                                                            else
                                                            {
                                                                if (SpCurrentMapB != null)
                                                                {
                                                                    spriteBatch.Draw(SpCurrentMapB,
                                                                        new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 24, 24),
                                                                        new Rectangle(16 * tileplace + clean, 16 * tileplacey + clean, 8 - clean * 2, 8 - clean * 2), Color.White);
                                                                    spriteBatch.Draw(SpCurrentMapB,
                                                                       new Rectangle((party * 48) - 48 + i + 24, (who * 48) - 48 + j, 24, 24),
                                                                       new Rectangle(16 * tileplace + clean + 8, 16 * tileplacey + clean, 8 - clean * 2, 8 - clean * 2), Color.White);
                                                                    spriteBatch.Draw(SpCurrentMapB,
                                                                        new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j + 24, 24, 24),
                                                                        new Rectangle(16 * tileplace + clean, 16 * tileplacey + clean + 8, 8 - clean * 2, 8 - clean * 2),
                                                                        Color.White);
                                                                    spriteBatch.Draw(SpCurrentMapB,
                                                                        new Rectangle((party * 48) - 48 + i + 24, (who * 48) - 48 + j + 24, 24, 24),
                                                                        new Rectangle(16 * tileplace + clean + 8, 16 * tileplacey + clean + 8, 8 - clean * 2, 8 - clean * 2),
                                                                        Color.White);
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            spriteBatch.Draw(SpGroundObjectsMap[myDungeon.groundobjects[myQuest.map]],
                                                                new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 24, 24),
                                                                new Rectangle(16 * tileplace + clean, 16 * tileplacey + clean, 8 - clean * 2, 8 - clean * 2), Color.White);
                                                            spriteBatch.Draw(SpGroundObjectsMap[myDungeon.groundobjects[myQuest.map]],
                                                               new Rectangle((party * 48) - 48 + i + 24, (who * 48) - 48 + j, 24, 24),
                                                               new Rectangle(16 * tileplace + clean + 8, 16 * tileplacey + clean, 8 - clean * 2, 8 - clean * 2), Color.White);
                                                            spriteBatch.Draw(SpGroundObjectsMap[myDungeon.groundobjects[myQuest.map]],
                                                                new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j + 24, 24, 24),
                                                                new Rectangle(16 * tileplace + clean, 16 * tileplacey + clean + 8, 8 - clean * 2, 8 - clean * 2),
                                                                Color.White);
                                                            spriteBatch.Draw(SpGroundObjectsMap[myDungeon.groundobjects[myQuest.map]],
                                                                new Rectangle((party * 48) - 48 + i + 24, (who * 48) - 48 + j + 24, 24, 24),
                                                                new Rectangle(16 * tileplace + clean + 8, 16 * tileplacey + clean + 8, 8 - clean * 2, 8 - clean * 2),
                                                                Color.White);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            //Characters		        
                            doneyet = 0;
                            // Floor-0 characters. For every visible cell, all 50 entities are
                            // scanned from 49 down to 0, so when two share a cell the lower index
                            // is drawn later and shows on top. which 1000 marks an empty slot, and
                            // which is also the sheet row. The source column is whichanimation + 5
                            // * facing at 16 pixels each, giving five frames per facing. Example:
                            // which 3, facing 2 and whichanimation 1 read source (176, 48).
                            if (mySys.widescreen)
                            {
                                for (who = 0; who < 17; who++)
                                {
                                    for (party = 0; party < 29; party++)
                                    {
                                        for (p = 49; p >= 0; p--)
                                        {
                                            if (myLiving[p].which != 1000)
                                            {
                                                // An entity matches a cell when its column equals
                                                // grid column + cordinates[1] - 13 and its row
                                                // equals grid row + cordinates[0] - 8. Its xoff and
                                                // yoff then slide it toward the tile it is stepping
                                                // to, and i and j add the camera scroll.
                                                if (myLiving[p].coordinates[0] == party + myQuest.cordinates[1] - 13
                                                && myLiving[p].coordinates[1] == who + myQuest.cordinates[0] - 8)
                                                {
                                                    // doneyet carries the entity's sheet row into the
                                                    // source rectangle.
                                                    doneyet = myLiving[p].which;
                                                    // Sheet rows 31 to 36 are always drawn here at alpha
                                                    // 60, whatever their floor. Entities flagged
                                                    // transparent are drawn at alpha 191, also on any
                                                    // floor. All other entities are drawn here only when
                                                    // on floor 0.
                                                    if (myLiving[p].which >= 31 && myLiving[p].which <= 36)
                                                    {
                                                        spriteBatch.Draw(SpCharacters[0],
                                                        new Rectangle((party * 48) - 48 + i + myLiving[p].xoff, (who * 48) - 48 + j + myLiving[p].yoff, 48, 48),
                                                        new Rectangle(16 * myLiving[p].whichanimation +
                                                            (80 * myLiving[p].facing), doneyet * 16, 16, 16),
                                                         new Color(255, 255, 255, 60));
                                                    }
                                                    else
                                                    {
                                                        if (myLiving[p].transparent)
                                                        {
                                                            spriteBatch.Draw(SpCharacters[0],
                                                       new Rectangle((party * 48) - 48 + i + myLiving[p].xoff, (who * 48) - 48 + j + myLiving[p].yoff, 48, 48),
                                                       new Rectangle(16 * myLiving[p].whichanimation +
                                                           (80 * myLiving[p].facing), doneyet * 16, 16, 16),
                                                        new Color(255, 255, 255, 191));
                                                        }
                                                        else
                                                        {
                                                            // Non-transparent entities on floor 1 are skipped
                                                            // here and drawn in the second pass, after
                                                            // DrawUpperFloor.
                                                            if (myLiving[p].floor == 0)
                                                            {
                                                                spriteBatch.Draw(SpCharacters[0],
                                                        new Rectangle((party * 48) - 48 + i + myLiving[p].xoff, (who * 48) - 48 + j + myLiving[p].yoff, 48, 48),
                                                        new Rectangle(16 * myLiving[p].whichanimation +
                                                            (80 * myLiving[p].facing), doneyet * 16, 16, 16),
                                                         Color.White);
                                                            }
                                                        }

                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // While ascendingstatus is non-zero, an extra sprite is drawn at a
                            // fixed screen spot: x = 528 and y = 336 plus flyingheight. It uses
                            // sheet row 31 with the player's animation frame and facing, and it
                            // does not follow the camera offsets.
                            if (mySys.ascendingstatus != 0)
                            {
                                spriteBatch.Draw(SpCharacters[0],
                                                        new Rectangle((12 * 48) - 48, 336 + mySys.flyingheight,
                                                            48, 48),
                                                        new Rectangle(16 * myLiving[0].whichanimation +
                                                            (80 * myLiving[0].facing), 31 * 16, 16, 16),
                                                         Color.White);
                            }
                            // DrawUpperFloor receives this frame's scroll offsets and dissolve
                            // step, so its layer moves with the tiles. Floor-1 characters are
                            // drawn after it and so appear above it.
                            DrawUpperFloor(i, j, clean);
                            doneyet = 0;
                            // Second character pass, with the same scan and order as the first. It
                            // draws only entities on floor 1, at full opacity, and is done in
                            // either screen layout only when widescreen is set.
                            if (mySys.widescreen)
                            {
                                for (who = 0; who < 17; who++)
                                {
                                    for (party = 0; party < 29; party++)
                                    {
                                        for (p = 49; p >= 0; p--)
                                        {
                                            if (myLiving[p].which != 1000)
                                            {
                                                if (myLiving[p].coordinates[0] == party + myQuest.cordinates[1] - 13
                                                && myLiving[p].coordinates[1] == who + myQuest.cordinates[0] - 8)
                                                {
                                                    doneyet = myLiving[p].which;
                                                    if (myLiving[p].floor == 1)
                                                    {
                                                        spriteBatch.Draw(SpCharacters[0],
                                                        new Rectangle((party * 48) - 48 + i + myLiving[p].xoff, (who * 48) - 48 + j + myLiving[p].yoff, 48, 48),
                                                        new Rectangle(16 * myLiving[p].whichanimation +
                                                            (80 * myLiving[p].facing), doneyet * 16, 16, 16), Color.White);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            //Foregrounds
                            bool chargeye = false;
                            // Foreground tiles, drawn after the characters so they can cover them.
                            // A value of 0 is empty. Values of 900 and above have 900 taken off
                            // for the row only; 900 is a multiple of 50, so value % 50 already
                            // gives the right column. Example: 923 reads column 23, row 0. Index
                            // 500 takes tiles from the current map sheet and any other index from
                            // SpForegroundMap, with the base tileset's animated table. This layer
                            // is drawn in either screen layout.
                            if (myDungeon.tileforeground[myQuest.map] != 999)
                            {
                                for (who = 0; who < 17; who++)
                                {
                                    for (party = 0; party < 29; party++)
                                    {
                                        if ((who + myQuest.cordinates[0] - 8 >= 0 &&
                                        (party + myQuest.cordinates[1] - 13 >= 0) &&
                                        (who + myQuest.cordinates[0] - 8 < myDungeon.mapheight[myQuest.map])
                                        && (party + myQuest.cordinates[1] - 13 < myDungeon.mapwidth[myQuest.map])))
                                        {
                                            if (myDungeon.foregroundmap[myQuest.map]
                                                [who + myQuest.cordinates[0] - 8, party + myQuest.cordinates[1] - 13] != 0)
                                            {
                                                if (myDungeon.foregroundmap[myQuest.map]
                                                    [who + myQuest.cordinates[0] - 8, party + myQuest.cordinates[1] - 13] < 900)
                                                {
                                                    tileplace = myDungeon.foregroundmap[myQuest.map]
                                                        [who + myQuest.cordinates[0] - 8, party + myQuest.cordinates[1] - 13] % 50;

                                                    tileplacey = myDungeon.foregroundmap[myQuest.map]
                                                        [who + myQuest.cordinates[0] - 8, party + myQuest.cordinates[1] - 13] / 50;
                                                    chargeye = false;
                                                }
                                                else
                                                {
                                                    tileplace = myDungeon.foregroundmap[myQuest.map]
                                                        [who + myQuest.cordinates[0] - 8, party + myQuest.cordinates[1] - 13] % 50;

                                                    tileplacey = (myDungeon.foregroundmap[myQuest.map]
                                                        [who + myQuest.cordinates[0] - 8, party + myQuest.cordinates[1] - 13] - 900) / 50;
                                                    chargeye = true;

                                                }
                                                // Outside the dissolve, animated value 1 shifts the
                                                // source by whichanimate pixels. Value 2 gets no
                                                // special handling in this layer.
                                                if (mySys.VisualEffect != 1 && mySys.VisualEffect != 2)
                                                {
                                                    if (myDungeon.animated[myDungeon.tilemap[myQuest.map]][tileplacey * 50 + tileplace] == 1)
                                                    {
                                                        // Index 500 draws the foreground from the current
                                                        // map sheet with the usual A-or-B choice. Other
                                                        // indexes draw from SpForegroundMap.
                                                        if (myDungeon.tileforeground[myQuest.map] != 500)
                                                        {

                                                            spriteBatch.Draw(SpForegroundMap[myDungeon.tileforeground[myQuest.map]],
                                                                new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 48, 48),
                                                                new Rectangle(16 * tileplace + mySys.whichanimate, 16 * tileplacey, 16, 16), Color.White);
                                                        }
                                                        else
                                                        {
                                                            if (mySys.loadedmap == 0 && SpCurrentMapA != null)
                                                            {
                                                                spriteBatch.Draw(SpCurrentMapA,
                                                                 new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 48, 48),
                                                                 new Rectangle(16 * tileplace + mySys.whichanimate, 16 * tileplacey, 16, 16), Color.White);
                                                            }
                                                            else
                                                            {
                                                                if (SpCurrentMapB != null)
                                                                {
                                                                    spriteBatch.Draw(SpCurrentMapB,
                                                                    new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 48, 48),
                                                                    new Rectangle(16 * tileplace + mySys.whichanimate, 16 * tileplacey, 16, 16), Color.White);
                                                                }
                                                            }

                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (myDungeon.tileforeground[myQuest.map] != 500)
                                                        {
                                                            spriteBatch.Draw(SpForegroundMap[myDungeon.tileforeground[myQuest.map]],
                                                                new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 48, 48),
                                                                new Rectangle(16 * tileplace, 16 * tileplacey, 16, 16), Color.White);
                                                        }
                                                        else
                                                        {
                                                            if (mySys.loadedmap == 0 && SpCurrentMapA != null)
                                                            {
                                                                spriteBatch.Draw(SpCurrentMapA,
                                                                 new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 48, 48),
                                                                 new Rectangle(16 * tileplace, 16 * tileplacey, 16, 16), Color.White);
                                                            }
                                                            else
                                                            {
                                                                if (SpCurrentMapB != null)
                                                                {
                                                                    spriteBatch.Draw(SpCurrentMapB,
                                                           new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 48, 48),
                                                           new Rectangle(16 * tileplace, 16 * tileplacey, 16, 16), Color.White);
                                                                }
                                                            }

                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // The dissolve variant uses four quadrants as for
                                                    // the base tiles, with the same sheet choice as
                                                    // outside the dissolve.
                                                    if (mySys.VisualEffect == 1 || mySys.VisualEffect == 2)
                                                    {
                                                        if (myDungeon.animated[myDungeon.tilemap[myQuest.map]][tileplacey * 50 + tileplace] == 1)
                                                        {
                                                            if (myDungeon.tileforeground[myQuest.map] != 500)
                                                            {
                                                                spriteBatch.Draw(SpForegroundMap[myDungeon.tileforeground[myQuest.map]],
                                                                    new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 24, 24),
                                                                    new Rectangle(16 * tileplace + clean, 16 * tileplacey + clean, 8 - clean * 2, 8 - clean * 2), Color.White);
                                                                spriteBatch.Draw(SpForegroundMap[myDungeon.tileforeground[myQuest.map]],
                                                                    new Rectangle((party * 48) - 48 + i + 24, (who * 48) - 48 + j, 24, 24),
                                                                    new Rectangle(16 * tileplace + clean + 8, 16 * tileplacey + clean, 8 - clean * 2, 8 - clean * 2), Color.White);
                                                                spriteBatch.Draw(SpForegroundMap[myDungeon.tileforeground[myQuest.map]],
                                                                    new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j + 24, 24, 24),
                                                                    new Rectangle(16 * tileplace + clean, 16 * tileplacey + clean + 8, 8 - clean * 2, 8 - clean * 2),
                                                                    Color.White);
                                                                spriteBatch.Draw(SpForegroundMap[myDungeon.tileforeground[myQuest.map]],
                                                                    new Rectangle((party * 48) - 48 + i + 24, (who * 48) - 48 + j + 24, 24, 24),
                                                                    new Rectangle(16 * tileplace + clean + 8, 16 * tileplacey + clean + 8, 8 - clean * 2, 8 - clean * 2),
                                                                    Color.White);
                                                            }
                                                            else
                                                            {
                                                                if (mySys.loadedmap == 0 && SpCurrentMapA != null)
                                                                {
                                                                    spriteBatch.Draw(SpCurrentMapA,
                                                                    new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 24, 24),
                                                                    new Rectangle(16 * tileplace + clean, 16 * tileplacey + clean, 8 - clean * 2, 8 - clean * 2), Color.White);
                                                                    spriteBatch.Draw(SpCurrentMapA,
                                                                       new Rectangle((party * 48) - 48 + i + 24, (who * 48) - 48 + j, 24, 24),
                                                                       new Rectangle(16 * tileplace + clean + 8, 16 * tileplacey + clean, 8 - clean * 2, 8 - clean * 2), Color.White);
                                                                    spriteBatch.Draw(SpCurrentMapA,
                                                                        new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j + 24, 24, 24),
                                                                        new Rectangle(16 * tileplace + clean, 16 * tileplacey + clean + 8, 8 - clean * 2, 8 - clean * 2),
                                                                        Color.White);
                                                                    spriteBatch.Draw(SpCurrentMapA,
                                                                        new Rectangle((party * 48) - 48 + i + 24, (who * 48) - 48 + j + 24, 24, 24),
                                                                        new Rectangle(16 * tileplace + clean + 8, 16 * tileplacey + clean + 8, 8 - clean * 2, 8 - clean * 2),
                                                                        Color.White);
                                                                }
                                                                else
                                                                {
                                                                    if (SpCurrentMapB != null)
                                                                    {
                                                                        spriteBatch.Draw(SpCurrentMapB,
                                                                    new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 24, 24),
                                                                    new Rectangle(16 * tileplace + clean, 16 * tileplacey + clean, 8 - clean * 2, 8 - clean * 2), Color.White);
                                                                        spriteBatch.Draw(SpCurrentMapB,
                                                                           new Rectangle((party * 48) - 48 + i + 24, (who * 48) - 48 + j, 24, 24),
                                                                           new Rectangle(16 * tileplace + clean + 8, 16 * tileplacey + clean, 8 - clean * 2, 8 - clean * 2), Color.White);
                                                                        spriteBatch.Draw(SpCurrentMapB,
                                                                            new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j + 24, 24, 24),
                                                                            new Rectangle(16 * tileplace + clean, 16 * tileplacey + clean + 8, 8 - clean * 2, 8 - clean * 2),
                                                                            Color.White);
                                                                        spriteBatch.Draw(SpCurrentMapB,
                                                                            new Rectangle((party * 48) - 48 + i + 24, (who * 48) - 48 + j + 24, 24, 24),
                                                                            new Rectangle(16 * tileplace + clean + 8, 16 * tileplacey + clean + 8, 8 - clean * 2, 8 - clean * 2),
                                                                            Color.White);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (myDungeon.tileforeground[myQuest.map] != 500)
                                                            {
                                                                spriteBatch.Draw(SpForegroundMap[myDungeon.tileforeground[myQuest.map]],
                                                                    new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 24, 24),
                                                                    new Rectangle(16 * tileplace + clean, 16 * tileplacey + clean, 8 - clean * 2, 8 - clean * 2), Color.White);
                                                                spriteBatch.Draw(SpForegroundMap[myDungeon.tileforeground[myQuest.map]],
                                                                   new Rectangle((party * 48) - 48 + i + 24, (who * 48) - 48 + j, 24, 24),
                                                                   new Rectangle(16 * tileplace + clean + 8, 16 * tileplacey + clean, 8 - clean * 2, 8 - clean * 2), Color.White);
                                                                spriteBatch.Draw(SpForegroundMap[myDungeon.tileforeground[myQuest.map]],
                                                                    new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j + 24, 24, 24),
                                                                    new Rectangle(16 * tileplace + clean, 16 * tileplacey + clean + 8, 8 - clean * 2, 8 - clean * 2),
                                                                    Color.White);
                                                                spriteBatch.Draw(SpForegroundMap[myDungeon.tileforeground[myQuest.map]],
                                                                    new Rectangle((party * 48) - 48 + i + 24, (who * 48) - 48 + j + 24, 24, 24),
                                                                    new Rectangle(16 * tileplace + clean + 8, 16 * tileplacey + clean + 8, 8 - clean * 2, 8 - clean * 2),
                                                                    Color.White);
                                                            }
                                                            else
                                                            {
                                                                if (mySys.loadedmap == 0 && SpCurrentMapA != null)
                                                                {
                                                                    spriteBatch.Draw(SpCurrentMapA,
                                                                    new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 24, 24),
                                                                    new Rectangle(16 * tileplace + clean, 16 * tileplacey + clean, 8 - clean * 2, 8 - clean * 2), Color.White);
                                                                    spriteBatch.Draw(SpCurrentMapA,
                                                                       new Rectangle((party * 48) - 48 + i + 24, (who * 48) - 48 + j, 24, 24),
                                                                       new Rectangle(16 * tileplace + clean + 8, 16 * tileplacey + clean, 8 - clean * 2, 8 - clean * 2), Color.White);
                                                                    spriteBatch.Draw(SpCurrentMapA,
                                                                        new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j + 24, 24, 24),
                                                                        new Rectangle(16 * tileplace + clean, 16 * tileplacey + clean + 8, 8 - clean * 2, 8 - clean * 2),
                                                                        Color.White);
                                                                    spriteBatch.Draw(SpCurrentMapA,
                                                                        new Rectangle((party * 48) - 48 + i + 24, (who * 48) - 48 + j + 24, 24, 24),
                                                                        new Rectangle(16 * tileplace + clean + 8, 16 * tileplacey + clean + 8, 8 - clean * 2, 8 - clean * 2),
                                                                        Color.White);
                                                                }
                                                                else
                                                                {
                                                                    if (SpCurrentMapB != null)
                                                                    {
                                                                        spriteBatch.Draw(SpCurrentMapB,
                                                                    new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j, 24, 24),
                                                                    new Rectangle(16 * tileplace + clean, 16 * tileplacey + clean, 8 - clean * 2, 8 - clean * 2), Color.White);
                                                                        spriteBatch.Draw(SpCurrentMapB,
                                                                           new Rectangle((party * 48) - 48 + i + 24, (who * 48) - 48 + j, 24, 24),
                                                                           new Rectangle(16 * tileplace + clean + 8, 16 * tileplacey + clean, 8 - clean * 2, 8 - clean * 2), Color.White);
                                                                        spriteBatch.Draw(SpCurrentMapB,
                                                                            new Rectangle((party * 48) - 48 + i, (who * 48) - 48 + j + 24, 24, 24),
                                                                            new Rectangle(16 * tileplace + clean, 16 * tileplacey + clean + 8, 8 - clean * 2, 8 - clean * 2),
                                                                            Color.White);
                                                                        spriteBatch.Draw(SpCurrentMapB,
                                                                            new Rectangle((party * 48) - 48 + i + 24, (who * 48) - 48 + j + 24, 24, 24),
                                                                            new Rectangle(16 * tileplace + clean + 8, 16 * tileplacey + clean + 8, 8 - clean * 2, 8 - clean * 2),
                                                                            Color.White);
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
                            }
                            //Overlay
                            DrawOverlay();
                            // Debug readout, drawn after DrawOverlay. It shows the player entity's
                            // (x, y) and the map number, then the base tile value at the camera
                            // position and the tileset index. When the map has an upper layer
                            // (tileupper not 999), it adds that layer's value at the same spot.
                            if (mySys.debugmode != 0)
                            {

                                spriteBatch.Draw(SpTalk, new Vector2(950, 600), Color.White);
                                DrawText(font, "" + myLiving[0].coordinates[0] + ", " + myLiving[0].coordinates[1] + " (" +
                                    Convert.ToString(myQuest.map) + ")", new Vector2(960, 602), Color.White);

                                if (myDungeon.tileupper[myQuest.map] != 999)
                                {
                                    // The tile values are read at myQuest.cordinates, the camera's
                                    // (row, column), while the pair printed above is the player
                                    // entity's (x, y).
                                    DrawText(font, Convert.ToString(myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]])
                                        + " [" + Convert.ToString(myDungeon.tilemap[myQuest.map]) + "] " +
                                        "Up: " + Convert.ToString(myDungeon.uppermap[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]]), new Vector2(960, 652), Color.White);
                                }
                                else
                                {
                                    DrawText(font, Convert.ToString(myDungeon.map[myQuest.map][myQuest.cordinates[0], myQuest.cordinates[1]])
                                        + " [" + Convert.ToString(myDungeon.tilemap[myQuest.map]) + "] ", new Vector2(960, 652), Color.White);
                                }
                            }
                            // Talk mode. A running cutscene covers the scene with a full-screen
                            // black image and then draws its first progress images in order, each
                            // at its own position and alpha, so later images lie over earlier
                            // ones. newSong is set to the cutscene's song on every frame it runs,
                            // and the cutscene advances after drawing. The dialogue box is always
                            // drawn on top.
                            if (mySys.controlmode == "Talk")
                            {
                                if (myCutscene.CutsceneNumber != 0)
                                {
                                    spriteBatch.Draw(SpBlackPixel, new Rectangle(0, 0, 1280, 720), Color.White);
                                    for (int cutcount = 0; cutcount < myCutscene.progress; cutcount++)
                                    {
                                        spriteBatch.Draw(SpCutscenes[myCutscene.cutsceneslot[cutcount]],
                                            new Vector2(myCutscene.XStart[cutcount], myCutscene.YStart[cutcount]),
                                            new Color(255,255,255,(int)myCutscene.transparency[cutcount]));
                                    }
                                    mySys.newSong = myCutscene.defaultsong;
                                    // AnimateProgress runs after the draws, so this frame shows
                                    // the images, positions and alphas from before the advance.
                                    myCutscene.AnimateProgress();
                                }
                                LetsTalk();
                            }

                            // Menu-mode overlays. A first choice of "Slot A" marks the save-slot
                            // menu and adds its label box.
                            if (mySys.controlmode == "Menu")
                            {
                                if (myMenu[mySys.currentmenu].choices[0] == "Slot A")
                                {
                                    DrawRectangle(400, 400, 430, 50, 0);
                                    DrawText(font, "Choose Slot to Save", new Vector2(412, 400), Color.White);
                                }
                                // Sub-modes 17 to 20 and 24 show a gold panel; && binds tighter
                                // than ||, so the test reads (17 to 20) or 24. The amount is
                                // right-aligned at x = 1070 by subtracting its measured width, and
                                // halflength holds the full width here. Example: a 60-pixel amount
                                // is drawn at 1010.
                                if (mySys.modeint >= 17 && mySys.modeint <= 20 || mySys.modeint == 24)
                                {

                                    DrawRectangle(880, 330, 200, 60, 0);
                                    DrawRectangle(880, 390, 200, 60, 0);
                                    DrawText(font, "Gold", new Vector2(925, 330), Color.White);
                                    heal = Convert.ToString(myQuest.gold);
                                    strLength = font.MeasureString(heal);
                                    halflength = (int)strLength.X;
                                    DrawText(font, heal, new Vector2(1070 - halflength, 390), Color.White);

                                    // Sub-mode 18 shows which input compares items.
                                    // lastcontrolmethod 0 shows the custom controller binding or
                                    // Buttons.X, and 1 shows the custom keyboard binding or
                                    // LeftControl. Convert.ToString on an enum gives its name,
                                    // such as "X". Any other value leaves the middle line empty.
                                    if (mySys.modeint == 18)
                                    {
                                        DrawRectangle(780, 170, 300, 150, 0);
                                        DrawText(font, "Press", new Vector2(800, 170), Color.White);
                                        switch (mySys.lastcontrolmethod)
                                        {
                                            case 0:
                                                {

                                                    if (MySettings.usecustomcontrollercontrols)
                                                    {
                                                        DrawText(font, Convert.ToString(MySettings.CustomXFly), new Vector2(800, 210), Color.White);
                                                    }
                                                    else
                                                    {
                                                        DrawText(font, Convert.ToString(Buttons.X), new Vector2(800, 210), Color.White);
                                                    }
                                                    break;
                                                }
                                            case 1:
                                                {
                                                    if (MySettings.usecustomkeyboardcontrols)
                                                    {
                                                        DrawText(font, Convert.ToString(MySettings.CustomFly), new Vector2(800, 210), Color.White);
                                                    }
                                                    else
                                                    {
                                                        DrawText(font, Convert.ToString(Keys.LeftControl), new Vector2(800, 210), Color.White);
                                                    }
                                                    break;
                                                }
                                        }
                                        DrawText(font, "to compare", new Vector2(800, 250), Color.White);
                                    }
                                }

                                // Sub-mode 0 is the main menu panel: quick stats, reputation,
                                // 1-Ups, potions, gold and the location name. Panels are 265x60
                                // boxes at x = 885, each label box followed by a value box.
                                // Numbers are right-aligned at x = 1133 by subtracting their
                                // measured width.
                                if (mySys.modeint == 0)
                                {
                                    DrawQuickStats();
                                    DrawRectangle(885, 75, 265, 60, 0);
                                    DrawText(font, "Battles Left", new Vector2(897, 80), Color.White);
                                    DrawRectangle(885, 135, 265, 60, 0);
                                    DrawRectangle(885, 225, 265, 60, 0);
                                    DrawText(font, "1-Ups", new Vector2(897, 230), Color.White);
                                    DrawText(font, "x ", new Vector2(1060, 230), Color.White);
                                    heal = Convert.ToString(myQuest.OneUp);
                                    strLength = font.MeasureString(heal);
                                    halflength = (int)strLength.X;
                                    DrawText(font, heal, new Vector2(1133 - halflength, 230), Color.White);

                                    DrawRectangle(885, 285, 265, 60, 0);

                                    heal = Convert.ToString(myQuest.healthpotion);
                                    strLength = font.MeasureString(heal);
                                    halflength = (int)strLength.X;

                                    DrawText(font, "Potions x ", new Vector2(897, 290), Color.White);
                                    DrawText(font, heal, new Vector2(1133 - halflength, 290), Color.White);
                                    DrawRectangle(885, 375, 265, 60, 0);
                                    DrawText(font, "Gold", new Vector2(977, 380), Color.White);
                                    DrawRectangle(885, 435, 265, 60, 0);
                                    heal = Convert.ToString(myQuest.gold);
                                    strLength = font.MeasureString(heal);
                                    halflength = (int)strLength.X;

                                    DrawText(font, heal, new Vector2(1133 - halflength, 438), Color.White);

                                    // The location name is centred on x = 640. The box starts at
                                    // 630 - width / 2 and is width + 20 wide, leaving 10 pixels of
                                    // margin each side. Example: a 200-pixel name puts the box
                                    // from 530 to 750 and the text from 540 to 740.
                                    heal = LocationName();
                                    strLength = font.MeasureString(heal);
                                    halflength = (int)strLength.X;
                                    DrawRectangle(630 - halflength / 2, 570, halflength + 20, 60, 0);
                                    DrawText(font, heal, new Vector2(640 - halflength / 2, 575), Color.White);

                                    // reputationdisplay 999 means there is no reputation to show.
                                    // It and a stored value of 0 both print "None!", and only a
                                    // non-zero value is printed as a number.
                                    if (mySys.reputationdisplay == 999)
                                    {
                                        DrawText(font, "None!", new Vector2(975, 138), Color.White);
                                    }
                                    else
                                    {
                                        if (myQuest.reputation[mySys.reputationdisplay] == 0)
                                        {
                                            DrawText(font, "None!", new Vector2(975, 138), Color.White);
                                        }
                                        else
                                        {
                                            DrawText(font, Convert.ToString(myQuest.reputation[mySys.reputationdisplay]),
                                                new Vector2(975, 138), Color.White);
                                        }
                                    }
                                }

                                // At map 48 with the camera in the first eight rows, sub-modes 1
                                // to 5 and 99 draw an ending image over the scene. A full-screen
                                // black cover is made by tinting SpIntroCut black, and SpEndingCut
                                // goes on top. newSong is set to 6 on every frame this holds.
                                if (((mySys.modeint >= 1 && mySys.modeint <= 5) || mySys.modeint == 99) && myQuest.map == 48 && myQuest.cordinates[0] < 8)
                                {
                                    mySys.newSong = 6;
                                    spriteBatch.Draw(SpIntroCut, new Rectangle(0, 0, 1280, 720), Color.Black);
                                    spriteBatch.Draw(SpEndingCut, new Vector2(0, 0), Color.White);
                                }

                                // An empty first choice means there is no menu to draw.
                                if (myMenu[mySys.currentmenu].choices[0] != "")
                                {
                                    DrawMenu();
                                }

                                // The general dialogue box is drawn for every sub-mode except 0
                                // and 7 to 14. Sub-modes 12, 13 and 14 call LetsTalk themselves
                                // below, after setting their text.
                                if (mySys.modeint != 0 && mySys.modeint != 7 && mySys.modeint != 8
                                    && mySys.modeint != 9 && mySys.modeint != 10 && mySys.modeint != 11 &&
                                    mySys.modeint != 12 && mySys.modeint != 13 && mySys.modeint != 14)
                                {
                                    LetsTalk();
                                }

                                // Sub-modes 7 to 11 draw the status view.
                                if (mySys.modeint >= 7 && mySys.modeint <= 11)
                                {
                                    LetsStatus();
                                }

                                // Sub-mode 12 rewrites the text box every frame with an empty
                                // first argument and the prompt, then fits it before drawing, so
                                // the prompt is restored even if other code changed it.
                                if (mySys.modeint == 12)
                                {
                                    myTextBox.Change("", "Who would like to change their equipment?");
                                    FitBoxReal();
                                    LetsTalk();
                                }

                                // Sub-mode 13 describes the chosen character's gear. useWeapon
                                // starts at 49 as a not-found marker and takes the first index
                                // whose name equals myMenu[0].myChoice. The useWeapon == 49 test
                                // stops later matches from replacing the first one. If nothing
                                // matches, index 49 is used. In gamemode 5 index 1 is redirected
                                // to 10.
                                if (mySys.modeint == 13)
                                {

                                    useWeapon = 49;
                                    for (p = 0; p < 50; p++)
                                    {
                                        // & on two bool operands evaluates both sides but gives
                                        // the same result as &&.
                                        if (myChar[p].name == myMenu[0].myChoice & useWeapon == 49)
                                        {
                                            useWeapon = p;
                                        }
                                    }
                                    if (useWeapon == 1 & mySys.gamemode == 5)
                                    {
                                        useWeapon = 10;
                                    }
                                    // myMenu[1].current 0 describes the weapon, with code 2, and 1
                                    // describes the armor, with code 3. Any other value leaves the
                                    // text unchanged before it is fitted and drawn.
                                    switch (myMenu[1].current)
                                    {
                                        case 0:
                                            {
                                                EquipmentDescriptions(2, myChar[useWeapon].WeaponName);
                                                break;
                                            }
                                        case 1:
                                            {
                                                EquipmentDescriptions(3, myChar[useWeapon].ArmorName);
                                                break;
                                            }
                                    }

                                    FitBoxReal();
                                    LetsTalk();
                                }

                                if (mySys.modeint == 18)
                                {
                                    LetsTalk();
                                }

                                if (mySys.modeint == 17 || mySys.modeint == 19 || mySys.modeint == 20)
                                {
                                    LetsTalk();
                                }

                                // Sub-mode 14 describes the highlighted item of menu 2. The index
                                // is menu 2's current plus the topChoice of the menu currently in
                                // focus.
                                if (mySys.modeint == 14)
                                {
                                    EquipmentDescriptions(0, myMenu[2].choices[myMenu[2].current + myMenu[mySys.currentmenu].topChoice]);
                                    LetsTalk();
                                }

                                if (mySys.modeint == 21)
                                {
                                    // Sub-mode 21 draws the button screen over everything already
                                    // drawn in the menu.
                                    spriteBatch.Draw(SpButtonScreen, new Vector2(0, 0), Color.White);
                                }
                            }
                            break;
                        }
                }

                // Full-screen wipes, drawn after the scene so they cover it. VisualEffect 3 closes
                // into a battle and 6 closes out of one, and 4 and 7 are the matching openings.
                // Each frame adds 10 to the count and, up to 360, four black bars grow in from the
                // edges: top and bottom bars are count pixels tall and side bars count * 1.8 wide.
                // Example: count 100 gives bars down to y 100 and from 620, and across to x 180
                // and from 1100.
                if (mySys.VisualEffect == 3 || mySys.VisualEffect == 6)
                {
                    if (mySys.VisualEffect == 3)
                    {
                        // The battle song is chosen on every frame of the closing wipe. Outside
                        // gamemode 5, battle 6 uses song 18, battle 16 uses 13, battles 0 and 1
                        // use 0, and any other battle uses 11. In gamemode 5, battles 0 and 1 use
                        // 23 and every other battle uses 24.
                        if (mySys.gamemode != 5)
                        {
                            // battlesong is reset before the switch, so a battle of 0 uses 0
                            // without a case of its own.
                            mySys.battlesong = 0;
                            if (mySys.battle != 0)
                            {
                                switch (mySys.battle)
                                {
                                    case 1:
                                        {
                                            mySys.battlesong = 0;
                                            break;
                                        }
                                    case 6:
                                        {
                                            mySys.battlesong = 18;
                                            break;
                                        }
                                    case 16:
                                        {
                                            mySys.battlesong = 13;
                                            break;
                                        }
                                    default:
                                        {
                                            mySys.battlesong = 11;
                                            break;
                                        }
                                }
                            }
                        }
                        else
                        {
                            mySys.battlesong = 23;
                            if (mySys.battle != 0)
                            {
                                switch (mySys.battle)
                                {
                                    case 1:
                                        {
                                            mySys.battlesong = 23;
                                            break;
                                        }
                                    default:
                                        {

                                            mySys.battlesong = 24;
                                            break;
                                        }
                                }
                            }
                        }
                        // newSong is written on every frame of the closing wipe, not only on the
                        // first one.
                        mySys.newSong = mySys.battlesong;
                    }
                    mySys.VisualEffectCount += 10;
                    // The bars use SpTalk tinted black. Once the count passes 360 nothing more is
                    // drawn here and the scene change happens instead.
                    if (mySys.VisualEffectCount <= 360)
                    {
                        spriteBatch.Draw(SpTalk, new Rectangle(0, 0, 1280, mySys.VisualEffectCount), Color.Black);
                        spriteBatch.Draw(SpTalk, new Rectangle(0, 720 - mySys.VisualEffectCount, 1280, mySys.VisualEffectCount), Color.Black);
                        // 1.8 is close to 1280 / 720 = 1.78, so the side bars meet at the same
                        // time as the top and bottom ones. At count 360 the side bars are 648 wide
                        // and overlap slightly at the centre.
                        spriteBatch.Draw(SpTalk, new Rectangle(0, 0, (int)(mySys.VisualEffectCount * 1.8), 720), Color.Black);
                        spriteBatch.Draw(SpTalk, new Rectangle(1280 - (int)(mySys.VisualEffectCount * 1.8), 0, (int)(mySys.VisualEffectCount * 1.8), 720), Color.Black);
                    }
                    else
                    {
                        // The close completes on the frame the count first exceeds 360, which is
                        // 370. For a battle entry, DetermineBattle sets up the fight and the scene
                        // switches to Battle at modeint 0, round 0. Effect 4 takes over with count
                        // 0, and the opening block below runs later in this same frame, so it
                        // draws an almost full black rectangle and no uncovered frame appears.
                        if (mySys.VisualEffect == 3)
                        {
                            mySys.VisualEffect = 4;
                            mySys.VisualEffectCount = 0;
                            DetermineBattle();
                            mySys.mode = "Battle";
                            mySys.modeint = 0;
                            mySys.round = 0;
                        }
                        // For a battle exit, mode returns to Map, the song is chosen again and
                        // effect 7 opens the view. The battle id then decides what follows: most
                        // cases set myQuest.story, some load and start a cutscene or rebuild the
                        // map with SwitchMap, and each queues a dialogue with QuickDialogue. An id
                        // with no case just returns to the map.
                        if (mySys.VisualEffect == 6)
                        {

                            mySys.mode = "Map";
                            DetermineSong();
                            mySys.VisualEffect = 7;
                            mySys.VisualEffectCount = 0;
                            switch (mySys.battle)
                            {
                                case 1:
                                    {
                                        // Battle 1 outside gamemode 5 plays cutscene 2. In
                                        // gamemode 5 it advances the story, makes character 9 a
                                        // member in party slot 1 and applies its equipment before
                                        // rebuilding the map.
                                        if (mySys.gamemode != 5)
                                        {
                                            // LoadNewCutscene is always called before SetCutscene
                                            // with the same number, and the dialogue is queued
                                            // after both.
                                            LoadNewCutscene(2);
                                            myCutscene.SetCutscene(2);
                                            QuickDialogue(43);
                                        }
                                        else
                                        {
                                            myQuest.story = 2;
                                            myChar[9].IsInParty = true;
                                            myQuest.party[1] = 9;
                                            myChar[9].EquipmentEffect(true);
                                            SwitchMap();
                                            QuickDialogue(1092);
                                        }

                                        break;
                                    }
                                case 2:
                                    {
                                        QuickDialogue(85);
                                        break;
                                    }
                                case 3:
                                    {
                                        QuickDialogue(97);
                                        break;
                                    }
                                case 4:
                                    {
                                        QuickDialogue(166);
                                        break;
                                    }
                                case 5:
                                    {
                                        QuickDialogue(181);
                                        break;
                                    }
                                case 6:
                                    {
                                        // Battle 6 outside gamemode 5 raises character 0's five
                                        // stats, max HP, HP, max MP and MP by 50 each, and
                                        // initialises character 8 as a party member. In gamemode 5
                                        // it initialises character 7 instead. The two paths pass
                                        // different values to EquipmentEffect.
                                        if (mySys.gamemode != 5)
                                        {
                                            myChar[0].Str += 50;
                                            myChar[0].Mag += 50;
                                            myChar[0].Agi += 50;
                                            myChar[0].Vit += 50;
                                            myChar[0].Will += 50;
                                            myChar[0].MaxHP += 50;
                                            myChar[0].HP += 50;
                                            myChar[0].MaxMP += 50;
                                            myChar[0].MP += 50;
                                            myChar[8].InitiateChar("DEM", 40);
                                            myChar[8].IsInParty = true;
                                            myChar[8].EquipmentEffect(false);
                                            QuickDialogue(216);
                                        }
                                        else
                                        {
                                            myChar[7].InitiateChar("SARA", 40);
                                            myChar[7].IsInParty = true;
                                            myChar[7].EquipmentEffect(true);
                                            QuickDialogue(1486);
                                        }
                                        break;
                                    }
                                case 7:
                                    {
                                        LoadNewCutscene(10);
                                        myCutscene.SetCutscene(10);
                                        QuickDialogue(393);
                                        break;
                                    }
                                case 8:
                                    {
                                        myQuest.story = 35;
                                        SwitchMap();
                                        QuickDialogue(416);
                                        break;
                                    }
                                case 9:
                                    {
                                        myQuest.story = 50;
                                        LoadNewCutscene(13);
                                        myCutscene.SetCutscene(13);
                                        QuickDialogue(475);
                                        break;
                                    }
                                case 11:
                                    {
                                        myQuest.story = 65;
                                        LoadNewCutscene(17);
                                        myCutscene.SetCutscene(17);
                                        QuickDialogue(535);
                                        break;
                                    }
                                case 12:
                                    {
                                        QuickDialogue(564);
                                        break;
                                    }
                                case 13:
                                    {
                                        myQuest.story = 85;
                                        LoadNewCutscene(22);
                                        myCutscene.SetCutscene(22);
                                        QuickDialogue(606);
                                        break;
                                    }
                                case 14:
                                    {
                                        myQuest.story = 95;
                                        SwitchMap();
                                        QuickDialogue(656);
                                        break;
                                    }
                                case 15:
                                    {
                                        myQuest.story = 100;
                                        QuickDialogue(663);
                                        break;
                                    }
                                case 16:
                                    {
                                        LoadNewCutscene(27);
                                        myCutscene.SetCutscene(27);
                                        QuickDialogue(671);
                                        break;
                                    }
                                case 17:
                                    {
                                        myQuest.story = 4;
                                        SwitchMap();
                                        QuickDialogue(1123);
                                        break;
                                    }
                                case 18:
                                    {
                                        myQuest.story = 6;
                                        QuickDialogue(1140);
                                        break;
                                    }
                                case 19:
                                    {
                                        // Battle 19 adds character 10 to party slot 2 and raises
                                        // the owned count of weapon 52 and armor 11 by one before
                                        // applying its equipment and rebuilding the map.
                                        myQuest.story = 10;
                                        myChar[10].IsInParty = true;
                                        myQuest.party[2] = 10;
                                        myQuest.equipmentWep[52]++;
                                        myQuest.equipmentArm[11]++;
                                        myChar[10].EquipmentEffect(true);
                                        SwitchMap();
                                        QuickDialogue(1163);
                                        break;
                                    }
                                case 20:
                                    {
                                        myQuest.story = 25;
                                        SwitchMap();
                                        QuickDialogue(1221);
                                        break;
                                    }
                                case 21:
                                    {
                                        myQuest.story = 35;
                                        SwitchMap();
                                        QuickDialogue(1245);
                                        break;
                                    }
                                case 22:
                                    {
                                        myQuest.story = 50;
                                        LoadNewCutscene(34);
                                        myCutscene.SetCutscene(34);
                                        QuickDialogue(1274);
                                        break;
                                    }
                                case 23:
                                    {
                                        myQuest.story = 65;
                                        SwitchMap();
                                        QuickDialogue(1311);
                                        break;
                                    }
                                case 24:
                                    {
                                        myQuest.story = 66;
                                        LoadNewCutscene(35);
                                        myCutscene.SetCutscene(35);
                                        QuickDialogue(1336);
                                        break;
                                    }
                                case 25:
                                    {
                                        // Battle 25 moves the party with SetLocation and
                                        // AnimateSwitchMap instead of SwitchMap.
                                        myQuest.story = 75;
                                        SetLocation(94, 103, 63);
                                        AnimateSwitchMap();
                                        QuickDialogue(1374);
                                        break;
                                    }
                                case 26:
                                    {
                                        myQuest.story = 85;
                                        SwitchMap();
                                        LoadNewCutscene(37);
                                        myCutscene.SetCutscene(37);
                                        QuickDialogue(1391);
                                        break;
                                    }
                                case 27:
                                    {
                                        myQuest.story = 105;
                                        LoadNewCutscene(38);
                                        myCutscene.SetCutscene(38);
                                        QuickDialogue(1422);
                                        break;
                                    }
                                case 28:
                                    {
                                        // Battle 28 sets chest 167 in the quest record before
                                        // rebuilding the map.
                                        myQuest.chest[167] = true;
                                        SwitchMap();
                                        QuickDialogue(1556);
                                        break;
                                    }
                            }
                        }
                    }
                }

                // Opening wipe for effects 4 and 7. A centred black rectangle, inset by count *
                // 1.8 at the sides and by count at top and bottom, shrinks each frame and reveals
                // the scene from the edges toward the centre. Example: count 200 leaves a 560x320
                // rectangle at (360, 200). At 360 its height is 0 and its width negative, and past
                // 360 nothing is drawn.
                if (mySys.VisualEffect == 4 || mySys.VisualEffect == 7)
                {
                    mySys.VisualEffectCount += 10;
                    if (mySys.VisualEffectCount <= 360)
                    {
                        spriteBatch.Draw(SpTalk, new Rectangle((int)(mySys.VisualEffectCount * 1.8), mySys.VisualEffectCount,
                            1280 - 2 * (int)(mySys.VisualEffectCount * 1.8), 720 - 2 * mySys.VisualEffectCount), Color.Black);
                    }
                    else
                    {
                        // Once the count passes 360, an exit wipe (7) for battle ids 2002 to 2012
                        // queues follow-up dialogue, and some of those ids also set myQuest.story.
                        // Any other id adds nothing. Both effects then clear and movement is
                        // allowed again.
                        if (mySys.VisualEffect == 7)
                        {
                            switch (mySys.battle)
                            {
                                case 2002:
                                    {
                                        QuickDialogue(14);
                                        break;
                                    }
                                case 2003:
                                    {
                                        QuickDialogue(45);
                                        myQuest.story = 6;
                                        break;
                                    }
                                case 2004:
                                    {
                                        QuickDialogue(267);
                                        break;
                                    }
                                case 2005:
                                    {
                                        QuickDialogue(80);
                                        myQuest.story = 8;
                                        break;
                                    }
                                case 2006:
                                    {
                                        QuickDialogue(269);
                                        break;
                                    }
                                case 2007:
                                    {
                                        QuickDialogue(105);
                                        myQuest.story = 9;
                                        break;
                                    }
                                case 2008:
                                    {
                                        // Battle 2008 sets the story first and then picks a
                                        // different dialogue in gamemode 5.
                                        myQuest.story = 12;
                                        if (mySys.gamemode != 5)
                                        {
                                            QuickDialogue(139);
                                        }
                                        else
                                        {
                                            QuickDialogue(1459);
                                        }

                                        break;
                                    }
                                case 2009:
                                    {
                                        QuickDialogue(163);
                                        break;
                                    }
                                case 2010:
                                    {
                                        myQuest.story = 19;
                                        QuickDialogue(176);
                                        break;
                                    }
                                case 2011:
                                    {
                                        myQuest.story = 20;
                                        QuickDialogue(195);
                                        break;
                                    }
                                case 2012:
                                    {
                                        QuickDialogue(265);
                                        break;
                                    }
                            }
                        }
                        // Clearing here ends both openings, and canMove is restored after a battle
                        // entry (4) as well as after an exit (7).
                        mySys.VisualEffect = 0;
                        mySys.VisualEffectCount = 0;
                        mySys.canMove = true;
                    }
                }
                // Every path through this block reaches End, because nothing in it returns early.
                // XNA needs each Begin matched by End before the next Begin.
                spriteBatch.End();
                // base.Draw runs only when updatescreen is set, because it sits inside the same
                // block.
                base.Draw(gameTime);
            }
        }
    }
}
