/// <summary>
/// Declares the pick-up request and command systems, both with empty bodies.
/// </summary>
public sealed class PickUpRequestSystem(Contexts contexts) : Entitas.ISystem;
public sealed class PickUpCommandSystem(Contexts contexts) : Entitas.ISystem;
