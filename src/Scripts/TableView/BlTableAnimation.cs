/*
 * Animates a table cell toward an end position: start, update, then end.
 */
using UnityEngine;

internal interface BlTableAnimation {
	Vector2 EndPosition { set; }
	
	bool UpdateAnimation();
	void StartAnimation(BlTableCell cell, Vector2 endPosition);
	void EndAnimation();
}
