/// <summary>
/// An enum with no members; its default value zero has no name.
/// </summary>
public enum GameMode {
}
