using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

//Allows all of the components in the file to be part of the Player context
[Player]
public sealed class ZComponent : IComponent
{
    /// <summary>
    /// Depth position of the player entity, kept separate from the X and Y components.
    /// </summary>
    public float value;
}

[Player]
public sealed class SpeedComponent : IComponent
{
    public float value;
}


//Handles reactive programming automatically for the Inventory Component
[Player]
[Event(EventTarget.Self)] //An event that occurs on the current entity
public sealed class InventoryComponent : IComponent
{
    /// <summary>
    /// Listeners fire only when the component is replaced, so editing this dictionary in place
    /// raises no event.
    /// </summary>
    public Dictionary<BirdResources, int> value;
}

//Adds the Command Context to the project.
public sealed class CommandAttribute : ContextAttribute 
{
    /// <summary>
    /// The string passed to the base names the generated context, so renaming it renames the
    /// generated Command types.
    /// </summary>
    public CommandAttribute() : base("Command") { }

}

//Component code generation skips this component and generates no index for it
[DontGenerate(false)]
public sealed class HealthListenerComponent : IComponent {
    public List<IHealthListener> value; //Can be used as a normal component (IComponent)
}

[Player, Event(EventTarget.Self)]
public sealed class XComponent : IComponent { public float value; }

[Player, Event(EventTarget.Self)]
public sealed class YComponent : IComponent { public float value; }

[Player, Event(EventTarget.Self)]
public sealed class HealthComponent : IComponent { public int value; }

[Player, Event(EventTarget.Self)]
public sealed class GatheringComponent : IComponent;

[Player, Event(EventTarget.Self)]
public sealed class ReturningHomeComponent : IComponent;

[Player, Event(EventTarget.Self)]
public sealed class StunnedComponent : IComponent;

[Player, Event(EventTarget.Self), Event(EventTarget.Self, EventType.Removed)]
public sealed class TurningComponent : IComponent;

public enum BirdResources { Twig, Leaf }
