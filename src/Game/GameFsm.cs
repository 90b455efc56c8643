/*
 * Empty MonoBehaviour that game states receive as their owning state machine.
 */
using UnityEngine;

namespace Game
{
    public class GameFsm : MonoBehaviour
    {



    }
}
