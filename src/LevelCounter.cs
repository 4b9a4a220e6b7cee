using UnityEngine;

public class LevelCounter : MonoBehaviour
{
	public static int levelsCounted;

	// A level's scene holds one LevelCounter, so each start counts one level played.
	private void Start()
	{
		levelsCounted++;
	}
}
