// Stand-in for the LeanTween asset: delayedCall runs an action after a delay.
public static class LeanTween
{
	public static void delayedCall(float delay,System.Action action)
	{
		UnityEngine.Time.After(delay,action);
	}
}
