// Stand-in for the Android share sheet: nothing is shared; it prints what would be.
using System;
using UnityEngine;

public static class AndroidSocialGate
{
    public static void StartShareIntent(string caption, string message, Texture2D texture, string packageNamePattern)
    {
        Console.WriteLine("share: " + message + (texture == null ? " (no image)" : " (image " + texture.width + "x" + texture.height + ")"));
    }
}
