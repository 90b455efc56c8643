/*
 * Declares two cell tag enums, each with None at zero: an extra tag (Ice, Arcon) and a generic tag
 * listing foods plus MutiColour.
 */
using UnityEngine;
using DG.Tweening;

namespace Game.Battle
{
	public enum CellExtraTag
	{
		None = 0,
		Ice = 1,
		Arcon = 2
	}

	public enum CellGenericTag
	{
		None = 0,
		Tomato = 1,
		Potato = 2,
		Cabbage = 3,
		Fish = 4,
		Apple = 5,
		Orange = 6,
		Coco = 7,
		Grape = 8,
		Strawberry = 9,
		Turnip = 10,
		Eggplant = 11,
		MutiColour = 12,
		Lemon = 13,
		KiwiFruit = 14
	}
}
