/*
 * Reactivates the object it sits on, putting a taken NOS pickup back.
 */
using UnityEngine;

[System.Serializable]
public class CollectNos : MonoBehaviour
{
    public virtual void  ResetMe (){
		gameObject.SetActive(true);
	}
}
