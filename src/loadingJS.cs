/*
 * Loads whatever level name is held in the static Level when Start runs.
 */
using UnityEngine;

[System.Serializable]
public class loadingJS : MonoBehaviour
{
	public static string Level;

    public virtual void  Start() => 
	    Application.LoadLevel(Level);
}
