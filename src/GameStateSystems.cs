/*
 * Seeds the single game-state entity and keeps every player's speed at or above a level-based
 * floor. The remaining classes implement only ISystem, so neither Initialize nor Execute ever
 * reaches them.
 */
using Entitas;

public sealed class InitializeGameStateSystem(Contexts contexts) : IInitializeSystem
{
    /// <summary>
    /// The game starts playing at level 1 and requires one Twig and one Leaf.
    /// </summary>
    public void Initialize() => contexts.gameState.CreateEntity()
        .Replace(new CurrentGameStateComponent { value = GameState.Playing })
        .Replace(new LevelComponent { value = 1 })
        .Replace(new RequiredMaterialsComponent { value = new() { [BirdResources.Twig] = 1, [BirdResources.Leaf] = 1 } });
}

public sealed class SetPlayerSpeedSystem(Contexts contexts) : IExecuteSystem
{
    public void Execute()
    {
        // Reads the first LevelComponent entity, so InitializeGameStateSystem must have run. Level
        // 1 gives a floor of 4, which lifts the player's initial speed of 0 to 4.
        var minimum = 3 + contexts.gameState.GetEntities<LevelComponent>()[0].Get<LevelComponent>().value;
        // Speed is edited in place, so no event system would see this change.
        foreach (var speed in contexts.player.GetEntities<SpeedComponent>().Select(player => player.Get<SpeedComponent>()))
            speed.value = Math.Max(speed.value, minimum);
    }
}

public sealed class NextLevelSystem(Contexts contexts) : ISystem;
public sealed class GameOverSystem(Contexts contexts) : ISystem;
public sealed class ResetGameSystem(Contexts contexts) : ISystem;
public sealed class PlayerIncreaseSpeedSystem(Contexts contexts) : ISystem;
