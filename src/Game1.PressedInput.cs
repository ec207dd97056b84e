/*
 * Turns whatever controller button or keyboard key passes the CheckButton and CheckKey tests into
 * a single enum value. Each method runs a fixed sequence of separate tests, and a later match
 * overwrites an earlier one, so when several inputs pass, the one tested last wins. Neither method
 * returns early, so every test runs on every call. When nothing matches, each method returns a
 * value that it never tests (RightStick for the pad, F24 for the keyboard), and a caller can
 * compare against that value to tell no input from a real press.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.IO.Compression;
using Microsoft.Xna.Framework.Storage;

namespace Cthulhu_Saves_the_World
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Returns one face, shoulder, trigger, Back, Start or BigButton button that CheckButton
        /// accepts. The order below decides the result when several pass. Stick clicks and the
        /// D-pad are not tested, so they never come back from here. Example: with A and Y both
        /// accepted, A is stored first and Y then replaces it, so Y is returned. With B and
        /// LeftShoulder, B is stored first and LeftShoulder replaces it.
        /// </summary>
        public Buttons CheckController()
        {
            // RightStick is never passed to CheckButton below, so it serves as the "nothing found"
            // result. A real RightStick press therefore can't be told apart from no press at all.
            Buttons button = Buttons.RightStick;
            // Each test is a separate if rather than else-if, so the later tests still run after a
            // match and may overwrite button. Reordering these lines changes which button wins
            // when several are held.
            if (CheckButton(Buttons.A))
                button = Buttons.A;
            if (CheckButton(Buttons.B))
                button = Buttons.B;
            if (CheckButton(Buttons.Back))
                button = Buttons.Back;
            if (CheckButton(Buttons.BigButton))
                button = Buttons.BigButton;
            if (CheckButton(Buttons.LeftShoulder))
                button = Buttons.LeftShoulder;
            if (CheckButton(Buttons.LeftTrigger))
                button = Buttons.LeftTrigger;
            if (CheckButton(Buttons.RightShoulder))
                button = Buttons.RightShoulder;
            if (CheckButton(Buttons.RightTrigger))
                button = Buttons.RightTrigger;
            // Start, X and Y are tested last. Start held with A reports Start, but Start held with
            // X or Y reports the face button.
            if (CheckButton(Buttons.Start))
                button = Buttons.Start;
            if (CheckButton(Buttons.X))
                button = Buttons.X;
            if (CheckButton(Buttons.Y))
                button = Buttons.Y;

            // Only one button can be reported, so any chord comes back as its last-tested member.
            return button;
        }

        /// <summary>
        /// Runs the same last-match-wins scan over keyboard keys, mostly in the order their names
        /// sort as text. Example: with LeftShift and M held, LeftShift is stored at its test and M
        /// later replaces it, so M is returned. With LeftShift and A held, A is stored first and
        /// LeftShift replaces it, so LeftShift is returned.
        /// </summary>
        public Keys CheckKeyboard()
        {
            // F24 is not among the tested keys, while F1 to F23 are, so it stands for "no key
            // found". A held F24 therefore can't be told apart from no key at all.
            Keys key = Keys.F24;
            if (CheckKey(Keys.A))
                key = Keys.A;
            if (CheckKey(Keys.Add))
                key = Keys.Add;
            if (CheckKey(Keys.Apps))
                key = Keys.Apps;
            if (CheckKey(Keys.Attn))
                key = Keys.Attn;
            if (CheckKey(Keys.B))
                key = Keys.B;
            if (CheckKey(Keys.Back))
                key = Keys.Back;
            if (CheckKey(Keys.BrowserBack))
                key = Keys.BrowserBack;
            if (CheckKey(Keys.BrowserFavorites))
                key = Keys.BrowserFavorites;
            if (CheckKey(Keys.BrowserForward))
                key = Keys.BrowserForward;
            if (CheckKey(Keys.BrowserHome))
                key = Keys.BrowserHome;
            if (CheckKey(Keys.BrowserRefresh))
                key = Keys.BrowserRefresh;
            if (CheckKey(Keys.BrowserSearch))
                key = Keys.BrowserSearch;
            if (CheckKey(Keys.BrowserStop))
                key = Keys.BrowserStop;
            if (CheckKey(Keys.C))
                key = Keys.C;
            if (CheckKey(Keys.CapsLock))
                key = Keys.CapsLock;
            if (CheckKey(Keys.ChatPadGreen))
                key = Keys.ChatPadGreen;
            if (CheckKey(Keys.ChatPadOrange))
                key = Keys.ChatPadOrange;
            if (CheckKey(Keys.Crsel))
                key = Keys.Crsel;
            if (CheckKey(Keys.D))
                key = Keys.D;
            if (CheckKey(Keys.D0))
                key = Keys.D0;
            if (CheckKey(Keys.D1))
                key = Keys.D1;
            if (CheckKey(Keys.D2))
                key = Keys.D2;
            if (CheckKey(Keys.D3))
                key = Keys.D3;
            if (CheckKey(Keys.D4))
                key = Keys.D4;
            if (CheckKey(Keys.D5))
                key = Keys.D5;
            if (CheckKey(Keys.D6))
                key = Keys.D6;
            if (CheckKey(Keys.D7))
                key = Keys.D7;
            if (CheckKey(Keys.D8))
                key = Keys.D8;
            if (CheckKey(Keys.D9))
                key = Keys.D9;
            if (CheckKey(Keys.Decimal))
                key = Keys.Decimal;
            if (CheckKey(Keys.Delete))
                key = Keys.Delete;
            if (CheckKey(Keys.Divide))
                key = Keys.Divide;
            // Arrow keys are spread out by name: Down here, Left and Right further on, Up near the
            // end. Holding Up with Down reports Up, and Left with Right reports Right.
            if (CheckKey(Keys.Down))
                key = Keys.Down;
            if (CheckKey(Keys.E))
                key = Keys.E;
            if (CheckKey(Keys.End))
                key = Keys.End;
            // Enter and Escape are tested early. Any letter from F onward held with either of them
            // replaces them in the result, while A to E lose to them.
            if (CheckKey(Keys.Enter))
                key = Keys.Enter;
            if (CheckKey(Keys.EraseEof))
                key = Keys.EraseEof;
            if (CheckKey(Keys.Escape))
                key = Keys.Escape;
            if (CheckKey(Keys.Execute))
                key = Keys.Execute;
            if (CheckKey(Keys.Exsel))
                key = Keys.Exsel;
            if (CheckKey(Keys.F))
                key = Keys.F;
            // The function keys run F1, F10 to F19, F2, F20 to F23, F3 and so on. With F2 and F10
            // both held, F10 is stored first and F2 then overwrites it.
            if (CheckKey(Keys.F1))
                key = Keys.F1;
            if (CheckKey(Keys.F10))
                key = Keys.F10;
            if (CheckKey(Keys.F11))
                key = Keys.F11;
            if (CheckKey(Keys.F12))
                key = Keys.F12;
            if (CheckKey(Keys.F13))
                key = Keys.F13;
            if (CheckKey(Keys.F14))
                key = Keys.F14;
            if (CheckKey(Keys.F15))
                key = Keys.F15;
            if (CheckKey(Keys.F16))
                key = Keys.F16;
            if (CheckKey(Keys.F17))
                key = Keys.F17;
            if (CheckKey(Keys.F18))
                key = Keys.F18;
            if (CheckKey(Keys.F19))
                key = Keys.F19;
            if (CheckKey(Keys.F2))
                key = Keys.F2;
            if (CheckKey(Keys.F20))
                key = Keys.F20;
            if (CheckKey(Keys.F21))
                key = Keys.F21;
            if (CheckKey(Keys.F22))
                key = Keys.F22;
            if (CheckKey(Keys.F23))
                key = Keys.F23;
            if (CheckKey(Keys.F3))
                key = Keys.F3;
            if (CheckKey(Keys.F4))
                key = Keys.F4;
            if (CheckKey(Keys.F5))
                key = Keys.F5;
            if (CheckKey(Keys.F6))
                key = Keys.F6;
            if (CheckKey(Keys.F7))
                key = Keys.F7;
            if (CheckKey(Keys.F8))
                key = Keys.F8;
            if (CheckKey(Keys.F9))
                key = Keys.F9;
            if (CheckKey(Keys.G))
                key = Keys.G;
            if (CheckKey(Keys.H))
                key = Keys.H;
            if (CheckKey(Keys.Help))
                key = Keys.Help;
            if (CheckKey(Keys.Home))
                key = Keys.Home;
            if (CheckKey(Keys.I))
                key = Keys.I;
            if (CheckKey(Keys.ImeConvert))
                key = Keys.ImeConvert;
            if (CheckKey(Keys.ImeNoConvert))
                key = Keys.ImeNoConvert;
            if (CheckKey(Keys.Insert))
                key = Keys.Insert;
            if (CheckKey(Keys.J))
                key = Keys.J;
            if (CheckKey(Keys.K))
                key = Keys.K;
            if (CheckKey(Keys.Kana))
                key = Keys.Kana;
            if (CheckKey(Keys.Kanji))
                key = Keys.Kanji;
            if (CheckKey(Keys.L))
                key = Keys.L;
            if (CheckKey(Keys.LaunchApplication1))
                key = Keys.LaunchApplication1;
            if (CheckKey(Keys.LaunchApplication2))
                key = Keys.LaunchApplication2;
            if (CheckKey(Keys.LaunchMail))
                key = Keys.LaunchMail;
            if (CheckKey(Keys.Left))
                key = Keys.Left;
            if (CheckKey(Keys.LeftAlt))
                key = Keys.LeftAlt;
            // Modifier keys get no priority of their own. Ctrl plus S returns S because S is
            // tested later, while Ctrl plus C returns LeftControl because C is tested earlier.
            if (CheckKey(Keys.LeftControl))
                key = Keys.LeftControl;
            if (CheckKey(Keys.LeftShift))
                key = Keys.LeftShift;
            if (CheckKey(Keys.LeftWindows))
                key = Keys.LeftWindows;
            if (CheckKey(Keys.M))
                key = Keys.M;
            if (CheckKey(Keys.MediaNextTrack))
                key = Keys.MediaNextTrack;
            if (CheckKey(Keys.MediaPlayPause))
                key = Keys.MediaPlayPause;
            if (CheckKey(Keys.MediaPreviousTrack))
                key = Keys.MediaPreviousTrack;
            if (CheckKey(Keys.MediaStop))
                key = Keys.MediaStop;
            if (CheckKey(Keys.Multiply))
                key = Keys.Multiply;
            if (CheckKey(Keys.N))
                key = Keys.N;
            // Keys.None is tested like any other key. Whatever CheckKey answers for it decides
            // whether None replaces an earlier match here, and any later match, such as O or Z,
            // still overrides it.
            if (CheckKey(Keys.None))
                key = Keys.None;
            if (CheckKey(Keys.NumLock))
                key = Keys.NumLock;
            if (CheckKey(Keys.NumPad0))
                key = Keys.NumPad0;
            if (CheckKey(Keys.NumPad1))
                key = Keys.NumPad1;
            if (CheckKey(Keys.NumPad2))
                key = Keys.NumPad2;
            if (CheckKey(Keys.NumPad3))
                key = Keys.NumPad3;
            if (CheckKey(Keys.NumPad4))
                key = Keys.NumPad4;
            if (CheckKey(Keys.NumPad5))
                key = Keys.NumPad5;
            if (CheckKey(Keys.NumPad6))
                key = Keys.NumPad6;
            if (CheckKey(Keys.NumPad7))
                key = Keys.NumPad7;
            if (CheckKey(Keys.NumPad8))
                key = Keys.NumPad8;
            if (CheckKey(Keys.NumPad9))
                key = Keys.NumPad9;
            if (CheckKey(Keys.O))
                key = Keys.O;
            if (CheckKey(Keys.Oem8))
                key = Keys.Oem8;
            if (CheckKey(Keys.OemAuto))
                key = Keys.OemAuto;
            if (CheckKey(Keys.OemBackslash))
                key = Keys.OemBackslash;
            if (CheckKey(Keys.OemClear))
                key = Keys.OemClear;
            if (CheckKey(Keys.OemCloseBrackets))
                key = Keys.OemCloseBrackets;
            if (CheckKey(Keys.OemComma))
                key = Keys.OemComma;
            if (CheckKey(Keys.OemCopy))
                key = Keys.OemCopy;
            if (CheckKey(Keys.OemEnlW))
                key = Keys.OemEnlW;
            if (CheckKey(Keys.OemMinus))
                key = Keys.OemMinus;
            if (CheckKey(Keys.OemOpenBrackets))
                key = Keys.OemOpenBrackets;
            if (CheckKey(Keys.OemPeriod))
                key = Keys.OemPeriod;
            if (CheckKey(Keys.OemPipe))
                key = Keys.OemPipe;
            if (CheckKey(Keys.OemPlus))
                key = Keys.OemPlus;
            if (CheckKey(Keys.OemQuestion))
                key = Keys.OemQuestion;
            if (CheckKey(Keys.OemQuotes))
                key = Keys.OemQuotes;
            if (CheckKey(Keys.OemSemicolon))
                key = Keys.OemSemicolon;
            if (CheckKey(Keys.OemTilde))
                key = Keys.OemTilde;
            if (CheckKey(Keys.Oem8))
                key = Keys.Oem8;
            if (CheckKey(Keys.OemAuto))
                key = Keys.OemAuto;
            if (CheckKey(Keys.OemBackslash))
                key = Keys.OemBackslash;
            if (CheckKey(Keys.OemClear))
                key = Keys.OemClear;
            if (CheckKey(Keys.OemCloseBrackets))
                key = Keys.OemCloseBrackets;
            if (CheckKey(Keys.OemComma))
                key = Keys.OemComma;
            if (CheckKey(Keys.OemCopy))
                key = Keys.OemCopy;
            if (CheckKey(Keys.OemEnlW))
                key = Keys.OemEnlW;
            if (CheckKey(Keys.OemMinus))
                key = Keys.OemMinus;
            if (CheckKey(Keys.OemOpenBrackets))
                key = Keys.OemOpenBrackets;
            if (CheckKey(Keys.OemPeriod))
                key = Keys.OemPeriod;
            if (CheckKey(Keys.OemPipe))
                key = Keys.OemPipe;
            if (CheckKey(Keys.OemPlus))
                key = Keys.OemPlus;
            if (CheckKey(Keys.OemQuestion))
                key = Keys.OemQuestion;
            if (CheckKey(Keys.OemQuotes))
                key = Keys.OemQuotes;
            if (CheckKey(Keys.OemSemicolon))
                key = Keys.OemSemicolon;
            if (CheckKey(Keys.OemTilde))
                key = Keys.OemTilde;
            // The letters P to Z and the remaining named keys come after every function key and
            // Oem key. A letter from S to Z outranks all of those and every modifier held with it.
            // P, Q and R still lose to the right-hand modifiers tested just after them.
            if (CheckKey(Keys.P))
                key = Keys.P;
            if (CheckKey(Keys.Pa1))
                key = Keys.Pa1;
            if (CheckKey(Keys.PageDown))
                key = Keys.PageDown;
            if (CheckKey(Keys.PageUp))
                key = Keys.PageUp;
            if (CheckKey(Keys.Pause))
                key = Keys.Pause;
            if (CheckKey(Keys.Play))
                key = Keys.Play;
            if (CheckKey(Keys.Print))
                key = Keys.Print;
            if (CheckKey(Keys.PrintScreen))
                key = Keys.PrintScreen;
            if (CheckKey(Keys.ProcessKey))
                key = Keys.ProcessKey;
            if (CheckKey(Keys.Q))
                key = Keys.Q;
            if (CheckKey(Keys.R))
                key = Keys.R;
            if (CheckKey(Keys.Right))
                key = Keys.Right;
            // The right-hand modifiers sit between R and S. RightAlt held with R reports RightAlt,
            // but RightAlt held with S reports S.
            if (CheckKey(Keys.RightAlt))
                key = Keys.RightAlt;
            if (CheckKey(Keys.RightControl))
                key = Keys.RightControl;
            if (CheckKey(Keys.RightShift))
                key = Keys.RightShift;
            if (CheckKey(Keys.RightWindows))
                key = Keys.RightWindows;
            if (CheckKey(Keys.S))
                key = Keys.S;
            if (CheckKey(Keys.Scroll))
                key = Keys.Scroll;
            if (CheckKey(Keys.Select))
                key = Keys.Select;
            if (CheckKey(Keys.SelectMedia))
                key = Keys.SelectMedia;
            if (CheckKey(Keys.Separator))
                key = Keys.Separator;
            if (CheckKey(Keys.Sleep))
                key = Keys.Sleep;
            // Space is tested after Enter, Escape and Tab's neighbours up to Subtract. Space with
            // Enter reports Space, while Space with T or any later letter reports the letter.
            if (CheckKey(Keys.Space))
                key = Keys.Space;
            if (CheckKey(Keys.Subtract))
                key = Keys.Subtract;
            if (CheckKey(Keys.T))
                key = Keys.T;
            if (CheckKey(Keys.Tab))
                key = Keys.Tab;
            if (CheckKey(Keys.U))
                key = Keys.U;
            if (CheckKey(Keys.Up))
                key = Keys.Up;
            if (CheckKey(Keys.V))
                key = Keys.V;
            if (CheckKey(Keys.VolumeDown))
                key = Keys.VolumeDown;
            if (CheckKey(Keys.VolumeMute))
                key = Keys.VolumeMute;
            if (CheckKey(Keys.VolumeUp))
                key = Keys.VolumeUp;
            if (CheckKey(Keys.W))
                key = Keys.W;
            if (CheckKey(Keys.X))
                key = Keys.X;
            if (CheckKey(Keys.Y))
                key = Keys.Y;
            if (CheckKey(Keys.Z))
                key = Keys.Z;
            // Zoom is tested last, so a held Zoom wins over every other key.
            if (CheckKey(Keys.Zoom))
                key = Keys.Zoom;

            // F24 comes back only when no test above matched. Keys.None can also come back,
            // through its own test, when nothing after it matched.
            return key;
        }
    }
}
