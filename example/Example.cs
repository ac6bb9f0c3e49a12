using System.Runtime.CompilerServices;
using RimWorld;
using Verse;

class Example
{
    // Starts the mod, then asks plants at night whether they rest.
    static void Main()
    {
        RuntimeHelpers.RunClassConstructor(typeof(BSL.BSL).TypeHandle);
        var map = new Map { night = true };
        map.thingGrid.ThingsListAt(0).Add(new Building_PlantGrower());
        map.thingGrid.ThingsListAt(1).Add(new Thing());
        for (int cell = 0; cell < 3; cell++)
            System.Console.WriteLine(new Plant { Map = map, Position = cell }.Resting);
    }
}
