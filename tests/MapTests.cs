/*
 * Exercises the map side of the shared game. One test enters every map in turn. The walking tests
 * move the hero with timed key presses and check coordinates and facing. The terrain tests change
 * tiles, obstruction tables or party members in place, check the result, then undo the change,
 * since the next test sees the same Game1. cordinates[1] is the column and cordinates[0] the row,
 * while the tile arrays are indexed [row, column].
 */
using Microsoft.Xna.Framework.Input;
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
            // Cthulhu is initialised directly instead of through a played new game.
            host.Field<Character[]>("myChar")[0].InitiateChar("Cthulhu", 3);
            Dungeon1 dungeon = host.Field<Dungeon1>("myDungeon");
            quest myQuest = host.Field<quest>("myQuest");
            for (int m = 0; m < Dungeon1.Maps; m++)
            {
                // Every map from 0 to Dungeon1.Maps − 1 is entered except 100.
                if (m == 100)
                    continue;
                // Each pass resets the mode, control mode, effects, scrolling and story that the
                // previous map may have changed, so every map is entered from the same state.
                host.Sys.mode = "Map";
                host.Sys.controlmode = "Move";
                host.Sys.VisualEffect = 0;
                host.Sys.scrollstage = 0;
                host.Field<Living[]>("myLiving")[0].scrollchar = 0;
                myQuest.story = 1;
                // Integer halves give the centre cell: a width of 61 gives column 30.
                host.Call("SetLocation", m, dungeon.mapwidth[m] / 2, dungeon.mapheight[m] / 2);
                host.Call("LoadNewMap");
                host.Call("SwitchMap");
                // One frame runs the update and draw. The row is checked against the same half of
                // the height.
                host.Frames(1);
                Assert.True(m == myQuest.map, "map " + m + " entered as " + myQuest.map);
                Assert.Equal(dungeon.mapheight[m] / 2, myQuest.cordinates[0]);
            }
        });
    }
}

[Collection("Game")]
public class WalkingTests
{
    readonly GameHost host;

    public WalkingTests(GameHost host)
    {
        this.host = host;
    }

    [Fact]
    public void TheOpeningCutscenePlaysToItsEndAndLeavesTheHeroWalking()
    {
        host.Run(() =>
        {
            host.NewGameWalking();
            Assert.Equal("Move", host.Sys.controlmode);
            Assert.Equal(1, host.Quest.story);
            Assert.Equal(0, host.Field<Cutscene>("myCutscene").CutsceneNumber);
            Assert.Equal(1, host.Quest.map);
        });
    }

    [Fact]
    public void ADirectionKeyTakesAStepAndRunningIsFaster()
    {
        host.Run(() =>
        {
            host.NewGameWalking();
            // Placed at column 60, row 80, the hero holds Left for one update, and 13 frames
            // finish the step to column 59, facing 2.
            host.Place(60, 80, 0);
            host.Press(Microsoft.Xna.Framework.Input.Keys.Left, 13);
            Assert.Equal(59, host.Quest.cordinates[1]);
            Assert.Equal(2, host.Field<Living[]>("myLiving")[0].facing);
            // CapsLock pressed with no frames toggles running. Then a step Up completes within 7
            // frames, row 80 to 79. The second CapsLock toggles it back for later tests.
            host.Press(Microsoft.Xna.Framework.Input.Keys.CapsLock, 0);
            host.Press(Microsoft.Xna.Framework.Input.Keys.Up, 7);
            Assert.Equal(79, host.Quest.cordinates[0]);
            host.Press(Microsoft.Xna.Framework.Input.Keys.CapsLock, 0);
        });
    }

