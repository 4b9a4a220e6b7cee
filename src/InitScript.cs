/*
 * Holds gem and life counts behind a static Instance set in Awake; RestoreLifes refills lives to
 * CapOfLife, 5 by default.
 */
using UnityEngine;

namespace InitScriptName
{
	public class InitScript : MonoBehaviour
	{
		public static InitScript Instance;
		public int Gems;
		public int Lifes;
		public int CapOfLife = 5;

		private void Awake()
		{
			Instance = this;
		}

		public void AddGems(int count)
		{
			Gems += count;
		}

		public void RestoreLifes()
		{
			Lifes = CapOfLife;
		}
	}
}
