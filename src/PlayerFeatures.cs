/*
 * Bundles the player systems into one feature over the same contexts, run in the order listed.
 */
using UnityEngine;

internal class PlayerFeatures : Feature
{
    public PlayerFeatures(Contexts contexts)
    {
            Add(new PlayerEventSystems(contexts));
            Add(new InitializePlayerSystem(contexts));
            Add(new PlayerMovementSystem(contexts));
            Add(new PlayerGatheringModeSystem(contexts));
            Add(new PlayerReturningHomeSystem(contexts));
            Add(new PlayerDamageSystem(contexts));
            Add(new PlayerInvincibilitySystem(contexts));
            // Added before the enter-return-home system, so the signal is handled earlier in each
            // pass.
            Add(new PlayerSignalReturnHomeSystem(contexts));
            Add(new PlayerEnterReturnHomeSystem(contexts));
            Add(new PlayerDeathSystem(contexts));
    }
}
