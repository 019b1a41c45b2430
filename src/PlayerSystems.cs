/*
 * Creates the home and player entities and moves the player each tick. Horizontal input steers X
 * within half the ground width, and while Gathering is present the player also advances along Y.
 * The player starts at speed 0, so it does not move until some system raises SpeedComponent.
 */
using Entitas;
using UnityEngine;

public sealed class InitializePlayerSystem(Contexts contexts) : IInitializeSystem
{
    public void Initialize()
    {
        contexts.home.CreateEntity().Replace(new PositionComponent());
        // CreateEntity runs the listener hooks before these components are added. Gathering is
        // present from the start, so the player advances from the first tick.
        contexts.player.CreateEntity().Replace(new XComponent()).Replace(new YComponent()).Replace(new ZComponent())
            .Replace(new SpeedComponent()).Replace(new HealthComponent { value = 3 })
            .Replace(new InventoryComponent { value = new() }).Replace(new GatheringComponent());
    }
}

public sealed class PlayerMovementSystem(Contexts contexts) : IExecuteSystem
{
    public void Execute()
    {
        // Requires the ground entity to exist. Width 6 gives 3, so X stays within -3..3.
        var halfWidth = contexts.ground.GetEntities<WidthComponent>()[0].Get<WidthComponent>().value / 2;
        foreach (var player in contexts.player.GetEntities<SpeedComponent>())
        {
            // At speed 4 and a 0.1 s frame, the step is 0.4 units.
            var step = player.Get<SpeedComponent>().value * Time.deltaTime;
            var axis = Input.GetAxis("Horizontal");
            // A new XComponent is stored every tick, so XEventSystem reports X every tick, even
            // when the value is clamped or unchanged.
            player.Replace(new XComponent { value = Math.Clamp(player.Get<XComponent>().value + axis * step, -halfWidth, halfWidth) });
            // Turning is added only when absent, which keeps the same instance while the player
            // steers. TurningEventSystem therefore fires once per turn, and the first idle tick
            // fires TurningRemovedEventSystem.
            if (axis == 0) player.Remove<TurningComponent>();
            else if (!player.Has<TurningComponent>()) player.Replace(new TurningComponent());
            // Y advances by the same step whether or not the player steers.
            if (player.Has<GatheringComponent>()) player.Replace(new YComponent { value = player.Get<YComponent>().value + step });
        }
    }
}

public sealed class PlayerGatheringModeSystem(Contexts contexts) : ISystem;
public sealed class PlayerReturningHomeSystem(Contexts contexts) : ISystem;
public sealed class PlayerDamageSystem(Contexts contexts) : ISystem;
public sealed class PlayerInvincibilitySystem(Contexts contexts) : ISystem;
public sealed class PlayerSignalReturnHomeSystem(Contexts contexts) : ISystem;
public sealed class PlayerEnterReturnHomeSystem(Contexts contexts) : ISystem;
public sealed class PlayerDeathSystem(Contexts contexts) : ISystem;
