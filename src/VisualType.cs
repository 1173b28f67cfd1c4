/// <summary>
/// Guide types compared with lgType. drop is the guide that gets a com card dropped on the desk
/// when a battle opens: a LyokoGuerrier.
/// </summary>
public static class VisualType
{
	public const LgTypes drop = LgTypes.LyokoGuerrier;
}
