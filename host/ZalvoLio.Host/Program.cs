// The host example: it does the engine's part and no more. It creates the GameObject that carries the startup
// component (StartProcess), runs frames through the engine stand-in's player loop, and forwards what a person does,
// read line by line from standard input, to the stand-ins; the program's own logs reach the console via Debug.Log.
//
// Commands:  click PATH | press PATH | release PATH | type PATH TEXT | add PATH COMPONENT | frames N | quit
// PATH is a GameObject path as GameObject.Find takes it; COMPONENT is a class name of the program.
using System;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        var start = new GameObject("StartProcess");
        start.AddComponent<StartProcess>();
        Frames(1);
        Console.WriteLine("started; frame " + Time.frameCount);

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) continue;
            string verb = words[0];
            if (verb == "quit") break;
            try
            {
                if (verb == "frames") Frames(int.Parse(words[1]));
                else if (verb == "add") Add(words[1], words[2]);
                else
                {
                    GameObject go = GameObject.Find(words[1]);
                    if (go == null) { Console.WriteLine("no object " + words[1]); continue; }
                    if (verb == "click") UICamera.Click(go);
                    else if (verb == "press") UICamera.Press(go, true);
                    else if (verb == "release") UICamera.Press(go, false);
                    else if (verb == "type") go.GetComponent<UIInput>().value = words.Length > 2 ? words[2] : "";
                    else { Console.WriteLine("unknown command " + verb); continue; }
                }
                Frames(1);
            }
            catch (Exception e)
            {
                Console.WriteLine(verb + " failed: " + e.Message);
            }
        }
        UnityEngine.Object.Destroy(start);
        Frames(1);
        Console.WriteLine("quit; frame " + Time.frameCount);
        return 0;
    }

    // Frames run at the engine's pace, one every PlayerLoop.FrameDuration of real time.
    static void Frames(int n)
    {
        for (int i = 0; i < n; i++)
        {
            PlayerLoop.RunFrame();
            System.Threading.Thread.Sleep(TimeSpan.FromSeconds(PlayerLoop.FrameDuration));
        }
    }

    // What loading a scene does for a component: an object at PATH (made if missing) gets the named component.
    static void Add(string path, string component)
    {
        Type type = typeof(StartProcess).Assembly.GetType(component, false) ?? FindType(component);
        if (type == null) { Console.WriteLine("no component " + component); return; }
        GameObject go = GameObject.Find(path) ?? new GameObject(path);
        go.AddComponent(type);
    }

    static Type FindType(string name)
    {
        foreach (Type t in typeof(StartProcess).Assembly.GetTypes())
            if (t.Name == name) return t;
        return null;
    }
}
