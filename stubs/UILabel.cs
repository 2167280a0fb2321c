// Stand-in for NGUI's label.
public class UILabel : UnityEngine.MonoBehaviour
{
	public string text;
}
