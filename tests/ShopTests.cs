/*
 * Tests the Miskatonia blacksmith for buying, selling, leaving and the equipment comparison.
 * ToBlacksmith moves a fresh game to map 78, talks to the smith and ends on the shop menu at
 * modeint 17, where each test starts.
 */
using Microsoft.Xna.Framework.Input;
using Xunit;
using Cthulhu_Saves_the_World;

[Collection("Game")]
public class ShopTests
{
    readonly GameHost host;

    public ShopTests(GameHost host)
    {
        this.host = host;
    }

    // the Miskatonia blacksmith, talked to as the player does
    void ToBlacksmith()
    {
        host.NewGameWalking();
        host.Call("SetLocation", 78, 12, 55);
        host.Call("LoadNewMap");
        host.Call("SwitchMap");
        host.Place(12, 55, 1);
        // The first Enter starts the talk and the second opens the shop menu.
        host.Press(Keys.Enter);
        Assert.Equal("Talk", host.Sys.controlmode);
        host.Press(Keys.Enter);
        Assert.Equal("Menu", host.Sys.controlmode);
        Assert.Equal(17, host.Sys.modeint);
    }

    [Fact]
    public void BuyingTakesTheGoldOrIsRefusedSellingPaysAThirdAndExitReturnsToWalking()
    {
        host.Run(() =>
        {
            ToBlacksmith();
            // With 10 gold against the Sword's cost of 60 the purchase is refused and nothing
            // changes; with 100 it goes through and leaves 40.
            host.Quest.gold = 10;
            host.Press(Keys.Enter);
            Assert.Equal(18, host.Sys.modeint);
            Assert.Equal("Sword", host.Menu.choices[0]);
            Assert.Contains("Purchase Cost: 60", host.Text.line);
            host.Press(Keys.Enter);
            Assert.Equal(10, host.Quest.gold);
            Assert.Equal("You don't have enough gold!", host.Text.line[0]);
            Assert.Equal(0, host.Quest.equipmentWep[1]);

            host.Quest.gold = 100;
            host.Press(Keys.Enter);
            Assert.Equal(40, host.Quest.gold);
            Assert.Equal(1, host.Quest.equipmentWep[1]);

            host.Press(Keys.X);
            Assert.Equal(17, host.Sys.modeint);
            host.Press(Keys.Down);
            host.Press(Keys.Down);
            host.Press(Keys.Enter);
            Assert.Equal(19, host.Sys.modeint);
            Assert.Equal("Sword", host.Menu.choices[0]);
            // Selling pays a third of the cost: 40 + 60 / 3 = 60 gold, and the list shows an empty
            // entry once the only Sword is gone.
            host.Press(Keys.Enter);
            Assert.Equal(60, host.Quest.gold);
            Assert.Equal(0, host.Quest.equipmentWep[1]);
            Assert.Equal("You sold Sword!", host.Text.line[0]);
            Assert.Equal("", host.Menu.choices[0]);

            host.Press(Keys.X);
            host.Press(Keys.Down);
            host.Press(Keys.Down);
            host.Press(Keys.Enter);
            Assert.Equal("Move", host.Sys.controlmode);
        });
    }

    [Fact]
    public void HoldingFlyComparesWithWhatTheMemberWhoCanUseItHasEquipped()
    {
        host.Run(() =>
        {
            ToBlacksmith();
            // Cthulhu is given weapon 2, the Iron Sword, and EquipmentEffect(false) is called on
            // him before the buy list opens.
            host.Field<Character[]>("myChar")[0].WeaponNumber = 2;
            host.Field<Character[]>("myChar")[0].EquipmentEffect(false);
            host.Press(Keys.Enter);
            // LeftControl in both the old and new keyboard states makes it held across the frame
            // rather than newly pressed, and one UpdateGame call processes it.
            host.SetField("OldKeyboard", new KeyboardState(Keys.LeftControl));
            host.SetField("NewKeyboard", new KeyboardState(Keys.LeftControl));
            host.Game.UpdateGame();
            Assert.True(host.Sys.compareequipment);
            Assert.Equal("Currently Equipped: Iron Sword", host.Text.line[0]);
        });
    }
}
