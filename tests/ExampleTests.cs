/*
 * Each fact looks for fixed text in one shared capture, and a leading newline ties each match to
 * the start of a line.
 */
using Xunit;

// Runs the example, the engine's part, once: what it prints is what a player would see.
public class ExampleTests
{
    static readonly string output = RunExample();

    static string RunExample()
    {
        StringWriter writer = new StringWriter();
        Console.SetOut(writer);
        typeof(IconSkillController).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
        // Line endings are normalized so the expected strings match on any platform.
        return writer.ToString().ReplaceLineEndings("\n");
    }

    [Fact]
    public void StartShowsTheChosenPlayersSkillIcon()
    {
        Assert.StartsWith("Icon: player1_skill0\n", output);
    }

    [Fact]
    public void CooldownDisablesTheButtonAndCountsDownInHundredSteps()
    {
        // The 5 matches player 1's first cooldown in DataController, and 2.5 and 0 follow at the
        // later clock steps.
        Assert.Contains("\n5\nOverlay clip 0.00, shown True; button enabled False\n", output);
        Assert.Contains("\n2.5\nOverlay clip -0.50, shown True; button enabled False\n", output);
        Assert.Contains("\n0\nOverlay clip -1.00, shown False; button enabled True\n", output);
    }

    [Fact]
    public void UpdateLogsBegunAndLiftedTouchesOnButtonsWithinReach()
    {
        Assert.Contains("\nBegan attack\nEnded move\nEnded null\n", output);
    }
}
