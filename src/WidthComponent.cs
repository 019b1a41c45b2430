using Entitas;
using Entitas.CodeGeneration.Attributes;


//Allows all of the components in the file to be part of the Ground context
[Ground]
[Unique]
public sealed class WidthComponent : IComponent {
    /// <summary>
    /// Unique means at most one entity in the Ground context may hold a width at a time.
    /// </summary>
    public float value;
}

[Ground, Home, Obstacle, Event(EventTarget.Self)]
public sealed class PositionComponent : IComponent { public float x, y; }
