/*
 * Enumerates the three views: Title, Chapter and Battle.
 */
using UnityEngine;

namespace Game
{
	public enum ViewType
	{
		Title,
		Chapter,
		Battle
	}
}
