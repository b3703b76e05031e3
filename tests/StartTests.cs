using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests
{
    [Fact]
    public void AwakeAndStartRunFromThePlayerLoopAndRetryAFailedRequest()
    {
        TestEnv.Fresh();
        PlayerPrefs.SetString("strRequestInfoUrl", "http://127.0.0.1:9/list.php");
        new GameObject("Main Camera").AddComponent<Camera>().tag = "MainCamera";
        GameObject start = new GameObject("Start");
        start.AddComponent<ApplicationStart>();

        Assert.True(TestEnv.RunUntil(() => TestEnv.CountLogs("RequestHttpInfo fail:") >= 2));
        Assert.NotNull(start.GetComponent<PelviLioActionMono>());
        Assert.NotNull(GameObject.Find("GameState").GetComponent<PelviLioStaticInfoShow>());
        EngineLoop.Reset();
    }
}
