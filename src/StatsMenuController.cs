using UnityEngine;

using System.Collections.Generic;

/// <summary>
/// Draws the stats screen with IMGUI: best single-run results, all-time totals, and a back button
/// to the main menu.
/// </summary>
public class StatsMenuController : MonoBehaviour
{
	//Skins for the UI
	public GUISkin menuSkin,inGameSkin;
	
	//UI rects for the header text to describe the stats
	public Rect singleHeaderRect,totalHeaderRect;
	
	//UI rects for the scores
	public Rect singleTextRect,totalTextRect;
	//How much padding to give the stats text in both controls
	public Vector2 singleTextPadding,totalTextPadding;

	//Rect for back button
	public Rect buttonBackRect;
	
	// Use this for initialization
	void Start ()
	{

	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
	
	/// <summary>
	/// OnGUI can run several times per frame, so the stat values are re-read on every pass and
	/// always show the current totals.
	/// </summary>
	void OnGUI()
	{
		// The font sizes set below change menuSkin's own button and label styles. Those sizes stay
		// on that skin after this screen.
		GUI.skin = menuSkin;
		
		// This style is built apart from the skin, so the headers keep its default font size
		// whatever the screen height.
		GUIStyle titleStyle =  new GUIStyle(){font = menuSkin.font, alignment = TextAnchor.MiddleCenter, normal = {textColor = new Color(0, 0, 0)}};

		GUI.Label(singleHeaderRect.ScaleRect(true), "Single Fly", titleStyle);
		
		//Collect all the score data for this player
		Dictionary<string, string> singleScores = new Dictionary<string,string>()
		{
			
			{"Highest Score:", string.Format("{0:N0}", StatsController.Instance.HighestScore)},
			{"Longest Fly:", string.Format("{0} m", StatsController.Instance.LongestFly)},
			{"Max gems:", string.Format("{0}", StatsController.Instance.MaxBottles)},
		};
		
		// Heights up to 1200 get 25, 1600 and up get 70, and 1201–1599 get 35. For example, a
		// 1440-pixel-tall screen gets 35.
		if(Screen.height <= 520)
		{
			GUI.skin.button.fontSize = 25;
			GUI.skin.label.fontSize = 25;
		}
		else if(Screen.height <= 1200)
		{
			GUI.skin.button.fontSize = 25;
			GUI.skin.label.fontSize = 25;
		}
		else if(Screen.height >= 1600)
		{
			GUI.skin.button.fontSize = 70;
			GUI.skin.label.fontSize = 70;
		}
		else
		{
			GUI.skin.button.fontSize = 35;
			GUI.skin.label.fontSize = 35;
		}
		
		//Display the highscore data
		MenuScreen.DisplayListPair(singleScores,menuSkin,inGameSkin.font,menuSkin.font,singleTextRect,singleTextPadding);
		
		//Display all time header
		GUI.Label(totalHeaderRect.ScaleRect(true), "All Time", titleStyle);
			
		//Collect all the score data for this player
		Dictionary<string, string> totalScores = new Dictionary<string,string>()
		{
			{"Total Games:", string.Format("{0}", StatsController.Instance.TotalGames)},
			{"Total Distance:", string.Format("{0:N0}", StatsController.Instance.TotalDistance)},
			{"Total gems:", string.Format("{0:N0}", StatsController.Instance.TotalBottles)},
		};
		
		// The same height rules apply to the All Time list, so both lists share one text size.
		if(Screen.height <= 520)
		{
			GUI.skin.button.fontSize = 25;
			GUI.skin.label.fontSize = 25;
		}
		else if(Screen.height <= 1200)
		{
			GUI.skin.button.fontSize = 25;
			GUI.skin.label.fontSize = 25;
		}
		else if(Screen.height >= 1600)
		{
			GUI.skin.button.fontSize = 70;
			GUI.skin.label.fontSize = 70;
		}
		else
		{
			GUI.skin.button.fontSize = 35;
			GUI.skin.label.fontSize = 35;
		}
		
		//Display the total stats data
		MenuScreen.DisplayListPair(totalScores,menuSkin,inGameSkin.font,menuSkin.font,totalTextRect,totalTextPadding);
		
		
		//Display the back button
		if(AudioController.ButtonSound(buttonBackRect.ScaleRect(true),"Back"))
		{
			//Go back to the previous menu
			SelectModeSceneController.Instance.SetUiType(SelectModeSceneController.UIType.MainMenu);
		}
	}
}
