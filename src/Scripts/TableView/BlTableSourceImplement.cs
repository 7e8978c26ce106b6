/*
 * Gives a table its mask position and size, cell spacing, cell count and the cell at each index.
 */
using UnityEngine;

public interface BlITableUser {
	Vector3 MaskLayerPosition(BlTable table);
	Vector2 MaskLayerSize(BlTable table);

	Vector2 DistanceOfBetweenCell();
	int NumberOfCellDataInTable(BlTable table);

	RectTransform CellDataAtIndex(BlTable table, BlTableCell cell, int index);
}
