/*
 * One level's saved result, keyed by chapter and level within the chapter.
 */
namespace Game.Data
{
    [System.Serializable]
    public class GameLevelRecord
    {
        //章节
        public int chapter;
        //关卡序号，某章的第几关
        public int gamelevel;
        //关卡总体序号
        public int gamelevelserial;
        //星星数量
        public int star;
        //分数
        public long score;
        
    }
}
