/*
 * Generic mutable struct pairing a key with a value of independent types.
 */
using UnityEngine;

namespace Common
{
	[SerializeField]
	public struct KeyVal<T1, T2>
	{
		public T1 key;
		public T2 val;
	}
}
