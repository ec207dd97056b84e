/*
 * Drives the pause menu and the pillar party screen by passing keys to the host, then checks the
 * mode numbers, menu choices, text lines and quest data that follow. Each test runs inside
 * host.Run from NewGameWalking and sets quest or character fields directly to stage its case. Both
 * classes join the "Game" xUnit collection, so their tests do not run in parallel with others
 * there that work on the host's game state.
 */
using Microsoft.Xna.Framework.Input;
using Xunit;
using Cthulhu_Saves_the_World;

[Collection("Game")]
public class PauseMenuTests
{
    readonly GameHost host;

    public PauseMenuTests(GameHost host)
    {
        this.host = host;
    }

    /// <summary>
    /// Opens the pause menu, moves the cursor down downs times and confirms; the tests use 0 for
    /// Status, 1 for Fight, 2 for equipment, 3 for Save and 4 for Teleport.
    /// </summary>
    void OpenPauseItem(int downs)
    {
        host.Press(Keys.Tab);
        for (int i = 0; i < downs; i++)
            host.Press(Keys.Down);
        host.Press(Keys.Enter);
    }

    [Fact]
    public void TheMenuKeyOpensThePauseScreenAndCancelReturnsToWalking()
    {
        host.Run(() =>
        {
            host.NewGameWalking();
            host.Press(Keys.Tab);
            // The pause menu is modeint 0 with Status as its first choice, and X leaves it
            // straight back to walking.
            Assert.Equal("Menu", host.Sys.controlmode);
            Assert.Equal(0, host.Sys.modeint);
            Assert.Equal("Status", host.Menu.choices[0]);
            host.Press(Keys.X);
            Assert.Equal("Move", host.Sys.controlmode);
        });
    }

    [Fact]
    public void StatusPagesTurnWithLeftAndRight()
    {
        host.Run(() =>
        {
            host.NewGameWalking();
            OpenPauseItem(0);
            Assert.Equal(7, host.Sys.modeint);
            Assert.Equal("Cthulhu", host.Menu.choices[0]);
            // The status pages run from modeint 7 to 11: Right steps 7 to 8, two more reach 11 and
            // a fourth wraps back to 7; cancel then returns to the pause menu, not to walking.
            host.Press(Keys.Right);
            Assert.Equal(8, host.Sys.modeint);
            host.Press(Keys.Right);
            host.Press(Keys.Right);
            Assert.Equal(11, host.Sys.modeint);
            host.Press(Keys.Right);
            Assert.Equal(7, host.Sys.modeint);
            host.Press(Keys.X);
            Assert.Equal(0, host.Sys.modeint);
        });
    }

    [Fact]
    public void AWeaponEquippedChangesTheStatsAndTheCounts()
    {
        host.Run(() =>
        {
            host.NewGameWalking();
            Character[] chars = host.Field<Character[]>("myChar");
            Character cthulhu = chars[0];
            // One Iron Sword in stock at weapon index 2 and one Dress at armor index 11 give the
            // equipment lists below something to show.
            host.Quest.equipmentWep[2] = 1;
            // Umi is myChar[1]; myChar[10], also named Umi, is only Cthulhu's Angels' Umi
            host.Quest.party[1] = 1;
            chars[1].IsInParty = true;
            host.Quest.equipmentArm[11] = 1;
            OpenPauseItem(2);
            Assert.Equal(12, host.Sys.modeint);
            // Two confirms from the equipment screen at modeint 12 open the weapon list at modeint
            // 14.
            host.Press(Keys.Enter);
            host.Press(Keys.Enter);
            Assert.Equal(14, host.Sys.modeint);
            Assert.Equal("Iron Sword", host.Menu.choices[0]);
            host.Press(Keys.Enter);
            // Cthulhu starts at StrPower 20 with the Sword, so 40 shows the Iron Sword's effect;
            // the stock at index 2 drops to 0 and the Sword goes back in at index 1.
            Assert.Equal(2, cthulhu.WeaponNumber);
            Assert.Equal("Iron Sword", cthulhu.WeaponName);
            Assert.Equal(40, cthulhu.StrPower);
            Assert.Equal(0, host.Quest.equipmentWep[2]);
            Assert.Equal(1, host.Quest.equipmentWep[1]);

            // These presses back out and reach the armor list for chars[1], the member added
            // above.
            host.Press(Keys.X);
            host.Press(Keys.Down);
            host.Press(Keys.Enter);
            host.Press(Keys.Down);
            host.Press(Keys.Enter);
            Assert.Equal("Dress", host.Menu.choices[0]);
            host.Press(Keys.Enter);
            Assert.Equal("Dress", chars[1].ArmorName);
            Assert.Equal(10, chars[1].DefPower);
            Assert.Equal(10, chars[1].MDefPower);
            Assert.Equal(0, chars[10].ArmorNumber);
            Assert.Equal("Currently Equipped: Dress", host.Text.line[0]);
        });
    }

