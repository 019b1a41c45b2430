using Entitas;

public interface IHealthListener { void OnHealth(Entity entity, int value); }

public sealed class CurrentGameStateEventSystem(Contexts contexts) : ISystem;
public sealed class RequiredMaterialsEventSystem(Contexts contexts) : ISystem;
public sealed class GroundPositionEventSystem(Contexts contexts) : ISystem;
public sealed class HomePositionEventSystem(Contexts contexts) : ISystem;
public sealed class ObstaclePositionEventSystem(Contexts contexts) : ISystem;
public sealed class GatheringEventSystem(Contexts contexts) : ISystem;
public sealed class HealthEventSystem(Contexts contexts) : ISystem;
public sealed class InventoryEventSystem(Contexts contexts) : ISystem;
public sealed class ReturningHomeEventSystem(Contexts contexts) : ISystem;
public sealed class StunedEventSystem(Contexts contexts) : ISystem;
public sealed class TurningEventSystem(Contexts contexts) : ISystem;
public sealed class TurningRemovedEventSystem(Contexts contexts) : ISystem;
public sealed class XEventSystem(Contexts contexts) : ISystem;
public sealed class YEventSystem(Contexts contexts) : ISystem;