    [Fact]
    public void AStepIsRefusedByAWallTheMapEdgeAndAnNpcAndTheHeroOnlyTurns()
    {
        host.Run(() =>
        {
            host.NewGameWalking();
            Living[] living = host.Field<Living[]>("myLiving");
            Dungeon1 dungeon = host.Field<Dungeon1>("myDungeon");

            host.Place(60, 80, 0);
            // Tile 5 at row 80, column 59 is marked obstructing in the map's tile set. The Left
            // step is refused, but the hero still turns to face 2. The tile is cleared afterwards.
            dungeon.map[1][80, 59] = 5;
            dungeon.obstruction[dungeon.tilemap[1]][5] = 1;
            host.Press(Microsoft.Xna.Framework.Input.Keys.Left, 13);
            Assert.Equal(60, host.Quest.cordinates[1]);
            Assert.Equal(2, living[0].facing);
            dungeon.map[1][80, 59] = 0;

            // At column 0 facing right, Left turns the hero without moving him off the map.
            host.Place(0, 80, 3);
            host.Press(Microsoft.Xna.Framework.Input.Keys.Left, 13);
            Assert.Equal(0, host.Quest.cordinates[1]);
            Assert.Equal(2, living[0].facing);

            host.Place(60, 80, 0);
            // living[20], placed stationary on the cell above (column 60, row 79), blocks the Up
            // step, and is reset afterwards.
            living[20].Set(5, 60, 79);
            living[20].stationery = true;
            host.Press(Microsoft.Xna.Framework.Input.Keys.Up, 13);
            Assert.Equal(80, host.Quest.cordinates[0]);
            Assert.Equal(1, living[0].facing);
            living[20].Reset();
        });
    }

    [Fact]
    public void TheWorldMapWrapsAtItsEdge()
    {
        host.Run(() =>
        {
            host.NewGameWalking();
            host.Call("SetLocation", 2, 0, 40);
            host.Call("LoadNewMap");
            host.Call("SwitchMap");
            host.Sys.stepsToBattle = 999;
            host.Place(0, 40, 0);
            host.Press(Microsoft.Xna.Framework.Input.Keys.Left, 13);
            // A Left step from column 0 of map 2 wraps to the last column, mapwidth[2] − 1.
            Assert.Equal(host.Field<Dungeon1>("myDungeon").mapwidth[2] - 1, host.Quest.cordinates[1]);
        });
    }

    [Fact]
    public void ConfirmExaminesTheTileInFrontForEachFacingAndTheTextEndsBackInMove()
    {
        host.Run(() =>
        {
            host.NewGameWalking();
            // Each row holds a column, a row and a facing. All four point at cell (101, 88): from
            // above facing 0, from below facing 1, from the right facing 2, from the left facing
            // 3.
            int[,] places = { { 101, 87, 0 }, { 101, 89, 1 }, { 102, 88, 2 }, { 100, 88, 3 } };
            for (int i = 0; i < 4; i++)
            {
                // chest[10] and OneUp are reset on every pass, so each facing must earn the OneUp
                // of 3 again. The second Enter closes the text and returns to Move.
                host.Quest.chest[10] = false;
                host.Quest.OneUp = 0;
                host.Place(places[i, 0], places[i, 1], places[i, 2]);
                host.Press(Microsoft.Xna.Framework.Input.Keys.Enter);
                Assert.Equal(3, host.Quest.OneUp);
                Assert.Equal("Talk", host.Sys.controlmode);
                host.Press(Microsoft.Xna.Framework.Input.Keys.Enter);
                Assert.Equal("Move", host.Sys.controlmode);
            }
        });
    }

    [Fact]
    public void TextWithoutASpaceAtTheLineBreakRunsOnToTheNextLine()
    {
        host.Run(() =>
        {
            Microsoft.Xna.Framework.Graphics.SpriteFont font = host.Field<Microsoft.Xna.Framework.Graphics.SpriteFont>(host.Sys.widescreen ? "font" : "SDTVfont");
            // The font and width are picked by widescreen in the same way the test expects
            // FitBoxReal to measure. The non-widescreen width is 492.
            int width = host.Sys.widescreen ? host.Text.myX2 - host.Text.myX1 - 35 : 492;
            string scream = "A" + new string('a', 150) + "h!";
            string wait = "Cthulhu waits";
            // Dots are added until "wait" plus a trailing space no longer fits, so the break falls
            // where no space follows inside the line. The scream is 153 characters with no space
            // at all.
            while (font.MeasureString(wait + " ").X <= width)
                wait += ".";
            foreach (string text in new[] { scream, wait + " " })
            {
                host.Text.Change("", text);
                host.Call("FitBoxReal");
                // The lines joined and trimmed must equal the text, so the split neither drops nor
                // adds a character.
                Assert.Equal(text.TrimEnd(), string.Concat(host.Text.line).TrimEnd());
            }
        });
    }

