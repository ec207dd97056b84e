/*
 * Drives real battles through the shared GameHost. Each test starts a random fight, replaces its
 * monsters with chosen ones, then presses keys one update at a time and checks the game's mode,
 * menus, text and party state by reading Game1's fields through reflection. There is only one game
 * for every test, so whatever an earlier test left behind is still in place. For that reason each
 * test sets the values it depends on, such as agility, HP, rewards, OneUp and escapeable, just
 * before it acts.
 */
using Microsoft.Xna.Framework.Input;
using Xunit;
using Cthulhu_Saves_the_World;

/// <summary>
/// Membership in the "Game" collection makes xUnit give every test the same GameHost and run these
/// classes one after another rather than in parallel.
/// </summary>
[Collection("Game")]
public class BattleTests
{
    readonly GameHost host;

    public BattleTests(GameHost host)
    {
        this.host = host;
    }

    /// <summary>
    /// Each property reads Game1 through reflection on every access. Cthulhu is element 0 of the
    /// party array.
    /// </summary>
    Monster[] Monsters { get { return host.Field<Monster[]>("myMonster"); } }
    Character Cthulhu { get { return host.Field<Character[]>("myChar")[0]; } }
    Battle Battle { get { return host.Field<Battle>("myBattle"); } }

    // every action of the round told and its flash or shake waited out
    void PlayRound()
    {
        // The cap of 20 presses stops a round that never leaves modeint 2 from looping forever.
        // Each Enter waits until VisualEffect is back at 0.
        for (int i = 0; i < 20 && host.Sys.modeint == 2; i++)
        {
            host.FramesUntil(() => host.Sys.VisualEffect == 0);
            host.Press(Keys.Enter);
        }
        host.FramesUntil(() => host.Sys.VisualEffect == 0);
    }

    [Fact]
    public void ABattleOpensWithItsApproachTextAndConfirmGoesToTheCommands()
    {
        host.Run(() =>
        {
            host.StartFight();
            Assert.Equal("Battle", host.Sys.mode);
            // The opening line of a battle ends in "approaches!", and one Enter moves on to
            // command menu 0.
            Assert.EndsWith("approaches!", host.Text.line[0]);
            host.Press(Keys.Enter);
            Assert.Equal(1, host.Sys.modeint);
            Assert.Equal(0, host.Sys.currentmenu);
            Assert.Equal("Attack", host.Menu.choices[0]);
            // bottomChoice indexes the last command, so Run is checked wherever the list happens
            // to end.
            Assert.Equal("Run", host.Menu.choices[host.Menu.bottomChoice]);
        });
    }

    [Fact]
    public void CommandsChooseTargetsRefuseLackingMpAndCancelGoesBack()
    {
        host.Run(() =>
        {
            host.StartFight();
            // The ids 0 and 2 fill slots 0 and 1, and the target menu lists them as Crab and then
            // Gull.
            host.Monsters(0, 2);
            host.Press(Keys.Enter);
            // The first Enter clears the approach text and the second picks Attack, which opens
            // target menu 3. X then cancels back to menu 0.
            host.Press(Keys.Enter);
            Assert.Equal(3, host.Sys.currentmenu);
            Assert.Equal("Crab", host.Menu.choices[0]);
            Assert.Equal("Gull", host.Menu.choices[1]);
            host.Press(Keys.X);
            Assert.Equal(0, host.Sys.currentmenu);

            // Down and Enter open submenu 1. descline[3] shows the MP cost of myAttack[0], the top
            // entry.
            host.Press(Keys.Down);
            host.Press(Keys.Enter);
            Assert.Equal(1, host.Sys.currentmenu);
            Assert.Equal("Insane Strike", host.Menu.choices[0]);
            Assert.Equal("MP Cost: " + host.Field<Attack[]>("myAttack")[0].MPCost, host.Field<string[]>("descline")[3]);
            // With MP at 0 the choice is refused: the menu stays at 1 and descline[1] carries the
            // refusal.
            Cthulhu.MP = 0;
            host.Press(Keys.Enter);
            Assert.Equal(1, host.Sys.currentmenu);
            Assert.Equal("Not enough MP!", host.Field<string[]>("descline")[1]);
        });
    }

    [Fact]
    public void TheRoundStrikesTheChosenTargetAndTheFastestActsFirst()
    {
        host.Run(() =>
        {
            host.StartFight();
            // Two Crabs with agility 9999 and 1 fix the order: the first Crab acts before Cthulhu
            // and the second acts after him.
            host.Monsters(0, 0);
            Monsters[0].Agi = 9999;
            Monsters[1].Agi = 1;
            host.Press(Keys.Enter);
            host.Press(Keys.Enter);
            // Down moves the target to the second Crab. Confirming starts the round in modeint 2,
            // and the fast Crab has already hurt Cthulhu.
            host.Press(Keys.Down);
            host.Press(Keys.Enter);
            Assert.Equal(2, host.Sys.modeint);
            Assert.Equal("The Crab uses Attack!", host.Text.line[0]);
            Assert.True(Cthulhu.HP < Cthulhu.TrueMaxHP());
            host.FramesUntil(() => host.Sys.VisualEffect == 0);
            host.Press(Keys.Enter);
            Assert.Equal("Cthulhu attacks!", host.Text.line[0]);
            // Cthulhu's strike landed on Monsters[1], the chosen target, while Monsters[0] is
            // still untouched.
            Assert.Equal(Monsters[0].MaxHP, Monsters[0].HP);
            Assert.True(Monsters[1].HP < Monsters[1].MaxHP);
        });
    }

