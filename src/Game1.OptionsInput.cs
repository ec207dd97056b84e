/*
 * Drives the title screen's Options & Credits branch through mySys.modeint: 15 is the top menu, 16
 * the settings list, 25 and 26 the control remapping, 22 and 29 a message to dismiss, and 9 the
 * credits. Volume, screen and music settings change MySettings as soon as left or right is
 * pressed, and the volumes take effect immediately. Cancel hands saving to a storage-device
 * selector callback. Remapping works on TempSettings: opening the controls screen copies the
 * current bindings in, and Confirm fills one device's bindings with a placeholder. CustomizeStep
 * then records one key or button per accepted press, and only after the last one copies that
 * device's set back to MySettings and saves it.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;

namespace Cthulhu_Saves_the_World
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        // Title modeint 15: Options & Credits
        public void OptionsAndCredits()
        {
            // The menu is rebuilt from scratch each time this screen is entered.
            myMenu[mySys.currentmenu].Reset();
            myMenu[mySys.currentmenu].UpDown("Options", "Controls", "Credits");
            myMenu[mySys.currentmenu].SetXY(720, 110);
            myTextBox.Change("", "Change the volume, the screen and the controls, or see who made the game.");
            FitBoxReal();
            mySys.modeint = 15;
        }

        // Title modeint 16: the settings that LoadSettings and SaveSettings carry; left and right change the highlighted one
        public void OptionsMenu()
        {
            // The cursor is saved before Reset and restored after, so rebuilding the labels after
            // a left or right press keeps the highlight on the changed setting.
            int current = myMenu[mySys.currentmenu].current;
            // The stored width selects the label. Any width other than 640 or 9999 is shown as
            // 1280x720.
            string screen = "1280x720";
            if (MySettings.screenwidth == 640) screen = "640x360";
            if (MySettings.screenwidth == 9999) screen = "Full Screen";
            myMenu[mySys.currentmenu].Reset();
            myMenu[mySys.currentmenu].UpDown("Music Volume: " + MySettings.volume, "Sound Volume: " + MySettings.soundeffectvolume,
                "Screen: " + screen, "Skip Battle Music: " + (MySettings.skipbattlemusic ? "Yes" : "No"));
            myMenu[mySys.currentmenu].SetXY(720, 110);
            myMenu[mySys.currentmenu].current = current;
            myTextBox.Change("", "Left and right change a setting. The screen size is used from the next start. Cancel saves the settings.");
            FitBoxReal();
            mySys.modeint = 16;
        }

        public void OptionsInput()
        {
            // Adding topChoice gives the index in the whole list rather than the visible row, so
            // it stays correct when the menu has scrolled.
            int choice = myMenu[mySys.currentmenu].current + myMenu[mySys.currentmenu].topChoice;
            switch (mySys.modeint)
            {
                case 15:
                    MenuCursor();
                    if (CheckControl("Confirm", false))
                    {
                        switch (choice)
                        {
                            case 0:
                                OptionsMenu();
                                break;
                            case 1:
                                // TempSettings starts as a copy of every current binding, keyboard
                                // and controller. The Confirm on screen 25 then replaces only the
                                // set being customised.
                                TempSettings.CustomUp = MySettings.CustomUp;
                                TempSettings.CustomDown = MySettings.CustomDown;
                                TempSettings.CustomLeft = MySettings.CustomLeft;
                                TempSettings.CustomRight = MySettings.CustomRight;
                                TempSettings.CustomRunToggle = MySettings.CustomRunToggle;
                                TempSettings.CustomConfirm = MySettings.CustomConfirm;
                                TempSettings.CustomCancel = MySettings.CustomCancel;
                                TempSettings.CustomMenu = MySettings.CustomMenu;
                                TempSettings.CustomFly = MySettings.CustomFly;
                                TempSettings.CustomQuitMenu = MySettings.CustomQuitMenu;
                                TempSettings.CustomXToggleRun = MySettings.CustomXToggleRun;
                                TempSettings.CustomXConfirm = MySettings.CustomXConfirm;
                                TempSettings.CustomXCancel = MySettings.CustomXCancel;
                                TempSettings.CustomXMenu = MySettings.CustomXMenu;
                                TempSettings.CustomXFly = MySettings.CustomXFly;
                                TempSettings.CustomXQuitMenu = MySettings.CustomXQuitMenu;
                                myMenu[mySys.currentmenu].Reset();
                                mySys.modeint = 25;
                                break;
                            case 2:
                                StartCredits();
                                break;
                        }
                    }
                    else if (CheckControl("Cancel", false))
                    {
                        // The selector runs asynchronously with StorageDeviceSelectedreadAll as
                        // its callback, while the title description is shown at once.
                        StorageDevice.BeginShowSelector(StorageDeviceSelectedreadAll, "GetDevice for Player One");
                        TitleDescription();
                    }
                    break;
                case 16:
                    MenuCursor();
                    // If Left and Right are both pressed in the same frame, Right wins.
                    int change = 0;
                    if (CheckControl("Left", false)) change = -1;
                    if (CheckControl("Right", false)) change = 1;
                    if (change != 0)
                    {
                        switch (choice)
                        {
                            case 0:
                                // Volume steps are kept within 0..10 and applied as a fraction.
                                // For example, 7 becomes MediaPlayer.Volume 0.7.
                                MySettings.volume = Math.Clamp(MySettings.volume + change, 0, 10);
                                MediaPlayer.Volume = MySettings.volume * 0.1f;
                                break;
                            case 1:
                                MySettings.soundeffectvolume = Math.Clamp(MySettings.soundeffectvolume + change, 0, 10);
                                SoundEffect.MasterVolume = MySettings.soundeffectvolume * 0.1f;
                                break;
                            case 2:
                                // Right cycles 1280 → 9999 → 640 → 1280, and Left cycles the other
                                // way. Any unexpected stored width is treated like 9999.
                                if (MySettings.screenwidth == 1280) MySettings.screenwidth = change > 0 ? 9999 : 640;
                                else if (MySettings.screenwidth == 640) MySettings.screenwidth = change > 0 ? 1280 : 9999;
                                else MySettings.screenwidth = change > 0 ? 640 : 1280;
                                // Height follows width: 360 for 640, and 720 for both 1280 and
                                // full screen.
                                MySettings.screenheight = MySettings.screenwidth == 640 ? 360 : 720;
                                MySettings.isFullScreen = MySettings.screenwidth == 9999;
                                break;
                            case 3:
                                MySettings.skipbattlemusic = !MySettings.skipbattlemusic;
                                break;
                        }
                        // The labels are rebuilt so the new value shows immediately.
                        OptionsMenu();
                    }
                    // Cancel saves through the SaveSettings callback. The changed values are
                    // already in MySettings before that runs.
                    if (CheckControl("Cancel", false))
                        StorageDevice.BeginShowSelector(SaveSettings, "GetDevice for Player One");
                    break;
                case 22:    // "Settings saved!"
                case 29:
                    if (CheckControl("Confirm", false) || CheckControl("Cancel", false))
                        OptionsAndCredits();
                    break;
                case 25:    // the controls; left and right: controller or keyboard; Menu: back to the defaults
                    if (CheckControl("Left", false) || CheckControl("Right", false))
                        mySys.whichcontrolcustomize = 1 - mySys.whichcontrolcustomize;
                    if (CheckControl("Confirm", false))
                    {
                        if (mySys.whichcontrolcustomize == 0)
                        {
                            // The controller placeholder is the same value that CustomizeStep
                            // treats as no button pressed. Only the six controller actions are
                            // remapped; the controller has no direction bindings here.
                            TempSettings.CustomXToggleRun = Buttons.RightStick;
                            TempSettings.CustomXConfirm = Buttons.RightStick;
                            TempSettings.CustomXCancel = Buttons.RightStick;
                            TempSettings.CustomXMenu = Buttons.RightStick;
                            TempSettings.CustomXFly = Buttons.RightStick;
                            TempSettings.CustomXQuitMenu = Buttons.RightStick;
                        }
                        else
                        {
                            // The keyboard set has ten actions, including the four directions. F24
                            // is the value that CustomizeStep treats as no key pressed.
                            TempSettings.CustomUp = Keys.F24;
                            TempSettings.CustomDown = Keys.F24;
                            TempSettings.CustomLeft = Keys.F24;
                            TempSettings.CustomRight = Keys.F24;
                            TempSettings.CustomRunToggle = Keys.F24;
                            TempSettings.CustomConfirm = Keys.F24;
                            TempSettings.CustomCancel = Keys.F24;
                            TempSettings.CustomMenu = Keys.F24;
                            TempSettings.CustomFly = Keys.F24;
                            TempSettings.CustomQuitMenu = Keys.F24;
                        }
                        // Remapping starts at the first action, and screen 26 calls CustomizeStep
                        // every frame until the set is complete.
                        mySys.whichcustomizestep = 0;
                        mySys.modeint = 26;
                    }
                    else if (CheckControl("Menu", false))
                    {
                        // Menu returns to the default controls by clearing the custom flag. The
                        // stored custom bindings stay in MySettings.
                        if (mySys.whichcontrolcustomize == 0)
                            MySettings.usecustomcontrollercontrols = false;
                        else
                            MySettings.usecustomkeyboardcontrols = false;
                        StorageDevice.BeginShowSelector(SaveSettings, "GetDevice for Player One");
                    }
                    else if (CheckControl("Cancel", false))
                    {
                        OptionsAndCredits();
                    }
                    break;
                case 26:    // customising, one control a step
                    CustomizeStep();
                    break;
            }
        }

        public void CustomizeStep()
        {
            // While no key is pressed, CheckKeyboard yields F24 and the step waits.
            if (mySys.whichcontrolcustomize == 1)
            {
                Keys key = CheckKeyboard();
                if (key == Keys.F24)
                    return;
                // The duplicate check runs before the new key is stored, while this step's entry
                // still holds the F24 placeholder.
                CheckDuplicatesKeyboard(key);
                // The step order fixes which action each key is bound to: Up, Down, Left, Right,
                // RunToggle, Confirm, Cancel, Menu, Fly, QuitMenu.
                switch (mySys.whichcustomizestep)
                {
                    case 0: TempSettings.CustomUp = key; break;
                    case 1: TempSettings.CustomDown = key; break;
                    case 2: TempSettings.CustomLeft = key; break;
                    case 3: TempSettings.CustomRight = key; break;
                    case 4: TempSettings.CustomRunToggle = key; break;
                    case 5: TempSettings.CustomConfirm = key; break;
                    case 6: TempSettings.CustomCancel = key; break;
                    case 7: TempSettings.CustomMenu = key; break;
                    case 8: TempSettings.CustomFly = key; break;
                    case 9: TempSettings.CustomQuitMenu = key; break;
                }
                mySys.whichcustomizestep++;
                // After the tenth key (steps 0 to 9), the keyboard set is copied to MySettings,
                // switched on, and saved.
                if (mySys.whichcustomizestep == 10)
                {
                    MySettings.CustomUp = TempSettings.CustomUp;
                    MySettings.CustomDown = TempSettings.CustomDown;
                    MySettings.CustomLeft = TempSettings.CustomLeft;
                    MySettings.CustomRight = TempSettings.CustomRight;
                    MySettings.CustomRunToggle = TempSettings.CustomRunToggle;
                    MySettings.CustomConfirm = TempSettings.CustomConfirm;
                    MySettings.CustomCancel = TempSettings.CustomCancel;
                    MySettings.CustomMenu = TempSettings.CustomMenu;
                    MySettings.CustomFly = TempSettings.CustomFly;
                    MySettings.CustomQuitMenu = TempSettings.CustomQuitMenu;
                    MySettings.usecustomkeyboardcontrols = true;
                    StorageDevice.BeginShowSelector(SaveSettings, "GetDevice for Player One");
                }
            }
            else
            {
                Buttons button = CheckController();
                // RightStick is the no-button value here, so the controller step waits for a real
                // button.
                if (button == Buttons.RightStick)
                    return;
                CheckDuplicatesController(button);
                switch (mySys.whichcustomizestep)
                {
                    case 0: TempSettings.CustomXToggleRun = button; break;
                    case 1: TempSettings.CustomXConfirm = button; break;
                    case 2: TempSettings.CustomXCancel = button; break;
                    case 3: TempSettings.CustomXMenu = button; break;
                    case 4: TempSettings.CustomXFly = button; break;
                    case 5: TempSettings.CustomXQuitMenu = button; break;
                }
                mySys.whichcustomizestep++;
                // After six buttons (steps 0 to 5), the controller set is copied to MySettings,
                // switched on, and saved.
                if (mySys.whichcustomizestep == 6)
                {
                    MySettings.CustomXToggleRun = TempSettings.CustomXToggleRun;
                    MySettings.CustomXConfirm = TempSettings.CustomXConfirm;
                    MySettings.CustomXCancel = TempSettings.CustomXCancel;
                    MySettings.CustomXMenu = TempSettings.CustomXMenu;
                    MySettings.CustomXFly = TempSettings.CustomXFly;
                    MySettings.CustomXQuitMenu = TempSettings.CustomXQuitMenu;
                    MySettings.usecustomcontrollercontrols = true;
                    StorageDevice.BeginShowSelector(SaveSettings, "GetDevice for Player One");
                }
            }
        }

        // Title modeint 9: the credits scroll up from below the screen
        public void StartCredits()
        {
            // The credits are loaded before the mode changes to 9. The camera values are reset so
            // the credits start from the top each time.
            LoadCredits();
            myMenu[mySys.currentmenu].Reset();
            myTextBox.Change("", "Press confirm to return.");
            FitBoxReal();
            mySys.CameraY = 0;
            mySys.CameraYMove = 2;
            mySys.modeint = 9;
        }
    }
}
