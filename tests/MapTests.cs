using Xunit;
using Cthulhu_Saves_the_World;

[Collection("Game")]
public class MapTests
{
    readonly GameHost host;

    public MapTests(GameHost host)
    {
        this.host = host;
    }

    [Fact]
    public void EveryMapIsEnteredAndDrawn()
    {
        host.Run(() =>
        {
            host.Field<Character[]>("myChar")[0].InitiateChar("Cthulhu", 3);
            Dungeon1 dungeon = host.Field<Dungeon1>("myDungeon");
            quest myQuest = host.Field<quest>("myQuest");
            for (int m = 0; m < Dungeon1.Maps; m++)
            {
                if (m == 100)
                    continue;
                host.Sys.mode = "Map";
                host.Sys.controlmode = "Move";
                myQuest.story = 1;
                host.Call("SetLocation", m, dungeon.mapwidth[m] / 2, dungeon.mapheight[m] / 2);
                host.Call("LoadNewMap");
                host.Call("SwitchMap");
                host.Frames(1);
                Assert.Equal(m, myQuest.map);
                Assert.Equal(dungeon.mapheight[m] / 2, myQuest.cordinates[0]);
            }
        });
    }
}
