/*
 * Restarts the game at LoadingScene and checks it reaches the login button, with no errors, once
 * the server answers.
 */
using UnityEngine.Host;
using Xunit;

namespace Game.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartingTheGameShowsTheTitleOnceTheServerAnswersTheVersion()
        {
            using (var run = new GameRun())
            {
                run.Restart("LoadingScene");
                GameRun.Until(() => GameRun.Find("LoginLayer/WechatLoginButton") != null);
                Assert.Empty(Engine.Errors);
            }
        }
    }
}
