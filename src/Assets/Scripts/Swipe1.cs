/*
 * Turns a horizontal mouse swipe into a one-page scroll: Update measures the press-to-release
 * distance, and MovePanel shifts the panel that StaticVariables.swipePanelInt selects.
 */
using UnityEngine;

public class Swipe1 : MonoBehaviour {

	float swipeStartX;

	void Update () {
		if (Input.GetMouseButtonDown (0)) {
			swipeStartX = Input.mousePosition.x;
		} else if (Input.GetMouseButtonUp (0)) {
			float swipe = Input.mousePosition.x - swipeStartX;
			// Moves under 50 pixels either way count as taps, not swipes.
			if (swipe > 50f || swipe < -50f)
				MovePanel (swipe < 0 ? -1 : 1);
		}
	}

	// one page per swipe, within the two pages CategoryButtonsClick lays out on the panel
	void MovePanel (int direction) {
		string panelName;
		if (StaticVariables.swipePanelInt == 1)
			panelName = "StockPanel2";
		else if (StaticVariables.swipePanelInt == 2)
			panelName = "StorePanel2";
		else
			return;

		Transform panel = GameObject.Find (panelName).transform;
		float firstPage = 0f, secondPage = float.MaxValue;
		foreach (Transform item in panel) {
			if (item.localPosition.x < firstPage)
				firstPage = item.localPosition.x;
			if (item.localPosition.x > 0 && item.localPosition.x < secondPage)
				secondPage = item.localPosition.x;
		}
		float pageWidth = secondPage - firstPage;
		float x = panel.localPosition.x + direction * pageWidth;
		// Children at -400 and 400 make pages 800 wide: from 0 a left swipe reaches -800, and a
		// second one (-1600) is refused.
		if (x <= 0 && x >= -pageWidth)
			panel.localPosition = new Vector3 (x, panel.localPosition.y, panel.localPosition.z);
	}
}