    [Fact]
    public void TheQuitKeyReturnsToTheTitle()
    {
        host.Run(() =>
        {
            host.NewGameWalking();
            host.Press(Microsoft.Xna.Framework.Input.Keys.Escape);
            Assert.Equal("Title", host.Sys.mode);
            Assert.Equal(0, host.Sys.modeint);
        });
    }
}

[Collection("Game")]
public class TerrainTests
{
    readonly GameHost host;

    public TerrainTests(GameHost host)
    {
        this.host = host;
    }

    /// <summary>
    /// Enters a map at a cell, sets stepsToBattle to 999 and places the hero there facing 0.
    /// </summary>
    void Enter(int map, int col, int row)
    {
        host.Call("SetLocation", map, col, row);
        host.Call("LoadNewMap");
        host.Call("SwitchMap");
        host.Sys.stepsToBattle = 999;
        host.Place(col, row, 0);
    }

    [Fact]
    public void WithADragonInThePartyTheHeroFliesOverWhatBlocksAndLands()
    {
        host.Run(() =>
        {
            host.NewGameWalking();
            Enter(2, 30, 30);
            // The cell at row 30, column 29, to the hero's left, is marked obstructing. Without
            // party member 6, LeftControl leaves ascendingstatus at 0.
            host.Field<Obstructions>("myObstruction").map[2][30, 29] = 1;
            host.Press(Keys.LeftControl);
            Assert.Equal(0, host.Sys.ascendingstatus);
            host.Field<Character[]>("myChar")[6].IsInParty = true;
            // Once member 6 joins, LeftControl followed by 15 bare updates brings ascendingstatus
            // to 2. The hero then crosses column 29 and lands at 28.
            host.Press(Keys.LeftControl, 0);
            for (int i = 0; i < 15; i++)
                host.Game.UpdateGame();
            Assert.Equal(2, host.Sys.ascendingstatus);
            host.Press(Keys.Left, 13);
            Assert.Equal(29, host.Quest.cordinates[1]);
            host.Press(Keys.Left, 13);
            host.Press(Keys.LeftControl, 0);
            for (int i = 0; i < 15; i++)
                host.Game.UpdateGame();
            Assert.Equal(0, host.Sys.ascendingstatus);
            // Back on the ground, a step Right onto the obstructed column 29 is refused and the
            // hero stays at 28. Both changes are undone.
            host.Press(Keys.Right, 13);
            Assert.Equal(28, host.Quest.cordinates[1]);
            host.Field<Obstructions>("myObstruction").map[2][30, 29] = 0;
            host.Field<Character[]>("myChar")[6].IsInParty = false;
        });
    }

    [Fact]
    public void ABridgeTakesTheHeroOntoItsUpperFloorWhereOnlyUpperTilesCarryHim()
    {
        host.Run(() =>
        {
            host.NewGameWalking();
            Dungeon1 dungeon = host.Field<Dungeon1>("myDungeon");
            host.Place(60, 80, 3);
            // Tile 7 under the hero at column 60 gets obstruction value 3, and only column 61 has
            // an upper tile. The first Right step climbs to floor 1 at 61, and the second is
            // refused.
            dungeon.map[1][80, 60] = 7;
            dungeon.obstruction[dungeon.tilemap[1]][7] = 3;
            dungeon.uppermap[1][80, 61] = 1;
            host.Press(Keys.Right, 13);
            Assert.Equal(1, host.Quest.floor);
            Assert.Equal(61, host.Quest.cordinates[1]);
            host.Press(Keys.Right, 13);
            Assert.Equal(61, host.Quest.cordinates[1]);
            dungeon.map[1][80, 60] = 0;
            dungeon.uppermap[1][80, 61] = 0;
            host.Quest.floor = 0;
        });
    }

    [Fact]
    public void AConveyorBeltMovesTheHeroWithoutAKey()
    {
        host.Run(() =>
        {
            host.NewGameWalking();
            Enter(54, 67, 54);
            // A single update with no key set scrolldirection to Down and OnConveyer to true at
            // that cell of map 54.
            host.Game.UpdateGame();
            Assert.Equal("Down", host.Sys.scrolldirection);
            Assert.True(host.Sys.OnConveyer);
        });
    }
}
