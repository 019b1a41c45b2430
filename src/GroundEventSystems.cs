/*
 * Wraps the one ground position event system in an Entitas feature.
 */
using Entitas;

public sealed class GroundEventSystems : Feature
{
    public GroundEventSystems(Contexts contexts)
    {
       Add(new GroundPositionEventSystem(contexts));
    }

}
