/*
 * Drives Program.Play and checks the final state and the log. Ten right presses plus one idle tick
 * at speed 4 clamp X at 3, take Y to 11 × 0.4 = 4.4, and remove Turning.
 */
using Xunit;

public class GameTests
{
    [Fact]
    public void SteeringRightStopsAtTheEdgeWhileTheBirdFliesAhead()
    {
        var player = Program.Play("rrrrrrrrrr.").contexts.player.GetEntities<XComponent>()[0];
        Assert.Equal(3, player.Get<XComponent>().value);
        Assert.Equal(4.4, player.Get<YComponent>().value, 3);
        Assert.False(player.Has<TurningComponent>());
    }

    [Fact]
    public void TheViewLogsTheStartAndTheTurning()
    {
        var log = new StringWriter();
        // The stub's Debug.Log writes to Console, so redirecting it captures every event line.
        // Filtering to the expected lines ignores the X and Y events but keeps their order.
        Console.SetOut(log);
        Program.Play("rr..");
        string[] expected = ["RequiredMaterials Twig=1 Leaf=1", "Health 3", "Turning", "Turning removed"];
        Assert.Equal(expected, log.ToString().Split(Environment.NewLine).Where(expected.Contains));
    }
}
