/*
 * Groups two game-state event systems into one Entitas feature, run in the order added.
 */
using Entitas;

public sealed class GameStateEventSystems : Feature
{
    public GameStateEventSystems(Contexts contexts) {
       Add(new CurrentGameStateEventSystem(contexts));
       Add(new RequiredMaterialsEventSystem(contexts));
    }
}
