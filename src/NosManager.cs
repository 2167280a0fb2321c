/*
 * Holds a list of objects and resets each one's CollectNos component on request.
 */
using UnityEngine;

[System.Serializable]
public class NosManager : MonoBehaviour
{
	public GameObject[] nosChilds;

    public NosManager()
    {
    }

    public virtual void  Start ()
    {
         
    }
    
    public virtual void  ResetAll (){
		int i;
		for (i = 0; i < nosChilds.Length; i++){
		// Every entry needs a CollectNos component.
		nosChilds[i].GetComponent<CollectNos>().ResetMe();
		}
	
	
	}
    
    public virtual void  Main (){ }
}