    [Fact]
    public void VictoryPaysTheRewardsAndALevelReachedOffersAChoiceThatIsLearnt()
    {
        host.Run(() =>
        {
            host.StartFight();
            // A lone monster with 1 HP and agility 1 falls to Cthulhu's first blow. The second
            // value given to SetReward is what the gold check below expects, 25.
            host.Monsters(0);
            Monsters[0].HP = 1;
            Monsters[0].Agi = 1;
            Battle.SetReward(10, 25);
            int gold = host.Quest.gold;
            int level = Cthulhu.LV;
            host.Press(Keys.Enter);
            host.Press(Keys.Enter);
            host.Press(Keys.Enter);
            // FramesUntil returns quietly when it reaches its limit, so the Assert that follows is
            // what catches a state that never came.
            host.FramesUntil(() => host.Sys.modeint == 7);
            Assert.Equal(7, host.Sys.modeint);
            Assert.Equal(gold + 25, host.Quest.gold);
            host.Press(Keys.Enter);
            host.FramesUntil(() => host.Sys.VisualEffect == 0);
            Assert.Equal(11, host.Sys.modeint);
            Assert.Equal(level + 1, Cthulhu.LV);
            host.Press(Keys.Enter);
            Assert.Equal(12, host.Sys.modeint);
            // choiceids[0] is the first choice offered. After confirming, it must appear in
            // Passive, TechEffect or SpellEffect, or be above 6000.
            int learnt = host.Menu.choiceids[0];
            host.Press(Keys.Enter);
            Assert.True(System.Array.IndexOf(Cthulhu.Passive, learnt) >= 0 || System.Array.IndexOf(Cthulhu.TechEffect, learnt) >= 0
                || System.Array.IndexOf(Cthulhu.SpellEffect, learnt) >= 0 || learnt > 6000);
            host.FramesUntil(() => host.Sys.mode == "Map" && host.Sys.VisualEffect == 0);
            Assert.Equal("Map", host.Sys.mode);
            Assert.True(host.Sys.canMove);
        });
    }

    [Fact]
    public void DefeatWithA1UpRetriesTheBattleAndWithoutOneEndsTheGame()
    {
        host.Run(() =>
        {
            host.StartFight();
            // Monster 5 with agility 9999 acts first against a Cthulhu who has 1 HP, so the first
            // round is lost. OneUp 1 allows exactly one retry.
            host.Monsters(5);
            Monsters[0].Agi = 9999;
            Cthulhu.HP = 1;
            host.Quest.OneUp = 1;
            host.Press(Keys.Enter);
            host.Press(Keys.Enter);
            host.Press(Keys.Enter);
            host.FramesUntil(() => host.Sys.modeint == 9);
            Assert.Equal(9, host.Sys.modeint);
            // Confirming in modeint 9 spends the 1-Up and restarts the battle at round 1 in
            // modeint 0 with full HP.
            host.Press(Keys.Enter);
            Assert.Equal(0, host.Quest.OneUp);
            Assert.Equal(0, host.Sys.modeint);
            Assert.Equal(1, host.Sys.round);
            Assert.Equal(Cthulhu.TrueMaxHP(), Cthulhu.HP);

            // The second loss, with OneUp now 0, ends at the Title screen.
            Cthulhu.HP = 1;
            host.Press(Keys.Enter);
            host.Press(Keys.Enter);
            host.Press(Keys.Enter);
            host.FramesUntil(() => host.Sys.modeint == 9);
            host.Press(Keys.Enter);
            Assert.Equal("Title", host.Sys.mode);
            Assert.Equal(0, host.Sys.modeint);
        });
    }

    [Fact]
    public void TheRunCommandEscapesAnOrdinaryBattleButNotABossBattle()
    {
        host.Run(() =>
        {
            host.StartFight();
            Assert.True(Battle.escapeable);
            // With escapeable off, Up from the first command reaches Run, as the "Can't escape!"
            // text shows, and the battle stays in modeint 1.
            Battle.escapeable = false;
            host.Press(Keys.Enter);
            host.Press(Keys.Up);
            host.Press(Keys.Enter);
            Assert.Equal(1, host.Sys.modeint);
            Assert.Equal("Can't escape!", host.Field<string[]>("descline")[1]);
            Battle.escapeable = true;
            // Once escapeable is back on, the same choice leads to modeint 6. One more Enter
            // returns to the map.
            host.Press(Keys.Enter);
            Assert.Equal(6, host.Sys.modeint);
            host.Press(Keys.Enter);
            host.FramesUntil(() => host.Sys.mode == "Map" && host.Sys.VisualEffect == 0);
            Assert.Equal("Map", host.Sys.mode);
        });
    }
}
