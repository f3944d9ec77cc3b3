using UnityEngine;

namespace UnityStandardAssets.Copy._2D
{
	/// <summary>
	/// The player's controller. forboss2 reads isgrounded to choose the reaction to a boss hit.
	/// </summary>
	public class PlatformerCharacter2D : MonoBehaviour {

		public bool isgrounded;
	}
}
