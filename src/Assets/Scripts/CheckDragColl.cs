using UnityEngine;

public class CheckDragColl : MonoBehaviour {

	// true while a dragged kitchen item is held over something; the drops reset it
	public static bool isCollide;
}
