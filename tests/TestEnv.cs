/*
 * Prepares each test and lets it wait on the engine. Fresh resets the engine loop, sets the frame
 * time, points the platform and data-path variables at a new temp folder, clears prefs and the
 * captured log, and returns that folder. CountLogs and RunUntil then read the shared log and step
 * frames.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

// Shared test set-up: a fresh engine, a fresh persistent folder, the log captured, frames run until a condition holds.
public static class TestEnv
{
    /// <summary>
    /// Static and shared by every test, so every read and write goes through lock(Logs) to keep the
    /// handler and readers from interleaving.
    /// </summary>
    public static readonly List<string> Logs = new List<string>();
    /// <summary>
    /// Set once the handler is attached, so repeated Fresh calls don't stack handlers and count
    /// each message twice.
    /// </summary>
    static bool hooked;

    public static string Fresh(string platform = "LinuxPlayer", float frameDelta = 0.25f)
    {
        EngineLoop.Reset();
        EngineLoop.FrameDelta = frameDelta;
        // Only the path is built here; tests that need the folder create it themselves.
        string persistent = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
        Environment.SetEnvironmentVariable("UNITY_PLATFORM", platform);
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", persistent);
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetString("strIp", "127.0.0.1"); // the client-error upload's setting: this machine, a closed port
        PlayerPrefs.SetInt("intPhpPort", 9);
        lock (Logs) Logs.Clear();
        if (!hooked)
        {
            hooked = true;
            Application.logMessageReceived += (text, trace, type) => { lock (Logs) Logs.Add(text); };
        }
        return persistent;
    }

    public static int CountLogs(string start)
    {
        lock (Logs) return Logs.FindAll(l => l.StartsWith(start)).Count;
    }

    public static bool RunUntil(Func<bool> done, float seconds = 10)
    {
        // The limit is wall-clock time, not engine time; with the 5 ms sleep, 2 s allows at most
        // about 400 frames.
        DateTime until = DateTime.Now.AddSeconds(seconds);
        // done is checked before each frame, so a condition already true runs no frame; false
        // comes only from the timeout.
        while (!done())
        {
            if (DateTime.Now > until) return false;
            EngineLoop.RunFrame();
            System.Threading.Thread.Sleep(5);
        }
        return true;
    }
}
