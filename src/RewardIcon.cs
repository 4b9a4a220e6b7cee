using UnityEngine;

public class RewardIcon : MonoBehaviour
{
	// 0 shows the gems icon, 1 the lives icon; no art is drawn here.
	public int iconSprite;

	public void SetIconSprite(int i)
	{
		iconSprite = i;
	}
}
