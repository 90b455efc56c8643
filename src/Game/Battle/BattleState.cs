/*
 * Enumerates battle phases: waiting for an operation, crushing, and the fail and victory outcomes.
 */
using UnityEngine;

namespace Game.Battle
{
	public enum BattleState
	{
        WaitingOperation,
        Crushing,
        Fail,
        Victory,
	}
}
