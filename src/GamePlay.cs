/*
 * Holds the current game state, reached through the static Instance once Awake has run.
 */
using UnityEngine;

public class GamePlay : MonoBehaviour
{
	public static GamePlay Instance;
	public GameState GameStatus;

	private void Awake()
	{
		Instance = this;
	}
}
