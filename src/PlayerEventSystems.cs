/*
 * Groups the nine player event systems into one Entitas feature, so a caller can register all of
 * them with a single add.
 */
using Entitas;

public sealed class PlayerEventSystems : Feature
{
    public PlayerEventSystems(Contexts contexts) {
        Add(new GatheringEventSystem(contexts));
        Add(new HealthEventSystem(contexts));
        Add(new InventoryEventSystem(contexts));
        Add(new ReturningHomeEventSystem(contexts));
        Add(new StunnedEventSystem(contexts));
        // Turning has both an added and a removed event, so it takes two systems, added here in
        // that order.
        Add(new TurningEventSystem(contexts));
        Add(new TurningRemovedEventSystem(contexts));
        Add(new XEventSystem(contexts));
        Add(new YEventSystem(contexts));
    }
}
