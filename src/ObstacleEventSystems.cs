/*
 * Wraps the one obstacle position event system in an Entitas feature.
 */
using Entitas;

public sealed class ObstacleEventSystems : Feature
{
    public ObstacleEventSystems(Contexts contexts) { 
        Add(new ObstaclePositionEventSystem(contexts));
    }
}
