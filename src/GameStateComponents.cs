/*
 * Defines the unique game-state components: the current state, the level number and the count
 * still required per material. The current state and the required materials carry event
 * attributes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[GameState, Unique, Event(EventTarget.Self)]
public sealed class CurrentGameStateComponent : IComponent { public GameState value; }

[GameState, Unique]
public sealed class LevelComponent : IComponent { public int value; }

[GameState, Unique, Event(EventTarget.Self)]
public sealed class RequiredMaterialsComponent : IComponent { public Dictionary<BirdResources, int> value; }

public enum GameState { Playing, GameOver }
