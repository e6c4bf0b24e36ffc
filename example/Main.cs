// The start, playing the Unity engine: Start in scene 0, then a frame for each line of standard input. A line
// naming a public method of AdCaller calls it, as a button does; another non-empty one sets that PlayerPrefs int to 1.
using System;
using System.Reflection;
using UnityEngine;

static class Program
{
    static void Main()
    {
        AdCaller adCaller = new AdCaller();
        adCaller.SendMessage("Start");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (typeof(AdCaller).GetMethod(line, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly) != null)
                adCaller.SendMessage(line);
            else if (line != "")
                PlayerPrefs.SetInt(line, 1);
            adCaller.Frame();
        }
    }
}
