using UnityEngine;
using Xunit;

public class GameTests
{
    static GameController Play(string keys)
    {
        var game = new GameController();
        game.Start();
        foreach (var key in keys)
        {
            Input.horizontal = key == 'r' ? 1 : 0;
            game.Update();
        }
        return game;
    }

    [Fact]
    public void SteeringRightStopsAtTheEdgeWhileTheBirdFliesAhead()
    {
        var player = Play("rrrrrrrrrr.").contexts.player.GetEntities<XComponent>()[0];
        Assert.Equal(3, player.Get<XComponent>().value);
        Assert.Equal(4.4, player.Get<YComponent>().value, 3);
        Assert.False(player.Has<TurningComponent>());
    }
}
