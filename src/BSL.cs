using RimWorld;
using Verse;
using HarmonyLib;
using UnityEngine;
using System.Reflection;

namespace BSL
{
    [StaticConstructorOnStartup]
    public class BSL
    {
        static BSL()
        {
            var harmony = new Harmony("com.github.dallalor.bsl");
            // Applies every Harmony patch class in this assembly, including the postfix on Plant's
            // Resting getter below.
            harmony.PatchAll(Assembly.GetExecutingAssembly());
            Log.Message("[BSL] Sun Lamp+ Initialized!");
        }
    }

    [HarmonyPatch(typeof(Plant))]
    [HarmonyPatch("Resting", MethodType.Getter)]
    public static class Patch
    {
        /// <summary>
        /// Runs after the original Resting getter, so __result already holds the game's own answer
        /// when this method starts.
        /// </summary>
        [HarmonyPostfix]
        public static void IsResting(Plant __instance, ref bool __result)
        {
            bool inGrower = false;
            // Scans each cell the plant occupies, looking for any Building_PlantGrower among the
            // things on that cell.
            var iterator = __instance.OccupiedRect().GetIterator();
            while (!iterator.Done())
            {
                var things = __instance.Map.thingGrid.ThingsListAt(iterator.Current);
                for (int i = 0; i < things.Count; i++)
                {
                    if (things[i] is Building_PlantGrower)
                    {
                        inGrower = true;
                    }
                }
                iterator.MoveNext();
            }
            // Only forces false; plants outside a grower keep the game's original result.
            if (inGrower)
                __result = false;
        }
    }
}
