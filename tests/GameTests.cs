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
}
