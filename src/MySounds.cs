/// <summary>
/// Volume holders: static music and effect branches, plus separate static MMusic and MSound
/// volumes, each starting at 1.
/// </summary>
public class SoundBranch
{
	public float volume = 1;
}

public class MyMusicBranch : SoundBranch
{
}

public static class MySounds
{
	public static MyMusicBranch tracks = new MyMusicBranch();
	public static SoundBranch effects = new SoundBranch();
}

public static class MMusic
{
	public static float volume = 1;
}

public static class MSound
{
	public static float volume = 1;
}
