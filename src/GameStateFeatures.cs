/*
 * Groups the game-state systems into one feature that shares the given contexts.
 */
using UnityEngine;

internal class GameStateFeatures : Feature
{
    public GameStateFeatures(Contexts contexts)
    {
        // Systems run in the order they are added, so the event systems go ahead of the state
        // systems.
        Add(new GameStateEventSystems(contexts));
        Add(new InitializeGameStateSystem(contexts));
        Add(new SetPlayerSpeedSystem(contexts));
        Add(new NextLevelSystem(contexts));
        Add(new GameOverSystem(contexts));
        Add(new ResetGameSystem(contexts));
        Add(new PlayerIncreaseSpeedSystem(contexts));
    }
}
