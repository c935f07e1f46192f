using UnityEngine;

/// <summary>
/// The Tempus character, reached through Tempus.
/// </summary>
public class TempusHandler : MonoBehaviour {
	public static TempusHandler Tempus;

	void Awake()
	{
		Tempus = this;
	}

	/// <summary>
	/// Takes Tempus off the screen while a card is shown.
	/// </summary>
	public void sendAway()
	{
		gameObject.SetActive(false);
	}
}
