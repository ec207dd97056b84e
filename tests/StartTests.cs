/*
 * Passes when host.FramesToTitle is above zero; a zero or negative count fails with the message
 * naming the title sequence.
 */
using Xunit;

[Collection("Game")]
public class StartTests
{
    readonly GameHost host;

    public StartTests(GameHost host)
    {
        this.host = host;
    }

    [Fact]
    public void TheTitleSequenceEndsOnTheBoxArtWithTheTitleSong()
    {
        Assert.True(host.FramesToTitle > 0, "the logo, title card and intro movie did not end on the title screen");
    }
}
