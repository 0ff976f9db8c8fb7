using System;

namespace DisplayConfigure
{
    /// <summary>
    /// The inputs and events that trigger a camera, stored as Int32 in its record; the values are
    /// those of the camera grid's checked list.
    /// </summary>
    [Flags]
    public enum BitFlags
    {
        Input1 = 1,
        Input2 = 2,
        Input3 = 4,
        Input4 = 8,
        Input5 = 16,
        Input6 = 32,
        Input7 = 64,
        Input8 = 128,
        IButton = 256,
        Event10 = 512,
        Event11 = 1024,
        Event12 = 2048,
        Event13 = 4096,
        Event14 = 8192,
        Event15 = 16384,
        Event16 = 32768
    }
}
