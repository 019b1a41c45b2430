/*
 * Turns component changes into listener calls by polling. Each event system scans one context on
 * every Execute and remembers, per entity, the component instance it last saw. When that instance
 * changes, the system calls the entity's listeners. Each subclass binds one component type to one
 * context. Only changes between two Execute calls are seen, so a component added and removed in
 * between is never reported.
 */
using Entitas;

public interface IHealthListener { void OnHealth(Entity entity, int value); }
public interface IEventListener { void OnEvent(Entity entity, IComponent component, bool removed); }
public sealed class ListenerComponent : IComponent { public List<IEventListener> value; }

/// <summary>
/// With removed false, this reports every new or swapped component instance. With removed true, it
/// reports only when the component disappears.
/// </summary>
public class EventSystem<TComponent>(Context context, bool removed = false) : IExecuteSystem where TComponent : class, IComponent, new()
{
    /// <summary>
    /// Last component instance seen per entity. GetValueOrDefault yields null for an entity not yet
    /// seen, so an entity that never had the component counts as unchanged.
    /// </summary>
    readonly Dictionary<Entity, TComponent> seen = new();

    public void Execute()
    {
        // Entities without a ListenerComponent are never scanned, even if they hold TComponent.
        foreach (var entity in context.GetEntities<ListenerComponent>())
        {
            var component = entity.Has<TComponent>() ? entity.Get<TComponent>() : null;
            // Comparison is by reference. Replace with a new instance counts as a change, but
            // editing a field of the stored instance does not.
            if (seen.GetValueOrDefault(entity) == component) continue;
            seen[entity] = component;
            // The state is updated before the direction filter. Added systems fire only on a
            // non-null component, removed systems only on null. A removal has no instance to pass,
            // so a new default TComponent stands in.
            if (removed == (component == null)) Tell(entity, component ?? new TComponent());
        }
    }

    protected virtual void Tell(Entity entity, TComponent component) =>
        entity.Get<ListenerComponent>().value.ForEach(listener => listener.OnEvent(entity, component, removed));
}

/// <summary>
/// Scanning still needs a ListenerComponent, but Tell reads HealthListenerComponent, which the
/// entity must also carry or Get fails. Listeners receive only the health number.
/// </summary>
public sealed class HealthEventSystem(Contexts contexts) : EventSystem<HealthComponent>(contexts.player)
{
    protected override void Tell(Entity entity, HealthComponent component) =>
        entity.Get<HealthListenerComponent>().value.ForEach(listener => listener.OnHealth(entity, component.value));
}

public sealed class CurrentGameStateEventSystem(Contexts contexts) : EventSystem<CurrentGameStateComponent>(contexts.gameState);
public sealed class RequiredMaterialsEventSystem(Contexts contexts) : EventSystem<RequiredMaterialsComponent>(contexts.gameState);
public sealed class GroundPositionEventSystem(Contexts contexts) : EventSystem<PositionComponent>(contexts.ground);
public sealed class HomePositionEventSystem(Contexts contexts) : EventSystem<PositionComponent>(contexts.home);
public sealed class ObstaclePositionEventSystem(Contexts contexts) : EventSystem<PositionComponent>(contexts.obstacle);
public sealed class GatheringEventSystem(Contexts contexts) : EventSystem<GatheringComponent>(contexts.player);
public sealed class InventoryEventSystem(Contexts contexts) : EventSystem<InventoryComponent>(contexts.player);
public sealed class ReturningHomeEventSystem(Contexts contexts) : EventSystem<ReturningHomeComponent>(contexts.player);
public sealed class StunnedEventSystem(Contexts contexts) : EventSystem<StunnedComponent>(contexts.player);
public sealed class TurningEventSystem(Contexts contexts) : EventSystem<TurningComponent>(contexts.player);
/// <summary>
/// Fires when Turning is removed, passing a new empty TurningComponent.
/// </summary>
public sealed class TurningRemovedEventSystem(Contexts contexts) : EventSystem<TurningComponent>(contexts.player, removed: true);
public sealed class XEventSystem(Contexts contexts) : EventSystem<XComponent>(contexts.player);
public sealed class YEventSystem(Contexts contexts) : EventSystem<YComponent>(contexts.player);
