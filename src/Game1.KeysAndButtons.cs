/*
 * Answers two kinds of question for the game class: whether a step lands on a nonzero tile of the
 * current map's upper layer, and what the player is doing with the keyboard or gamepad. Keys and
 * gamepad buttons convert to and from small integer indices, 0–158 for keys and 0–10 for buttons.
 * For every listed entry, each to-int method returns exactly the index its from-int switch turns
 * back into that input. The hold checks read only the current snapshots, NewKeyboard and
 * currentState. The press checks also compare against OldKeyboard and previousGamePadState, so
 * they report true only where the two snapshots differ for that input.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Audio;

namespace Cthulhu_Saves_the_World
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Tests the cell one step from the quest position in the named direction and returns true
        /// only when that cell's upper-layer tile is nonzero. Direction strings are matched exactly
        /// and case-sensitively, so "left" is treated as no movement at all.
        /// </summary>
        public bool CanWalkUpper(String direction)
        {
            bool blocktest = false;
            // Zero also stands for a cell outside the map, so an off-map step reads the same as an
            // empty upper tile and is refused.
            int atype = 0;
            // cordinates is read as [row, column], matching the uppermap[row, col] indexing below.
            // Only these local copies move, so the stored quest position is not changed by this
            // check.
            int row = myQuest.cordinates[0];
            int col = myQuest.cordinates[1];
            // Any other string, null included, falls to default and leaves row and col as they
            // are, so the method then examines the tile under the current position.
            switch (direction)
            {
                case "Left": 
                    // Left and Right shift the column, and Up and Down shift the row. Up decreases
                    // the row, so row 0 is the top edge of the map.
                    col--;
                    break;
                case "Right":
                    col++;
                    break;
                case "Up":
                    row--;
                    break;
                case "Down":
                    row++;
                    break;
                default:
                    break;
            }
            // Both limits come from per-map arrays indexed by myQuest.map, and all four bounds are
            // checked before the array is read, so an edge step never indexes outside uppermap.
            // Example: at row 0, Up gives row -1, the test fails, atype stays 0 and the result is
            // false. With a mapwidth of 10, column 9 moving Right gives column 10 and is refused
            // the same way.
            if (row >= 0 && col >= 0 && row < myDungeon.mapheight[myQuest.map] && col < myDungeon.mapwidth[myQuest.map])
                atype = myDungeon.uppermap[myQuest.map][row, col];
            // the upper floor can be walked where it has a tile
            blocktest = atype != 0;
            return blocktest;
        }
        /// <summary>
        /// Maps an index to a Keys value through a fixed table ordered by the enum names sorted as
        /// text. That is why F1 (41) is followed by F10 (42), and F2 only comes at 52. Any index
        /// outside 0–158, negative ones included, returns F24, which has no entry in the table.
        /// </summary>
        public Keys InttoKeys(int whichkey)
        {
            // F24 is the fallback for unlisted indices; KeystoInt has no entry for it, so feeding
            // it back there gives 0.
            Keys mykey = Keys.F24;
            // The cases run from 0 to 158 with no gaps and no repeats, so each of the 159 indices
            // yields exactly one key.
            switch (whichkey)
            {
                case 0:
                    mykey = Keys.A;
                    break;
                case 1:
                    mykey = Keys.Add;
                    break;
                case 2:
                    mykey = Keys.Apps;
                    break;
                case 3:                        
                    mykey = Keys.Attn;
                    break;
                case 4:
                    mykey = Keys.B;
                    break;
                case 5:
                    mykey = Keys.Back;
                    break;
                case 6:
                    mykey = Keys.BrowserBack;
                    break;
                case 7:
                    mykey = Keys.BrowserFavorites;
                    break;
                case 8:
                    mykey = Keys.BrowserForward;
                    break;
                case 9:
                    mykey = Keys.BrowserHome;
                    break;
                case 10:
                    mykey = Keys.BrowserRefresh;
                    break;
                case 11:
                    mykey = Keys.BrowserSearch;
                    break;
                case 12:
                    mykey = Keys.BrowserStop;
                    break;
                case 13:
                    mykey = Keys.C;
                    break;
                case 14:
                    mykey = Keys.CapsLock;
                    break;
                case 15:
                    mykey = Keys.ChatPadGreen;
                    break;
                case 16:
                    mykey = Keys.ChatPadOrange;
                    break;
                case 17:
                    mykey = Keys.Crsel;
                    break;
                case 18:
                    mykey = Keys.D;
                    break;
                case 19:
                    mykey = Keys.D0;
                    break;
                case 20:
                    mykey = Keys.D1;
                    break;
                case 21:
                    mykey = Keys.D2;
                    break;
                case 22:
                    mykey = Keys.D3;
                    break;
                case 23:
                    mykey = Keys.D4;
                    break;
                case 24:
                    mykey = Keys.D5;
                    break;
                case 25:
                    mykey = Keys.D6;
                    break;
                case 26:
                    mykey = Keys.D7;
                    break;
                case 27:
                    mykey = Keys.D8;
                    break;
                case 28:
                    mykey = Keys.D9;
                    break;
                case 29:
                    mykey = Keys.Decimal;
                    break;
                case 30:
                    mykey = Keys.Delete; 
                    break;
                case 31:
                    mykey = Keys.Divide;
                    break;
                case 32:
                    mykey = Keys.Down;
                    break;
                case 33:
                    mykey = Keys.E;
                    break;
                case 34:
                    mykey = Keys.End; 
                    break;
                case 35:
                    mykey = Keys.Enter;
                    break;
                case 36:
                    mykey = Keys.EraseEof;
                    break;
                case 37:
                    mykey = Keys.Escape;
                    break;
                case 38:
                    mykey = Keys.Execute;
                    break;
                case 39:
                    mykey = Keys.Exsel;
                    break;
                case 40:
                    mykey = Keys.F;
                    break;
                case 41:
                    mykey = Keys.F1;
                    break;
                case 42:
                    mykey = Keys.F10;
                    break;
                case 43:
                    mykey = Keys.F11; 
                    break;
                case 44:
                    mykey = Keys.F12;
                    break;
                case 45:
                    mykey = Keys.F13; 
                    break;
                case 46:
                    mykey = Keys.F14;
                    break;
                case 47:
                    mykey = Keys.F15;
                    break;
                case 48:
                    mykey = Keys.F16;
                    break;
                case 49:
                    mykey = Keys.F17;
                    break;
                case 50:
                    mykey = Keys.F18;
                    break;
                case 51:
                    mykey = Keys.F19; 
                    break;
                case 52:
                    mykey = Keys.F2;
                    break;
                case 53:
                    mykey = Keys.F20;
                    break;
                case 54:
                    mykey = Keys.F21;
                    break;
                case 55:
                    mykey = Keys.F22;
                    break;
                case 56:
                    mykey = Keys.F23;
                    break;
                case 57:
                    mykey = Keys.F3;
                    break;
                case 58:
                    mykey = Keys.F4;
                    break;
                case 59:
                    mykey = Keys.F5;
                    break;
                case 60:
                    mykey = Keys.F6;
                    break;
                case 61:
                    mykey = Keys.F7;
                    break;
                case 62:
                    mykey = Keys.F8;  
                    break;
                case 63:
                    mykey = Keys.F9; 
                    break;
                case 64:
                    mykey = Keys.G;
                    break;
                case 65:
                    mykey = Keys.H;
                    break;
                case 66:
                    mykey = Keys.Help;
                    break;
                case 67:
                    mykey = Keys.Home;
                    break;
                case 68:
                    mykey = Keys.I;
                    break;
                case 69:
                    mykey = Keys.ImeConvert; 
                    break;
                case 70:
                    mykey = Keys.ImeNoConvert;
                    break;
                case 71:
                    mykey = Keys.Insert; 
                    break;
                case 72:
                    mykey = Keys.J;
                    break;
                case 73:
                    mykey = Keys.K; 
                    break;
                case 74:
                    mykey = Keys.Kana; 
                    break;
                case 75:
                    mykey = Keys.Kanji; 
                    break;
                case 76:
                    mykey = Keys.L;
                    break;
                case 77:
                    mykey = Keys.LaunchApplication1;
                    break;
                case 78:
                    mykey = Keys.LaunchApplication2; 
                    break;
                case 79:
                    mykey = Keys.LaunchMail;
                    break;
                case 80:
                    mykey = Keys.Left;
                    break;
                case 81:
                    mykey = Keys.LeftAlt; 
                    break;
                case 82:
                    mykey = Keys.LeftControl;
                    break;
                case 83:
                    mykey = Keys.LeftShift;
                    break;
                case 84:
                    mykey = Keys.LeftWindows;
                    break;
                case 85:
                    mykey = Keys.M;
                    break;
                case 86:
                    mykey = Keys.MediaNextTrack;
                    break;
                case 87:
                    mykey = Keys.MediaPlayPause; 
                    break;
                case 88:
                    mykey = Keys.MediaPreviousTrack;
                    break;
                case 89:
                    mykey = Keys.MediaStop;
                    break;
                case 90:
                    mykey = Keys.Multiply; 
                    break;
                case 91:
                    mykey = Keys.N;
                    break;
                // Index 92 yields Keys.None, so a stored 92 reads back as "no key" rather than as
                // the F24 fallback.
                case 92:
                    mykey = Keys.None;
                    break;
                case 93:
                    mykey = Keys.NumLock; 
                    break;
                case 94:
                    mykey = Keys.NumPad0; 
                    break;
                case 95:
                    mykey = Keys.NumPad1;
                    break;
                case 96:
                    mykey = Keys.NumPad2; 
                    break;
                case 97:
                    mykey = Keys.NumPad3;
                    break;
                case 98:
                    mykey = Keys.NumPad4;
                    break;
                case 99:
                    mykey = Keys.NumPad5; 
                    break;
                case 100:
                    mykey = Keys.NumPad6;
                    break;
                case 101:
                    mykey = Keys.NumPad7;
                    break;
                case 102:
                    mykey = Keys.NumPad8;
                    break;
                case 103:
                    mykey = Keys.NumPad9; 
                    break;
                case 104:
                    mykey = Keys.O;
                    break;
                case 105:
                    mykey = Keys.Oem8; 
                    break;
                case 106:
                    mykey = Keys.OemAuto;
                    break;
                case 107:
                    mykey = Keys.OemBackslash;
                    break;
                case 108:
                    mykey = Keys.OemClear; 
                    break;
                case 109:
                    mykey = Keys.OemCloseBrackets; 
                    break;
                case 110:
                    mykey = Keys.OemComma;
                    break;
                case 111:
                    mykey = Keys.OemCopy; 
                    break;
                case 112:
                    mykey = Keys.OemEnlW;
                    break;
                case 113:
                    mykey = Keys.OemMinus; 
                    break;
                case 114:
                    mykey = Keys.OemOpenBrackets; 
                    break;
                case 115:
                    mykey = Keys.OemPeriod; 
                    break;
                case 116:
                    mykey = Keys.OemPipe; 
                    break;
                case 117:
                    mykey = Keys.OemPlus; 
                    break;
                case 118:
                    mykey = Keys.OemQuestion; 
                    break;
                case 119:
                    mykey = Keys.OemQuotes; 
                    break;
                case 120:
                    mykey = Keys.OemSemicolon; 
                    break;
                case 121:
                    mykey = Keys.OemTilde;
                    break;
                case 122:
                    mykey = Keys.P;
                    break;
                case 123:
                    mykey = Keys.Pa1;
                    break;
                case 124:
                    mykey = Keys.PageDown; 
                    break;
                case 125:
                    mykey = Keys.PageUp; 
                    break;
                case 126:
                    mykey = Keys.Pause;
                    break;
                case 127:
                    mykey = Keys.Play;
                    break;
                case 128:
                    mykey = Keys.Print; 
                    break;
                case 129:
                    mykey = Keys.PrintScreen;
                    break;
                case 130:
                    mykey = Keys.ProcessKey; 
                    break;
                case 131:
                    mykey = Keys.Q;
                    break;
                case 132:
                    mykey = Keys.R; 
                    break;
                case 133:
                    mykey = Keys.Right;
                    break;
                case 134:
                    mykey = Keys.RightAlt;
                    break;
                case 135:
                    mykey = Keys.RightControl; 
                    break;
                case 136:
                    mykey = Keys.RightShift;
                    break;
                case 137:
                    mykey = Keys.RightWindows;
                    break;
                case 138:
                    mykey = Keys.S;
                    break;
                case 139:
                    mykey = Keys.Scroll;
                    break;
                case 140:
                    mykey = Keys.Select;
                    break;
                case 141:
                    mykey = Keys.SelectMedia;
                    break;
                case 142:
                    mykey = Keys.Separator; 
                    break;
                case 143:
                    mykey = Keys.Sleep;
                    break;
                case 144:
                    mykey = Keys.Space;
                    break;
                case 145:
                    mykey = Keys.Subtract;
                    break;
                case 146:
                    mykey = Keys.T;
                    break;
                case 147:
                    mykey = Keys.Tab;
                    break;
                case 148:
                    mykey = Keys.U;
                    break;
                case 149:
                    mykey = Keys.Up;
                    break;
                case 150:
                    mykey = Keys.V;
                    break;
                case 151:
                    mykey = Keys.VolumeDown;
                    break;
                case 152:
                    mykey = Keys.VolumeMute;
                    break;
                case 153:
                    mykey = Keys.VolumeUp;
                    break;
                case 154:
                    mykey = Keys.W;
                    break;
                case 155:
                    mykey = Keys.X;
                    break;
                case 156:
                    mykey = Keys.Y;
                    break;
                case 157:
                    mykey = Keys.Z;
                    break;
                case 158:
                    mykey = Keys.Zoom;
                    break;
            }
            return mykey;
        }
        /// <summary>
        /// Inverse of InttoKeys: each listed key returns the index whose case there gives back the
        /// same key. For example, Space gives 144 and InttoKeys(144) gives Space. A key with no
        /// entry, such as F24, keeps the starting value 0, the same number as Keys.A, so it reads
        /// back as A.
        /// </summary>
        public int KeystoInt(Keys whichkey)
        {
            // C# has no octal literals, so the leading zeros here and in the tests below change
            // nothing. 00 is zero, 010 is ten and 099 is ninety-nine, matching the case labels in
            // InttoKeys.
            int mykey = 00;
            // These are separate if statements rather than an else chain, so every test runs on
            // every call, and a later match would overwrite an earlier one.
            if (whichkey == Keys.A) { mykey = 000; }
            if (whichkey == Keys.Add) { mykey = 001; }
            if (whichkey == Keys.Apps) { mykey = 002; }
            if (whichkey == Keys.Attn) { mykey = 003; }
            if (whichkey == Keys.B) { mykey = 004; }
            if (whichkey == Keys.Back) { mykey = 005; }
            if (whichkey == Keys.BrowserBack) { mykey = 006; }
            if (whichkey == Keys.BrowserFavorites) { mykey = 007; }
            if (whichkey == Keys.BrowserForward) { mykey = 008; }
            if (whichkey == Keys.BrowserHome) { mykey = 009; }
            if (whichkey == Keys.BrowserRefresh) { mykey = 010; }
            if (whichkey == Keys.BrowserSearch) { mykey = 011; }
            if (whichkey == Keys.BrowserStop) { mykey = 012; }
            if (whichkey == Keys.C) { mykey = 013; }
            if (whichkey == Keys.CapsLock) { mykey = 014; }
            if (whichkey == Keys.ChatPadGreen) { mykey = 015; }
            if (whichkey == Keys.ChatPadOrange) { mykey = 016; }
            if (whichkey == Keys.Crsel) { mykey = 017; }
            if (whichkey == Keys.D) { mykey = 018; }
            if (whichkey == Keys.D0) { mykey = 019; }
            if (whichkey == Keys.D1) { mykey = 020; }
            if (whichkey == Keys.D2) { mykey = 021; }
            if (whichkey == Keys.D3) { mykey = 022; }
            if (whichkey == Keys.D4) { mykey = 023; }
            if (whichkey == Keys.D5) { mykey = 024; }
            if (whichkey == Keys.D6) { mykey = 025; }
            if (whichkey == Keys.D7) { mykey = 026; }
            if (whichkey == Keys.D8) { mykey = 027; }
            if (whichkey == Keys.D9) { mykey = 028; }
            if (whichkey == Keys.Decimal) { mykey = 029; }
            if (whichkey == Keys.Delete) { mykey = 030; }
            if (whichkey == Keys.Divide) { mykey = 031; }
            if (whichkey == Keys.Down) { mykey = 032; }
            if (whichkey == Keys.E) { mykey = 033; }
            if (whichkey == Keys.End) { mykey = 034; }
            if (whichkey == Keys.Enter) { mykey = 035; }
            if (whichkey == Keys.EraseEof) { mykey = 036; }
            if (whichkey == Keys.Escape) { mykey = 037; }
            if (whichkey == Keys.Execute) { mykey = 038; }
            if (whichkey == Keys.Exsel) { mykey = 039; }
            if (whichkey == Keys.F) { mykey = 040; }
            if (whichkey == Keys.F1) { mykey = 041; }
            if (whichkey == Keys.F10) { mykey = 042; }
            if (whichkey == Keys.F11) { mykey = 043; }
            if (whichkey == Keys.F12) { mykey = 044; }
            if (whichkey == Keys.F13) { mykey = 045; }
            if (whichkey == Keys.F14) { mykey = 046; }
            if (whichkey == Keys.F15) { mykey = 047; }
            if (whichkey == Keys.F16) { mykey = 048; }
            if (whichkey == Keys.F17) { mykey = 049; }
            if (whichkey == Keys.F18) { mykey = 050; }
            if (whichkey == Keys.F19) { mykey = 051; }
            if (whichkey == Keys.F2) { mykey = 052; }
            if (whichkey == Keys.F20) { mykey = 053; }
            if (whichkey == Keys.F21) { mykey = 054; }
            if (whichkey == Keys.F22) { mykey = 055; }
            if (whichkey == Keys.F23) { mykey = 056; }
            if (whichkey == Keys.F3) { mykey = 057; }
            if (whichkey == Keys.F4) { mykey = 058; }
            if (whichkey == Keys.F5) { mykey = 059; }
            if (whichkey == Keys.F6) { mykey = 060; }
            if (whichkey == Keys.F7) { mykey = 061; }
            if (whichkey == Keys.F8) { mykey = 062; }
            if (whichkey == Keys.F9) { mykey = 063; }
            if (whichkey == Keys.G) { mykey = 064; }
            if (whichkey == Keys.H) { mykey = 065; }
            if (whichkey == Keys.Help) { mykey = 066; }
            if (whichkey == Keys.Home) { mykey = 067; }
            if (whichkey == Keys.I) { mykey = 068; }
            if (whichkey == Keys.ImeConvert) { mykey = 069; }
            if (whichkey == Keys.ImeNoConvert) { mykey = 070; }
            if (whichkey == Keys.Insert) { mykey = 071; }
            if (whichkey == Keys.J) { mykey = 072; }
            if (whichkey == Keys.K) { mykey = 073; }
            if (whichkey == Keys.Kana) { mykey = 074; }
            if (whichkey == Keys.Kanji) { mykey = 075; }
            if (whichkey == Keys.L) { mykey = 076; }
            if (whichkey == Keys.LaunchApplication1) { mykey = 077; }
            if (whichkey == Keys.LaunchApplication2) { mykey = 078; }
            if (whichkey == Keys.LaunchMail) { mykey = 079; }
            if (whichkey == Keys.Left) { mykey = 080; }
            if (whichkey == Keys.LeftAlt) { mykey = 081; }
            if (whichkey == Keys.LeftControl) { mykey = 082; }
            if (whichkey == Keys.LeftShift) { mykey = 083; }
            if (whichkey == Keys.LeftWindows) { mykey = 084; }
            if (whichkey == Keys.M) { mykey = 085; }
            if (whichkey == Keys.MediaNextTrack) { mykey = 086; }
            if (whichkey == Keys.MediaPlayPause) { mykey = 087; }
            if (whichkey == Keys.MediaPreviousTrack) { mykey = 088; }
            if (whichkey == Keys.MediaStop) { mykey = 089; }
            if (whichkey == Keys.Multiply) { mykey = 090; }
            if (whichkey == Keys.N) { mykey = 091; }
            // Keys.None gets 92 rather than the default 0, so the no-key value keeps its own index
            // and stays distinct from Keys.A.
            if (whichkey == Keys.None) { mykey = 092; }
            if (whichkey == Keys.NumLock) { mykey = 093; }
            if (whichkey == Keys.NumPad0) { mykey = 094; }
            if (whichkey == Keys.NumPad1) { mykey = 095; }
            if (whichkey == Keys.NumPad2) { mykey = 096; }
            if (whichkey == Keys.NumPad3) { mykey = 097; }
            if (whichkey == Keys.NumPad4) { mykey = 098; }
            if (whichkey == Keys.NumPad5) { mykey = 099; }
            if (whichkey == Keys.NumPad6) { mykey = 100; }
            if (whichkey == Keys.NumPad7) { mykey = 101; }
            if (whichkey == Keys.NumPad8) { mykey = 102; }
            if (whichkey == Keys.NumPad9) { mykey = 103; }
            if (whichkey == Keys.O) { mykey = 104; }
            if (whichkey == Keys.Oem8) { mykey = 105; }
            if (whichkey == Keys.OemAuto) { mykey = 106; }
            if (whichkey == Keys.OemBackslash) { mykey = 107; }
            if (whichkey == Keys.OemClear) { mykey = 108; }
            if (whichkey == Keys.OemCloseBrackets) { mykey = 109; }
            if (whichkey == Keys.OemComma) { mykey = 110; }
            if (whichkey == Keys.OemCopy) { mykey = 111; }
            if (whichkey == Keys.OemEnlW) { mykey = 112; }
            if (whichkey == Keys.OemMinus) { mykey = 113; }
            if (whichkey == Keys.OemOpenBrackets) { mykey = 114; }
            if (whichkey == Keys.OemPeriod) { mykey = 115; }
            if (whichkey == Keys.OemPipe) { mykey = 116; }
            if (whichkey == Keys.OemPlus) { mykey = 117; }
            if (whichkey == Keys.OemQuestion) { mykey = 118; }
            if (whichkey == Keys.OemQuotes) { mykey = 119; }
            if (whichkey == Keys.OemSemicolon) { mykey = 120; }
            if (whichkey == Keys.OemTilde) { mykey = 121; }
            if (whichkey == Keys.P) { mykey = 122; }
            if (whichkey == Keys.Pa1) { mykey = 123; }
            if (whichkey == Keys.PageDown) { mykey = 124; }
            if (whichkey == Keys.PageUp) { mykey = 125; }
            if (whichkey == Keys.Pause) { mykey = 126; }
            if (whichkey == Keys.Play) { mykey = 127; }
            if (whichkey == Keys.Print) { mykey = 128; }
            if (whichkey == Keys.PrintScreen) { mykey = 129; }
            if (whichkey == Keys.ProcessKey) { mykey = 130; }
            if (whichkey == Keys.Q) { mykey = 131; }
            if (whichkey == Keys.R) { mykey = 132; }
            if (whichkey == Keys.Right) { mykey = 133; }
            if (whichkey == Keys.RightAlt) { mykey = 134; }
            if (whichkey == Keys.RightControl) { mykey = 135; }
            if (whichkey == Keys.RightShift) { mykey = 136; }
            if (whichkey == Keys.RightWindows) { mykey = 137; }
            if (whichkey == Keys.S) { mykey = 138; }
            if (whichkey == Keys.Scroll) { mykey = 139; }
            if (whichkey == Keys.Select) { mykey = 140; }
            if (whichkey == Keys.SelectMedia) { mykey = 141; }
            if (whichkey == Keys.Separator) { mykey = 142; }
            if (whichkey == Keys.Sleep) { mykey = 143; }
            if (whichkey == Keys.Space) { mykey = 144; }
            if (whichkey == Keys.Subtract) { mykey = 145; }
            if (whichkey == Keys.T) { mykey = 146; }
            if (whichkey == Keys.Tab) { mykey = 147; }
            if (whichkey == Keys.U) { mykey = 148; }
            if (whichkey == Keys.Up) { mykey = 149; }
            if (whichkey == Keys.V) { mykey = 150; }
            if (whichkey == Keys.VolumeDown) { mykey = 151; }
            if (whichkey == Keys.VolumeMute) { mykey = 152; }
            if (whichkey == Keys.VolumeUp) { mykey = 153; }
            if (whichkey == Keys.W) { mykey = 154; }
            if (whichkey == Keys.X) { mykey = 155; }
            if (whichkey == Keys.Y) { mykey = 156; }
            if (whichkey == Keys.Z) { mykey = 157; }
            if (whichkey == Keys.Zoom) { mykey = 158; }
            return mykey;
        }
        /// <summary>
        /// Maps an index from 0 to 10 to a gamepad button, in the same order ButtontoInt uses. Any
        /// other index returns RightThumbstickDown, which has no index of its own. Only eleven
        /// buttons are listed, so D-pad directions and stick clicks cannot come out of this method.
        /// </summary>
        public Buttons InttoButton(int whichbutton)
        {
            Buttons mybutton = Buttons.RightThumbstickDown;
            switch (whichbutton)
            {
                // The table is ordered by button name rather than by position on the pad. That is
                // why BigButton (3) sits between Back and LeftShoulder.
                case 0:
                    mybutton = Buttons.A;
                    break;
                case 1:
                    mybutton = Buttons.B;
                    break;
                case 2:
                    mybutton = Buttons.Back;
                    break;
                case 3:
                    mybutton = Buttons.BigButton;
                    break;
                case 4:
                    mybutton = Buttons.LeftShoulder;
                    break;
                case 5:
                    mybutton = Buttons.LeftTrigger;
                    break;
                case 6:
                    mybutton = Buttons.RightShoulder;
                    break;
                case 7:
                    mybutton = Buttons.RightTrigger;
                    break;
                case 8:
                    mybutton = Buttons.Start;
                    break;
                case 9:
                    mybutton = Buttons.X;
                    break;
                case 10:
                    mybutton = Buttons.Y;
                    break;
            }
            return mybutton;
        }
        /// <summary>
        /// Inverse of InttoButton for the eleven listed buttons. For example, Start gives 8 and
        /// InttoButton(8) gives Start. Any other button, including the RightThumbstickDown
        /// fallback, keeps the starting 0 and so reads back as A.
        /// </summary>
        public int ButtontoInt(Buttons whichbutton)
        {
            // As in KeystoInt, the leading zeros are decimal, so 010 below is ten, the index
            // InttoButton maps to Y.
            int mybutton = 00;
            if (whichbutton == Buttons.A) { mybutton = 000; }
            if (whichbutton == Buttons.B) { mybutton = 001; }
            if (whichbutton == Buttons.Back) { mybutton = 002; }
            if (whichbutton == Buttons.BigButton) { mybutton = 003; }
            if (whichbutton == Buttons.LeftShoulder) { mybutton = 004; }
            if (whichbutton == Buttons.LeftTrigger) { mybutton = 005; }
            if (whichbutton == Buttons.RightShoulder) { mybutton = 006; }
            if (whichbutton == Buttons.RightTrigger) { mybutton = 007; }
            if (whichbutton == Buttons.Start) { mybutton = 008; }
            if (whichbutton == Buttons.X) { mybutton = 009; }
            if (whichbutton == Buttons.Y) { mybutton = 010; }
            return mybutton;
        }
        /// <summary>
        /// Reports whether an input is down right now, without looking at the previous frame, so it
        /// stays true for every frame the input is held. Triggers are analog, so each counts as
        /// down once its pull is greater than 0.4. Every other button uses the pad's digital
        /// IsButtonDown.
        /// </summary>
        public bool CheckHoldButton(Buttons whichbutton)
        {
            bool test = false;
            // The trigger values in currentState.Triggers run from 0 when released to 1 when fully
            // pulled, which is why a fixed fraction serves as the threshold.
            if (whichbutton == Buttons.LeftTrigger)
            {
                // A trigger counts only while mySys.controller is below 5; the other buttons are
                // not subject to that condition. Example: a left pull of 0.5 with controller 2
                // gives true, while the same pull with controller 5 gives false. A pull of exactly
                // 0.4 gives false because the comparison is strict.
                if (currentState.Triggers.Left > 0.4 && mySys.controller < 5)
                {
                    test = true;
                }
            }
            else
            {
                if (whichbutton == Buttons.RightTrigger)
                {
                    if (currentState.Triggers.Right > 0.4 && mySys.controller < 5)
                    {
                        test = true;
                    }
                }
                else
                {
                    // LeftTrigger and RightTrigger never reach this branch, so triggers are judged
                    // only by the explicit 0.4 test above.
                    if (currentState.IsButtonDown(whichbutton))
                    {
                        test = true;
                    }
                }
            }
            return test;
        }
        /// <summary>
        /// Detects a fresh press: true only when an input is up in previousGamePadState and down in
        /// currentState. Holding an input therefore gives one true, then false until it is released
        /// and pressed again. Triggers use the same 0.4 threshold and controller limit as
        /// CheckHoldButton.
        /// </summary>
        public bool CheckButton(Buttons whichbutton)
        {
            bool test = false;
            if (whichbutton == Buttons.LeftTrigger)
            {
                // The trigger must cross the threshold upward: at or below 0.4 before, above it
                // now. Example: 0.3 then 0.6 gives true. On the next frame, 0.6 then 0.7 gives
                // false. Dropping to 0.2 and then pulling to 0.5 gives true once more.
                if (currentState.Triggers.Left > 0.4 && previousGamePadState.Triggers.Left <= 0.4 && mySys.controller < 5)
                {
                    test = true;
                }
            }
            else
            {
                // Mirrors the LeftTrigger test on the right analog value, with the same threshold
                // and controller limit.
                if (whichbutton == Buttons.RightTrigger)
                {
                    if (currentState.Triggers.Right > 0.4 && previousGamePadState.Triggers.Right <= 0.4 && mySys.controller < 5)
                    {
                        test = true;
                    }
                }
                else
                {
                    // The method only reads the two snapshots and changes neither, so calling it
                    // several times in one frame for the same button gives the same answer each
                    // time.
                    if (currentState.IsButtonDown(whichbutton) && previousGamePadState.IsButtonUp(whichbutton))
                    {
                        test = true;
                    }
                }
            }
            return test;
        }
        /// <summary>
        /// Level check: true on every frame the key is down in NewKeyboard; OldKeyboard is ignored.
        /// </summary>
        public bool CheckHoldKey(Keys whichkey)
        {
            bool Test = false;
            // Nothing here refreshes NewKeyboard, so the answer is only as current as the snapshot
            // last assigned to that field.
            if (NewKeyboard.IsKeyDown(whichkey))
            {
                Test = true;
            }
            return Test;
        }
        /// <summary>
        /// Edge check: true only when the key is down in NewKeyboard and up in OldKeyboard. A held
        /// key therefore returns true once, then false until it is released and pressed again.
        /// Example: up then down gives true; down then down gives false.
        /// </summary>
        public bool CheckKey(Keys whichkey)
        {
            bool Test = false;
            // Like CheckButton, this only reads the snapshots and does not use up the press, so
            // every caller that asks about the same key in the same frame sees the same result.
            if (NewKeyboard.IsKeyDown(whichkey) && OldKeyboard.IsKeyUp(whichkey))
            {
                Test = true;
            }
            return Test;
        }
    }
}
