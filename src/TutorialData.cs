/// <summary>
/// A plain class with no members, so it holds no data.
/// </summary>
public class TutorialData {
}
