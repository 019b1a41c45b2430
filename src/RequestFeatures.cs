/*
 * Wraps the single pick-up request system as its own feature.
 */
using UnityEngine;

internal class RequestFeatures : Feature
{
    public RequestFeatures(Contexts contexts)
    {
        Add(new PickUpRequestSystem(contexts));
    }
}
