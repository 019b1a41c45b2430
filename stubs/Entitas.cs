// Stand-in for Entitas, which no registry here serves: only the members this game calls.
namespace Entitas
{
    public interface IComponent;
    public interface ISystem;
    public interface IInitializeSystem : ISystem { void Initialize(); }
    public interface IExecuteSystem : ISystem { void Execute(); }

    public class Systems : IInitializeSystem, IExecuteSystem
    {
        readonly List<ISystem> systems = new();
        public Systems Add(ISystem system) { systems.Add(system); return this; }
        public void Initialize() { foreach (var system in systems.OfType<IInitializeSystem>()) system.Initialize(); }
        public void Execute() { foreach (var system in systems.OfType<IExecuteSystem>()) system.Execute(); }
    }

    public class Entity
    {
        readonly Dictionary<Type, IComponent> components = new();
        public bool Has<T>() => components.ContainsKey(typeof(T));
        public T Get<T>() => (T)components[typeof(T)];
        public Entity Replace(IComponent component) { components[component.GetType()] = component; return this; }
        /// <summary>
        /// A missing component is silently ignored here, unlike Entitas, whose RemoveComponent
        /// throws when the entity lacks that component.
        /// </summary>
        public void Remove<T>() => components.Remove(typeof(T));
    }

    public class Context
    {
        readonly List<Entity> entities = new();
        public event Action<Entity> OnEntityCreated;
        public Entity CreateEntity() { var entity = new Entity(); entities.Add(entity); OnEntityCreated?.Invoke(entity); return entity; }
        public Entity[] GetEntities<T>() => entities.Where(entity => entity.Has<T>()).ToArray();
    }
}

namespace Entitas.CodeGeneration.Attributes
{
    public class ContextAttribute(string name) : Attribute;
    public sealed class UniqueAttribute : Attribute;
    public sealed class DontGenerateAttribute(bool generateIndex) : Attribute;
    public enum EventTarget { Self }
    public enum EventType { Added, Removed }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class EventAttribute(EventTarget target, EventType type = EventType.Added) : Attribute;
}

public class Feature : Entitas.Systems;
