/*
 * Covers the title menu: its choices and help text, cursor wrapping and scrolling, the new game
 * and extra mode paths, Continue from save slots and Quit. Each test reaches the menu through
 * ToTitleMenu inside host.Run; reflection reads the framework's private exit flag, and the game's
 * save step is called directly.
 */
using System;
using System.Reflection;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
using Xunit;
using Cthulhu_Saves_the_World;

[Collection("Game")]
public class TitleTests
{
    readonly GameHost host;

    public TitleTests(GameHost host)
    {
        this.host = host;
    }

    [Fact]
    public void PressStartBuildsTheMainMenuAndItsTextFollowsTheCursor()
    {
        host.Run(() =>
        {
            host.ToTitleMenu();
            Assert.Equal(1, host.Sys.modeint);
            Assert.Equal("New Game", host.Menu.choices[0]);
            Assert.Equal("Quit", host.Menu.choices[4]);
            // Down moves current to 1 and the help text follows it to Continue's line.
            host.Press(Keys.Down);
            Assert.Equal(1, host.Menu.current);
            Assert.Equal("Continue a saved game.", host.Text.line[0]);
        });
    }

    [Fact]
    public void TheCursorWrapsAndScrollsPastFiveRows()
    {
        host.Run(() =>
        {
            host.ToTitleMenu();
            // With five choices Up from row 0 wraps to 4 and Down from 4 wraps to 0.
            host.Press(Keys.Up);
            Assert.Equal(4, host.Menu.current);
            host.Press(Keys.Down);
            Assert.Equal(0, host.Menu.current);
            // With seven choices five rows show: six Downs reach item 6, seen as current 4 under
            // topChoice 2, and two Ups move to item 4 without scrolling.
            host.Menu.UpDown("a", "b", "c", "d", "e", "f", "g");
            for (int i = 0; i < 6; i++)
                host.Press(Keys.Down);
            Assert.Equal(4, host.Menu.current);
            Assert.Equal(2, host.Menu.topChoice);
            host.Press(Keys.Up);
            host.Press(Keys.Up);
            Assert.Equal(2, host.Menu.current);
            Assert.Equal(2, host.Menu.topChoice);
        });
    }

    [Fact]
    public void NewGameOnNormalStartsOnTheBeachCliffsWithTheOpeningCutscene()
    {
        host.Run(() =>
        {
            host.ToTitleMenu();
            host.Press(Keys.Enter);
            Assert.Equal(10, host.Sys.modeint);
            // A second Enter at modeint 10 starts a game on difficulty 1 with no difficulty menu;
            // the checks fix the starting map, Cthulhu's gear and the opening cutscene.
            host.Press(Keys.Enter);
            Assert.Equal("Map", host.Sys.mode);
            Assert.Equal(1, host.Quest.map);
            Character cthulhu = host.Field<Character[]>("myChar")[0];
            Assert.Equal("Cthulhu", cthulhu.name);
            Assert.Equal("Sword", cthulhu.WeaponName);
            Assert.Equal("Tunic", cthulhu.ArmorName);
            Assert.Equal(20, cthulhu.StrPower);
            Assert.Equal(49, host.Quest.party[1]);
            Assert.Equal(1, host.Sys.gamemode);
            Assert.Equal(1, host.Sys.difficulty);
            Assert.Equal("Talk", host.Sys.controlmode);
            Assert.Equal(1, host.Field<Cutscene>("myCutscene").CutsceneNumber);
        });
    }

    [Fact]
    public void AnExtraModeThenTakesItsDifficulty()
    {
        host.Run(() =>
        {
            host.ToTitleMenu();
            host.Press(Keys.Enter);
            // Up then Enter picks another mode, opening modeint 14; a Down there leads to the
            // difficulty choice at modeint 53, and a Down there gives difficulty 3.
            host.Press(Keys.Up);
            host.Press(Keys.Enter);
            Assert.Equal(14, host.Sys.modeint);
            host.Press(Keys.Down);
            host.Press(Keys.Enter);
            Assert.Equal(53, host.Sys.modeint);
            host.Press(Keys.Down);
            host.Press(Keys.Enter);
            Assert.Equal("Map", host.Sys.mode);
            Assert.Equal(2, host.Sys.gamemode);
            Assert.Equal(3, host.Sys.difficulty);
        });
    }

    [Fact]
    public void ContinueLoadsASavedSlotAndStaysOnAnEmptyOne()
    {
        host.Run(() =>
        {
            host.ToTitleMenu();
            // A new game is started, given 123 gold and written to save slot 2 by calling
            // StorageDeviceSelected directly.
            host.Press(Keys.Enter);
            host.Press(Keys.Enter);
            host.Quest.gold = 123;
            host.Sys.whichSave = 2;
            host.Call("StorageDeviceSelected", StorageDevice.BeginShowSelector(null, null));

            host.ToTitleMenu();
            host.Press(Keys.Down);
            host.Press(Keys.Enter);
            Assert.Equal(3, host.Sys.modeint);
            Assert.Equal("Empty File", host.Text.line[0]);
            // Enter on the empty first slot stays on the list; two Downs reach slot 2, and gold is
            // zeroed so the 123 must come from the file.
            host.Press(Keys.Enter);
            Assert.Equal(3, host.Sys.modeint);
            host.Press(Keys.Down);
            host.Press(Keys.Down);
            Assert.Equal("Chapter 1 - The Fall of Cthulhu", host.Text.line[0]);
            host.Quest.gold = 0;
            host.Press(Keys.Enter);
            Assert.Equal("Map", host.Sys.mode);
            Assert.Equal(1, host.Quest.map);
            Assert.Equal(123, host.Quest.gold);
        });
    }

    [Fact]
    public void QuitEndsTheProgram()
    {
        host.Run(() =>
        {
            host.ToTitleMenu();
            host.Press(Keys.Up);
            FieldInfo exit = typeof(Microsoft.Xna.Framework.Game).GetField("_shouldExit", BindingFlags.Instance | BindingFlags.NonPublic);
            // An empty old state with Enter in the new one makes a fresh press, so a single
            // UpdateGame confirms Quit.
            host.SetField("OldKeyboard", new KeyboardState());
            host.SetField("NewKeyboard", new KeyboardState(Keys.Enter));
            host.Game.UpdateGame();
            Assert.True((bool)exit.GetValue(host.Game));
            // The flag is cleared so the exit request does not carry over to later tests on this
            // host.
            exit.SetValue(host.Game, false);
        });
    }
}
