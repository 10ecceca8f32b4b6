/*
 * A single shared instance exposes six saved stats as read-only ints. Each getter reads
 * PlayerPrefs afresh on every access, so nothing is cached, and a key that was never set reads as
 * 0.
 */
using UnityEngine;

//The player's stats, as the game saves them
public class StatsController
{
	public static readonly StatsController Instance = new StatsController();

	public int HighestScore { get { return PlayerPrefs.GetInt("HighestScore"); } }
	public int LongestFly { get { return PlayerPrefs.GetInt("LongestFly"); } }
	public int MaxBottles { get { return PlayerPrefs.GetInt("MaxBottles"); } }
	public int TotalGames { get { return PlayerPrefs.GetInt("TotalGames"); } }
	public int TotalDistance { get { return PlayerPrefs.GetInt("TotalDistance"); } }
	public int TotalBottles { get { return PlayerPrefs.GetInt("TotalBottles"); } }
}
