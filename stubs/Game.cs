// A plain stand-in for RimWorld and its engine, with what the mod and its example call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Debug
    {
        /// <summary>
        /// Prints to standard output in this stub, while Unity's Debug.Log writes to the Unity log.
        /// </summary>
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}

namespace Verse
{
    public class StaticConstructorOnStartup : Attribute
    {
    }

    public static class Log
    {
        public static void Message(string text)
        {
            UnityEngine.Debug.Log(text);
        }
    }

    public class Map
    {
        public bool night;
        public ThingGrid thingGrid = new ThingGrid();
    }

    public class ThingGrid : Dictionary<int, List<Thing>>
    {
        public List<Thing> ThingsListAt(int cell)
        {
            if (!ContainsKey(cell))
                this[cell] = new List<Thing>();
            return this[cell];
        }
    }

    public class Thing
    {
        public Map Map;
        public int Position;

        public CellRect OccupiedRect()
        {
            return new CellRect { Current = Position, last = Position };
        }
    }

    public class CellRect
    {
        public int Current, last;

        public CellRect GetIterator()
        {
            return this;
        }

        public bool Done()
        {
            return Current > last;
        }

        public void MoveNext()
        {
            Current++;
        }
    }
}

namespace RimWorld
{
    public class Building_PlantGrower : Verse.Thing
    {
    }

    public class Plant : Verse.Thing
    {
        public virtual bool Resting
        {
            get
            {
                // This stub reads a night flag on the map, while RimWorld's Plant decides rest
                // from the local time of day.
                return Map.night;
            }
        }
    }
}
