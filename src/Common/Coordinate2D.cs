/*
 * Mutable value type holding an integer x and y pair.
 */
using UnityEngine;

namespace Common
{
	public struct Coordinate2D
	{
		public int x;
		public int y;
    }
}
