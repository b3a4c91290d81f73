using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the game through the example's scenes and commands. The engine's statics live across tests, so each
/// test starts from a clean engine and resets what a scene load does not.
/// </summary>
public abstract class GameTest : IDisposable
{
    readonly TextWriter console = Console.Out;
    readonly StringWriter output = new StringWriter();

    protected GameTest()
    {
        Engine.Reset();
        UnityEngine.Random.InitState(7);
        AudioUtils.IsSoundPause = false;
        MagicObjectController tools = MagicObjectController.GetInstance();
        tools.clock_num = tools.hammer_num = tools.trophy_num = 99;
        tools.SetBoom(false);
        Console.SetOut(output);
    }

    public void Dispose()
    {
        Console.SetOut(console);
    }

    protected static void Start(string scene)
    {
        Player.Start(scene);
    }

    protected static void Run(params string[] commands)
    {
        foreach (string command in commands)
        {
            Player.Run(command);
        }
    }

    protected static GameObject Find(string path)
    {
        return Player.Find(path);
    }

    protected static T Get<T>(string path)
    {
        return Find(path).GetComponent<T>();
    }

    protected static string Scene
    {
        get { return SceneManager.GetActiveScene().name; }
    }

    /// <summary>What the game printed since the last call.</summary>
    protected string Printed()
    {
        string text = output.ToString();
        output.GetStringBuilder().Clear();
        return text;
    }

    protected static BlockScript Block(int index)
    {
        return GameWinController.Instance.GetBlockScriptList()[index];
    }

    protected static (int, int) Cell(int index)
    {
        return (Block(index).rowIndex, Block(index).colIndex);
    }

    /// <summary>Puts every tile back where the level starts it: block i at row i/3, col i%3.</summary>
    protected static void Unshuffle()
    {
        for (int i = 0; i < 9; i++)
        {
            BlockScript target = GameLogicController.Instance.blocks_array[i / 3, i % 3];
            if (target != Block(i))
            {
                GameLogicController.Instance.ExchageBlocks(Block(i), target);
            }
        }
        GameLogicController.Instance.RefreshAllBlocksPosition();
    }

    protected static bool Active(string path)
    {
        return Find(path).activeInHierarchy;
    }

    protected static float ScaleOf(string path)
    {
        return Find(path).transform.localScale.x;
    }
}
