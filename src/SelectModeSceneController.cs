using UnityEngine;

public class SelectModeSceneController : MonoBehaviour
{
	public enum UIType { MainMenu, Stats }

	public static SelectModeSceneController Instance;

	public StatsMenuController statsMenu;
	public UIType uiType;

	void Awake ()
	{
		Instance = this;
	}

	//The stats screen shows only while it is the current menu
	public void SetUiType(UIType type)
	{
		uiType = type;
		statsMenu.enabled = type == UIType.Stats;
	}
}
