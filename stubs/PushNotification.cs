// Stand-in for the Android local notification plug-in: prints what it would schedule.
public class PushNotification
{
	public PushNotification(string[] strings, int delay)
	{
		System.Console.WriteLine("notify every " + delay + " s: " + string.Join(" | ", strings));
	}
}
