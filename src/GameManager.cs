/*
 * One shared, static game type; the tests keep best times under it plus Time.
 */
using UnityEngine;

[System.Serializable]
public class GameManager : MonoBehaviour
{
	public static string GameType;
}
