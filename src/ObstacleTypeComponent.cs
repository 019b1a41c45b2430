using Entitas;
using Entitas.CodeGeneration.Attributes;

//Allows all of the components in the file to be part of the Obstacle context
[Obstacle]
public sealed class ObstacleTypeComponent : IComponent {
    /// <summary>
    /// Each obstacle entity carries exactly one kind; replacing it swaps the kind.
    /// </summary>
    public ObstacleKind value;
}

public enum ObstacleKind { Rock, Drone }
