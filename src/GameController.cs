using UnityEngine;

public sealed class GameController : MonoBehaviour
{
    public readonly Contexts contexts = new();
    readonly Feature systems = new();

    public void Start()
    {
        systems.Add(new GameStateFeatures(contexts)).Add(new GenerationFeatures(contexts)).Add(new HomeEventSystems(contexts))
            .Add(new ObstacleFeatures(contexts)).Add(new PlayerFeatures(contexts)).Add(new RequestFeatures(contexts))
            .Add(new CommandFeatures(contexts));
        systems.Initialize();
    }

    public void Update() => systems.Execute();
}
