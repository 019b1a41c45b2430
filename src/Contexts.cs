/*
 * Declares five context attributes, each passing one context name, and a Contexts holder that
 * creates one Entitas Context per name when it is constructed.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

public sealed class GameStateAttribute() : ContextAttribute("GameState");
public sealed class GroundAttribute() : ContextAttribute("Ground");
public sealed class HomeAttribute() : ContextAttribute("Home");
public sealed class ObstacleAttribute() : ContextAttribute("Obstacle");
public sealed class PlayerAttribute() : ContextAttribute("Player");

public sealed class Contexts
{
    public readonly Context gameState = new(), ground = new(), home = new(), obstacle = new(), player = new();
}
