using UnityEngine;

/// <summary>
/// The level's one manager, reached through LevelManager. isShowingCard is true while a card is
/// shown.
/// </summary>
public class CentraleLevelManager : MonoBehaviour {
	public static CentraleLevelManager LevelManager;

	public bool isShowingCard;

	void Awake()
	{
		LevelManager = this;
	}
}
