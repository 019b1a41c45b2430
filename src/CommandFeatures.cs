/*
 * Wraps the single pick-up command system as one feature over the shared contexts.
 */
using UnityEngine;

internal class CommandFeatures : Feature
{
    public CommandFeatures(Contexts contexts)
    {
        Add(new PickUpCommandSystem(contexts));
    }
}
