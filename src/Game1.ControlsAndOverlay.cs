/*
 * Supports the controls screen, the per-map screen overlays and the location label. The two
 * duplicate checkers clear any other custom binding that matches a newly captured key or button by
 * setting it to a sentinel value. Keyboard bindings use Keys.F24 as that sentinel and controller
 * bindings use Buttons.RightStick. DrawControls reads the same TempSettings fields and
 * mySys.whichcustomizestep, so it shows the sentinel as "?" or as a capture prompt. DrawOverlay
 * draws with spriteBatch and also advances the shared mySys overlay offsets on every call, so
 * calling it more than once per frame speeds up the scroll. LocationName turns myQuest.map into a
 * display string.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
namespace Cthulhu_Saves_the_World
{
    public partial class Game1 : Game
    {
        /// <summary>
        /// Clears any other keyboard action already bound to tempkey, so that no two actions share
        /// a key. The step numbers match the rows DrawControls shows in mode 3: 0 Up, 1 Down, 2
        /// Left, 3 Right, 4 Run Toggle, 5 Confirm, 6 Cancel, 7 Menu, 8 Fly, 9 Quit. The field for
        /// the current step is skipped, so the result is the same whether the caller stores tempkey
        /// before or after this call. Example: Up is W, the step is 2 (Left) and W is pressed.
        /// CustomUp becomes F24 and its row then reads "?".
        /// </summary>
        public void CheckDuplicatesKeyboard(Keys tempkey)
        {
            // Keys.F24 is the "unbound" marker that DrawControls tests for. Every action is
            // checked separately, so several matches are all cleared in one call.
            if (TempSettings.CustomCancel == tempkey && mySys.whichcustomizestep != 6) TempSettings.CustomCancel = Keys.F24;
            if (TempSettings.CustomConfirm == tempkey && mySys.whichcustomizestep != 5) TempSettings.CustomConfirm = Keys.F24;
            if (TempSettings.CustomFly == tempkey && mySys.whichcustomizestep != 8) TempSettings.CustomFly = Keys.F24;
            if (TempSettings.CustomMenu == tempkey && mySys.whichcustomizestep != 7) TempSettings.CustomMenu = Keys.F24;
            if (TempSettings.CustomQuitMenu == tempkey && mySys.whichcustomizestep != 9) TempSettings.CustomQuitMenu = Keys.F24;
            if (TempSettings.CustomRunToggle == tempkey && mySys.whichcustomizestep != 4) TempSettings.CustomRunToggle = Keys.F24;
            if (TempSettings.CustomUp == tempkey && mySys.whichcustomizestep != 0) TempSettings.CustomUp = Keys.F24;
            if (TempSettings.CustomDown == tempkey && mySys.whichcustomizestep != 1) TempSettings.CustomDown = Keys.F24;
            if (TempSettings.CustomLeft == tempkey && mySys.whichcustomizestep != 2) TempSettings.CustomLeft = Keys.F24;
            if (TempSettings.CustomRight == tempkey && mySys.whichcustomizestep != 3) TempSettings.CustomRight = Keys.F24;
        }
        /// <summary>
        /// Controller version of the duplicate check. It covers only six actions, because
        /// DrawControls shows fixed direction rows in mode 2. Its step numbering differs from the
        /// keyboard one: 0 Run Toggle, 1 Confirm, 2 Cancel, 3 Menu, 4 Fly, 5 Quit.
        /// Buttons.RightStick is the "unbound" marker here, so an action that matches tempbutton
        /// and isn't the current step is reset to it.
        /// </summary>
        public void CheckDuplicatesController(Buttons tempbutton)
        {
            if (TempSettings.CustomXCancel == tempbutton && mySys.whichcustomizestep != 2) TempSettings.CustomXCancel = Buttons.RightStick;
            if (TempSettings.CustomXConfirm == tempbutton && mySys.whichcustomizestep != 1) TempSettings.CustomXConfirm = Buttons.RightStick;
            if (TempSettings.CustomXFly == tempbutton && mySys.whichcustomizestep != 4) TempSettings.CustomXFly = Buttons.RightStick;
            if (TempSettings.CustomXMenu == tempbutton && mySys.whichcustomizestep != 3) TempSettings.CustomXMenu = Buttons.RightStick;
            if (TempSettings.CustomXQuitMenu == tempbutton && mySys.whichcustomizestep != 5) TempSettings.CustomXQuitMenu = Buttons.RightStick;
            if (TempSettings.CustomXToggleRun == tempbutton && mySys.whichcustomizestep != 0) TempSettings.CustomXToggleRun = Buttons.RightStick;
        }
        /// <summary>
        /// Draws the bindings table with one label column at x 300 and one value column at x 570.
        /// Judging by the strings, mode 0 lists controller defaults, mode 1 keyboard defaults, mode
        /// 2 custom controller bindings and mode 3 custom keyboard bindings. The header depends
        /// only on mySys.whichcontrolcustomize, not on mode. A mode outside 0 to 3 matches no case
        /// in any switch, so every value cell is drawn as the empty string that temp starts with.
        /// </summary>
        public void DrawControls(int mode)
        {
            // A whichcontrolcustomize of 0 gives the "Controller" heading. Any other value, not
            // just 1, gives "Keyboard".
            if (mySys.whichcontrolcustomize == 0)
            {
                DrawText(font, "Controller", new Vector2(525, 75), Color.White);
            }
            else
            {
                DrawText(font, "Keyboard", new Vector2(525, 75), Color.White);
            }
            // One temp string is reused for every row. Each switch overwrites it for modes 0 to 3,
            // so no value carries over between rows in those modes.
            string temp = "";
            switch (mode)
            {
                case 0:
                    temp = "Up";
                    break;
                case 1:
                    temp = "Up, W, NumPad8";
                    break;
                case 2:
                    temp = "Up";
                    break;
                case 3:
                    // An F24 binding counts as unassigned. Only the row whose step is being
                    // captured (step 0 for Up) shows the prompt, and other unassigned rows show
                    // "?".
                    if (TempSettings.CustomUp == Keys.F24)
                    {
                        if (mySys.whichcustomizestep == 0)
                        {
                            temp = "Press your desired key.";
                        }
                        else
                        {
                            temp = "?";
                        }
                    }
                    else
                    {
                        // Convert.ToString on an enum value gives the member name, such as "W" or
                        // "NumPad8". That name is the text shown for a bound key.
                        temp = Convert.ToString(TempSettings.CustomUp);
                    }
                    break;
            }
            // Rows are 40 pixels apart and start at y 125: Up 125, Down 165, Left 205, Right 245,
            // Run Toggle 285.
            DrawText(font, "Up: ", new Vector2(300, 125), Color.White);
            DrawText(font, temp, new Vector2(570, 125), Color.White);
            // Each following block has the same layout as the Up block above. Only the field, the
            // step number and the row's y position change.
            switch (mode)
            {
                case 0:
                    temp = "Down";
                    break;
                case 1:
                    temp = "Down, S, NumPad2";
                    break;
                case 2:
                    temp = "Down";
                    break;
                case 3:
                    if (TempSettings.CustomDown == Keys.F24)
                    {
                        if (mySys.whichcustomizestep == 1)
                        {
                            temp = "Press your desired key.";
                        }
                        else
                        {
                            temp = "?";
                        }
                    }
                    else
                    {
                        temp = Convert.ToString(TempSettings.CustomDown);
                    }
                    break;
            }
            DrawText(font, "Down: ", new Vector2(300, 165), Color.White);
            DrawText(font, temp, new Vector2(570, 165), Color.White);
            switch (mode)
            {
                case 0:
                    temp = "Left";
                    break;
                case 1:
                    temp = "Left, A, NumPad4";
                    break;
                case 2:
                    temp = "Left";
                    break;
                case 3:
                    if (TempSettings.CustomLeft == Keys.F24)
                    {
                        if (mySys.whichcustomizestep == 2)
                        {
                            temp = "Press your desired key.";
                        }
                        else
                        {
                            temp = "?";
                        }
                    }
                    else
                    {
                        temp = Convert.ToString(TempSettings.CustomLeft);
                    }
                    break;
            }
            DrawText(font, "Left: ", new Vector2(300, 205), Color.White);
            DrawText(font, temp, new Vector2(570, 205), Color.White);
            switch (mode)
            {
                case 0:
                    temp = "Right";
                    break;
                case 1:
                    temp = "Right, D, NumPad6";
                    break;
                case 2:
                    temp = "Right";
                    break;
                case 3:
                    if (TempSettings.CustomRight == Keys.F24)
                    {
                        if (mySys.whichcustomizestep == 3)
                        {
                            temp = "Press your desired key.";
                        }
                        else
                        {
                            temp = "?";
                        }
                    }
                    else
                    {
                        temp = Convert.ToString(TempSettings.CustomRight);
                    }
                    break;
            }
            DrawText(font, "Right: ", new Vector2(300, 245), Color.White);
            DrawText(font, temp, new Vector2(570, 245), Color.White);
            switch (mode)
            {
                case 0:
                    temp = "Back";
                    break;
                case 1:
                    temp = "CapsLock";
                    break;
                // For controllers, customization starts at Run Toggle, so this row is step 0 in
                // mode 2. In mode 3 the same row is step 4, because the four direction keys come
                // first.
                case 2:
                    if (TempSettings.CustomXToggleRun == Buttons.RightStick)
                    {
                        if (mySys.whichcustomizestep == 0)
                        {
                            temp = "Press your desired button.";
                        }
                        else
                        {
                            temp = "?";
                        }
                    }
                    else
                    {
                        temp = Convert.ToString(TempSettings.CustomXToggleRun);
                    }
                    break;
                case 3:
                    // Keyboard step 4 matches CheckDuplicatesKeyboard, which skips CustomRunToggle
                    // only when the step is 4.
                    if (TempSettings.CustomRunToggle == Keys.F24)
                    {
                        if (mySys.whichcustomizestep == 4)
                        {
                            temp = "Press your desired key.";
                        }
                        else
                        {
                            temp = "?";
                        }
                    }
                    else
                    {
                        temp = Convert.ToString(TempSettings.CustomRunToggle);
                    }
                    break;
            }
            // After this row the next value row is at y 365, not 325, so a blank 80-pixel band
            // separates the movement rows from the action rows.
            DrawText(font, "Run Toggle: ", new Vector2(300, 285), Color.White);
            DrawText(font, temp, new Vector2(570, 285), Color.White);
            switch (mode)
            {
                case 0:
                    temp = "A";
                    break;
                case 1:
                    temp = "Z, Enter";
                    break;
                case 2:
                    // Controller step 1 is Confirm, the same number CheckDuplicatesController uses
                    // for CustomXConfirm.
                    if (TempSettings.CustomXConfirm == Buttons.RightStick)
                    {
                        if (mySys.whichcustomizestep == 1)
                        {
                            temp = "Press your desired button.";
                        }
                        else
                        {
                            temp = "?";
                        }
                    }
                    else
                    {
                        temp = Convert.ToString(TempSettings.CustomXConfirm);
                    }
                    break;
                case 3:
                    if (TempSettings.CustomConfirm == Keys.F24)
                    {
                        if (mySys.whichcustomizestep == 5)
                        {
                            temp = "Press your desired key.";
                        }
                        else
                        {
                            temp = "?";
                        }
                    }
                    else
                    {
                        temp = Convert.ToString(TempSettings.CustomConfirm);
                    }
                    break;
            }
            // Confirm, Cancel/Run, Menu, Fly and Quit then follow at 40-pixel steps: 365, 405,
            // 445, 485, 525.
            DrawText(font, "Confirm: ", new Vector2(300, 365), Color.White);
            DrawText(font, temp, new Vector2(570, 365), Color.White);
            switch (mode)
            {
                case 0:
                    temp = "B";
                    break;
                case 1:
                    temp = "X, Shift, Backspace, NumPad0";
                    break;
                case 2:
                    // Controller step 2 is Cancel, while the keyboard Cancel check below uses step
                    // 6. The two schemes are numbered independently.
                    if (TempSettings.CustomXCancel == Buttons.RightStick)
                    {
                        if (mySys.whichcustomizestep == 2)
                        {
                            temp = "Press your desired button.";
                        }
                        else
                        {
                            temp = "?";
                        }
                    }
                    else
                    {
                        temp = Convert.ToString(TempSettings.CustomXCancel);
                    }
                    break;
                case 3:
                    if (TempSettings.CustomCancel == Keys.F24)
                    {
                        if (mySys.whichcustomizestep == 6)
                        {
                            temp = "Press your desired key.";
                        }
                        else
                        {
                            temp = "?";
                        }
                    }
                    else
                    {
                        temp = Convert.ToString(TempSettings.CustomCancel);
                    }
                    break;
            }
            DrawText(font, "Cancel/Run: ", new Vector2(300, 405), Color.White);
            DrawText(font, temp, new Vector2(570, 405), Color.White);
            switch (mode)
            {
                case 0:
                    temp = "Y";
                    break;
                case 1:
                    temp = "Tab, Space, Plus";
                    break;
                case 2:
                    // Menu is controller step 3 and keyboard step 7.
                    if (TempSettings.CustomXMenu == Buttons.RightStick)
                    {
                        if (mySys.whichcustomizestep == 3)
                        {
                            temp = "Press your desired button.";
                        }
                        else
                        {
                            temp = "?";
                        }
                    }
                    else
                    {
                        temp = Convert.ToString(TempSettings.CustomXMenu);
                    }
                    break;
                case 3:
                    if (TempSettings.CustomMenu == Keys.F24)
                    {
                        if (mySys.whichcustomizestep == 7)
                        {
                            temp = "Press your desired key.";
                        }
                        else
                        {
                            temp = "?";
                        }
                    }
                    else
                    {
                        temp = Convert.ToString(TempSettings.CustomMenu);
                    }
                    break;
            }
            DrawText(font, "Menu: ", new Vector2(300, 445), Color.White);
            DrawText(font, temp, new Vector2(570, 445), Color.White);
            switch (mode)
            {
                case 0:
                    temp = "X";
                    break;
                case 1:
                    temp = "Ctrl, NumPad1";
                    break;
                case 2:
                    // Fly is controller step 4 and keyboard step 8.
                    if (TempSettings.CustomXFly == Buttons.RightStick)
                    {
                        if (mySys.whichcustomizestep == 4)
                        {
                            temp = "Press your desired button.";
                        }
                        else
                        {
                            temp = "?";
                        }
                    }
                    else
                    {
                        temp = Convert.ToString(TempSettings.CustomXFly);
                    }
                    break;
                case 3:
                    if (TempSettings.CustomFly == Keys.F24)
                    {
                        if (mySys.whichcustomizestep == 8)
                        {
                            temp = "Press your desired key.";
                        }
                        else
                        {
                            temp = "?";
                        }
                    }
                    else
                    {
                        temp = Convert.ToString(TempSettings.CustomFly);
                    }
                    break;
            }
            DrawText(font, "Fly: ", new Vector2(300, 485), Color.White);
            DrawText(font, temp, new Vector2(570, 485), Color.White);
            switch (mode)
            {
                case 0:
                    temp = "Start";
                    break;
                case 1:
                    temp = "ESC";
                    break;
                case 2:
                    // Quit is the last step in both schemes, 5 for the controller and 9 for the
                    // keyboard. This matches the exclusions in the duplicate checkers.
                    if (TempSettings.CustomXQuitMenu == Buttons.RightStick)
                    {
                        if (mySys.whichcustomizestep == 5)
                        {
                            temp = "Press your desired button.";
                        }
                        else
                        {
                            temp = "?";
                        }
                    }
                    else
                    {
                        temp = Convert.ToString(TempSettings.CustomXQuitMenu);
                    }
                    break;
                case 3:
                    if (TempSettings.CustomQuitMenu == Keys.F24)
                    {
                        if (mySys.whichcustomizestep == 9)
                        {
                            temp = "Press your desired key.";
                        }
                        else
                        {
                            temp = "?";
                        }
                    }
                    else
                    {
                        temp = Convert.ToString(TempSettings.CustomQuitMenu);
                    }
                    break;
            }
            DrawText(font, "Quit: ", new Vector2(300, 525), Color.White);
            DrawText(font, temp, new Vector2(570, 525), Color.White);
        }
        /// <summary>
        /// Chooses an effect by map number. The three map sets don't overlap, so at most one block
        /// runs per call. Scrolling blocks read mySys.scrolldirection and scrollstage, and they
        /// change mySys.Xoverlayoffset and Yoverlayoffset in place. Those offsets aren't reset here
        /// when the map changes, so a layer continues from where the last scrolling map left it.
        /// </summary>
        public void DrawOverlay()
        {
            // Maps 14, 20, 23 and 26 get a darkening layer plus a scrolling animated layer.
            if (myQuest.map == 14 || myQuest.map == 20 || myQuest.map == 23 || myQuest.map == 26)
            {
                // Picks animation frames 1 to 3 and advances one frame every 10 counts of
                // gameanimatecount. Example: a count of 25 gives 25 / 10 = 2, 2 % 3 = 2, plus 1,
                // so frame 3. The tint is black with alpha 89 of 255, which darkens the screen.
                spriteBatch.Draw(SpOverlay[mySys.gameanimatecount / 10 % 3 + 1], new Rectangle(0, 0, 1280, 720), new Color(0, 0, 0, 89));
                // The layer shifts only while a scroll is in progress (scrollstage not 0). It
                // moves 3 pixels per call vertically and 4 horizontally, opposite in sign to the
                // direction name: Up and Left increase the offsets, Down and Right decrease them.
                // The string comparisons are exact and case-sensitive.
                if (mySys.scrolldirection == "Up" && mySys.scrollstage != 0) mySys.Yoverlayoffset += 3;
                if (mySys.scrolldirection == "Down" && mySys.scrollstage != 0) mySys.Yoverlayoffset -= 3;
                if (mySys.scrolldirection == "Left" && mySys.scrollstage != 0) mySys.Xoverlayoffset += 4;
                if (mySys.scrolldirection == "Right" && mySys.scrollstage != 0) mySys.Xoverlayoffset -= 4;
                // Wraps the offsets back into 0..1280 and 0..720 with a single add or subtract.
                // This works because each step is far smaller than the screen size. Example: an X
                // of -4 becomes 1276. The bound value itself (1280 or 720) is kept, and the
                // drawing below still covers the screen in that case.
                if (mySys.Xoverlayoffset > 1280) mySys.Xoverlayoffset -= 1280;
                if (mySys.Xoverlayoffset < 0) mySys.Xoverlayoffset += 1280;
                if (mySys.Yoverlayoffset > 720) mySys.Yoverlayoffset -= 720;
                if (mySys.Yoverlayoffset < 0) mySys.Yoverlayoffset += 720;
                // The four draws tile one 1280 by 720 texture with wrap-around so that its
                // top-left corner sits at (X, Y). Each source piece is drawn to the opposite side
                // of the screen. Example with X 100 and Y 50: source (0,0,1180,670) goes to
                // (100,50); source (1180,0,100,670) goes to (0,50); source (0,670,1180,50) goes to
                // (100,0); source (1180,670,100,50) goes to (0,0). Frames 4 to 6 change every 6
                // counts, and the grey tint of 102 draws the layer at about 40% brightness.
                spriteBatch.Draw(SpOverlay[mySys.gameanimatecount / 6 % 3 + 4], new Rectangle(mySys.Xoverlayoffset, mySys.Yoverlayoffset, 1280 - mySys.Xoverlayoffset, 720 - mySys.Yoverlayoffset), new Rectangle(0, 0, 1280 - mySys.Xoverlayoffset, 720 - mySys.Yoverlayoffset), new Color(102, 102, 102));
                spriteBatch.Draw(SpOverlay[mySys.gameanimatecount / 6 % 3 + 4], new Rectangle(0, mySys.Yoverlayoffset, mySys.Xoverlayoffset, 720 - mySys.Yoverlayoffset), new Rectangle(1280 - mySys.Xoverlayoffset, 0, mySys.Xoverlayoffset, 720 - mySys.Yoverlayoffset), new Color(102, 102, 102));
                spriteBatch.Draw(SpOverlay[mySys.gameanimatecount / 6 % 3 + 4], new Rectangle(mySys.Xoverlayoffset, 0, 1280 - mySys.Xoverlayoffset, mySys.Yoverlayoffset), new Rectangle(0, 720 - mySys.Yoverlayoffset, 1280 - mySys.Xoverlayoffset, mySys.Yoverlayoffset), new Color(102, 102, 102));
                spriteBatch.Draw(SpOverlay[mySys.gameanimatecount / 6 % 3 + 4], new Rectangle(0, 0, mySys.Xoverlayoffset, mySys.Yoverlayoffset), new Rectangle(1280 - mySys.Xoverlayoffset, 720 - mySys.Yoverlayoffset, mySys.Xoverlayoffset, mySys.Yoverlayoffset), new Color(102, 102, 102));
            }
            // Maps 18, 19, 21, 22, 24 and 25 get only the black alpha-89 darkening, drawn by
            // stretching a one-pixel texture over the screen. No offset is changed.
            if (myQuest.map == 18 || myQuest.map == 19 || myQuest.map == 21 || myQuest.map == 22 || myQuest.map == 24 || myQuest.map == 25)
            {
                spriteBatch.Draw(SpBlackPixel, new Rectangle(0, 0, 1280, 720), new Color(0, 0, 0, 89));
            }
            // Maps 15 to 17, 80 and 81 use a single translucent texture, SpOverlay[0], that drifts
            // on its own and also reacts to scrolling.
            if ((myQuest.map >= 15 && myQuest.map <= 17) || myQuest.map == 80 || myQuest.map == 81)
            {
                // Adds a constant downward drift of 1 pixel per call, even when the player isn't
                // scrolling.
                mySys.Yoverlayoffset += 1;
                // Per-call vertical totals, counting the base drift: an Up scroll gives +5, or +8
                // with holdB; a Down scroll gives 0, or -1 with holdB. So the layer stays still
                // while scrolling down at normal speed.
                if (mySys.scrolldirection == "Up" && mySys.scrollstage != 0)
                {
                    mySys.Yoverlayoffset += 4;
                    if (mySys.holdB) mySys.Yoverlayoffset += 3;
                }
                if (mySys.scrolldirection == "Down" && mySys.scrollstage != 0)
                {
                    mySys.Yoverlayoffset += -1;
                    if (mySys.holdB) mySys.Yoverlayoffset += -1;
                }
                // Horizontal movement is 4 pixels per scrolling call, or 7 when holdB is set, and
                // it is symmetric for Left and Right. There is no horizontal drift.
                if (mySys.scrolldirection == "Left" && mySys.scrollstage != 0)
                {
                    mySys.Xoverlayoffset += 4;
                    if (mySys.holdB) mySys.Xoverlayoffset += 3;
                }
                if (mySys.scrolldirection == "Right" && mySys.scrollstage != 0)
                {
                    mySys.Xoverlayoffset += -4;
                    if (mySys.holdB) mySys.Xoverlayoffset += -3;
                }
                // Uses the same single-step wrap as the first block. The largest step here is 8
                // pixels, so one correction is enough.
                if (mySys.Xoverlayoffset > 1280) mySys.Xoverlayoffset -= 1280;
                if (mySys.Xoverlayoffset < 0) mySys.Xoverlayoffset += 1280;
                if (mySys.Yoverlayoffset > 720) mySys.Yoverlayoffset -= 720;
                if (mySys.Yoverlayoffset < 0) mySys.Yoverlayoffset += 720;
                // Uses the same four-piece wrap-around tiling as above with a white tint at alpha
                // 77. The texture is drawn unchanged in colour but only partly opaque.
                spriteBatch.Draw(SpOverlay[0], new Rectangle(mySys.Xoverlayoffset, mySys.Yoverlayoffset, 1280 - mySys.Xoverlayoffset, 720 - mySys.Yoverlayoffset), new Rectangle(0, 0, 1280 - mySys.Xoverlayoffset, 720 - mySys.Yoverlayoffset), new Color(255, 255, 255, 77));
                spriteBatch.Draw(SpOverlay[0], new Rectangle(0, mySys.Yoverlayoffset, mySys.Xoverlayoffset, 720 - mySys.Yoverlayoffset), new Rectangle(1280 - mySys.Xoverlayoffset, 0, mySys.Xoverlayoffset, 720 - mySys.Yoverlayoffset), new Color(255, 255, 255, 77));
                spriteBatch.Draw(SpOverlay[0], new Rectangle(mySys.Xoverlayoffset, 0, 1280 - mySys.Xoverlayoffset, mySys.Yoverlayoffset), new Rectangle(0, 720 - mySys.Yoverlayoffset, 1280 - mySys.Xoverlayoffset, mySys.Yoverlayoffset), new Color(255, 255, 255, 77));
                spriteBatch.Draw(SpOverlay[0], new Rectangle(0, 0, mySys.Xoverlayoffset, mySys.Yoverlayoffset), new Rectangle(1280 - mySys.Xoverlayoffset, 720 - mySys.Yoverlayoffset, mySys.Xoverlayoffset, mySys.Yoverlayoffset), new Color(255, 255, 255, 77));
            }
        }
        /// <summary>
        /// Returns the display name for the current map number. Several numbers share one name, for
        /// example 2, 77 and 94 all give "World Map", and 14 and 18 to 22 give "Dunwitch - West".
        /// Any number without a case, such as 0, 100 or anything above 103, returns an empty
        /// string.
        /// </summary>
        public string LocationName()
        {
            string result = "";
            switch (myQuest.map)
            {
                case 1:
                    result = "Beach Cliffs";
                    break;
                case 2:
                    result = "World Map";
                    break;
                case 3:
                    result = "Beach Cave 1-1";
                    break;
                case 4:
                    result = "Beach Cave 1-2";
                    break;
                case 5:
                    result = "Beach Cave 2-1";
                    break;
                case 6:
                    result = "Beach Cave 2-2";
                    break;
                case 7:
                    result = "Beach Cave 3-1";
                    break;
                case 8:
                    result = "Beach Cave 3-2";
                    break;
                case 9:
                    result = "Miskatonia";
                    break;
                case 10:
                    // In game mode 5 the four shrine maps (10 to 13) are named Villains instead of
                    // Heroes. Every other game mode uses the Heroes names.
                    if (!(mySys.gamemode == 5)) result = "Shrine of Heroes 1"; else result = "Shrine of Villains 1";
                    break;
                case 11:
                    if (!(mySys.gamemode == 5)) result = "Shrine of Heroes 2"; else result = "Shrine of Villains 2";
                    break;
                case 12:
                    if (!(mySys.gamemode == 5)) result = "Shrine of Heroes 3"; else result = "Shrine of Villains 3";
                    break;
                case 13:
                    if (!(mySys.gamemode == 5)) result = "Shrine of Heroes 4"; else result = "Shrine of Villains 4";
                    break;
                // Map 14 has the same name as maps 18 to 22, which DrawOverlay treats differently.
                // Map 14 gets the scrolling layer while the others only get the darkening.
                case 14:
                    result = "Dunwitch - West";
                    break;
                case 15:
                    result = "Ghost Forest 2";
                    break;
                case 16:
                    result = "Ghost Forest 3";
                    break;
                case 17:
                    result = "Ghost Forest 4";
                    break;
                case 18:
                    result = "Dunwitch - West";
                    break;
                case 19:
                    result = "Dunwitch - West";
                    break;
                case 20:
                    result = "Dunwitch - West";
                    break;
                case 21:
                    result = "Dunwitch - West";
                    break;
                case 22:
                    result = "Dunwitch - West";
                    break;
                case 23:
                    result = "Dunwitch - East";
                    break;
                case 24:
                    result = "Dunwitch - East";
                    break;
                case 25:
                    result = "Dunwitch - East";
                    break;
                case 26:
                    result = "Dunwitch - East";
                    break;
                case 27:
                    result = "Providence";
                    break;
                case 28:
                    // Map 28 and map 86 both return "Ranch".
                    result = "Ranch";
                    break;
                case 29:
                    result = "Space Ship 1";
                    break;
                case 30:
                    result = "Space Ship 2";
                    break;
                case 31:
                    result = "Space Ship 3";
                    break;
                case 32:
                    result = "Space Ship 4";
                    break;
                case 33:
                    result = "Water Shrine 1";
                    break;
                // Water Shrine numbers repeat: 33, 34 and 40 give level 1, 35, 36 and 41 give
                // level 2, and 37, 38 and 42 give level 3. Only 39 gives level 4.
                case 34:
                    result = "Water Shrine 1";
                    break;
                case 35:
                    result = "Water Shrine 2";
                    break;
                case 36:
                    result = "Water Shrine 2";
                    break;
                case 37:
                    result = "Water Shrine 3";
                    break;
                case 38:
                    result = "Water Shrine 3";
                    break;
                case 39:
                    result = "Water Shrine 4";
                    break;
                case 40:
                    result = "Water Shrine 1";
                    break;
                case 41:
                    result = "Water Shrine 2";
                    break;
                case 42:
                    result = "Water Shrine 3";
                    break;
                case 43:
                    result = "Kingsport";
                    break;
                case 44:
                    result = "Docks - South";
                    break;
                case 45:
                    result = "Docks - North";
                    break;
                case 46:
                    result = "Alhazred";
                    break;
                case 47:
                    result = "Volcano 1";
                    break;
                case 48:
                    result = "Volcano 2";
                    break;
                case 49:
                    result = "Volcano 3";
                    break;
                case 50:
                    result = "Volcano 4";
                    break;
                case 51:
                    result = "Volcano 5";
                    break;
                case 52:
                    result = "Innsmouth - West";
                    break;
                case 53:
                    result = "Innsmouth - East";
                    break;
                case 54:
                    result = "Marsh Foundry 1";
                    break;
                case 55:
                    result = "Marsh Foundry 2";
                    break;
                case 56:
                    result = "Marsh Foundry 3";
                    break;
                case 57:
                    result = "Marsh Foundry 4";
                    break;
                case 58:
                    result = "Marsh Foundry 5";
                    break;
                case 59:
                    result = "Marsh Foundry 6";
                    break;
                // The even maps from 60 to 68 all return "R'lyeh - Outside", and the odd maps 61
                // to 67 in between give levels 1 to 4.
                case 60:
                    result = "R'lyeh - Outside";
                    break;
                case 61:
                    result = "R'lyeh 1";
                    break;
                case 62:
                    result = "R'lyeh - Outside";
                    break;
                case 63:
                    result = "R'lyeh 2";
                    break;
                case 64:
                    result = "R'lyeh - Outside";
                    break;
                case 65:
                    result = "R'lyeh 3";
                    break;
                case 66:
                    result = "R'lyeh - Outside";
                    break;
                case 67:
                    result = "R'lyeh 4";
                    break;
                case 68:
                    result = "R'lyeh - Outside";
                    break;
                case 69:
                    result = "Beyond Angled Space";
                    break;
                case 70:
                    result = "Ninja Burial Ground";
                    break;
                case 71:
                    result = "Swamp of Despair";
                    break;
                case 72:
                    result = "Graveyard of Memories";
                    break;
                case 73:
                    result = "Ice Cave 1";
                    break;
                case 74:
                    result = "Ice Cave 2";
                    break;
                case 75:
                    result = "Astral Cave 1";
                    break;
                case 76:
                    result = "Astral Cave 2";
                    break;
                case 77:
                    result = "World Map";
                    break;
                case 78:
                    result = "Miskatonia";
                    break;
                case 79:
                    result = "Miskatonia";
                    break;
                // Maps 80 and 81 give Ghost Forest 1 and 5. Ghost Forest 2 to 4 are maps 15 to 17,
                // and all five share the drifting overlay in DrawOverlay.
                case 80:
                    result = "Ghost Forest 1";
                    break;
                case 81:
                    result = "Ghost Forest 5";
                    break;
                case 82:
                    result = "Providence";
                    break;
                case 83:
                    result = "Alhazred";
                    break;
                case 84:
                    result = "Providence";
                    break;
                case 85:
                    result = "Alhazred";
                    break;
                case 86:
                    result = "Ranch";
                    break;
                case 87:
                    result = "Kingsport";
                    break;
                case 88:
                    result = "Kingsport";
                    break;
                // Maps 89, 90 and 93 give plain "Innsmouth", without the West or East suffix used
                // for maps 52 and 53.
                case 89:
                    result = "Innsmouth";
                    break;
                case 90:
                    result = "Innsmouth";
                    break;
                case 91:
                    result = "Cave of Destiny";
                    break;
                case 92:
                    result = "Cliff of the Legendary Hero";
                    break;
                case 93:
                    result = "Innsmouth";
                    break;
                case 94:
                    result = "World Map";
                    break;
                case 95:
                    result = "Grand Library 1";
                    break;
                case 96:
                    result = "Grand Library 2";
                    break;
                case 97:
                    result = "Grand Library 3";
                    break;
                case 98:
                    result = "Grand Library 4";
                    break;
                case 99:
                    result = "Grand Library 5";
                    break;
                // There is no case for 100, so map 100 gets the empty string, like any other
                // unlisted number.
                case 101:
                    result = "Soulcaster Cave 1";
                    break;
                case 102:
                    result = "Soulcaster Cave 2";
                    break;
                case 103:
                    result = "Soulcaster Cave 3";
                    break;
            }
            // result stays "" unless a case above assigns it. Callers get an empty string, not
            // null, for unknown maps.
            return result;
        }
    }
}
