/*
 * Two shared static float fields, both starting at 0, that hold whatever value was last assigned
 * to them.
 */
using UnityEngine;

public class TimeUtils
{
    public static float time;

    public static float realtimeSinceStartup    = 0;
}
