using System;
using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using System.Threading;
using Microsoft.Xna.Framework.Input;
using Xunit;
using Cthulhu_Saves_the_World;

// One Game1 for the whole test run, made and driven on one thread of its own (MonoGame keeps
// the first thread that touches it as its UI thread, and a second Game in one process loses sound).
public class GameHost : IDisposable
{
    readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
    readonly Thread thread;
    public Game1 Game;
    public int FramesToTitle = -1;

    public GameHost()
    {
        // Each process gets its own save folder, emptied of any earlier run, and the variable is
        // set before Game1 is made.
        string saves = Path.Combine(Path.GetTempPath(), "cstw-tests-" + Environment.ProcessId);
        if (Directory.Exists(saves))
            Directory.Delete(saves, true);
        Environment.SetEnvironmentVariable("CSTW_SAVE_DIR", saves);
        // This worker runs queued actions one at a time, in order, until CompleteAdding.
        thread = new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); });
        thread.Start();
        Run(() =>
        {
            Game = new Game1();
            // It waits at most 3000 frames for the title to settle on song 9. If it never does,
            // FramesToTitle stays -1.
            for (int f = 0; f < 3000 && FramesToTitle < 0; f++)
            {
                Game.RunOneFrame();
                if (Sys.mode == "Title" && Sys.modeint == 0 && Sys.VisualEffect == 0 && Sys.currentsong == 9)
                    FramesToTitle = f;
            }
        });
    }

    // runs a test's body on the game's thread
    public void Run(Action body)
    {
        Exception error = null;
        using (ManualResetEventSlim done = new ManualResetEventSlim())
        {
            work.Add(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
                done.Set();
            });
            done.Wait();
        }
        if (error != null)
            throw new Exception(error.Message, error);
    }

    public T Field<T>(string name)
    {
        // A name that Game1 lacks makes GetField return null, and that fails here.
        return (T)typeof(Game1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Game);
    }

    public void SetField(string name, object value)
    {
        typeof(Game1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(Game, value);
    }

    public object Call(string method, params object[] args)
    {
        // The overload is matched on the runtime types of the arguments, so ints match int
        // parameters, and a null argument throws.
        return typeof(Game1).GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
            Array.ConvertAll(args, a => a.GetType()), null).Invoke(Game, args);
    }

    internal Sys Sys { get { return Field<Sys>("mySys"); } }
    internal quest Quest { get { return Field<quest>("myQuest"); } }
    /// <summary>
    /// This reads the menu that is current when the property is read.
    /// </summary>
    internal Menu Menu { get { return Field<Menu[]>("myMenu")[Sys.currentmenu]; } }
    internal TextBox Text { get { return Field<TextBox>("myTextBox"); } }

    // back on the title screen, after the sequence, and through "press start" to the main menu
    public void ToTitleMenu()
    {
        Sys.mode = "Title";
        Sys.modeint = 0;
        Sys.VisualEffect = 0;
        Sys.canMove = true;
        Sys.currentmenu = 0;
        Press(Keys.Enter);
    }

    // a key pressed as the player presses it: down for one update of the game, then the frames that follow
    public void Press(Keys key, int frames = 2)
    {
        // For one update the key goes from up to down, so the game sees a fresh press.
        SetField("OldKeyboard", new KeyboardState());
        SetField("NewKeyboard", new KeyboardState(key));
        Game.UpdateGame();
        // Afterwards it goes from down to up, so the following frames see a release and not a held
        // key.
        SetField("OldKeyboard", new KeyboardState(key));
        SetField("NewKeyboard", new KeyboardState());
        Frames(frames);
    }

    // a new game on Normal, its opening played through to walking on the Beach Cliffs
    public void NewGameWalking()
    {
        ToTitleMenu();
        Press(Keys.Enter);
        Press(Keys.Enter);
        // At most 100 confirms are pressed, so an opening that never reaches Move cannot loop
        // forever.
        for (int i = 0; i < 100 && Sys.controlmode != "Move"; i++)
            Press(Keys.Enter);
    }

    // the hero placed on a cell of the current map, facing 0 down, 1 up, 2 left, 3 right
    public void Place(int col, int row, int facing)
    {
        // Quest keeps [row, column], while Living keeps [column, row].
        Quest.cordinates[1] = col;
        Quest.cordinates[0] = row;
        Living hero = Field<Living[]>("myLiving")[0];
        hero.coordinates[0] = col;
        hero.coordinates[1] = row;
        hero.facing = facing;
    }

    // frames until the game reaches a state, as many as it takes up to a limit
    public void FramesUntil(Func<bool> state, int limit = 600)
    {
        for (int i = 0; i < limit && !state(); i++)
            Game.RunOneFrame();
    }

    // a random battle in the first beach cave: Fight on the pause menu, one step, then the battle opens
    public void StartFight()
    {
        NewGameWalking();
        Call("SetLocation", 3, 30, 40);
        Call("LoadNewMap");
        Call("SwitchMap");
        Place(30, 40, 0);
        Press(Keys.Tab);
        Press(Keys.Down);
        Press(Keys.Enter);
        // The 14 frames let one step finish, which opens the battle.
        Press(Keys.Down, 14);
        FramesUntil(() => Sys.mode == "Battle" && Sys.round == 1 && Sys.VisualEffect == 0);
    }

    // the battle's monsters replaced by the given ones, each ready to be targeted
    public void Monsters(params int[] which)
    {
        Monster[] monsters = Field<Monster[]>("myMonster");
        // All 12 slots are reset, so slots past the given ids stay empty.
        for (int m = 0; m < 12; m++)
        {
            monsters[m].Reset();
            if (m < which.Length)
            {
                monsters[m].CreateMonster(which[m]);
                // The slots are spaced 200 apart, at 300, 500, 700 and so on.
                monsters[m].coordinate = 300 + 200 * m;
            }
        }
    }

    public void Frames(int n)
    {
        for (int i = 0; i < n; i++)
            Game.RunOneFrame();
    }

    public void Dispose()
    {
        // The game is disposed on its own thread, then the worker loop ends and is joined.
        work.Add(() => Game.Dispose());
        work.CompleteAdding();
        thread.Join();
    }
}

/// <summary>
/// Every class in the "Game" collection shares one GameHost, and xUnit runs them one after another.
/// </summary>
[CollectionDefinition("Game")]
public class GameCollection : ICollectionFixture<GameHost>
{
}
