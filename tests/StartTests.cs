using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests
{
    [Fact]
    public void AwakeAndStartRunFromThePlayerLoopAndRetryAFailedRequest()
    {
        EngineLoop.Reset();
        EngineLoop.FrameDelta = 0.25f;
        string persistent = Path.Combine(Path.GetTempPath(), "start-test-" + System.Guid.NewGuid().ToString("N"));
        System.Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", persistent);
        PlayerPrefs.SetString("strRequestInfoUrl", "http://127.0.0.1:9/list.php");
        var logs = new List<string>();
        Application.LogCallback keep = (text, trace, type) => logs.Add(text);
        Application.logMessageReceived += keep;
        try
        {
            new GameObject("Main Camera").AddComponent<Camera>().tag = "MainCamera";
            GameObject start = new GameObject("Start");
            start.AddComponent<ApplicationStart>();
            var until = System.DateTime.Now.AddSeconds(10);
            while (logs.FindAll(l => l.StartsWith("RequestHttpInfo fail:")).Count < 2 && System.DateTime.Now < until) { EngineLoop.RunFrame(); System.Threading.Thread.Sleep(10); }

            Assert.NotNull(start.GetComponent<PelviLioActionMono>());
            Assert.NotNull(GameObject.Find("GameState").GetComponent<PelviLioStaticInfoShow>());
            Assert.True(logs.FindAll(l => l.StartsWith("RequestHttpInfo fail:")).Count >= 2);
        }
        finally
        {
            Application.logMessageReceived -= keep;
            PlayerPrefs.DeleteAll();
            EngineLoop.Reset();
        }
    }
}
