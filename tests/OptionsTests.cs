/*
 * Checks the options screen reached from the title menu. One test lowers the music volume, sees it
 * applied to MediaPlayer and saved, and reads it back with LoadSettings. The other captures custom
 * keys one press at a time and then uses them in place of the defaults. Both end with
 * Settings.Reset so that later tests on the shared game do not inherit the changes.
 */
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
using Xunit;
using Cthulhu_Saves_the_World;

[Collection("Game")]
public class OptionsTests
{
    readonly GameHost host;

    public OptionsTests(GameHost host)
    {
        this.host = host;
    }

    Settings Settings { get { return host.Field<Settings>("MySettings"); } }

    void ToOptionsMenu()
    {
        host.ToTitleMenu();
        host.Press(Keys.Down);
        host.Press(Keys.Down);
        host.Press(Keys.Down);
        host.Press(Keys.Enter);
        Assert.Equal(15, host.Sys.modeint);
    }

    [Fact]
    public void AVolumeLoweredIsAppliedSavedAndReadBackAtTheNextStart()
    {
        host.Run(() =>
        {
            ToOptionsMenu();
            host.Press(Keys.Enter);
            Assert.Equal(16, host.Sys.modeint);
            // After two Lefts the volume is 8, and MediaPlayer.Volume is a tenth of it, 0.8. X
            // saves the settings and shows modeint 22.
            host.Press(Keys.Left);
            host.Press(Keys.Left);
            Assert.Equal(8, Settings.volume);
            Assert.Equal(0.8f, MediaPlayer.Volume, 3);
            Assert.Equal("Music Volume: 8", host.Menu.choices[0]);
            host.Press(Keys.X);
            Assert.Equal(22, host.Sys.modeint);
            Assert.Equal("Settings saved!", host.Text.line[0]);

            // Reset clears the setting in memory, so the 8 can only come back from the saved file.
            Settings.Reset();
            host.Call("LoadSettings", StorageDevice.BeginShowSelector(null, null));
            Assert.Equal(8, Settings.volume);
            Settings.Reset();
        });
    }

    [Fact]
    public void CustomKeysAreCapturedStepByStepClearDuplicatesAndThenDriveTheMenus()
    {
        host.Run(() =>
        {
            ToOptionsMenu();
            host.Press(Keys.Down);
            host.Press(Keys.Enter);
            Assert.Equal(25, host.Sys.modeint);
            // Right selects customisation 1, and Enter opens the capture screen, modeint 26.
            host.Press(Keys.Right);
            Assert.Equal(1, host.Sys.whichcontrolcustomize);
            host.Press(Keys.Enter);
            Assert.Equal(26, host.Sys.modeint);
            Keys[] keys = { Keys.I, Keys.K, Keys.J, Keys.L, Keys.CapsLock, Keys.I, Keys.B, Keys.M, Keys.N, Keys.Q };
            foreach (Keys key in keys)
                host.Press(key, 1);
            Assert.Equal(Keys.F24, host.Field<Settings>("TempSettings").CustomUp);
            Assert.Equal(Keys.I, Settings.CustomConfirm);
            Assert.True(Settings.usecustomkeyboardcontrols);
            Assert.Equal(22, host.Sys.modeint);

            host.Press(Keys.Enter);
            Assert.Equal(22, host.Sys.modeint);
            host.Press(Keys.I);
            Assert.Equal(15, host.Sys.modeint);

            host.Press(Keys.K);
            host.Press(Keys.I);
            host.Press(Keys.Tab);
            Assert.True(Settings.usecustomkeyboardcontrols);
            // Only M turns the custom controls off, after which the default Enter confirms again.
            host.Press(Keys.M);
            Assert.False(Settings.usecustomkeyboardcontrols);
            host.Press(Keys.Enter);
            Assert.Equal(15, host.Sys.modeint);
            Settings.Reset();
        });
    }
}
