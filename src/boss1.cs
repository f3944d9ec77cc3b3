using UnityEngine;

/// <summary>
/// The boss. greenoff.cs sets greenoff to 1 once the player has touched its object.
/// </summary>
public class boss1 : MonoBehaviour {

	public int greenoff;
}
