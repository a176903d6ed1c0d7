using UnityEngine;

/// <summary>
/// The level's timer script, as far as the end-of-level panels read it: the level sets
/// isFinished when it ends and leaves its score in SonToplam.
/// </summary>
public class zaman : MonoBehaviour
{
	public static bool isFinished;

	public static int SonToplam;
}
