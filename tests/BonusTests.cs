/*
 * Checks the title screen's bonus section and the epitaph file. Most tests walk the title menu
 * with key presses to modeint 50 and check the screens that open from there. Two tests call
 * Game1's storage methods directly, passing a device from StorageDevice.BeginShowSelector. The
 * game is shared, so a test that turns a setting on, as the Director's Cut one does, turns it off
 * again at its end.
 */
using System;
using System.IO;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
using Xunit;
using Cthulhu_Saves_the_World;

[Collection("Game")]
public class BonusTests
{
    readonly GameHost host;

    public BonusTests(GameHost host)
    {
        this.host = host;
    }

    void ToBonuses()
    {
        // The third entry of the title menu, two Downs from the top, opens modeint 50.
        host.ToTitleMenu();
        host.Press(Keys.Down);
        host.Press(Keys.Down);
        host.Press(Keys.Enter);
        Assert.Equal(50, host.Sys.modeint);
    }

    [Fact]
    public void TheEpitaphIsReadBackFromItsFileAndUnlocksTheBromideFound()
    {
        host.Run(() =>
        {
            host.NewGameWalking();
            // A new game is saved with chest 131 marked and whichSave 4. achievements[7] is then
            // zeroed in memory, so only reading the file back can make it 1 again.
            host.Quest.chest[131] = true;
            host.Sys.whichSave = 4;
            host.Call("StorageDeviceSelected", StorageDevice.BeginShowSelector(null, null));
            host.Field<Epitaph>("myEpitaph").achievements[7] = 0;

            ToBonuses();
            // The first bonus entry opens modeint 8, which reloads achievements[7] from the saved
            // epitaph.
            host.Press(Keys.Enter);
            Assert.Equal(8, host.Sys.modeint);
            Assert.Equal(1, host.Field<Epitaph>("myEpitaph").achievements[7]);
            host.Press(Keys.Enter);
            Assert.Equal(50, host.Sys.modeint);

            host.Press(Keys.Down);
            host.Press(Keys.Enter);
            Assert.Equal(51, host.Sys.modeint);
            Assert.Equal("Cthulhu", host.Menu.choices[0]);
            // The unlocked entry 2 shows its name, while entry 3 is still "???". X returns to
            // modeint 50.
            Assert.Equal("Sharpe", host.Menu.choices[2]);
            Assert.Equal("???", host.Menu.choices[3]);
            host.Press(Keys.X);
            Assert.Equal(50, host.Sys.modeint);
        });
    }

    [Fact]
    public void TheBestiaryListsACategoryAndSwitchesSanity()
    {
        host.Run(() =>
        {
            ToBonuses();
            host.Press(Keys.Down);
            host.Press(Keys.Down);
            // The third bonus entry opens modeint 27, and Enter opens category 28.
            host.Press(Keys.Enter);
            Assert.Equal(27, host.Sys.modeint);
            host.Press(Keys.Enter);
            Assert.Equal(28, host.Sys.modeint);
            // myMonster[0] holds the highlighted creature, so a Down that moves to choices[1] also
            // renames it.
            Monster shown = host.Field<Monster[]>("myMonster")[0];
            Assert.Equal("Crab", host.Menu.choices[0]);
            Assert.Equal("Crab", shown.name);
            host.Press(Keys.Down);
            Assert.Equal(host.Menu.choices[1], shown.name);
            bool sane = host.Sys.bestiarysanity;
            // Right flips bestiarysanity, and the shown monster's sanity follows it.
            host.Press(Keys.Right);
            Assert.Equal(!sane, host.Sys.bestiarysanity);
            Assert.Equal(!sane, shown.sanity);
            host.Press(Keys.X);
            Assert.Equal(27, host.Sys.modeint);
        });
    }

    [Fact]
    public void TheCreditsScrollTheirLinesAndEndOnAKey()
    {
        host.Run(() =>
        {
            host.ToTitleMenu();
            host.Press(Keys.Down);
            host.Press(Keys.Down);
            host.Press(Keys.Down);
            host.Press(Keys.Enter);
            host.Press(Keys.Down);
            host.Press(Keys.Down);
            // From the title menu the fourth entry leads to modeint 15, and the third item there
            // starts the credits in modeint 9. A key press ends them back at 15.
            host.Press(Keys.Enter);
            Assert.Equal(9, host.Sys.modeint);
            Assert.Equal("Cthulhu Saves the World", host.Field<Credits[]>("MyCredits")[0].name);
            int camera = host.Sys.CameraY;
            // CameraY rising over 10 frames shows the lines scrolling with no key held.
            host.Frames(10);
            Assert.True(host.Sys.CameraY > camera);
            host.Press(Keys.Enter);
            Assert.Equal(15, host.Sys.modeint);
        });
    }

    [Fact]
    public void TheDirectorsCutPutsTheCommentaryOnTheFirstMap()
    {
        host.Run(() =>
        {
            ToBonuses();
            // Up from the top bonus entry selects the one that opens modeint 52. Down and Enter
            // there switch CommentaryOn.
            host.Press(Keys.Up);
            host.Press(Keys.Enter);
            Assert.Equal(52, host.Sys.modeint);
            host.Press(Keys.Down);
            host.Press(Keys.Enter);
            Assert.True(host.Sys.CommentaryOn);
            host.NewGameWalking();
            // A new game started with commentary on puts 57 into myLiving[30].which. CommentaryOn
            // is cleared so that later tests start without it.
            Assert.Equal(57, host.Field<Living[]>("myLiving")[30].which);
            host.Sys.CommentaryOn = false;
        });
    }

    [Fact]
    public void TheGameOverEpitaphIsWrittenInTheFormItsReaderReads()
    {
        host.Run(() =>
        {
            host.Call("CreateEpitaph", StorageDevice.BeginShowSelector(null, null));
            string file = Path.Combine(StorageDevice.RootFolder, "Cthulhu Saves the World", "Epitaph");
            // The file under RootFolder holds 41 four-byte values, which is 41 × 4 = 164 bytes.
            Assert.Equal(41 * 4, new FileInfo(file).Length);
            host.ToTitleMenu();
            Assert.Equal(1, host.Sys.modeint);
        });
    }
}
