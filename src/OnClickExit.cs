/*
 * Quits the application when its OnClick handler runs.
 */
using UnityEngine;

[System.Serializable]
public class OnClickExit : MonoBehaviour
{
    public OnClickExit()
    {
    }

    public virtual void  Start()
    {
         
    }
    
    /// <summary>
    /// Ignored while running inside the Unity editor.
    /// </summary>
    public virtual void  OnClick() => 
	    Application.Quit();
    
    public virtual void  Main (){ }
}
