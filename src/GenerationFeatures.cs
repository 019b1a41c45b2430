/*
 * Registers ground, collectable and obstacle generation systems in the order added; the first four
 * are the same systems GroundFeatures adds.
 */
using UnityEngine;

internal class GenerationFeatures : Feature
{
    public GenerationFeatures(Contexts contexts)
    {
        Add(new GroundEventSystems(contexts));
        Add(new InitializeGroundWidthSystem(contexts));
        Add(new GenerateGroundGatheringSystem(contexts));
        Add(new GenerateGroundReturningSystem(contexts));
        Add(new GenerateCollectableSystem(contexts));
        Add(new GenerateObstacleSystem(contexts));
    }
}
