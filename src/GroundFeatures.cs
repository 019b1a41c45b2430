/*
 * Bundles the ground event, width setup, and gathering and returning generation systems, added in
 * that order.
 */
using UnityEngine;

internal class GroundFeatures : Feature
{
    public GroundFeatures(Contexts contexts)
    {
        Add(new GroundEventSystems(contexts));
        Add(new InitializeGroundWidthSystem(contexts));
        Add(new GenerateGroundGatheringSystem(contexts));
        Add(new GenerateGroundReturningSystem(contexts));
    }
}
