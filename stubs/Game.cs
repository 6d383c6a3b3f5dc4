// Stand-in for BepInEx, the Unity engine and the game, which can't be had here, and the host's start.
using System;
using System.Collections.Generic;
using Dungeonator;
using UnityEngine;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BaseUnityPlugin : MonoBehaviour { }
}

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// This stub's Destroy does nothing, unlike Unity's, which removes the object.
        /// </summary>
        public static void Destroy(Object obj) { }
    }

    public class MonoBehaviour : Object
    {
        public Object gameObject => this;
    }
}

namespace Dungeonator
{
    public class SecretFloorInteractableController : MonoBehaviour
    {
        public string targetLevelName;
        public List<MonoBehaviour> WorldLocks;

        public void Start() { }
    }
}

public static class Host
{
    /// <summary>
    /// The static constructor runs Awake once, before Host is first used.
    /// </summary>
    static Host() => new FreeOubEntrance.Plugin().Awake();

    public static void Main(string[] args)
    {
        foreach (var level in args)
            Console.WriteLine($"{level}: {StartEntrance(level, new() { new(), new() }).Count} locks");
    }

    public static List<MonoBehaviour> StartEntrance(string level, List<MonoBehaviour> locks)
    {
        var entrance = new SecretFloorInteractableController { targetLevelName = level, WorldLocks = locks };
        entrance.Start();
        return entrance.WorldLocks;
    }
}
