/*
 * Removes the locks from the secret floor entrance that leads to the level named tt_sewer. Awake
 * applies the patches in this class, and the prefix runs before each controller's Start,
 * destroying each lock's object.
 */
using BepInEx;
using Dungeonator;
using HarmonyLib;


namespace FreeOubEntrance
{
    [BepInPlugin(GUID, NAME, VERSION)]
    [HarmonyPatch]
    public class Plugin : BaseUnityPlugin
    {
        public const string GUID    = "norrivia.etg.freeoub";
        public const string NAME    = "Free Oub Entrance";
        public const string VERSION = "1.0.1";

        public void Awake()
        {
            new Harmony(GUID).PatchAll();
        }

        [HarmonyPatch(typeof(SecretFloorInteractableController), "Start")]
        [HarmonyPrefix]
        public static void FuckYouLocks(SecretFloorInteractableController __instance)
        {
            // Other targets, and controllers with no lock list, are left unchanged.
            if (__instance.WorldLocks != null && __instance.targetLevelName == "tt_sewer")
            {
                foreach (var worldLock in __instance.WorldLocks)
                {
                    if (worldLock != null)
                        UnityEngine.Object.Destroy(worldLock.gameObject);
                }
                // Emptying the list leaves it with no destroyed locks.
                __instance.WorldLocks.Clear();
            }
        }
    }
}
