/*
 * Drives each frame. Update keeps last frame's keyboard and gamepad states, reads new ones and
 * calls UpdateGame. On its first frame UpdateGame builds the game's object arrays; each frame it
 * starts a changed song and sends input to the title, map or battle handler for the current mode.
 * CheckControl turns a control name into its default or custom keys and buttons, tests them and
 * records whether keyboard or gamepad answered. DrawDescription draws the five-line description
 * box, and DetermineMonsterGroups sorts living monsters into groups by name for the battle state.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Cthulhu_Saves_the_World
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        protected override void Update(GameTime gameTime)
        {
            // The previous states are copied before the new reads, so each old and new pair spans
            // one frame.
            OldKeyboard = NewKeyboard;
            NewKeyboard = Keyboard.GetState();
            previousGamePadState = currentState;
            // Controller values 0 to 3 pick that gamepad; any other value reads gamepad one.
            if (mySys.controller < 4)
                currentState = GamePad.GetState((PlayerIndex)mySys.controller);
            else
                currentState = GamePad.GetState(PlayerIndex.One);

            UpdateGame();

            base.Update(gameTime);
        }

        // one frame of the game's logic, on the keyboard and gamepad states that Update has read
        public void UpdateGame()
        {
            // justStarting is 0 only before the first frame's setup. That setup fills every array
            // slot before any handler reads it, then sets justStarting to 1.
            if (justStarting == 0)
            {
                for (int i = 0; i < 50; i++)
                {
                    myChar[i] = new Character();
                    myLiving[i] = new Living();
                }
                for (int i = 0; i < 12; i++)
                    myMonster[i] = new Monster();
                for (int i = 0; i < 17; i++)
                    myAttack[i] = new Attack();
                for (int i = 0; i < 20; i++)
                    myMenu[i] = new Menu();
                for (int i = 0; i < 160; i++)
                    MyCredits[i] = new Credits();
                for (int i = 0; i < 5; i++)
                    myTempSave[i] = new TemporarySaveData();
                // The game opens on the press-start screen, title mode 0, with canMove false and
                // VisualEffect 10, so no input handler below runs until other code changes them.
                mySys.mode = "Title";
                mySys.modeint = 0;
                mySys.VisualEffect = 10;
                mySys.VisualEffectCount = 0;
                mySys.canMove = false;
                justStarting = 1;
            }

            // A new song waits while battle music is skipped in Battle mode or VisualEffect 3.
            // currentsong is left unchanged, so the song plays on the first frame the condition
            // clears.
            if (mySys.musicOn && mySys.newSong != mySys.currentsong && !(MySettings.skipbattlemusic && (mySys.mode == "Battle" || mySys.VisualEffect == 3)))
            {
                MediaPlayer.Play(mySong[mySys.newSong]);
                // The volume setting is scaled by a tenth, so a setting of 7 gives 0.7.
                MediaPlayer.Volume = MySettings.volume * 0.1f;
                mySys.currentsong = mySys.newSong;
            }

            // This check runs even when input is otherwise blocked: Confirm during VisualEffect 11
            // stops player.
            if (mySys.VisualEffect == 11 && CheckControl("Confirm", false))
            {
                player.Stop();
            }

            // Input goes to a handler only when movement is allowed and no visual effect runs; a
            // mode name with no case here gets no input.
            if (mySys.canMove && mySys.VisualEffect == 0)
            {
                switch (mySys.mode)
                {
                    case "Title":
                        TitleInput();
                        break;
                    case "Map":
                        MapInput();
                        break;
                    case "Battle":
                        BattleInput();
                        break;
                }
            }
        }

        // A control of the game: the default keys and buttons that DrawControls prints, or the custom ones.
        // hold: held now; otherwise newly pressed this frame.
        public bool CheckControl(string control, bool hold)
        {
            // The lists start empty, so an unknown control name matches nothing unless custom
            // controls swap in F24 or the right stick below.
            Keys[] keys = new Keys[0];
            Buttons[] buttons = new Buttons[0];
            Keys customkey = Keys.F24;
            Buttons custombutton = Buttons.RightStick;
            bool customizable = true;
            switch (control)
            {
                case "Up":
                    keys = new Keys[] { Keys.Up, Keys.W, Keys.NumPad8 };
                    buttons = new Buttons[] { Buttons.DPadUp, Buttons.LeftThumbstickUp };
                    customkey = MySettings.CustomUp;
                    // Directions keep their default gamepad buttons even with custom controller
                    // controls, but the keyboard still uses their custom keys.
                    customizable = false;
                    break;
                case "Down":
                    keys = new Keys[] { Keys.Down, Keys.S, Keys.NumPad2 };
                    buttons = new Buttons[] { Buttons.DPadDown, Buttons.LeftThumbstickDown };
                    customkey = MySettings.CustomDown;
                    customizable = false;
                    break;
                case "Left":
                    keys = new Keys[] { Keys.Left, Keys.A, Keys.NumPad4 };
                    buttons = new Buttons[] { Buttons.DPadLeft, Buttons.LeftThumbstickLeft };
                    customkey = MySettings.CustomLeft;
                    customizable = false;
                    break;
                case "Right":
                    keys = new Keys[] { Keys.Right, Keys.D, Keys.NumPad6 };
                    buttons = new Buttons[] { Buttons.DPadRight, Buttons.LeftThumbstickRight };
                    customkey = MySettings.CustomRight;
                    customizable = false;
                    break;
                case "RunToggle":
                    keys = new Keys[] { Keys.CapsLock };
                    buttons = new Buttons[] { Buttons.Back };
                    customkey = MySettings.CustomRunToggle;
                    custombutton = MySettings.CustomXToggleRun;
                    break;
                case "Confirm":
                    keys = new Keys[] { Keys.Z, Keys.Enter };
                    buttons = new Buttons[] { Buttons.A };
                    customkey = MySettings.CustomConfirm;
                    custombutton = MySettings.CustomXConfirm;
                    break;
                case "Cancel":
                    keys = new Keys[] { Keys.X, Keys.LeftShift, Keys.RightShift, Keys.Back, Keys.NumPad0 };
                    buttons = new Buttons[] { Buttons.B };
                    customkey = MySettings.CustomCancel;
                    custombutton = MySettings.CustomXCancel;
                    break;
                case "Menu":
                    keys = new Keys[] { Keys.Tab, Keys.Space, Keys.OemPlus, Keys.Add };
                    buttons = new Buttons[] { Buttons.Y };
                    customkey = MySettings.CustomMenu;
                    custombutton = MySettings.CustomXMenu;
                    break;
                case "Fly":
                    keys = new Keys[] { Keys.LeftControl, Keys.RightControl, Keys.NumPad1 };
                    buttons = new Buttons[] { Buttons.X };
                    customkey = MySettings.CustomFly;
                    custombutton = MySettings.CustomXFly;
                    break;
                case "Quit":
                    keys = new Keys[] { Keys.Escape };
                    buttons = new Buttons[] { Buttons.Start };
                    customkey = MySettings.CustomQuitMenu;
                    custombutton = MySettings.CustomXQuitMenu;
                    break;
            }
            // Custom keyboard controls replace the whole default key list with one key, so, for
            // example, Enter no longer confirms while they are on.
            if (MySettings.usecustomkeyboardcontrols)
                keys = new Keys[] { customkey };
            if (MySettings.usecustomcontrollercontrols && customizable)
                buttons = new Buttons[] { custombutton };
            // Keys are tried before buttons and the first match returns. lastcontrolmethod becomes
            // 1 for keyboard or 0 for gamepad, which TitleInput reads to choose the gamepad.
            foreach (Keys k in keys)
            {
                if ((hold && CheckHoldKey(k)) || (!hold && CheckKey(k)))
                {
                    mySys.lastcontrolmethod = 1;
                    return true;
                }
            }
            foreach (Buttons b in buttons)
            {
                if ((hold && CheckHoldButton(b)) || (!hold && CheckButton(b)))
                {
                    mySys.lastcontrolmethod = 0;
                    return true;
                }
            }
            return false;
        }

        public void DrawDescription()
        {
            DrawRectangle(612, 450, 540, 200, 0);
            for (int i = 0; i < 5; i++)
            {
                if (descline[i] != null)
                    DrawText(font, descline[i], new Vector2(632, 450 + 35 * i), battleTextColor);
            }
        }

        // the living monsters of one kind form a group, in the order they first appear
        public void DetermineMonsterGroups()
        {
            // Every group is cleared first, with 99 in each unused location slot; 99 is not a
            // monster index.
            for (int g = 0; g < 12; g++)
            {
                myBattle.groupname[g] = "";
                myBattle.groupsize[g] = 0;
                for (int p = 0; p < 12; p++)
                    myBattle.grouplocations[g, p] = 99;
            }
            for (int d = 0; d < 12; d++)
            {
                // Unnamed and dead monsters are left out of every group.
                if (myMonster[d].name != "" && myMonster[d].HP > 0)
                {
                    int g = 0;
                    // Finds the group with this name, or else the first empty one; with at most 12
                    // living monsters g stays under 12. For monsters A, B, A, group 0 is A at
                    // indexes 0 and 2, and group 1 is B at index 1.
                    while (myBattle.groupname[g] != "" && myBattle.groupname[g] != myMonster[d].name)
                        g++;
                    myBattle.groupname[g] = myMonster[d].name;
                    // The monster's index is written at the group's current size, which then grows
                    // by one.
                    myBattle.grouplocations[g, myBattle.groupsize[g]] = d;
                    myBattle.groupsize[g]++;
                }
            }
        }
    }
}
