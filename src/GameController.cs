/*
 * Root of the game. Start attaches itself as listener to every entity any context creates, then
 * builds the systems in a fixed order and initializes them. Update runs one tick, and both
 * listener methods write events to the log.
 */
using Entitas;
using UnityEngine;

public sealed class GameController : MonoBehaviour, IEventListener, IHealthListener
{
    public readonly Contexts contexts = new();
    readonly Feature systems = new();

    public void Start()
    {
        // These hooks must be attached before Initialize creates entities, or those entities get
        // no listener and every event system skips them.
        foreach (var context in new[] { contexts.gameState, contexts.ground, contexts.home, contexts.obstacle, contexts.player })
            context.OnEntityCreated += entity => entity.Replace(new ListenerComponent { value = [this] });
        contexts.player.OnEntityCreated += entity => entity.Replace(new HealthListenerComponent { value = [this] });
        // Systems run in the order they are added, so on each tick, state and movement changes
        // happen before the event systems that report them.
        systems.Add(new GameStateFeatures(contexts)).Add(new GenerationFeatures(contexts)).Add(new HomeEventSystems(contexts))
            .Add(new ObstacleFeatures(contexts)).Add(new PlayerFeatures(contexts)).Add(new RequestFeatures(contexts))
            .Add(new CommandFeatures(contexts));
        systems.Initialize();
    }

    public void Update() => systems.Execute();

    /// <summary>
    /// Logs the type name with "Component" stripped, or replaced by " removed", followed by each
    /// public field value. Material dictionaries expand to Key=Value pairs, so the initial
    /// requirement logs "RequiredMaterials Twig=1 Leaf=1".
    /// </summary>
    public void OnEvent(Entity entity, IComponent component, bool removed) => Debug.Log(string.Join(" ", component.GetType().GetFields()
        .Select(field => field.GetValue(component) is Dictionary<BirdResources, int> materials
            ? string.Join(" ", materials.Select(pair => $"{pair.Key}={pair.Value}")) : field.GetValue(component))
        .Prepend(component.GetType().Name.Replace("Component", removed ? " removed" : ""))));

    public void OnHealth(Entity entity, int value) => Debug.Log($"Health {value}");
}