    [Fact]
    public void FightStartsABattleOnTheNextStepWhereMonstersRoam()
    {
        host.Run(() =>
        {
            host.NewGameWalking();
            host.Place(60, 80, 0);
            OpenPauseItem(1);
            Assert.False(host.Sys.forcebattle);
            host.Press(Keys.X);
            // SetLocation, LoadNewMap and SwitchMap are called in that order to move to map 3;
            // there Fight sets forcebattle and returns to walking, unlike on the starting map.
            host.Call("SetLocation", 3, 30, 40);
            host.Call("LoadNewMap");
            host.Call("SwitchMap");
            host.Place(30, 40, 0);
            OpenPauseItem(1);
            Assert.True(host.Sys.forcebattle);
            Assert.Equal("Move", host.Sys.controlmode);
            // After fourteen Down presses VisualEffect must be 3, the test's sign that the battle
            // began.
            host.Press(Keys.Down, 14);
            Assert.Equal(3, host.Sys.VisualEffect);
        });
    }

    [Fact]
    public void TeleportWarpsToAVisitedTownOrSaysThereIsNone()
    {
        host.Run(() =>
        {
            host.NewGameWalking();
            OpenPauseItem(4);
            Assert.Equal("Talk", host.Sys.controlmode);
            Assert.Equal("You have not visited any towns yet.", host.Text.line[0]);
            host.Press(Keys.Enter);
            // canTeleport[0] makes Miskatonia the first choice, and after Press(Keys.Enter, 40)
            // the player must be on map 9.
            host.Quest.canTeleport[0] = true;
            OpenPauseItem(4);
            Assert.Equal("Miskatonia", host.Menu.choices[0]);
            host.Press(Keys.Enter, 40);
            Assert.Equal(9, host.Quest.map);
        });
    }

    [Fact]
    public void ASaveIsWrittenAndLoadsBackWithItsMapPlaceGoldAndParty()
    {
        host.Run(() =>
        {
            host.NewGameWalking();
            host.Place(70, 85, 0);
            host.Quest.gold = 77;
            host.Quest.party[1] = 1;
            OpenPauseItem(3);
            Assert.Equal(3, host.Sys.modeint);
            // Down then Enter saves into the second slot, the one the title's Continue list
            // reaches with one Down later.
            host.Press(Keys.Down);
            host.Press(Keys.Enter);
            Assert.Equal(5, host.Sys.modeint);
            Assert.Equal("Save successfully created!", host.Text.line[0]);
            host.Press(Keys.Enter);
            Assert.Equal("Move", host.Sys.controlmode);

            // Gold is zeroed before reloading so 77 can only come back from the save.
            host.Quest.gold = 0;
            host.ToTitleMenu();
            host.Press(Keys.Down);
            host.Press(Keys.Enter);
            host.Press(Keys.Down);
            host.Press(Keys.Enter);
            Assert.Equal("Map", host.Sys.mode);
            Assert.Equal(1, host.Quest.map);
            // Place(70, 85, 0) shows up as cordinates[1] = 70 and cordinates[0] = 85.
            Assert.Equal(70, host.Quest.cordinates[1]);
            Assert.Equal(85, host.Quest.cordinates[0]);
            Assert.Equal(77, host.Quest.gold);
            Assert.Equal(1, host.Quest.party[1]);
        });
    }
}

[Collection("Game")]
public class PillarTests
{
    readonly GameHost host;

    public PillarTests(GameHost host)
    {
        this.host = host;
    }

    [Fact]
    public void APillarOfLightChangesThePartyWhenMoreThanFourHaveJoined()
    {
        host.Run(() =>
        {
            host.NewGameWalking();
            Character[] chars = host.Field<Character[]>("myChar");
            // Six members have joined, more than the four party slots, which is the case where the
            // pillar offers a party change.
            for (int i = 0; i < 6; i++)
                chars[i].IsInParty = true;
            host.Call("SaveSpot");
            Assert.Equal(1, host.Sys.modeint);
            host.Press(Keys.Down);
            host.Press(Keys.Enter);
            Assert.Equal(25, host.Sys.modeint);
            Assert.Equal("Cthulhu", host.Menu.choices[0]);
            host.Press(Keys.Enter);
            host.Press(Keys.Down);
            host.Press(Keys.Down);
            host.Press(Keys.Enter);
            // The final check fixes the order these selections leave in party: Cthulhu, then
            // members 4, 5 and 1.
            host.Press(Keys.X);
            for (int i = 0; i < 3; i++)
                host.Press(Keys.Down);
            host.Press(Keys.Enter);
            for (int i = 0; i < 3; i++)
                host.Press(Keys.Down);
            host.Press(Keys.Enter);
            Assert.Equal(25, host.Sys.modeint);
            host.Press(Keys.Enter);
            Assert.Equal("Move", host.Sys.controlmode);
            Assert.Equal(new[] { 0, 4, 5, 1 }, host.Quest.party);
        });
    }
}
