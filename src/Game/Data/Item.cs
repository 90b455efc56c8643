/*
 * Serializable struct holding two integers, an id and a num.
 */
using System;
using UnityEngine;

namespace Game.Data
{
	[Serializable]
	public struct Item
	{
		public int id;
		public int num;
	}
}
