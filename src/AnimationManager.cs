/*
 * Hides a menu by deactivating its object; GoOnFailed also resumes play first.
 */
using UnityEngine;

public class AnimationManager : MonoBehaviour
{
	public void CloseMenu()
	{
		gameObject.SetActive(false);
	}

	public void GoOnFailed()
	{
		GamePlay.Instance.GameStatus = GameState.Playing;
		CloseMenu();
	}
}
