/*
 * Holds the display, sound and control options: screen size and full-screen mode, music and
 * sound-effect volumes, and a flag for skipping battle music. It also holds key bindings for ten
 * keyboard actions and button bindings for six gamepad actions, with no gamepad bindings for the
 * directions. The constructor calls Reset, so a new object starts from the defaults.
 */
using Microsoft.Xna.Framework.Input;

namespace Cthulhu_Saves_the_World
{
    class Settings
    {
        public bool isFullScreen;
        public int screenwidth;
        public int screenheight;
        public int volume;
        public int soundeffectvolume;
        public bool skipbattlemusic;
        public bool usecustomkeyboardcontrols;
        public bool usecustomcontrollercontrols;

        /// <summary>
        /// These integer counterparts of the Keys and Buttons bindings are never assigned by Reset,
        /// so on a new object they stay 0.
        /// </summary>
        public int ICustomConfirm, ICustomCancel, ICustomMenu, ICustomFly, ICustomQuitMenu, ICustomRunToggle,
            ICustomUp, ICustomLeft, ICustomRight, ICustomDown;
        public int ICustomXConfirm, ICustomXCancel, ICustomXMenu, ICustomXFly, ICustomXQuitMenu, ICustomXToggleRun;

        public Keys CustomConfirm, CustomCancel, CustomMenu, CustomFly, CustomQuitMenu, CustomRunToggle,
            CustomUp, CustomLeft, CustomRight, CustomDown;
        public Buttons CustomXConfirm, CustomXCancel, CustomXMenu, CustomXFly, CustomXQuitMenu, CustomXToggleRun;

        public Settings()
        {
            Reset();
        }

        // the defaults, as DrawControls prints them
        public void Reset()
        {
            isFullScreen = false;
            screenwidth = 1280;
            screenheight = 720;
            volume = 10;
            soundeffectvolume = 10;
            skipbattlemusic = false;
            usecustomkeyboardcontrols = false;
            // Both custom-control flags start false, yet Reset still fills every binding below
            // with the default layout.
            usecustomcontrollercontrols = false;

            CustomUp = Keys.Up;
            CustomDown = Keys.Down;
            CustomLeft = Keys.Left;
            CustomRight = Keys.Right;
            CustomRunToggle = Keys.CapsLock;
            CustomConfirm = Keys.Z;
            CustomCancel = Keys.X;
            CustomMenu = Keys.Tab;
            CustomFly = Keys.LeftControl;
            CustomQuitMenu = Keys.Escape;

            CustomXToggleRun = Buttons.Back;
            CustomXConfirm = Buttons.A;
            CustomXCancel = Buttons.B;
            CustomXMenu = Buttons.Y;
            CustomXFly = Buttons.X;
            CustomXQuitMenu = Buttons.Start;
        }
    }
}
