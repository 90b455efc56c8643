/*
 * Declares crush kinds, normal or effect, and grid states ranging from empty to crushing.
 */
using UnityEngine;
using DG.Tweening;
using Common;
using Game.Data;

namespace Game.Battle
{
	public enum CrushType
	{
		Normal = 0,
		Effect = 1
	}

	public enum GridState
	{
		Empty = 0,
		Normal = 1,
		Checking = 2,
		WaitingCrush = 3,
		Crushing = 4
	}
}
