/*
 * Creates the ground entity with width 6, which PlayerMovementSystem halves into the X limit of
 * ±3. The other generation classes have no members.
 */
using Entitas;

public sealed class InitializeGroundWidthSystem(Contexts contexts) : IInitializeSystem
{
    public void Initialize() => contexts.ground.CreateEntity().Replace(new WidthComponent { value = 6 });
}

public sealed class GenerateGroundGatheringSystem(Contexts contexts) : ISystem;
public sealed class GenerateGroundReturningSystem(Contexts contexts) : ISystem;
public sealed class GenerateCollectableSystem(Contexts contexts) : ISystem;
public sealed class GenerateObstacleSystem(Contexts contexts) : ISystem;
public sealed class ObstacleDroneMovementSystem(Contexts contexts) : ISystem;
