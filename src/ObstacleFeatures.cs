/*
 * Bundles obstacle event handling and drone obstacle movement systems into one feature.
 */
using UnityEngine;

internal class ObstacleFeatures : Feature
{
    public ObstacleFeatures(Contexts contexts)
    {
        Add(new ObstacleEventSystems(contexts));
        Add(new ObstacleDroneMovementSystem(contexts));
    }
}
