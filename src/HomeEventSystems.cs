/*
 * Wraps the one home position event system in an Entitas feature.
 */
using Entitas;

public sealed class HomeEventSystems : Feature {
    public HomeEventSystems(Contexts contexts)
    {
        Add(new HomePositionEventSystem(contexts));
    }
}
