using UnityEngine;

namespace Game
{
    /// <summary>
    /// Subclasses must implement all four lifecycle hooks. EnterScene defaults to doing nothing.
    /// gameFsm is not assigned here.
    /// </summary>
    public abstract class GameStateBase
    {
        protected GameFsm gameFsm;
        /// <summary>
        /// 初始化状态机
        /// </summary>
        /// <param name="fsm">當前状态机</param>
        public abstract void OnInit(GameFsm fsm);
        /// <summary>
        /// 进入状态
        /// </summary>
        public abstract void OnEnter();

        /// <summary>
        /// 离开状态
        /// </summary>
        public abstract void OnExit();

        /// <summary>
        /// 销毁状态机
        /// </summary>
        public abstract void OnDestroy();

        /// <summary>
        /// 进入场景
        /// </summary>
        public virtual void EnterScene()
        {}
    }
}
