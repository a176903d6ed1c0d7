using UnityEngine;

/// <summary>
/// The level's crash script, as far as the end-of-level panels reset it.
/// </summary>
public class crash : MonoBehaviour
{
	public static bool dead;
}
